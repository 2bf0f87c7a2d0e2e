/*
 * Tracks the distance between an assigned truck transform and this object, and enters a game-over
 * state, held in the static pause_game_over flag, once that distance exceeds 9 units while
 * CarControllerV2.Speed is positive. LateUpdate drives the whole flow each frame. It first handles
 * mouse-release raycasts on the restart and back-to-menu objects, then applies the game-over
 * effects, then runs the distance check on every 30th frame. The game-over effects are: control
 * off, level music off, mobile GUI hidden, a one-shot clip, and a restart button after one second.
 * Start resets the static flags, which survive scene reloads, so each loaded scene begins outside
 * game over. Restart_levels holds a second restart path that picks a scene named level1 to level40
 * from Menu_global.Level1_status_game.
 */
using UnityEngine;


/// <summary>
/// Expects its references to be assigned in the Inspector: BUTTON_GM_ACTIVE is dereferenced on
/// every frame, and Music_level001, MOBILE_GUI and camera_ent on every game-over frame, so an
/// unassigned one throws there; only truck is tested before use.
/// </summary>
public class gruzdistance : MonoBehaviour
{
	
		
	/// <summary>
	/// Shared output of every Physics.Raycast in this class; each click overwrites it, and the
	/// collider comparisons read it only inside the branch where the raycast returned true.
	/// </summary>
	public RaycastHit hit;
	public Transform truck;
	/// <summary>
	/// Game-over state: 0 means playing, 1 means game over; the distance check sets 1 and both
	/// restart paths set 0. Being static, it keeps its value across scene loads, which is why Start
	/// clears it.
	/// </summary>
	public static int pause_game_over;
	/// <summary>
	/// A click on either this object or restart_object_finish triggers the same restart, so the two
	/// can sit on different screens and behave identically.
	/// </summary>
	public GameObject restart_object;
	public GameObject restart_object_finish;	
	public GameObject restart_object_image;
	/// <summary>
	/// Clicking this collider loads the scene named menu instead of restarting.
	/// </summary>
	public GameObject restart_obackmenu;
	public GameObject MOBILE_GUI;
	public GameObject TRUCK_ACTIVE;	
	public GameObject truck_hide;
	
	GameObject _GameManager;   
	public GameObject GUIMOBILE;
	public GameObject FINISH_LEVEL_OBJECT;
	public GameObject Object_Col;
	public GameObject TRUCK_COLLIDER;
	/// <summary>
	/// Hidden on every frame while pause_game_over is 0 and shown only after game over has lasted
	/// one second, so it cannot appear during normal play.
	/// </summary>
	public GameObject BUTTON_GM_ACTIVE;
	public float timer;
	public GameObject Music_level001;
	public AudioClip Music_GAME_OVER_LEVEL; 
	public Transform camera_ent;		
	/// <summary>
	/// One-shot latch for the game-over clip, 0 before it has played and 1 after; static, so Start
	/// sets it back to 0 for each newly loaded scene.
	/// </summary>
	public static int Play_sounds_GM;
	public GameObject LoadingScreen;
	/// <summary>
	/// Seconds spent in game over; it grows only while pause_game_over is 1 and is reset to 0 only
	/// in Start.
	/// </summary>
	public float TimerF;
	public bool canControl = true;
    /// <summary>
    /// FindObjectOfType returns only active objects, so the LoadingScr object must be active when
    /// this Awake runs; if none is found, reading gameObject throws. Car_control is turned off here
    /// and back on in Start, so driving stays blocked between the two calls.
    /// </summary>
    void Awake()
    {
        LoadingScreen = FindObjectOfType<LoadingScr>().gameObject;
        Car_control = false;
    }
    /// <summary>
    /// Static driving switch: LateUpdate clears it on every game-over frame and Start sets it true
    /// again after each scene load.
    /// </summary>
    public static bool Car_control = true;

    /// <summary>
    /// Runs after Awake, so the false written there lasts only until this point. Every static this
    /// class relies on is reset here because static fields keep their values through
    /// Application.LoadLevel; a pause_game_over of 1 left from an earlier game over would otherwise
    /// put the new scene straight into game over.
    /// </summary>
    void Start ()
    {
        TimerF = 0;
        pause_game_over = 0;
        // Another class's static, zeroed together with the rest so a reloaded scene starts from 0.
        Finish.Finish_LEVEL = 0;
        Car_control = true;
        Play_sounds_GM = 0;
        timer = 0;
    }

