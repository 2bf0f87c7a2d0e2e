/*
 * Runs a Unity main menu: Start restores saved progress and settings from PlayerPrefs and sets
 * level and star sprites from them, and Update turns left-button releases into actions. Each click
 * is found by casting a ray from the main camera through the mouse and comparing the hit
 * collider's GameObject with a serialized button. Handlers set integer screen flags, which a
 * switch at the end of Update turns into one active panel. Settings buttons write PlayerPrefs.
 * Level buttons reset statics of other classes and load a scene. Reset and open-all rewrite
 * PlayerPrefs, then reload this scene so Start reads the new values.
 */
using UnityEngine;

/// <summary>
/// Holds the menu state in Inspector fields and in statics that outlive the menu scene. Start has
/// to run before the first Update. Update's settings indicators and level buttons work from the
/// statics that Start loads. StateStarsLevels, called from Start, needs every level button and star
/// object assigned, because it calls GetComponent on each of them.
/// </summary>
public class Menu_global : MonoBehaviour {

	/// <summary>
	/// One hit record shared by every click check in Update. Each check casts again into it, so it
	/// only holds the result of the latest cast, and no later frame depends on what it held before.
	/// </summary>
	private RaycastHit hit;

	/// <summary>
	/// Buttons are matched by reference against hit.collider.gameObject, so the collider must sit
	/// on the very object assigned here, not only on a child or parent. start_game leads from the
	/// start panel to the mode panel, and exit_to_menu quits the application.
	/// </summary>
	public GameObject start_game;
	public GameObject exit_to_menu;
	/// <summary>
	/// back_to_menu returns to the season panel and logs the pressed object. back_to_menu_sesons
	/// goes from the season panel to the mode panel.
	/// </summary>
	public GameObject back_to_menu;
	public GameObject back_to_menu_sesons;
	/// <summary>
	/// SESON1_button opens the first level page of the first season. SESON2_button opens SP3, the
	/// first page of the second season.
	/// </summary>
	public GameObject SESON1_button;
	public GameObject SESON2_button;

	/// <summary>
	/// Panel activated just before a level scene is requested. Start hides it, so it is off
	/// whenever the menu loads, including after the reset and open-all reloads.
	/// </summary>
	public GameObject LoadingScreen;

	/// <summary>
	/// Level buttons 1 to 40. A click loads the scene named levelN, but only while LevelN_status is
	/// 0. StateStarsLevels swaps the SpriteRenderer sprite on buttons 2 to 40, so each of those
	/// objects needs a SpriteRenderer.
	/// </summary>
	public GameObject levelload1; 
	public GameObject levelload2;
	public GameObject levelload3;
	public GameObject levelload4;
	public GameObject levelload5;
	public GameObject levelload6;
	public GameObject levelload7;
	public GameObject levelload8;
	public GameObject levelload9;
	public GameObject levelload10;
	public GameObject levelload11;
	public GameObject levelload12;
	public GameObject levelload13;
	public GameObject levelload14;
	public GameObject levelload15;
	public GameObject levelload16;
	public GameObject levelload17;
	public GameObject levelload18;
	public GameObject levelload19;
	public GameObject levelload20;
	public GameObject levelload21;
	public GameObject levelload22;
	public GameObject levelload23;
	public GameObject levelload24;
	public GameObject levelload25;
	public GameObject levelload26;
	public GameObject levelload27;
	public GameObject levelload28;
	public GameObject levelload29;
	public GameObject levelload30;
	public GameObject levelload31;
	public GameObject levelload32;
	public GameObject levelload33;
	public GameObject levelload34;
	public GameObject levelload35;
	public GameObject levelload36;
	public GameObject levelload37;
	public GameObject levelload38;
	public GameObject levelload39;
	public GameObject levelload40;

	/// <summary>
	/// Screen flags, where 1 requests a panel. They are separate ints, not one enum value, so more
	/// than one can be 1 at a time. When that happens, the switch at the end of Update lets the
	/// last matching block decide.
	/// </summary>
	public int GAME_START_SCREEN = 1;
	public int GAME_OPTIONS_SCREEN;
	public int GAME_SELECT_LEVELS_SCREEN;
	public int GAME_SELECT_LEVELS_SCREEN2;
	public int GAME_SELECT_LEVELS_SCREEN3_ZIMA;
	public int GAME_SELECT_LEVELS_SCREEN4_ZIMA;
	public int GAME_SELECT_SESONS_SCREEN;
	/// <summary>
	/// Panel roots toggled by the screen switch. Every switch block sets all eight panel objects. A
	/// new panel therefore has to be set in all eight blocks, or it keeps whatever state the
	/// previous screen left it in.
	/// </summary>
	public GameObject GAME_START_SCREEN_EMPTY;
	public GameObject GAME_SELECT_LEVELS_SCREEN_EMPTY;
	public GameObject GAME_SELECT_SESONS_EMPTY;
	/// <summary>
	/// SP2 is the second page of the first season. next_sel_levels shows it and
	/// back_to_select_level1 returns to the first page.
	/// </summary>
	public GameObject GAME_SELECT_LEVELS_SP2;
	public GameObject back_to_select_level1;
	public GameObject next_sel_levels;
	/// <summary>
	/// SP3 is shown by SESON2_button and by back_to_select_zima_0_10. back_to_select_level_z leaves
	/// it for the season panel.
	/// </summary>
	public GameObject GAME_SELECT_LEVELS_SP3;
	public GameObject back_to_select_level_z;
	public GameObject next_sel_levels_z;
	/// <summary>
	/// SP4 is shown by next_sel_levels_z2. back_to_select_zima_0_10 returns from it to SP3.
	/// </summary>
	public GameObject GAME_SELECT_LEVELS_SP4;
	public GameObject back_to_select_level_z2;
	public GameObject next_sel_levels_z2;
	public GameObject back_to_select_zima_0_10;

	/// <summary>
	/// Set to 1 by start_game and back_to_menu_sesons to show the mode buttons. Only
	/// back_to_StartScreen and Button_Parking_MODE set it back to 0. Other handlers leave it as it
	/// is, and a flag whose switch block comes later still decides what is shown.
	/// </summary>
	public int GAME_SELECT_MODE_GAME_SCREEN;
	//---------------------------
	public GameObject BUTTONS_ALL_GAME_MODES;
	public GameObject Button_Free_MODE;
	/// <summary>
	/// Button_Parking_MODE leads from the mode panel to the season panel. back_to_StartScreen
	/// returns from the mode panel to the start panel.
	/// </summary>
	public GameObject Button_Parking_MODE;
	public GameObject Button_Mine_MODE;
	public GameObject back_to_StartScreen;
	//----------------------------
	/// <summary>
	/// Statics keep their values across scene loads. Start always reloads them from PlayerPrefs, so
	/// PlayerPrefs is the record that counts, not these fields.
	/// </summary>
	public static int Level1_status;
	/// <summary>
	/// For every LevelN_status, 0 means open and 1 means locked. Start defaults level 1 to 0 and
	/// levels 2 to 40 to 1, so a fresh install has only level 1 open.
	/// </summary>
	public static int Level2_status;
	public static int Level3_status;
	public static int Level4_status;
	public static int Level5_status;
	public static int Level6_status;
	public static int Level7_status;
	public static int Level8_status;
	public static int Level9_status;
	public static int Level10_status;
	public static int Level11_status;
	public static int Level12_status;
	public static int Level13_status;
	public static int Level14_status;
	public static int Level15_status;
	public static int Level16_status;
	public static int Level17_status;
	public static int Level18_status;
	public static int Level19_status;
	public static int Level20_status;
	public static int Level21_status;
	public static int Level22_status;
	public static int Level23_status;
	public static int Level24_status;
	public static int Level25_status;
	public static int Level26_status;
	public static int Level27_status;
	public static int Level28_status;
	public static int Level29_status;
	public static int Level30_status;
	public static int Level31_status;
	public static int Level32_status;
	public static int Level33_status;
	public static int Level34_status;
	public static int Level35_status;
	public static int Level36_status;
	public static int Level37_status;
	public static int Level38_status;
	public static int Level39_status;
	public static int Level40_status;

	/// <summary>
	/// texture_closed is the locked sprite shared by all level buttons. Each level also has its own
	/// open sprite, so an open button shows its own picture.
	/// </summary>
	public Sprite texture_closed;
	public Sprite texture_level1_open;
	public Sprite texture_level2_open;
	public Sprite texture_level3_open;
	public Sprite texture_level4_open;
	public Sprite texture_level5_open;
	public Sprite texture_level6_open;
	public Sprite texture_level7_open;
	public Sprite texture_level8_open;
	public Sprite texture_level9_open;
	public Sprite texture_level10_open;
	public Sprite texture_level11_open;
	public Sprite texture_level12_open;
	public Sprite texture_level13_open;
	public Sprite texture_level14_open;
	public Sprite texture_level15_open;
	public Sprite texture_level16_open;
	public Sprite texture_level17_open;
	public Sprite texture_level18_open;
	public Sprite texture_level19_open;
	public Sprite texture_level20_open;
	public Sprite texture_level21_open;
	public Sprite texture_level22_open;
	public Sprite texture_level23_open;
	public Sprite texture_level24_open;
	public Sprite texture_level25_open;
	public Sprite texture_level26_open;
	public Sprite texture_level27_open;
	public Sprite texture_level28_open;
	public Sprite texture_level29_open;
	public Sprite texture_level30_open;
	public Sprite texture_level31_open;
	public Sprite texture_level32_open;
	public Sprite texture_level33_open;
	public Sprite texture_level34_open;
	public Sprite texture_level35_open;
	public Sprite texture_level36_open;
	public Sprite texture_level37_open;
	public Sprite texture_level38_open;
	public Sprite texture_level39_open;
	public Sprite texture_level40_open;
	/// <summary>
	/// Number of the level last launched from this menu, set by the level-load blocks to a value
	/// from 1 to 40. Being static, it keeps its value after the menu scene unloads.
	/// </summary>
	public static int Level1_status_game;

