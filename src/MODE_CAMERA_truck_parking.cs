/*
 * Each frame, moves the camera pivot to the static position and yaw that other scripts set, and
 * counts taps on the camera button into CAMERA_MODE1. The count cycles through 0 to 10.
 */
using UnityEngine;

public class MODE_CAMERA_truck_parking : MonoBehaviour {

	private RaycastHit hit;

	
	public GameObject Camera_button;
	
	public static int CAMERA_MODE1 = 0;
	

	
	
	public GameObject Camera_PIVOT_ENTITY;
	
	
	public static float pos_x;
	public static float pos_y;
	public static float pos_z;
	
	public static float rot_y;

	
	// Use this for initialization
	void Start () {
		
		CAMERA_MODE1 = 0;
		

	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		Camera_PIVOT_ENTITY.transform.localPosition = new Vector3(pos_x, pos_y, pos_z); 
		// Only the yaw is applied, so the pivot never pitches or rolls.
		Camera_PIVOT_ENTITY.transform.localEulerAngles = new Vector3(0,rot_y,0);
		
		
		if(Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				
			if (Physics.Raycast(ray, out hit ))
			{
				if (hit.collider.gameObject == Camera_button)
				{
					
					
					
					
					CAMERA_MODE1++;
					
				}
			}
		}
		
		// At 10, a tap makes 11, which resets to 0 in the same Update.
		if (CAMERA_MODE1 == 11) {CAMERA_MODE1 = 0;}
	
	}
}
