/*
 * Each frame, after other scripts have updated, reads mouse-up clicks and raycasts them against
 * scene colliders to pause the game, toggle the truck headlight, resume, or exit to the menu. It
 * then applies the shared static flags PAUSED_GAME and light_truck_active to the UI objects, audio
 * and Time.timeScale. When Finish.Finish_LEVEL becomes 1, it shows an Appodeal ad once and hides
 * the driving controls.
 */
using UnityEngine;
using AppodealAds.Unity.Api;

public class GAME_PAUSED : MonoBehaviour {

	private RaycastHit hit;
	
	public GameObject Pause_resume;
	public GameObject Pause_exit_to_menu;

	/// <summary>
	/// Static, so other scripts can read it: 0 means running and 1 means paused. Start does not
	/// reset it.
	/// </summary>
	public static int PAUSED_GAME = 0;

	
	public GameObject PAUSE_HIDE_SHOW;
	
	public GameObject MOBILE_GUI3;
		
	public GameObject pause_button_game;

	
	public GameObject light_truck_button;
	public GameObject light_truck_button_GREEN;
	public GameObject light_truck_button_RED;
	/// <summary>
	/// Uses 0 for off and 1 for on, and is flipped with -x+1.
	/// </summary>
	public static int light_truck_active;
	public GameObject FLARE_KAMEAZ;
		
	public Light light_truck_object;

	
	public GameObject SHOWHIDE_CAR;
		
	public GameObject Icon_select_mode_camera;
	
	public GameObject LoadingScreen1;

	private int ADS_shown = 0;


	void Start () {
		ADS_shown = 0;
		
		
		 Appodeal.initialize("YOUR_APPODEAL_APP_KEY", 1);	
		
		// Needs a LoadingScr in the scene; without one, reading .gameObject on the null result
		// throws.
		LoadingScreen1 = FindObjectOfType <LoadingScr>().gameObject;
		LoadingScreen1.SetActive(false);
		
		
		AudioListener.pause = false;		
		
		Finish.Finish_LEVEL = 0;
		
		light_truck_active = 0;
		
	}
	




	void LateUpdate () {
		
		if(Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			if (Physics.Raycast(ray, out hit ))
			{
				//ПАУЗА
				if (hit.collider.gameObject == pause_button_game)
				{
					PAUSED_GAME = 1;
					
				}
			}
			
		}
		
		
		if(Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);  //передача фары
			
			if (Physics.Raycast(ray, out hit ))
			{
				if (hit.collider.gameObject == light_truck_button)
				{
					// Maps 0 to 1 and 1 to 0, for example 0 becomes -0+1 = 1.
					light_truck_active = -light_truck_active+1;
					
					light_truck_object.enabled = !light_truck_object.enabled;
				}
			}
			
		}
		
		
		
		// The indicator objects are refreshed from the static value on every frame, not only on a
		// click.
		if (light_truck_active == 1)
		{
			light_truck_button_GREEN.SetActive(true);
			light_truck_button_RED.SetActive(false);
			
			FLARE_KAMEAZ.SetActive(true);
		}
		
	
		if (light_truck_active == 0)
		{ 
			light_truck_button_RED.SetActive(true);
			light_truck_button_GREEN.SetActive(false);
			
			FLARE_KAMEAZ.SetActive(false);
		}
	
	
	
	
	
		
		if (PAUSED_GAME == 0)
		{ AudioListener.pause = false;
		
			PAUSE_HIDE_SHOW.SetActive(false);
			// A time scale of 1 lets physics and time-based motion run again after a pause.
			Time.timeScale = 1.0f;
			
			MOBILE_GUI3.SetActive(true);
			
			Icon_select_mode_camera.SetActive(true);
			
			pause_button_game.SetActive(true);
			// A value of 1 hides the controls even while the game is not paused.
			if (gruzdistance.pause_game_over == 1)
			{
				pause_button_game.SetActive(false);
				Icon_select_mode_camera.SetActive(false);
				MOBILE_GUI3.SetActive(false);
			}
			
			
			if (Finish.Finish_LEVEL == 1) 
			{ 
				
				
				// ADS_shown keeps the ad to a single show per scene; Start resets it.
				if (ADS_shown == 0)
				{
					
					ADS();
				}
				
				// Set to 1 even when the ad was already shown, so later frames skip ADS().
				ADS_shown = 1;
				
				
				
				MOBILE_GUI3.SetActive(false);
				
				pause_button_game.SetActive(false);
				Icon_select_mode_camera.SetActive(false);
				
			
			
			
				
				
				// Returning here skips the pause block and the Escape check, so a finished level
				// cannot be paused.
				return;
			 }
		}
		
		
		if (PAUSED_GAME == 1)
		{
			
			AudioListener.pause = true;
			
			MOBILE_GUI3.SetActive(false);
			
			// Frames and LateUpdate keep running at time scale 0, which is why clicks below are
			// still read.
			Time.timeScale = 0.0f;
			
			gruzdistance.pause_game_over = 0;
			
			PAUSE_HIDE_SHOW.SetActive(true);
			
			pause_button_game.SetActive(false);
			Icon_select_mode_camera.SetActive(false);
			
			if(Input.GetMouseButtonUp(0))
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				
				if (Physics.Raycast(ray, out hit ))
				{
					//ХОДИТЬ ПО МЕНЮ
					if (hit.collider.gameObject == Pause_resume)
					{
						PAUSED_GAME = 0;
						
					}
				}
			}
			
			
		
			if(Input.GetMouseButtonUp(0))
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				
				if (Physics.Raycast(ray, out hit ))
				{
					//ХОДИТЬ ПО МЕНЮ
					if (hit.collider.gameObject == Pause_exit_to_menu)
					{
						
						LoadingScreen1.SetActive(true);
						// Loads the scene named "menu" after the loading screen is shown.
						Application.LoadLevel("menu");
						
					}
				}
			}	
		}
		
		
			if (Finish.Finish_LEVEL == 0)
			{
				if (Input.GetKeyUp(KeyCode.Escape)) 
						{
							// Escape flips the pause state between 0 and 1, the same way as the
							// headlight flag.
							PAUSED_GAME = -PAUSED_GAME+1;
						}
			}
		
		
	}
	
	
	
	private void ADS()
	{
		Appodeal.show(1);
	}
	
	

	
	
}