	/// <summary>
	/// Star badges for levels 1 to 40, paired by number with LevelN_status_stars in
	/// StateStarsLevels. Each one needs a SpriteRenderer.
	/// </summary>
	public GameObject star_object01;
	public GameObject star_object02;
	public GameObject star_object03;
	public GameObject star_object04;
	public GameObject star_object05;
	public GameObject star_object06;
	public GameObject star_object07;
	public GameObject star_object08;
	public GameObject star_object09;
	public GameObject star_object10;
	public GameObject star_object11;
	public GameObject star_object12;
	public GameObject star_object13;
	public GameObject star_object14;
	public GameObject star_object15;
	public GameObject star_object16;
	public GameObject star_object17;
	public GameObject star_object18;
	public GameObject star_object19;
	public GameObject star_object20;
	public GameObject star_object21;
	public GameObject star_object22;
	public GameObject star_object23;
	public GameObject star_object24;
	public GameObject star_object25;
	public GameObject star_object26;
	public GameObject star_object27;
	public GameObject star_object28;
	public GameObject star_object29;
	public GameObject star_object30;
	public GameObject star_object31;
	public GameObject star_object32;
	public GameObject star_object33;
	public GameObject star_object34;
	public GameObject star_object35;
	public GameObject star_object36;
	public GameObject star_object37;
	public GameObject star_object38;
	public GameObject star_object39;
	public GameObject star_object40;

	/// <summary>
	/// Badge sprites: texture_star_closed for no stars, then one for each count from one to three.
	/// </summary>
	public Sprite texture_star_closed;
	public Sprite texture_star01;
	public Sprite texture_star02;
	public Sprite texture_star03;
	//-----------------------
	/// <summary>
	/// Per-level star count as stored by the levels, expected to be 0 to 3. Start reads each with a
	/// default of 0, so a level never finished shows the empty star sprite.
	/// </summary>
	public static int Level1_status_stars;
	public static int Level2_status_stars;
	public static int Level3_status_stars;
	public static int Level4_status_stars;
	public static int Level5_status_stars;
	public static int Level6_status_stars;
	public static int Level7_status_stars;
	public static int Level8_status_stars;
	public static int Level9_status_stars;
	public static int Level10_status_stars;
	public static int Level11_status_stars;
	public static int Level12_status_stars;
	public static int Level13_status_stars;
	public static int Level14_status_stars;
	public static int Level15_status_stars;
	public static int Level16_status_stars;
	public static int Level17_status_stars;
	public static int Level18_status_stars;
	public static int Level19_status_stars;
	public static int Level20_status_stars;
	public static int Level21_status_stars;
	public static int Level22_status_stars;
	public static int Level23_status_stars;
	public static int Level24_status_stars;
	public static int Level25_status_stars;
	public static int Level26_status_stars;
	public static int Level27_status_stars;
	public static int Level28_status_stars;
	public static int Level29_status_stars;
	public static int Level30_status_stars;
	public static int Level31_status_stars;
	public static int Level32_status_stars;
	public static int Level33_status_stars;
	public static int Level34_status_stars;
	public static int Level35_status_stars;
	public static int Level36_status_stars;
	public static int Level37_status_stars;
	public static int Level38_status_stars;
	public static int Level39_status_stars;
	public static int Level40_status_stars;
	//-----------------------
	public static int ALL_STARS_LEVEL;
	//-------------------------
	public int SETTINGS_SCREENS;
	/// <summary>
	/// Statics, so code outside this class can read them. Color_corection_eff and Fast_bloom_eff
	/// are kept at 0 or 1 by Update's clamps. Quality_graphics is kept from 0 to 2 and passed
	/// straight to QualitySettings.SetQualityLevel as the quality index.
	/// </summary>
	public static int Color_corection_eff;
	public static int Fast_bloom_eff;
	public static int Quality_graphics;
	/// <summary>
	/// Settings_button opens the settings panel, Back_Settings_button closes it, and
	/// ALL_SETTINGS_BUTTONS_SHOWHIDE is the panel itself.
	/// </summary>
	public GameObject Back_Settings_button;
	public GameObject Settings_button;
	public GameObject ALL_SETTINGS_BUTTONS_SHOWHIDE;
	//-------controlls---settings
	/// <summary>
	/// 0 shows the arrows indicator and 1 the wheel. Start reads it with a default
	/// of 0 and the first-run branch never writes it, so a fresh install uses arrows.
	/// </summary>
	public static int Control_car_1;
	/// <summary>
	/// Quality indicators. Update activates one of the three and hides the other two whenever
	/// Quality_graphics is 0, 1 or 2.
	/// </summary>
	public GameObject low_quality_set;
	public GameObject medium_quality_set;
	public GameObject High_quality_set;
	public GameObject quality_button_plus;
	public GameObject quality_button_minus;
	/// <summary>
	/// Arrow and wheel indicators for Control_car_1, and the plus and minus buttons that change it.
	/// </summary>
	public GameObject Control_mode_arrows;
	public GameObject Control_mode_wheel;
	public GameObject Control_button_plus;
	public GameObject Control_button_minus;
	public GameObject Color_EFF_button_plus;
	public GameObject Color_EFF_button_minus;
	/// <summary>
	/// On and off indicators with plus and minus buttons for the two effects and for music. Each
	/// pair follows the same show, press and clamp steps in Update.
	/// </summary>
	public GameObject Color_EFF_ON;
	public GameObject Color_EFF_OFF;
	public GameObject Blomm_EFF_ON;
	public GameObject Blomm_EFF_OFF;
	public GameObject BLOOM_EFF_button_plus;
	public GameObject BLOOM_EFF_button_minus;
	public GameObject MUSIC_ON;
	public GameObject MUSIC_OFF;
	public GameObject MUSIC_button_plus;
	public GameObject MUSIC_button_minus;
	public static int Music_ON_OFF;
	/// <summary>
	/// Clicking this rewrites progress and settings through RESET_SAVEDATA_GAME and reloads the
	/// menu.
	/// </summary>
	public GameObject RESET_GAME_BUTTON; 
	/// <summary>
	/// Clicking this marks all 40 levels open through OpenAllLV and reloads the menu.
	/// </summary>
	public GameObject Opens;

	/// <summary>
	/// Played through AudioSource.PlayClipAtPoint at the camera transform's position, so no
	/// AudioSource has to be attached to this object.
	/// </summary>
	public AudioClip Click_sound;
	/// <summary>
	/// Only its position is used, as the point where the click sound plays.
	/// </summary>
	public Transform camera;
	/// <summary>
	/// Copy of the NewGame key. 0 means the first-run defaults have not been written yet. Start
	/// sets it to 1 after writing them, and RESET_SAVEDATA_GAME stores 0 again.
	/// </summary>
	public int NewGame;