    void LateUpdate()
    {

		// Restart reacts to the release of the left button, not the press, and at most once per
		// frame since GetMouseButtonUp is true only on the frame of release.
		if (Input.GetMouseButtonUp(0))
        {
            // ScreenPointToRay turns the cursor's pixel position into a world ray from the main
            // camera; Camera.main needs a camera tagged MainCamera, otherwise it is null and this
            // line throws.
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            // No maximum distance is given, so the ray reaches any range, and hit holds only the
            // nearest collider; a restart object behind another collider cannot be clicked.
            if (Physics.Raycast(restart_R, out hit))
            {	
			if ((hit.collider.gameObject == restart_object) || (hit.collider.gameObject == restart_object_finish))
			{	
				// Both static flags are cleared before loading because statics survive the scene
				// change.
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
                    LoadingScreen.SetActive(true);

                    // Reloads by build index from Application.loadedLevel, so it restarts
                    // whichever scene is open regardless of its name; the loading screen was
                    // switched on just before this call.
                    Application.LoadLevel(Application.loadedLevel);
			}
			}
		}

		// A second, independent check of the same release: the ray is cast again and overwrites
		// hit, and since one ray yields one nearest collider, a single click can match restart or
		// back-to-menu but not both.
		if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {	  
			
			if (hit.collider.gameObject == restart_obackmenu)
			{			
				
                LoadingScreen.SetActive(true);

				// Unlike the restart path, no static flags are cleared here; they keep their
				// values until a Start of this class runs again.
				Application.LoadLevel("menu");

			}
			}
		}
	
    // Runs every frame, so the restart button is forced hidden for as long as the game is not
    // over, even if something else shows it.
    if (pause_game_over == 0)
    {	
	BUTTON_GM_ACTIVE.SetActive(false);	
	}	
    if (pause_game_over == 1)
    {	
	// Example: at 60 frames per second deltaTime is about 0.0167, so TimerF reaches 1 after about
	// 60 frames. The button appears one second after game over begins and stays shown, because
	// TimerF never decreases here.
	TimerF +=Time.deltaTime;
	
	// A >= test is used because frame times step over exactly 1; with == the button would almost
	// never appear.
	if (TimerF >=1)
	{ 
	BUTTON_GM_ACTIVE.SetActive(true);
	} 
	
	
	// These effects repeat on every frame while game over lasts, so anything that turns control,
	// music or the mobile GUI back on is undone on the next frame.
	Car_control = false; //выключение управления
	// Disabling the AudioSource component silences the level music; the game-over clip below plays
	// through a separate temporary source, so it is unaffected.
	Music_level001.GetComponent<AudioSource>().enabled = false; 
	GAME_PAUSED.PAUSED_GAME = 0;	//пауза контроля
	MOBILE_GUI.SetActive(false);	//выключение управления телефона
	// The game-over clip plays once; Play_sounds_GM keeps it from playing again on later frames.
	if (Play_sounds_GM == 0)
	{
	// PlayClipAtPoint creates a temporary audio object at camera_ent's position, which Unity
	// destroys when the clip ends.
	AudioSource.PlayClipAtPoint(Music_GAME_OVER_LEVEL, camera_ent.position);
	Play_sounds_GM = 1;
	}
	}
	
	
	


