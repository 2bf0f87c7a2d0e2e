/*
 * Drives a level's scripts through the game's input (taps, axis values, drives and waits) and
 * checks the scripts' static fields, time scale, audio pause, shown objects, stored PlayerPrefs
 * and the loaded scene. Playing starts each test on the menu with a fresh prefs file, and the
 * constructor taps the first level's button, so every test here begins inside level1. The scripts
 * keep static state between loads. Several tests therefore reload the level or return to the menu,
 * then check that pause, game-over and finish flags are back at their starting values.
 */
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using Xunit;

public class LevelTests : Playing
{
    public LevelTests()
    {
        game.Tap("levelload1");
    }

    /// <summary>
    /// The truck's world z, used to measure how far the vertical axis moved it.
    /// </summary>
    float TruckZ
    {
        get { return game.Find("truck").transform.position.z; }
    }

    [Fact]
    public void PauseStopsTimeAndSoundUntilResumedOrLeft()
    {
        // The pause button and the Escape key both toggle the pause. Time scale and audio pause
        // follow each toggle, and the pause panel replaces the driving controls.
        game.Tap("pause_button_game");
        Assert.Equal(0, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.True(Shown("PAUSE_HIDE_SHOW"));
        Assert.False(Shown("MOBILE_GUI3"));
        game.Tap("Pause_resume");
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.False(Shown("PAUSE_HIDE_SHOW"));
        Assert.True(Shown("MOBILE_GUI3"));
        game.Escape();
        Assert.Equal(0, Time.timeScale);
        game.Escape();
        Assert.Equal(1, Time.timeScale);
        // A third Escape pauses again so the pause menu's exit button can be released.
        game.Escape();
        Input.ReleaseMouse(game.Find("Pause_exit_to_menu").transform.position);
        // Frames are stepped one at a time: the loading screen appears one frame before the menu
        // scene loads.
        Engine.Frame();
        Assert.True(Shown("LoadingScreen"));
        Engine.Frame();
        Assert.Equal("menu", Engine.SceneName);
        // Leaving from the pause menu must restore time scale 1, and re-entering the level must
        // find the static pause flag cleared.
        Assert.Equal(1, Time.timeScale);
        game.Tap("levelload1");
        Assert.Equal(0, GAME_PAUSED.PAUSED_GAME);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("PAUSE_HIDE_SHOW"));
    }

    [Fact]
    public void TheHeadlightTogglesWithItsIndicatorAndFlare()
    {
        Light headlight = game.Find("light_truck_object").GetComponent<Light>();
        game.Tap("light_truck_button");
        Assert.True(headlight.enabled);
        // Expected order matches the names: green indicator, red indicator, flare.
        Assert.Equal(new[] { true, false, true }, new[] { "light_truck_button_GREEN", "light_truck_button_RED", "FLARE_KAMEAZ" }.Select(Shown));
        game.Tap("light_truck_button");
        Assert.False(headlight.enabled);
        Assert.Equal(new[] { false, true, false }, new[] { "light_truck_button_GREEN", "light_truck_button_RED", "FLARE_KAMEAZ" }.Select(Shown));
    }

    [Fact]
    public void TheCameraButtonCyclesTheViews()
    {
        // Ten taps step through views 1 to 10, and the eleventh wraps back to 0.
        for (int view = 1; view <= 10; view++)
        {
            game.Tap("Camera_button");
            Assert.Equal(view, MODE_CAMERA_truck_parking.CAMERA_MODE1);
        }
        game.Tap("Camera_button");
        Assert.Equal(0, MODE_CAMERA_truck_parking.CAMERA_MODE1);
    }

    [Fact]
    public void TheTruckDrivesFromTheVerticalAxisAndPublishesItsSpeed()
    {
        // Full reverse for one second gives speed -5, which moves the truck about 5 units back
        // along z (checked to two decimals).
        Input.SetAxis("Vertical", -1);
        game.Wait(1);
        Input.SetAxis("Vertical", 0);
        Assert.Equal(-5, CarControllerV2.Speed);
        Assert.Equal(-5, TruckZ, 2);
    }

