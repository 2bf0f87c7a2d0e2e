using UnityEngine;

/// <summary>
/// Drives the truck along its z axis from the vertical axis while gruzdistance.Car_control allows
/// it, and publishes the truck's signed speed for the other scripts.
/// </summary>
public class CarControllerV2 : MonoBehaviour {

	/// <summary>
	/// Static, so gruzdistance can read it. Units per second along z: negative when reversing, 0
	/// while driving is off.
	/// </summary>
	public static float Speed;

	public float max_speed = 5;

	// Update is called once per frame
	void Update () {
	
		Speed = 0;
		
		if (gruzdistance.Car_control == true)
		{
			Speed = Input.GetAxis("Vertical") * max_speed;
		}
		
		transform.position = transform.position + new Vector3(0, 0, Speed * Time.deltaTime);
	}
}