	// The distance test runs only on frames whose frameCount is a multiple of 30, about twice a
	// second at 60 frames per second. truck is tested with Unity's object truth check, so an
	// unassigned or destroyed truck skips the test without throwing.
	if (Time.frameCount % 30 == 0 && truck)
	{
            // Example: truck at (0, 0, 0) and this object at (6, 0, 8) gives sqrt(36 + 64) = 10.
            float distance = Vector3.Distance(truck.position, this.transform.position);//проверка растояния
		
		    // Both conditions must hold: with that distance of 10, a Speed of 0 or below does
		    // nothing. & on bools evaluates both sides but gives the same result as &&. Once set
		    // to 1, only a restart click sets it back.
		    if (distance > 9 & CarControllerV2.Speed > 0)
		{
			pause_game_over = 1; 
		}
	}
	}
	
	/// <summary>
	/// Restarts by scene name instead of build index. The clicked restart object and
	/// Menu_global.Level1_status_game, from 1 to 40, select the scene levelN. Each block repeats
	/// the raycast for the same click, and since the status holds one value at a time, at most one
	/// block matches; a status outside 1 to 40 matches none and the click does nothing. Unlike
	/// LateUpdate, this path does not activate LoadingScreen.
	/// </summary>
	void Restart_levels()
	{	
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {	
            // && binds tighter than ||, so this reads (hit restart_object and status 1) or (hit
            // restart_object_finish and status 1): either button works, but only when the status
            // is 1.
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 1) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 1))
			{					
				
				// Same flag resets and button hiding as the LateUpdate restart, so the loaded
				// level starts neither in game over nor paused.
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				// The scene name carries the same number as the status test, so status 1 loads
				// level1; the name must match a scene included in the build.
				Application.LoadLevel("level1");
				// Writes back the value just tested, so the status is unchanged and the later
				// blocks, which test 2 to 40, stay false in this call.
				Menu_global.Level1_status_game = 1;
			}
			}
		}
	// Same pattern for status 2: the click is ray-cast again, and only a status of 2 lets it
	// through to load level2.
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 2) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 2))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level2");
				Menu_global.Level1_status_game = 2;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            // Example: with status 3 and a click on restart_object_finish, the first two blocks
            // fail on the status test and this one loads level3.
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 3) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 3))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level3");
				Menu_global.Level1_status_game = 3;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 4) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 4))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level4");
				Menu_global.Level1_status_game = 4;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 5) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 5))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level5");
				Menu_global.Level1_status_game = 5;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 6) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 6))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level6");
				Menu_global.Level1_status_game = 6;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 7) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 7))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level7");
				Menu_global.Level1_status_game = 7;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 8) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 8))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level8");
				Menu_global.Level1_status_game = 8;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 9) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 9))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level9");
				Menu_global.Level1_status_game = 9;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {    
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            // From 10 upward the names have two digits, so status 10 maps to the scene named
            // level10; each name is written out in its own block, so renaming a scene means
            // editing that block.
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 10) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 10))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level10");
				Menu_global.Level1_status_game = 10;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            // Because each block does its own raycast and test, removing or reordering a block
            // does not change which scene the other statuses load.
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 11) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 11))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level11");
				Menu_global.Level1_status_game = 11;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 12) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 12))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level12");
				Menu_global.Level1_status_game = 12;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 13) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 13))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level13");
				Menu_global.Level1_status_game = 13;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 14) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 14))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level14");
				Menu_global.Level1_status_game = 14;
			}
			}
		}
	if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition); 
            if (Physics.Raycast(restart_R, out hit))
            {		
            if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 15) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 15))
			{				
				
				pause_game_over = 0;
				GAME_PAUSED.PAUSED_GAME = 0;
				BUTTON_GM_ACTIVE.SetActive (false);		
				Application.LoadLevel("level15");
				Menu_global.Level1_status_game = 15;
			}
			}
		}
        // The remaining blocks differ only in the number, covering statuses 16 to 40; a new level
        // needs its own block with the number in both the test and the scene name.
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 16) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 16))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level16");
                    Menu_global.Level1_status_game = 16;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 17) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 17))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level17");
                    Menu_global.Level1_status_game = 17;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 18) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 18))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level18");
                    Menu_global.Level1_status_game = 18;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 19) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 19))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level19");
                    Menu_global.Level1_status_game = 19;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 20) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 20))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level20");
                    Menu_global.Level1_status_game = 20;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 21) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 21))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level21");
                    Menu_global.Level1_status_game = 21;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 22) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 22))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level22");
                    Menu_global.Level1_status_game = 22;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 23) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 23))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level23");
                    Menu_global.Level1_status_game = 23;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 24) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 24))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level24");
                    Menu_global.Level1_status_game = 24;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 25) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 25))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level25");
                    Menu_global.Level1_status_game = 25;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 26) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 26))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level26");
                    Menu_global.Level1_status_game = 26;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 27) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 27))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level27");
                    Menu_global.Level1_status_game = 27;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 28) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 28))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level28");
                    Menu_global.Level1_status_game = 28;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 29) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 29))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level29");
                    Menu_global.Level1_status_game = 29;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 30) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 30))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level30");
                    Menu_global.Level1_status_game = 30;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 31) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 31))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level31");
                    Menu_global.Level1_status_game = 31;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                // Example: status 32 fails the 31 tests before this one and passes here, so a
                // click on either restart object loads level32.
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 32) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 32))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level32");
                    Menu_global.Level1_status_game = 32;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 33) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 33))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level33");
                    Menu_global.Level1_status_game = 33;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 34) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 34))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level34");
                    Menu_global.Level1_status_game = 34;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 35) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 35))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level35");
                    Menu_global.Level1_status_game = 35;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 36) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 36))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level36");
                    Menu_global.Level1_status_game = 36;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 37) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 37))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level37");
                    Menu_global.Level1_status_game = 37;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 38) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 38))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level38");
                    Menu_global.Level1_status_game = 38;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 39) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 39))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level39");
                    Menu_global.Level1_status_game = 39;
                }
            }
        }
        // The highest status handled; a status of 41, for instance, fails every test from 1 to 40,
        // so a click on either restart object loads nothing here.
        if (Input.GetMouseButtonUp(0))
        {
            Ray restart_R = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(restart_R, out hit))
            {
                if ((hit.collider.gameObject == restart_object) && (Menu_global.Level1_status_game == 40) || (hit.collider.gameObject == restart_object_finish) && (Menu_global.Level1_status_game == 40))
                {

                    pause_game_over = 0;
                    GAME_PAUSED.PAUSED_GAME = 0;
                    BUTTON_GM_ACTIVE.SetActive(false);
                    Application.LoadLevel("level40");
                    // As in every block, the value written back equals the one tested, so the
                    // status stays 40 while the load of level40 is requested.
                    Menu_global.Level1_status_game = 40;
                }
            }
        }
    }
}