    [Fact]
    public void DrivingOnWithoutTheLoadEndsTheLevel()
    {
        // Only clips played after this count are compared, so the menu's earlier clips don't
        // matter.
        int clips = Engine.clipsPlayed.Count;
        game.Drop();
        game.Drive(15);
        Assert.Equal(1, gruzdistance.pause_game_over);
        Assert.False(gruzdistance.Car_control);
        Assert.Equal(0, CarControllerV2.Speed);
        Assert.False(game.Find("Music_level001").GetComponent<AudioSource>().enabled);
        Assert.False(Shown("MOBILE_GUI"));
        // The game-over button is still hidden after half a second and shown after a full second.
        game.Wait(0.5f);
        Assert.False(Shown("BUTTON_GM_ACTIVE"));
        game.Wait(0.5f);
        Assert.True(Shown("BUTTON_GM_ACTIVE"));
        Assert.Equal(new[] { "Music_GAME_OVER_LEVEL" }, Engine.clipsPlayed.Skip(clips).Select(clip => clip.name));
    }

    [Fact]
    public void AReversingOrStandingTruckNeverLoses()
    {
        // Driving backwards after the drop and then standing still must not end the level.
        game.Drop();
        game.Drive(-15);
        game.Wait(1);
        Assert.Equal(0, gruzdistance.pause_game_over);
        Assert.True(gruzdistance.Car_control);
    }

    [Fact]
    public void RestartReloadsTheLevelAfterALossOrAFinishAndBackGoesToTheMenu()
    {
        game.Drop();
        game.Drive(15);
        game.Wait(1);
        // Each restart must add exactly one scene load and reset the loss flags.
        int loads = Engine.loads;
        game.Tap("restart_object");
        Assert.Equal(loads + 1, Engine.loads);
        Assert.Equal("level1", Engine.SceneName);
        Assert.Equal(0, gruzdistance.pause_game_over);
        Assert.True(gruzdistance.Car_control);
        Assert.True(Shown("MOBILE_GUI"));
        // Driving 20 reaches the finish, which has its own restart button.
        game.Drive(20);
        game.Tap("restart_object_finish");
        Assert.Equal(loads + 2, Engine.loads);
        Assert.Equal("level1", Engine.SceneName);
        Assert.Equal(0, Finish.Finish_LEVEL);
        Assert.False(Shown("FINISH_LEVEL_OBJECT"));
        game.Tap("restart_obackmenu");
        Assert.Equal("menu", Engine.SceneName);
    }

    [Fact]
    public void FinishingShowsOneAdAndTheMenuShowsTheProgress()
    {
        // The ad count is compared with its value at the start, so exactly one ad is shown per
        // finish.
        int ads = Appodeal.shows;
        game.Drive(20);
        game.Wait(2);
        Assert.Equal(1, Finish.Finish_LEVEL);
        Assert.Equal(ads + 1, Appodeal.shows);
        Assert.True(Shown("FINISH_LEVEL_OBJECT"));
        Assert.False(Shown("MOBILE_GUI3"));
        Assert.False(gruzdistance.Car_control);
        // A stored 0 for Level2 is what the menu shows as level 2 open. A quick finish stores 3
        // stars.
        Assert.Equal(0, PlayerPrefs.GetInt("Level2"));
        Assert.Equal(3, PlayerPrefs.GetInt("Level1_star_0"));
        game.Tap("restart_obackmenu");
        Assert.Equal("texture_level2_open", Sprite("levelload2"));
        Assert.Equal("texture_star03", Sprite("star_object01"));
    }

    [Fact]
    public void StarsGoByTheTimeUnpausedAndKeepTheBest()
    {
        // Stars depend on unpaused time: 12 s waited gives 2 stars. The 30 s spent paused don't
        // count, giving 3. Then 25 s unpaused would score lower, but the stored best of 3 stays.
        game.Wait(12);
        game.Drive(20);
        Assert.Equal(2, PlayerPrefs.GetInt("Level1_star_0"));
        game.Tap("restart_object_finish");
        game.Tap("pause_button_game");
        game.Wait(30);
        game.Tap("Pause_resume");
        game.Drive(20);
        Assert.Equal(3, PlayerPrefs.GetInt("Level1_star_0"));
        game.Tap("restart_object_finish");
        game.Wait(25);
        game.Drive(20);
        Assert.Equal(3, PlayerPrefs.GetInt("Level1_star_0"));
    }

    [Fact]
    public void TheLastLevelOpensNoFurtherLevel()
    {
        game.Tap("restart_obackmenu");
        game.Tap("Opens");
        game.Tap("levelload40");
        game.Drive(20);
        Assert.Equal(1, Finish.Finish_LEVEL);
        Assert.Equal(3, PlayerPrefs.GetInt("Level40_star_0"));
        // GetInt would return 0 for a missing key, the same as an open level, so absence is
        // checked through Entries.
        Assert.False(PlayerPrefs.Entries.ContainsKey("Level41"));
    }
}
