using UnityEngine;

/// <summary>
/// The level's goal. Once the truck comes within reach while the level is neither lost nor
/// finished, it raises the finish flag, stops driving, shows the finish panel and stores the next
/// level's unlock and the stars earned.
/// </summary>
public class Finish : MonoBehaviour {

	/// <summary>
	/// Static, read by GAME_PAUSED, gruzdistance and Menu_global: 1 once the level is finished, 0
	/// otherwise. The scripts that start a level reset it.
	/// </summary>
	public static int Finish_LEVEL = 0;

	public Transform truck;
	/// <summary>
	/// The finish panel, with the restart and back-to-menu buttons. Hidden until the level is done.
	/// </summary>
	public GameObject FINISH_LEVEL_OBJECT;
	public float finish_distance = 3;
	/// <summary>
	/// Seconds the level may take for three stars and for two; slower earns one.
	/// </summary>
	public float time_3_stars = 10;
	public float time_2_stars = 20;
	/// <summary>
	/// Counted on Time.deltaTime, so the time spent paused does not count.
	/// </summary>
	public float level_time;

	void Start () {
		
		level_time = 0;
		FINISH_LEVEL_OBJECT.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		
		if (gruzdistance.pause_game_over == 0 && Finish_LEVEL == 0)
		{
			level_time += Time.deltaTime;
			
			float distance = Vector3.Distance(truck.position, this.transform.position);
			
			if (distance <= finish_distance)
			{
				Finish_LEVEL = 1;
				gruzdistance.Car_control = false;
				FINISH_LEVEL_OBJECT.SetActive(true);
				Save_progress();
			}
		}
	}
	
	/// <summary>
	/// Opens the next level and keeps the best star count for the level the menu started
	/// (Menu_global.Level1_status_game).
	/// </summary>
	void Save_progress () {
		
		int level = Menu_global.Level1_status_game;
		
		if (level < 40)
		{
			PlayerPrefs.SetInt("Level" + (level + 1), 0);
		}
		
		int stars = 1;
		if (level_time <= time_2_stars) {stars = 2;}
		if (level_time <= time_3_stars) {stars = 3;}
		
		if (stars > PlayerPrefs.GetInt("Level" + level + "_star_0"))
		{
			PlayerPrefs.SetInt("Level" + level + "_star_0", stars);
		}
		
		PlayerPrefs.Save();
	}
}