	/// <summary>
	/// Plays the click clip once at the camera's position. PlayClipAtPoint creates its own
	/// temporary audio source, so this component's audio setup plays no part.
	/// </summary>
	private void PlaySound_click_button ()
	{
		AudioSource.PlayClipAtPoint (Click_sound, camera.position);
	}
	/// <summary>
	/// Restores state in a fixed order: first-run defaults, then statics owned by other classes,
	/// then level locks and stars, then settings, then sprites. StateStarsLevels must come after
	/// the status and star reads. It only sets sprites from the statics, and run earlier it would
	/// show the values left from the menu's previous load.
	/// </summary>
	void Start()
	{
		// The fallback is the serialized NewGame value. With an Inspector value of 0 and no saved
		// key, the first-run branch runs. A nonzero Inspector value would skip that branch on a
		// fresh install.
		NewGame = PlayerPrefs.GetInt ("NewGame", NewGame);
		if (NewGame == 0) {
			// PlayerPrefs matches keys by exact string. These same key strings are written by
			// RESET_SAVEDATA_GAME and the settings buttons, so renaming one means changing every
			// copy of it.
			PlayerPrefs.SetInt ("EFEECTS_COLOR_CORRECTION",0);
			PlayerPrefs.SetInt ("EFEECTS_FAST_BLOOMS",0);
			PlayerPrefs.SetInt ("Quality_graphicsss",1); 
			PlayerPrefs.SetInt ("Music_ON_OFF",1);
			// Example on a fresh install: the key is missing, NewGame reads 0, the four defaults
			// are stored, and NewGame becomes 1 both in the field and in the key. Save writes them
			// to disk now instead of waiting for the application to quit.
			NewGame = 1;
			PlayerPrefs.SetInt ("NewGame", NewGame);
			PlayerPrefs.Save ();
		}
		// Clears statics owned by Finish and MODE_CAMERA_truck_parking, so values a level left
		// there do not carry into the menu. Time.timeScale is global and survives scene loads, so
		// it is set back to 1 in case a level changed it.
		Finish.Finish_LEVEL = 0;
		MODE_CAMERA_truck_parking.CAMERA_MODE1 = 0;
		Time.timeScale = 1;
		LoadingScreen.SetActive(false);
		// These defaults define a fresh save: ALL_STARS_LEVEL is 1, level 1 is open (0) and levels
		// 2 to 40 are locked (1). RESET_SAVEDATA_GAME writes the same lock values, so a reset and
		// a fresh install show the same locks.
		ALL_STARS_LEVEL = PlayerPrefs.GetInt("ALL_STARS_LEVEL_GAME",1);
		Level1_status = PlayerPrefs.GetInt("Level1",0);
		Level2_status = PlayerPrefs.GetInt("Level2",1);
		Level3_status = PlayerPrefs.GetInt("Level3",1);
		Level4_status = PlayerPrefs.GetInt("Level4",1);
		Level5_status = PlayerPrefs.GetInt("Level5",1);
		Level6_status = PlayerPrefs.GetInt("Level6",1);
		Level7_status = PlayerPrefs.GetInt("Level7",1);
		Level8_status = PlayerPrefs.GetInt("Level8",1);
		Level9_status = PlayerPrefs.GetInt("Level9",1);
		Level10_status = PlayerPrefs.GetInt("Level10",1);
		Level11_status = PlayerPrefs.GetInt("Level11",1);
		Level12_status = PlayerPrefs.GetInt("Level12",1);
		Level13_status = PlayerPrefs.GetInt("Level13",1);
		Level14_status = PlayerPrefs.GetInt("Level14",1);
		Level15_status = PlayerPrefs.GetInt("Level15",1);
		Level16_status = PlayerPrefs.GetInt("Level16",1);
		Level17_status = PlayerPrefs.GetInt("Level17",1);
		Level18_status = PlayerPrefs.GetInt("Level18",1);
		Level19_status = PlayerPrefs.GetInt("Level19",1);
		Level20_status = PlayerPrefs.GetInt("Level20",1);
		Level21_status = PlayerPrefs.GetInt("Level21",1);
		Level22_status = PlayerPrefs.GetInt("Level22",1);
		Level23_status = PlayerPrefs.GetInt("Level23",1);
		Level24_status = PlayerPrefs.GetInt("Level24",1);
		Level25_status = PlayerPrefs.GetInt("Level25",1);
		Level26_status = PlayerPrefs.GetInt("Level26",1);
		Level27_status = PlayerPrefs.GetInt("Level27",1);
		Level28_status = PlayerPrefs.GetInt("Level28",1);
		Level29_status = PlayerPrefs.GetInt("Level29",1);
		Level30_status = PlayerPrefs.GetInt("Level30",1);
		Level31_status = PlayerPrefs.GetInt("Level31",1);
		Level32_status = PlayerPrefs.GetInt("Level32",1);
		Level33_status = PlayerPrefs.GetInt("Level33",1);
		Level34_status = PlayerPrefs.GetInt("Level34",1);
		Level35_status = PlayerPrefs.GetInt("Level35",1);
		Level36_status = PlayerPrefs.GetInt("Level36",1);
		Level37_status = PlayerPrefs.GetInt("Level37",1);
		Level38_status = PlayerPrefs.GetInt("Level38",1);
		Level39_status = PlayerPrefs.GetInt("Level39",1);
		Level40_status = PlayerPrefs.GetInt("Level40",1);
		//------------------------------------------------------------
		// Only these two flags are reset. Every other screen flag keeps its serialized value, with
		// GAME_START_SCREEN at 1, so the start panel is what the screen switch shows first.
		GAME_SELECT_LEVELS_SCREEN = 0;
		GAME_SELECT_SESONS_SCREEN = 0;

		// Keys follow the pattern LevelN_star_0. RESET_SAVEDATA_GAME writes 0 to each of them.
		Level1_status_stars = PlayerPrefs.GetInt("Level1_star_0");
		Level2_status_stars = PlayerPrefs.GetInt("Level2_star_0");
		Level3_status_stars = PlayerPrefs.GetInt("Level3_star_0");
		Level4_status_stars = PlayerPrefs.GetInt("Level4_star_0");
		Level5_status_stars = PlayerPrefs.GetInt("Level5_star_0");
		Level6_status_stars = PlayerPrefs.GetInt("Level6_star_0");
		Level7_status_stars = PlayerPrefs.GetInt("Level7_star_0");
		Level8_status_stars = PlayerPrefs.GetInt("Level8_star_0");
		Level9_status_stars = PlayerPrefs.GetInt("Level9_star_0");
		Level10_status_stars = PlayerPrefs.GetInt("Level10_star_0");
		Level11_status_stars = PlayerPrefs.GetInt("Level11_star_0");
		Level12_status_stars = PlayerPrefs.GetInt("Level12_star_0");
		Level13_status_stars = PlayerPrefs.GetInt("Level13_star_0");
		Level14_status_stars = PlayerPrefs.GetInt("Level14_star_0");
		Level15_status_stars = PlayerPrefs.GetInt("Level15_star_0");
		Level16_status_stars = PlayerPrefs.GetInt("Level16_star_0");
		Level17_status_stars = PlayerPrefs.GetInt("Level17_star_0");
		Level18_status_stars = PlayerPrefs.GetInt("Level18_star_0");
		Level19_status_stars = PlayerPrefs.GetInt("Level19_star_0");
		Level20_status_stars = PlayerPrefs.GetInt("Level20_star_0");
		Level21_status_stars = PlayerPrefs.GetInt("Level21_star_0");
		Level22_status_stars = PlayerPrefs.GetInt("Level22_star_0");
		Level23_status_stars = PlayerPrefs.GetInt("Level23_star_0");
		Level24_status_stars = PlayerPrefs.GetInt("Level24_star_0");
		Level25_status_stars = PlayerPrefs.GetInt("Level25_star_0");
		Level26_status_stars = PlayerPrefs.GetInt("Level26_star_0");
		Level27_status_stars = PlayerPrefs.GetInt("Level27_star_0");
		Level28_status_stars = PlayerPrefs.GetInt("Level28_star_0");
		Level29_status_stars = PlayerPrefs.GetInt("Level29_star_0");
		Level30_status_stars = PlayerPrefs.GetInt("Level30_star_0");
		Level31_status_stars = PlayerPrefs.GetInt("Level31_star_0");
		Level32_status_stars = PlayerPrefs.GetInt("Level32_star_0");
		Level33_status_stars = PlayerPrefs.GetInt("Level33_star_0");
		Level34_status_stars = PlayerPrefs.GetInt("Level34_star_0");
		Level35_status_stars = PlayerPrefs.GetInt("Level35_star_0");
		Level36_status_stars = PlayerPrefs.GetInt("Level36_star_0");
		Level37_status_stars = PlayerPrefs.GetInt("Level37_star_0");
		Level38_status_stars = PlayerPrefs.GetInt("Level38_star_0");
		Level39_status_stars = PlayerPrefs.GetInt("Level39_star_0");
		Level40_status_stars = PlayerPrefs.GetInt("Level40_star_0");
		//----------------settings-------------
		// Read after the first-run branch so a fresh install gets the values it just stored. The
		// control key has no first-run default and reads 0.
		Control_car_1 = PlayerPrefs.GetInt("Control_carsss");
		Color_corection_eff = PlayerPrefs.GetInt("EFEECTS_COLOR_CORRECTION");
		Fast_bloom_eff = PlayerPrefs.GetInt("EFEECTS_FAST_BLOOMS");
		Quality_graphics = PlayerPrefs.GetInt("Quality_graphicsss");
		Music_ON_OFF = PlayerPrefs.GetInt("Music_ON_OFF");
		//-----------------------
		StateStarsLevels();
		// AudioListener.pause is static and global, so audio paused in another scene would stay
		// silent here without this line.
		AudioListener.pause = false;

	}

	/// <summary>
	/// Runs every frame in this order: reset and open-all clicks, the four settings toggles,
	/// navigation clicks, the forty level buttons, the screen switch, then the exit button. Each
	/// settings indicator is drawn before its buttons are handled, so a change shows from the next
	/// frame. Navigation runs before the screen switch, so a navigation click changes the panel in
	/// the same frame.
	/// </summary>
	void Update()
	{
		//-------level-reset----------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			// Camera.main finds the camera tagged MainCamera. Without such a camera it is null and
			// this line throws.
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// Raycast reports the nearest collider along the ray, so a button lying behind another
			// collider can't be clicked.
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == RESET_GAME_BUTTON)
				{
					// The sound plays, then the prefs are rewritten and saved before the reload.
					// With NewGame now 0, the new Start reads the reset values and writes the
					// first-run settings again.
					PlaySound_click_button();
					RESET_SAVEDATA_GAME();
					// Application.loadedLevel is the build index of the current scene, so this
					// reloads the menu itself.
					Application.LoadLevel(Application.loadedLevel);
				}
			}
		}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Opens)
				{
					// OpenAllLV only changes PlayerPrefs, so the menu is reloaded, as after a reset,
					// for Start to read the open levels and show them at once.
					OpenAllLV();
					PlaySound_click_button();
					Application.LoadLevel(Application.loadedLevel);
				}
			}
		}

		//----------controll-on-off--------------
		if (Control_car_1 == 0) {
			Control_mode_arrows.SetActive(true);
			Control_mode_wheel.SetActive(false);}

		if (Control_car_1 == 1) {
			Control_mode_arrows.SetActive(false);
			Control_mode_wheel.SetActive(true);}
		//--------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Control_button_plus)
				{
					// Plus always stores 1 and minus always stores 0, whatever the field holds, so
					// the saved key stays 0 or 1 even before the clamp runs. Example: the field is
					// 1 and plus is released, so the field becomes 2, the key stays 1, and the
					// clamp puts the field back to 1.
					Control_car_1 +=1;
					PlayerPrefs.SetInt("Control_carsss",1);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Control_button_minus)
				{
					Control_car_1 -=1;
					PlayerPrefs.SetInt("Control_carsss",0);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		// Clamps the control mode to 0 or 1 after both buttons have been handled. Without it, two
		// presses of plus would give 2, the display checks above would match neither value, and
		// both indicators would keep their old state.
		if (Control_car_1 <= 0){ Control_car_1 = 0;}
		if (Control_car_1 >= 1){Control_car_1 = 1; }

		//-----------ocolor_corection-on-off--------------
		if (Color_corection_eff == 0) {
			Color_EFF_OFF.SetActive(true);
			Color_EFF_ON.SetActive(false);}

		if (Color_corection_eff == 1) {
			Color_EFF_OFF.SetActive(false);
			Color_EFF_ON.SetActive(true);}
		//--------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Color_EFF_button_plus)
				{
					Color_corection_eff +=1;
					PlayerPrefs.SetInt("EFEECTS_COLOR_CORRECTION",1);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Color_EFF_button_minus)
				{
					Color_corection_eff -=1;
					PlayerPrefs.SetInt("EFEECTS_COLOR_CORRECTION",0);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		// Same 0 to 1 clamp as for the controls. The stored key is written directly by each
		// button, not from the field.
		if (Color_corection_eff <= 0){ Color_corection_eff = 0;}
		if (Color_corection_eff >= 1){Color_corection_eff = 1; }
		//-----------bloom-on-off--------------
		if (Fast_bloom_eff == 0) {
			Blomm_EFF_OFF.SetActive(true);
			Blomm_EFF_ON.SetActive(false);}
		
		if (Fast_bloom_eff == 1) {
			Blomm_EFF_OFF.SetActive(false);
			Blomm_EFF_ON.SetActive(true);}
		//--------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == BLOOM_EFF_button_plus)
				{
					Fast_bloom_eff +=1;
					PlayerPrefs.SetInt("EFEECTS_FAST_BLOOMS",1);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == BLOOM_EFF_button_minus)
				{
					Fast_bloom_eff -=1;
					PlayerPrefs.SetInt("EFEECTS_FAST_BLOOMS",0);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		// Keeps the bloom flag at 0 or 1 so that exactly one of the two indicators matches on the
		// next frame.
		if (Fast_bloom_eff <= 0){ Fast_bloom_eff = 0;}
		if (Fast_bloom_eff >= 1){Fast_bloom_eff = 1; }
		//-----------music-on-off--------------
		if (Music_ON_OFF == 0) {
			MUSIC_OFF.SetActive(true);
			MUSIC_ON.SetActive(false);}
		
		if (Music_ON_OFF == 1) {
			MUSIC_OFF.SetActive(false);
			MUSIC_ON.SetActive(true);}
		//--------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == MUSIC_button_plus)
				{
					Music_ON_OFF +=1;
					PlayerPrefs.SetInt("Music_ON_OFF",1);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == MUSIC_button_minus)
				{
					Music_ON_OFF -=1;
					PlayerPrefs.SetInt("Music_ON_OFF",0);
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		// Keeps the music flag at 0 or 1. The menu only stores it. Other code reads the static
		// field or the "Music_ON_OFF" key.
		if (Music_ON_OFF <= 0){ Music_ON_OFF = 0;}
		if (Music_ON_OFF >= 1){Music_ON_OFF = 1; }
		//------------------settings-quality-grapth-------------
		if (Quality_graphics == 0) {PlayerPrefs.SetInt("Quality_graphicsss",0);QualitySettings.SetQualityLevel (Quality_graphics);
			low_quality_set.SetActive(true);medium_quality_set.SetActive(false);High_quality_set.SetActive(false);} 

		if (Quality_graphics == 1) {PlayerPrefs.SetInt("Quality_graphicsss",1);QualitySettings.SetQualityLevel(Quality_graphics);
			low_quality_set.SetActive(false);medium_quality_set.SetActive(true);High_quality_set.SetActive(false);}
		if (Quality_graphics == 2) {PlayerPrefs.SetInt("Quality_graphicsss",2);QualitySettings.SetQualityLevel(Quality_graphics);
			low_quality_set.SetActive(false);medium_quality_set.SetActive(false);High_quality_set.SetActive(true);}
		//-----------------------------------------------------------
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == quality_button_plus)
				{
					// Example: at 1, plus makes the field 2 and the clamp keeps it. The next frame
					// stores 2, applies quality index 2 and shows High_quality_set.
					Quality_graphics +=1;
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == quality_button_minus)
				{
					// Lowers the index by one. The clamp below raises -1 back to 0.
					Quality_graphics -=1;
					PlaySound_click_button();
				}
			}
		}
		//---------------------------------
		if (Quality_graphics <= 0){ Quality_graphics = 0;}

		// Upper bound of 2, so the block above always finds a matching branch on the next frame.
		// Example: at 2, plus gives 3 and this sets it back to 2.
		if (Quality_graphics > 2){ Quality_graphics = 2;}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Settings_button)
				{
					// Opening settings clears the start, season and every level-page flag. Like
					// most navigation handlers here, it also sets GAME_PAUSED.PAUSED_GAME to 0.
					SETTINGS_SCREENS = 1;
					GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN2 = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					PlaySound_click_button();
				}
			}
		}
		//------------------settings-off-------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Back_Settings_button)
				{
					// Back raises GAME_START_SCREEN and clears SETTINGS_SCREENS. The start block
					// comes after the settings block in the switch, so the start panel shows.
					SETTINGS_SCREENS = 0;
					GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN2 = 0;
					GAME_START_SCREEN = 1;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					PlaySound_click_button();
				}
			}
		}
		//----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == start_game)
				{
					// Moves to the mode panel by raising GAME_SELECT_MODE_GAME_SCREEN and clearing
					// the settings, start, season and first level-page flags.
					PlaySound_click_button();
					SETTINGS_SCREENS = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_SELECT_MODE_GAME_SCREEN = 1;
				}
			}
		}
		//----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == back_to_StartScreen)
				{
					// Leaves the mode panel for the start panel. This is one of the two handlers
					// that set GAME_SELECT_MODE_GAME_SCREEN back to 0.
					PlaySound_click_button();
					SETTINGS_SCREENS = 0;
					GAME_SELECT_MODE_GAME_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_START_SCREEN = 1;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
				}
			}
		}
		//----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == Button_Parking_MODE)
				{
					// Opens the season panel and clears the mode flag, so the mode panel's switch
					// block no longer matches.
					PlaySound_click_button();
					SETTINGS_SCREENS = 0;
					GAME_SELECT_MODE_GAME_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 1;
					GAME_PAUSED.PAUSED_GAME = 0;
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == SESON1_button)
				{
					// The first season opens its first level page through
					// GAME_SELECT_LEVELS_SCREEN.
					SETTINGS_SCREENS = 0;
					GAME_SELECT_LEVELS_SCREEN = 1;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					PlaySound_click_button();
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == next_sel_levels)
				{
					// Moves from the first to the second page of the first season by swapping the
					// two first-season page flags.
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN2 = 1;
					GAME_START_SCREEN = 0; 
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					SETTINGS_SCREENS = 0;
					PlaySound_click_button ();
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == back_to_select_level1)
				{
					// Returns from the second page to the first, the reverse of next_sel_levels.
					SETTINGS_SCREENS = 0;
					GAME_SELECT_LEVELS_SCREEN = 1;
					GAME_SELECT_LEVELS_SCREEN2 = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					PlaySound_click_button ();
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == SESON2_button)
				{
					// Opens SP3 and sets the SP4 flag to 0, so the second-season page block that
					// comes later in the switch cannot override SP3.
					GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN3_ZIMA = 1;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN2 = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					SETTINGS_SCREENS = 0;
					PlaySound_click_button ();
				}
			}
		}

		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == next_sel_levels_z2)
				{
					// Moves from SP3 to SP4 by swapping the two second-season flags.
					GAME_SELECT_LEVELS_SCREEN4_ZIMA = 1;
					GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN2 = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					SETTINGS_SCREENS = 0;
					PlaySound_click_button ();
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == back_to_select_zima_0_10)
				{
					// Returns from SP4 to SP3.
					GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN3_ZIMA = 1;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN2 = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					SETTINGS_SCREENS = 0;
					PlaySound_click_button ();
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == back_to_select_level_z)
				{
					// Leaves the second season for the season panel and sets every level-page flag
					// to 0.
					GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_SELECT_LEVELS_SCREEN2 = 0;
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 1;
					GAME_PAUSED.PAUSED_GAME = 0;
					SETTINGS_SCREENS = 0;
					PlaySound_click_button ();
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == back_to_menu_sesons)
				{
					// Goes from the season panel back to the mode panel.
					GAME_SELECT_MODE_GAME_SCREEN = 1; 
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_START_SCREEN = 0; 
					GAME_SELECT_SESONS_SCREEN = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					SETTINGS_SCREENS = 0;
					PlaySound_click_button ();
				}
			}
		}
		//-----------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject == back_to_menu)
				{
					// print writes the pressed object to the console on every press before the
					// season panel is requested.
					print ("Tuch button: " + back_to_menu);
					GAME_SELECT_LEVELS_SCREEN = 0;
					GAME_START_SCREEN = 0;
					GAME_SELECT_SESONS_SCREEN = 1;
					GAME_PAUSED.PAUSED_GAME = 0;
					SETTINGS_SCREENS = 0;
					PlaySound_click_button ();
				}
			}
		}
		//--------------------------------------levels-load----------------------------------

		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				  // A level loads only while its LevelN_status is 0. With bool operands, the
				  // single & gives the same result as && but always evaluates both sides. Before
				  // the load it sets the statics of gruzdistance, GAME_PAUSED and Finish to 0 and
				  // shows the loading panel.
				  if (hit.collider.gameObject == levelload1 & Level1_status == 0) {
				    // Level 1 sets the camera mode to 0 before loading and level 2 sets it to 11
				    // after the load call. Levels 3 to 40 leave it at the value it has, which
				    // Start set to 0 when the menu loaded.
				    MODE_CAMERA_truck_parking.CAMERA_MODE1 = 0;
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					PlaySound_click_button ();
					// Scene names follow the pattern levelN, so each scene has to be in the build
					// settings under exactly that name.
					Application.LoadLevel ("level1");
					// Assigned after LoadLevel returns. The call does not end this method, so the
					// assignment still runs.
					Level1_status_game = 1;
					}
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload2 & Level2_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					PlaySound_click_button ();
					Application.LoadLevel ("level2");
					Level1_status_game = 2;
					MODE_CAMERA_truck_parking.CAMERA_MODE1 = 11;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload3 & Level3_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					PlaySound_click_button ();
					Application.LoadLevel ("level3");
					Level1_status_game = 3;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload4 & Level4_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					PlaySound_click_button ();
					Application.LoadLevel ("level4");
					Level1_status_game = 4;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload5 & Level5_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					// From level 5 on, the blocks do not call PlaySound_click_button, so these
					// buttons load without the click sound.
					Application.LoadLevel ("level5");
					Level1_status_game = 5;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload6 & Level6_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level6");
					Level1_status_game = 6;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload7 & Level7_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level7");
					Level1_status_game = 7;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload8 & Level8_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level8");
					Level1_status_game = 8;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload9 & Level9_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level9");
					Level1_status_game = 9;
					 }
				}
			}
		//-----------------------
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload10 & Level10_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level10");
					Level1_status_game = 10;
					 }
				}
			}

		//-----------------------levelload11
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				// Levels 11 to 40 repeat the same pattern. Nothing here uses a loop or an array,
				// so adding a level means a new button field, status static, PlayerPrefs read,
				// open sprite, star object, star read, sprite lines and a block like this one.
				if (hit.collider.gameObject == levelload11 & Level11_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level11");
					Level1_status_game = 11;
					 }
				}
			}
		//-----------------------levelload12
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload12 & Level12_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level12");
					Level1_status_game = 12;
					 }
				}
			}
		//-----------------------levelload13
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload13 & Level13_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level13");
					Level1_status_game = 13;
					 }
				}
			}
		//-----------------------levelload14
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload14 & Level14_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level14");
					Level1_status_game = 14;
					 }
				}
			}
		//-----------------------levelload15
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload15 & Level15_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level15");
					Level1_status_game = 15;
					 }
				}
			}
		//-----------------------levelload16
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload16 & Level16_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level16");
					Level1_status_game = 16;
					 }
				}
			}
		//-----------------------levelload17
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload17 & Level17_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level17");
					Level1_status_game = 17;
					 }
				}
			}
		//-----------------------levelload18
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload18 & Level18_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level18");
					Level1_status_game = 18;
					 }
				}
			}
		//-----------------------levelload19
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload19 & Level19_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level19");
					Level1_status_game = 19;
					 }
				}
			}
		//-----------------------levelload20
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload20 & Level20_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level20");
					Level1_status_game = 20;
					}
				}
			}
		//-----------------------levelload21
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload21 & Level21_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level21");
					Level1_status_game = 21;
					 }
				}
			}
		//-----------------------levelload22
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload22 & Level22_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level22");
					Level1_status_game = 22;
					 }
				}
			}
		//-----------------------levelload23
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload23 & Level23_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level23");
					Level1_status_game = 23;
					 }
				}
			}
		//-----------------------levelload24
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload24 & Level24_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level24");
					Level1_status_game = 24;
					 }
				}
			}
		//-----------------------levelload25
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload25 & Level25_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level25");
					Level1_status_game = 25;
					 }
				}
			}
		//-----------------------levelload26
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload26 & Level26_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level26");
					Level1_status_game = 26;
					 }
				}
			}
		//-----------------------levelload27
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload27 & Level27_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level27");
					Level1_status_game = 27;
					 }
				}
			}
		//-----------------------levelload28
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload28 & Level28_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level28");
					Level1_status_game = 28;
					 }
				}
			}
		//-----------------------levelload29
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload29 & Level29_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level29");
					Level1_status_game = 29;
					 }
				}
			}
		//-----------------------levelload30
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload30 & Level30_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level30");
					Level1_status_game = 30;
					 }
				}
			}
		//-----------------------levelload31
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload31 & Level31_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level31");
					Level1_status_game = 31;
					 }
				}
			}
		//-----------------------levelload32
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload32 & Level32_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level32");
					Level1_status_game = 32;
					 }
				}
			}
		//-----------------------levelload33
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload33 & Level33_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level33");
					Level1_status_game = 33;
					 }
				}
			}
		//-----------------------levelload34
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload34 & Level34_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level34");
					Level1_status_game = 34;
					 }
				}
			}
		//-----------------------levelload35
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload35 & Level35_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level35");
					Level1_status_game = 35;
					 }
				}
			}
		//-----------------------levelload36
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload36 & Level36_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level36");
					Level1_status_game = 36;
					 }
				}
			}
		//-----------------------levelload37
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload37 & Level37_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level37");
					Level1_status_game = 37;
					 }
				}
			}
		//-----------------------levelload38
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload38 & Level38_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level38");
					Level1_status_game = 38;
					 }
				}
			}
		//-----------------------levelload39
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.gameObject == levelload39 & Level39_status == 0) {
					gruzdistance.pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level39");
					Level1_status_game = 39;
					 }
				}
			}
		//-----------------------levelload40
		if (Input.GetMouseButtonUp (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit)) {
				// Last level button. Level1_status_game reaches 40 here, the highest value this
				// menu gives it.
				if (hit.collider.gameObject == levelload40 & Level40_status == 0) {
					gruzdistance.pause_game_over = 0;					
					GAME_PAUSED.PAUSED_GAME = 0;
					Finish.Finish_LEVEL = 0;
					LoadingScreen.SetActive (true);
					Application.LoadLevel ("level40");
					Level1_status_game = 40;
					}
				}
			}
		//-------------
		//---------------------------------------screens-switch------------------------------
		if (SETTINGS_SCREENS == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (true);BUTTONS_ALL_GAME_MODES.SetActive (false);GAME_SELECT_LEVELS_SP4.SetActive (false);GAME_SELECT_LEVELS_SP3.SetActive (false);GAME_SELECT_LEVELS_SP2.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(false);GAME_START_SCREEN_EMPTY.SetActive(false);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(false);}

		// Each switch block activates one panel and deactivates the other seven. When several
		// flags are 1, the last matching block decides what shows, in the order settings, mode,
		// start, first-season pages, second-season pages, seasons. If no flag is 1, every panel
		// keeps its previous state. Example: after Button_Parking_MODE only the season flag is 1,
		// so GAME_SELECT_SESONS_EMPTY shows.
		if (GAME_SELECT_MODE_GAME_SCREEN == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (false);BUTTONS_ALL_GAME_MODES.SetActive (true);GAME_SELECT_LEVELS_SP4.SetActive (false);GAME_SELECT_LEVELS_SP3.SetActive (false);GAME_SELECT_LEVELS_SP2.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(false);GAME_START_SCREEN_EMPTY.SetActive(false);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(false);}

		if (GAME_START_SCREEN == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (false);BUTTONS_ALL_GAME_MODES.SetActive (false);GAME_SELECT_LEVELS_SP4.SetActive (false);GAME_SELECT_LEVELS_SP3.SetActive (false);GAME_SELECT_LEVELS_SP2.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(false);GAME_START_SCREEN_EMPTY.SetActive(true);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(false);}

		if (GAME_SELECT_LEVELS_SCREEN == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (false);BUTTONS_ALL_GAME_MODES.SetActive (false);GAME_SELECT_LEVELS_SP4.SetActive (false);GAME_SELECT_LEVELS_SP3.SetActive (false);GAME_SELECT_LEVELS_SP2.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(false);GAME_START_SCREEN_EMPTY.SetActive(false);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(true);}

		// The SetActive calls come in a different order than in the other blocks. All eight
		// objects are still set within the same frame, so that order has no visible effect.
		if (GAME_SELECT_LEVELS_SCREEN2 == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (false);BUTTONS_ALL_GAME_MODES.SetActive (false);GAME_SELECT_LEVELS_SP4.SetActive (false);GAME_SELECT_LEVELS_SP2.SetActive (true);GAME_SELECT_LEVELS_SP3.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(false);GAME_START_SCREEN_EMPTY.SetActive(false);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(false);}

		if (GAME_SELECT_LEVELS_SCREEN3_ZIMA == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (false);BUTTONS_ALL_GAME_MODES.SetActive (false);GAME_SELECT_LEVELS_SP4.SetActive (false);GAME_SELECT_LEVELS_SP3.SetActive (true);GAME_SELECT_LEVELS_SP2.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(false);GAME_START_SCREEN_EMPTY.SetActive(false);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(false);}

		if (GAME_SELECT_LEVELS_SCREEN4_ZIMA == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (false);BUTTONS_ALL_GAME_MODES.SetActive (false);GAME_SELECT_LEVELS_SP4.SetActive (true);GAME_SELECT_LEVELS_SP3.SetActive (false);GAME_SELECT_LEVELS_SP2.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(false);GAME_START_SCREEN_EMPTY.SetActive(false);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(false);}

		// The season panel is checked last, so it wins over any flag above that is still 1.
		if (GAME_SELECT_SESONS_SCREEN == 1) {ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive (false);BUTTONS_ALL_GAME_MODES.SetActive (false);GAME_SELECT_LEVELS_SP4.SetActive (false);GAME_SELECT_LEVELS_SP3.SetActive (false);GAME_SELECT_LEVELS_SP2.SetActive (false);GAME_SELECT_SESONS_EMPTY.SetActive(true);GAME_START_SCREEN_EMPTY.SetActive(false);GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive(false);}
		//---------------------------------
		if (Input.GetMouseButtonUp ( 0 ))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit))
			{
				// Handled after the screen switch. In the editor Application.Quit does nothing, so
				// this button has no visible effect while testing there.
				if (hit.collider.gameObject == exit_to_menu)
				{
					Application.Quit();
				}
			}
		}
	}
	/// <summary>
	/// Stores 0 ("open") for every level key, 1 to 40. Only PlayerPrefs change. The static
	/// LevelN_status fields and the button sprites keep the values read in Start until Start runs
	/// again, which is why the caller reloads the menu right after this.
	/// </summary>
	void OpenAllLV()
	{			
		// Only the level lock keys change. Star counts and settings keep their stored values, so
		// the badges look the same after the reload.
		PlayerPrefs.SetInt ("Level1", 0);
		PlayerPrefs.SetInt ("Level2", 0);
		PlayerPrefs.SetInt ("Level3", 0);
		PlayerPrefs.SetInt ("Level4", 0);
		PlayerPrefs.SetInt ("Level5", 0);
		PlayerPrefs.SetInt ("Level6", 0);
		PlayerPrefs.SetInt ("Level7", 0);
		PlayerPrefs.SetInt ("Level8", 0);
		PlayerPrefs.SetInt ("Level9", 0);
		PlayerPrefs.SetInt ("Level10", 0);
		PlayerPrefs.SetInt ("Level11", 0);
		PlayerPrefs.SetInt ("Level12", 0);
		PlayerPrefs.SetInt ("Level13", 0);
		PlayerPrefs.SetInt ("Level14", 0);
		PlayerPrefs.SetInt ("Level15", 0);
		PlayerPrefs.SetInt ("Level16", 0);
		PlayerPrefs.SetInt ("Level17", 0);
		PlayerPrefs.SetInt ("Level18", 0);
		PlayerPrefs.SetInt ("Level19", 0);
		PlayerPrefs.SetInt ("Level20", 0);
		PlayerPrefs.SetInt ("Level21", 0);
		PlayerPrefs.SetInt ("Level22", 0);
		PlayerPrefs.SetInt ("Level23", 0);
		PlayerPrefs.SetInt ("Level24", 0);
		PlayerPrefs.SetInt ("Level25", 0);
		PlayerPrefs.SetInt ("Level26", 0);
		PlayerPrefs.SetInt ("Level27", 0);
		PlayerPrefs.SetInt ("Level28", 0);
		PlayerPrefs.SetInt ("Level29", 0);
		PlayerPrefs.SetInt ("Level30", 0);
		PlayerPrefs.SetInt ("Level31", 0);
		PlayerPrefs.SetInt ("Level32", 0);
		PlayerPrefs.SetInt ("Level33", 0);
		PlayerPrefs.SetInt ("Level34", 0);
		PlayerPrefs.SetInt ("Level35", 0);
		PlayerPrefs.SetInt ("Level36", 0);
		PlayerPrefs.SetInt ("Level37", 0);
		PlayerPrefs.SetInt ("Level38", 0);
		PlayerPrefs.SetInt ("Level39", 0);
		PlayerPrefs.SetInt ("Level40", 0);
		// Writes the 40 keys to disk before the caller reloads the scene.
		PlayerPrefs.Save ();
	
	}

	/// <summary>
	/// Rewrites progress and settings keys to their start values and saves them. NewGame is set to
	/// 0, so the reload that follows runs Start's first-run branch. That branch then stores quality
	/// 1, music on and both effects off, which replaces the quality 0 written below. The level
	/// locks match Start's fresh-install defaults.
	/// </summary>
	void RESET_SAVEDATA_GAME()
	{	
		PlayerPrefs.SetInt ("NewGame", 0);
		// Level 1 open and levels 2 to 40 locked, the same values Start uses when the keys are
		// absent.
		PlayerPrefs.SetInt ("Level1", 0);
		PlayerPrefs.SetInt ("Level2", 1);
		PlayerPrefs.SetInt ("Level3", 1);
		PlayerPrefs.SetInt ("Level4", 1);
		PlayerPrefs.SetInt ("Level5", 1);
		PlayerPrefs.SetInt ("Level6", 1);
		PlayerPrefs.SetInt ("Level7", 1);
		PlayerPrefs.SetInt ("Level8", 1);
		PlayerPrefs.SetInt ("Level9", 1);
		PlayerPrefs.SetInt ("Level10", 1);
		PlayerPrefs.SetInt ("Level11", 1);
		PlayerPrefs.SetInt ("Level12", 1);
		PlayerPrefs.SetInt ("Level13", 1);
		PlayerPrefs.SetInt ("Level14", 1);
		PlayerPrefs.SetInt ("Level15", 1);
		PlayerPrefs.SetInt ("Level16", 1);
		PlayerPrefs.SetInt ("Level17", 1);
		PlayerPrefs.SetInt ("Level18", 1);
		PlayerPrefs.SetInt ("Level19", 1);
		PlayerPrefs.SetInt ("Level20", 1);
		PlayerPrefs.SetInt ("Level21", 1);
		PlayerPrefs.SetInt ("Level22", 1);
		PlayerPrefs.SetInt ("Level23", 1);
		PlayerPrefs.SetInt ("Level24", 1);
		PlayerPrefs.SetInt ("Level25", 1);
		PlayerPrefs.SetInt ("Level26", 1);
		PlayerPrefs.SetInt ("Level27", 1);
		PlayerPrefs.SetInt ("Level28", 1);
		PlayerPrefs.SetInt ("Level29", 1);
		PlayerPrefs.SetInt ("Level30", 1);
		PlayerPrefs.SetInt ("Level31", 1);
		PlayerPrefs.SetInt ("Level32", 1);
		PlayerPrefs.SetInt ("Level33", 1);
		PlayerPrefs.SetInt ("Level34", 1);
		PlayerPrefs.SetInt ("Level35", 1);
		PlayerPrefs.SetInt ("Level36", 1);
		PlayerPrefs.SetInt ("Level37", 1);
		PlayerPrefs.SetInt ("Level38", 1);
		PlayerPrefs.SetInt ("Level39", 1);
		PlayerPrefs.SetInt ("Level40", 1);


		// Every star count becomes 0, so after the reload each badge shows texture_star_closed.
		PlayerPrefs.SetInt ("Level1_star_0",0);
		PlayerPrefs.SetInt ("Level2_star_0",0);
		PlayerPrefs.SetInt ("Level3_star_0",0);
		PlayerPrefs.SetInt ("Level4_star_0",0);
		PlayerPrefs.SetInt ("Level5_star_0",0);
		PlayerPrefs.SetInt ("Level6_star_0",0);
		PlayerPrefs.SetInt ("Level7_star_0",0);
		PlayerPrefs.SetInt ("Level8_star_0",0);
		PlayerPrefs.SetInt ("Level9_star_0",0);
		PlayerPrefs.SetInt ("Level10_star_0",0);
		PlayerPrefs.SetInt ("Level11_star_0",0);
		PlayerPrefs.SetInt ("Level12_star_0",0);
		PlayerPrefs.SetInt ("Level13_star_0",0);
		PlayerPrefs.SetInt ("Level14_star_0",0);
		PlayerPrefs.SetInt ("Level15_star_0",0);
		PlayerPrefs.SetInt ("Level16_star_0",0);
		PlayerPrefs.SetInt ("Level17_star_0",0);
		PlayerPrefs.SetInt ("Level18_star_0",0);
		PlayerPrefs.SetInt ("Level19_star_0",0);
		PlayerPrefs.SetInt ("Level20_star_0",0);
		PlayerPrefs.SetInt ("Level21_star_0",0);
		PlayerPrefs.SetInt ("Level22_star_0",0);
		PlayerPrefs.SetInt ("Level23_star_0",0);
		PlayerPrefs.SetInt ("Level24_star_0",0);
		PlayerPrefs.SetInt ("Level25_star_0",0);
		PlayerPrefs.SetInt ("Level26_star_0",0);
		PlayerPrefs.SetInt ("Level27_star_0",0);
		PlayerPrefs.SetInt ("Level28_star_0",0);
		PlayerPrefs.SetInt ("Level29_star_0",0);
		PlayerPrefs.SetInt ("Level30_star_0",0);
		PlayerPrefs.SetInt ("Level31_star_0",0);
		PlayerPrefs.SetInt ("Level32_star_0",0);
		PlayerPrefs.SetInt ("Level33_star_0",0);
		PlayerPrefs.SetInt ("Level34_star_0",0);
		PlayerPrefs.SetInt ("Level35_star_0",0);
		PlayerPrefs.SetInt ("Level36_star_0",0);
		PlayerPrefs.SetInt ("Level37_star_0",0);
		PlayerPrefs.SetInt ("Level38_star_0",0);
		PlayerPrefs.SetInt ("Level39_star_0",0);
		PlayerPrefs.SetInt ("Level40_star_0",0);

		// Control mode 0 shows the arrows indicator. The first-run branch does not write this key,
		// so this 0 is what Start reads.
		PlayerPrefs.SetInt ("Control_carsss",0);
		PlayerPrefs.SetInt ("EFEECTS_COLOR_CORRECTION",0);
		PlayerPrefs.SetInt ("EFEECTS_FAST_BLOOMS",0);
		PlayerPrefs.SetInt ("Quality_graphicsss",0); 
		PlayerPrefs.GetInt ("Music_ON_OFF",0);

		// Writes all keys to disk before the caller reloads the scene.
		PlayerPrefs.Save ();
	}
	/// <summary>
	/// Sets sprites on level buttons 2 to 40 and on star badges 1 to 40 from the statics read in
	/// Start. Level 1's button is not touched and keeps its scene sprite. Only the exact values
	/// tested change a sprite, and any other value leaves the scene sprite. Each line calls
	/// GetComponent&lt;SpriteRenderer&gt;, so an object without one makes that line throw.
	/// </summary>
	void StateStarsLevels()
	{
		//-----------------open-close-level2
		if (Level2_status == 0) {levelload2.GetComponent<SpriteRenderer>().sprite = texture_level2_open;}
		// Example: after a reset, Level2_status reads 1, so this line sets texture_closed. After
		// OpenAllLV it reads 0, and the line above sets texture_level2_open instead.
		if (Level2_status == 1) {levelload2.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level3
		if (Level3_status == 0) {levelload3.GetComponent<SpriteRenderer>().sprite = texture_level3_open;}
		if (Level3_status == 1) {levelload3.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level4
		if (Level4_status == 0) {levelload4.GetComponent<SpriteRenderer>().sprite = texture_level4_open;}
		if (Level4_status == 1) {levelload4.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level5
		if (Level5_status == 0) {levelload5.GetComponent<SpriteRenderer>().sprite = texture_level5_open;}
		if (Level5_status == 1) {levelload5.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level6
		if (Level6_status == 0) {levelload6.GetComponent<SpriteRenderer>().sprite = texture_level6_open;}
		if (Level6_status == 1) {levelload6.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level7
		if (Level7_status == 0) {levelload7.GetComponent<SpriteRenderer>().sprite = texture_level7_open;}
		if (Level7_status == 1) {levelload7.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level8
		if (Level8_status == 0) {levelload8.GetComponent<SpriteRenderer>().sprite = texture_level8_open;}
		if (Level8_status == 1) {levelload8.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level9
		if (Level9_status == 0) {levelload9.GetComponent<SpriteRenderer>().sprite = texture_level9_open;}
		if (Level9_status == 1) {levelload9.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level10
		if (Level10_status == 0) {levelload10.GetComponent<SpriteRenderer>().sprite = texture_level10_open;}
		if (Level10_status == 1) {levelload10.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-----level11
		if (Level11_status == 0) {levelload11.GetComponent<SpriteRenderer>().sprite = texture_level11_open;}
		if (Level11_status == 1) {levelload11.GetComponent<SpriteRenderer>().sprite = texture_closed;}

		if (Level12_status == 0) {levelload12.GetComponent<SpriteRenderer>().sprite = texture_level12_open;}
		if (Level12_status == 1) {levelload12.GetComponent<SpriteRenderer>().sprite = texture_closed;}

		if (Level13_status == 0) {levelload13.GetComponent<SpriteRenderer>().sprite = texture_level13_open;}
		if (Level13_status == 1) {levelload13.GetComponent<SpriteRenderer>().sprite = texture_closed;}

		if (Level14_status == 0) {levelload14.GetComponent<SpriteRenderer>().sprite = texture_level14_open;}
		if (Level14_status == 1) {levelload14.GetComponent<SpriteRenderer>().sprite = texture_closed;}

		if (Level15_status == 0) {levelload15.GetComponent<SpriteRenderer>().sprite = texture_level15_open;}
		if (Level15_status == 1) {levelload15.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level16
		if (Level16_status == 0) {levelload16.GetComponent<SpriteRenderer>().sprite = texture_level16_open;}
		if (Level16_status == 1) {levelload16.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level17
		if (Level17_status == 0) {levelload17.GetComponent<SpriteRenderer>().sprite = texture_level17_open;}
		if (Level17_status == 1) {levelload17.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level18
		if (Level18_status == 0) {levelload18.GetComponent<SpriteRenderer>().sprite = texture_level18_open;}
		if (Level18_status == 1) {levelload18.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level19
		if (Level19_status == 0) {levelload19.GetComponent<SpriteRenderer>().sprite = texture_level19_open;}
		if (Level19_status == 1) {levelload19.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level20
		if (Level20_status == 0) {levelload20.GetComponent<SpriteRenderer>().sprite = texture_level20_open;}
		if (Level20_status == 1) {levelload20.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level21
		if (Level21_status == 0) {levelload21.GetComponent<SpriteRenderer>().sprite = texture_level21_open;}
		if (Level21_status == 1) {levelload21.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level22
		if (Level22_status == 0) {levelload22.GetComponent<SpriteRenderer>().sprite = texture_level22_open;}
		if (Level22_status == 1) {levelload22.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level23
		if (Level23_status == 0) {levelload23.GetComponent<SpriteRenderer>().sprite = texture_level23_open;}
		if (Level23_status == 1) {levelload23.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level24
		if (Level24_status == 0) {levelload24.GetComponent<SpriteRenderer>().sprite = texture_level24_open;}
		if (Level24_status == 1) {levelload24.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level25
		if (Level25_status == 0) {levelload25.GetComponent<SpriteRenderer>().sprite = texture_level25_open;}
		if (Level25_status == 1) {levelload25.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level26
		if (Level26_status == 0) {levelload26.GetComponent<SpriteRenderer>().sprite = texture_level26_open;}
		if (Level26_status == 1) {levelload26.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level27
		if (Level27_status == 0) {levelload27.GetComponent<SpriteRenderer>().sprite = texture_level27_open;}
		if (Level27_status == 1) {levelload27.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level28
		if (Level28_status == 0) {levelload28.GetComponent<SpriteRenderer>().sprite = texture_level28_open;}
		if (Level28_status == 1) {levelload28.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level29
		if (Level29_status == 0) {levelload29.GetComponent<SpriteRenderer>().sprite = texture_level29_open;}
		if (Level29_status == 1) {levelload29.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level30
		if (Level30_status == 0) {levelload30.GetComponent<SpriteRenderer>().sprite = texture_level30_open;}
		if (Level30_status == 1) {levelload30.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level31
		if (Level31_status == 0) {levelload31.GetComponent<SpriteRenderer>().sprite = texture_level31_open;}
		if (Level31_status == 1) {levelload31.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level32
		if (Level32_status == 0) {levelload32.GetComponent<SpriteRenderer>().sprite = texture_level32_open;}
		if (Level32_status == 1) {levelload32.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level33
		if (Level33_status == 0) {levelload33.GetComponent<SpriteRenderer>().sprite = texture_level33_open;}
		if (Level33_status == 1) {levelload33.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level34
		if (Level34_status == 0) {levelload34.GetComponent<SpriteRenderer>().sprite = texture_level34_open;}
		if (Level34_status == 1) {levelload34.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level35
		if (Level35_status == 0) {levelload35.GetComponent<SpriteRenderer>().sprite = texture_level35_open;}
		if (Level35_status == 1) {levelload35.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level36
		if (Level36_status == 0) {levelload36.GetComponent<SpriteRenderer>().sprite = texture_level36_open;}
		if (Level36_status == 1) {levelload36.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level37
		if (Level37_status == 0) {levelload37.GetComponent<SpriteRenderer>().sprite = texture_level37_open;}
		if (Level37_status == 1) {levelload37.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level38
		if (Level38_status == 0) {levelload38.GetComponent<SpriteRenderer>().sprite = texture_level38_open;}
		if (Level38_status == 1) {levelload38.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level39
		if (Level39_status == 0) {levelload39.GetComponent<SpriteRenderer>().sprite = texture_level39_open;}
		if (Level39_status == 1) {levelload39.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//-------------level40
		if (Level40_status == 0) {levelload40.GetComponent<SpriteRenderer>().sprite = texture_level40_open;}
		if (Level40_status == 1) {levelload40.GetComponent<SpriteRenderer>().sprite = texture_closed;}
		//--------------------------------------------------------------------------------------------------
		//---stars1
		// Stars are 0 to 3. 0 shows the empty sprite, and 1, 2 and 3 show the matching sprite. A
		// stored value above 3 or below 0 leaves the scene sprite in place.
		if (Level1_status_stars == 0) {star_object01.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level1_status_stars == 1) {star_object01.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level1_status_stars == 2) {star_object01.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level1_status_stars == 3) {star_object01.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		// Example: with Level2_star_0 stored as 2, Level2_status_stars is 2 and star_object02
		// shows texture_star02.
		if (Level2_status_stars == 0) {star_object02.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level2_status_stars == 1) {star_object02.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level2_status_stars == 2) {star_object02.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level2_status_stars == 3) {star_object02.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level3_status_stars == 0) {star_object03.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level3_status_stars == 1) {star_object03.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level3_status_stars == 2) {star_object03.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level3_status_stars == 3) {star_object03.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level4_status_stars == 0) {star_object04.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level4_status_stars == 1) {star_object04.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level4_status_stars == 2) {star_object04.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level4_status_stars == 3) {star_object04.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level5_status_stars == 0) {star_object05.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level5_status_stars == 1) {star_object05.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level5_status_stars == 2) {star_object05.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level5_status_stars == 3) {star_object05.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level6_status_stars == 0) {star_object06.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level6_status_stars == 1) {star_object06.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level6_status_stars == 2) {star_object06.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level6_status_stars == 3) {star_object06.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level7_status_stars == 0) {star_object07.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level7_status_stars == 1) {star_object07.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level7_status_stars == 2) {star_object07.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level7_status_stars == 3) {star_object07.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level8_status_stars == 0) {star_object08.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level8_status_stars == 1) {star_object08.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level8_status_stars == 2) {star_object08.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level8_status_stars == 3) {star_object08.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level9_status_stars == 0) {star_object09.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level9_status_stars == 1) {star_object09.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level9_status_stars == 2) {star_object09.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level9_status_stars == 3) {star_object09.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level10_status_stars == 0) {star_object10.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level10_status_stars == 1) {star_object10.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level10_status_stars == 2) {star_object10.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level10_status_stars == 3) {star_object10.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level11_status_stars == 0) {star_object11.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level11_status_stars == 1) {star_object11.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level11_status_stars == 2) {star_object11.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level11_status_stars == 3) {star_object11.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level12_status_stars == 0) {star_object12.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level12_status_stars == 1) {star_object12.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level12_status_stars == 2) {star_object12.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level12_status_stars == 3) {star_object12.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level13_status_stars == 0) {star_object13.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level13_status_stars == 1) {star_object13.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level13_status_stars == 2) {star_object13.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level13_status_stars == 3) {star_object13.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level14_status_stars == 0) {star_object14.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level14_status_stars == 1) {star_object14.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level14_status_stars == 2) {star_object14.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level14_status_stars == 3) {star_object14.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level15_status_stars == 0) {star_object15.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level15_status_stars == 1) {star_object15.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level15_status_stars == 2) {star_object15.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level15_status_stars == 3) {star_object15.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level16_status_stars == 0) {star_object16.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level16_status_stars == 1) {star_object16.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level16_status_stars == 2) {star_object16.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level16_status_stars == 3) {star_object16.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level17_status_stars == 0) {star_object17.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level17_status_stars == 1) {star_object17.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level17_status_stars == 2) {star_object17.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level17_status_stars == 3) {star_object17.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level18_status_stars == 0) {star_object18.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level18_status_stars == 1) {star_object18.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level18_status_stars == 2) {star_object18.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level18_status_stars == 3) {star_object18.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level19_status_stars == 0) {star_object19.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level19_status_stars == 1) {star_object19.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level19_status_stars == 2) {star_object19.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level19_status_stars == 3) {star_object19.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level20_status_stars == 0) {star_object20.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level20_status_stars == 1) {star_object20.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level20_status_stars == 2) {star_object20.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level20_status_stars == 3) {star_object20.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level21_status_stars == 0) {star_object21.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level21_status_stars == 1) {star_object21.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level21_status_stars == 2) {star_object21.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level21_status_stars == 3) {star_object21.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level22_status_stars == 0) {star_object22.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level22_status_stars == 1) {star_object22.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level22_status_stars == 2) {star_object22.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level22_status_stars == 3) {star_object22.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level23_status_stars == 0) {star_object23.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level23_status_stars == 1) {star_object23.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level23_status_stars == 2) {star_object23.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level23_status_stars == 3) {star_object23.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level24_status_stars == 0) {star_object24.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level24_status_stars == 1) {star_object24.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level24_status_stars == 2) {star_object24.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level24_status_stars == 3) {star_object24.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level25_status_stars == 0) {star_object25.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level25_status_stars == 1) {star_object25.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level25_status_stars == 2) {star_object25.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level25_status_stars == 3) {star_object25.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level26_status_stars == 0) {star_object26.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level26_status_stars == 1) {star_object26.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level26_status_stars == 2) {star_object26.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level26_status_stars == 3) {star_object26.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level27_status_stars == 0) {star_object27.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level27_status_stars == 1) {star_object27.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level27_status_stars == 2) {star_object27.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level27_status_stars == 3) {star_object27.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level28_status_stars == 0) {star_object28.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level28_status_stars == 1) {star_object28.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level28_status_stars == 2) {star_object28.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level28_status_stars == 3) {star_object28.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level29_status_stars == 0) {star_object29.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level29_status_stars == 1) {star_object29.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level29_status_stars == 2) {star_object29.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level29_status_stars == 3) {star_object29.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level30_status_stars == 0) {star_object30.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level30_status_stars == 1) {star_object30.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level30_status_stars == 2) {star_object30.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level30_status_stars == 3) {star_object30.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level31_status_stars == 0) {star_object31.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level31_status_stars == 1) {star_object31.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level31_status_stars == 2) {star_object31.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level31_status_stars == 3) {star_object31.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level32_status_stars == 0) {star_object32.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level32_status_stars == 1) {star_object32.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level32_status_stars == 2) {star_object32.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level32_status_stars == 3) {star_object32.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level33_status_stars == 0) {star_object33.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level33_status_stars == 1) {star_object33.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level33_status_stars == 2) {star_object33.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level33_status_stars == 3) {star_object33.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level34_status_stars == 0) {star_object34.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level34_status_stars == 1) {star_object34.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level34_status_stars == 2) {star_object34.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level34_status_stars == 3) {star_object34.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level35_status_stars == 0) {star_object35.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level35_status_stars == 1) {star_object35.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level35_status_stars == 2) {star_object35.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level35_status_stars == 3) {star_object35.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level36_status_stars == 0) {star_object36.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level36_status_stars == 1) {star_object36.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level36_status_stars == 2) {star_object36.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level36_status_stars == 3) {star_object36.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level37_status_stars == 0) {star_object37.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level37_status_stars == 1) {star_object37.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level37_status_stars == 2) {star_object37.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level37_status_stars == 3) {star_object37.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level38_status_stars == 0) {star_object38.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level38_status_stars == 1) {star_object38.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level38_status_stars == 2) {star_object38.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level38_status_stars == 3) {star_object38.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		if (Level39_status_stars == 0) {star_object39.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level39_status_stars == 1) {star_object39.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level39_status_stars == 2) {star_object39.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level39_status_stars == 3) {star_object39.GetComponent<SpriteRenderer>().sprite = texture_star03;}

		// Level 40 is the last badge. Another level would need its own star object field and four
		// lines like these.
		if (Level40_status_stars == 0) {star_object40.GetComponent<SpriteRenderer>().sprite = texture_star_closed;}
		if (Level40_status_stars == 1) {star_object40.GetComponent<SpriteRenderer>().sprite = texture_star01;}
		if (Level40_status_stars == 2) {star_object40.GetComponent<SpriteRenderer>().sprite = texture_star02;}
		if (Level40_status_stars == 3) {star_object40.GetComponent<SpriteRenderer>().sprite = texture_star03;}
	}
}
