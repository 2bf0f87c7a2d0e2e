/*
 * Drives the menu scene through taps and checks which panels are shown, which sprites the level
 * buttons and star icons carry, what PlayerPrefs holds and whether the engine loads or quits. Each
 * test starts on a fresh prefs file, so first-launch defaults are in place unless a test writes
 * prefs and calls Restart to have the menu read them again at start.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Playing
{
    /// <summary>
    /// Where(Shown) yields the shown panels in this array's order. Comparing the result with a
    /// one-element array proves that only the expected panel is active.
    /// </summary>
    static readonly string[] Panels =
    {
        "ALL_SETTINGS_BUTTONS_SHOWHIDE", "BUTTONS_ALL_GAME_MODES", "GAME_SELECT_LEVELS_SP4", "GAME_SELECT_LEVELS_SP3",
        "GAME_SELECT_LEVELS_SP2", "GAME_SELECT_SESONS_EMPTY", "GAME_START_SCREEN_EMPTY", "GAME_SELECT_LEVELS_SCREEN_EMPTY",
    };

    [Fact]
    public void FirstLaunchStoresTheDefaultsAndOpensOnlyLevelOne()
    {
        Assert.Equal(1, PlayerPrefs.GetInt("Quality_graphicsss"));
        Assert.Equal(1, PlayerPrefs.GetInt("Music_ON_OFF"));
        // The -1 default tells a stored 0 apart from a key that was never written.
        Assert.Equal(0, PlayerPrefs.GetInt("EFEECTS_COLOR_CORRECTION", -1));
        Assert.Equal(0, PlayerPrefs.GetInt("EFEECTS_FAST_BLOOMS", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("NewGame"));
        Assert.True(Shown("GAME_START_SCREEN_EMPTY"));
        for (int level = 2; level <= 40; level++) Assert.Equal("texture_closed", Sprite("levelload" + level));
        // Star objects use two-digit numbers, for example star_object05 for level 5.
        for (int level = 1; level <= 40; level++) Assert.Equal("texture_star_closed", Sprite("star_object" + level.ToString("00")));
    }

    [Fact]
    public void NavigationShowsOnePanelAtATimeThroughEveryButton()
    {
        // Each row pairs a tapped button with the only panel expected afterwards. The rows include
        // every forward and back button between the screens.
        string[,] steps =
        {
            { "start_game", "BUTTONS_ALL_GAME_MODES" },
            { "back_to_StartScreen", "GAME_START_SCREEN_EMPTY" },
            { "start_game", "BUTTONS_ALL_GAME_MODES" },
            { "Button_Parking_MODE", "GAME_SELECT_SESONS_EMPTY" },
            { "back_to_menu_sesons", "BUTTONS_ALL_GAME_MODES" },
            { "Button_Parking_MODE", "GAME_SELECT_SESONS_EMPTY" },
            { "SESON1_button", "GAME_SELECT_LEVELS_SCREEN_EMPTY" },
            { "next_sel_levels", "GAME_SELECT_LEVELS_SP2" },
            { "back_to_select_level1", "GAME_SELECT_LEVELS_SCREEN_EMPTY" },
            { "back_to_menu", "GAME_SELECT_SESONS_EMPTY" },
            { "SESON2_button", "GAME_SELECT_LEVELS_SP3" },
            { "next_sel_levels_z2", "GAME_SELECT_LEVELS_SP4" },
            { "back_to_select_zima_0_10", "GAME_SELECT_LEVELS_SP3" },
            { "back_to_select_level_z", "GAME_SELECT_SESONS_EMPTY" },
        };
        for (int step = 0; step < steps.GetLength(0); step++)
        {
            game.Tap(steps[step, 0]);
            Assert.Equal(new[] { steps[step, 1] }, Panels.Where(Shown));
        }
    }

    [Fact]
    public void SettingsStoreTheirKeysAndTheIndicatorsFollow()
    {
        game.Tap("Settings_button");
        Assert.Equal(new[] { "ALL_SETTINGS_BUTTONS_SHOWHIDE" }, Panels.Where(Shown));
        // Each row holds the plus button, the minus button, the prefs key, the indicator shown
        // when on and the indicator shown when off.
        string[,] switches =
        {
            { "Control_button_plus", "Control_button_minus", "Control_carsss", "Control_mode_wheel", "Control_mode_arrows" },
            { "Color_EFF_button_plus", "Color_EFF_button_minus", "EFEECTS_COLOR_CORRECTION", "Color_EFF_ON", "Color_EFF_OFF" },
            { "BLOOM_EFF_button_plus", "BLOOM_EFF_button_minus", "EFEECTS_FAST_BLOOMS", "Blomm_EFF_ON", "Blomm_EFF_OFF" },
            { "MUSIC_button_plus", "MUSIC_button_minus", "Music_ON_OFF", "MUSIC_ON", "MUSIC_OFF" },
        };
        for (int row = 0; row < switches.GetLength(0); row++)
        {
            int clicks = Engine.clipsPlayed.Count;
            game.Tap(switches[row, 0]);
            Assert.Equal(1, PlayerPrefs.GetInt(switches[row, 2]));
            Assert.True(Shown(switches[row, 3]));
            Assert.False(Shown(switches[row, 4]));
            game.Tap(switches[row, 1]);
            Assert.Equal(0, PlayerPrefs.GetInt(switches[row, 2]));
            Assert.False(Shown(switches[row, 3]));
            Assert.True(Shown(switches[row, 4]));
            // Each of the two taps must play exactly one click sound.
            Assert.Equal(new[] { "Click_sound", "Click_sound" }, Engine.clipsPlayed.Skip(clicks).Select(clip => clip.name));
        }

        // Plus from the default 1 stores 2. The restart checks that the menu applies the stored
        // quality at start, both to its indicator and to QualitySettings.
        game.Tap("quality_button_plus");
        Assert.Equal(2, PlayerPrefs.GetInt("Quality_graphicsss"));
        Restart();
        Assert.True(Shown("High_quality_set"));
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        game.Tap("quality_button_minus");
        game.Tap("quality_button_minus");
        Assert.Equal(0, PlayerPrefs.GetInt("Quality_graphicsss"));
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.Equal(new[] { true, false, false }, new[] { "low_quality_set", "medium_quality_set", "High_quality_set" }.Select(Shown));
    }

    [Fact]
    public void QualityStaysWithinZeroToTwo()
    {
        // Three plus taps from 1 would reach 4 but stop at 2, and four minus taps stop at 0.
        for (int tap = 0; tap < 3; tap++) game.Tap("quality_button_plus");
        Assert.Equal(2, PlayerPrefs.GetInt("Quality_graphicsss"));
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        for (int tap = 0; tap < 4; tap++) game.Tap("quality_button_minus");
        Assert.Equal(0, PlayerPrefs.GetInt("Quality_graphicsss"));
        Assert.Equal(0, QualitySettings.GetQualityLevel());
    }

    [Fact]
    public void AnOpenLevelShowsTheLoadingScreenThenLoadsOnTheNextFrame()
    {
        // Releasing the mouse and stepping frames singly shows the loading screen one frame before
        // level1 loads.
        Input.ReleaseMouse(game.Find("levelload1").transform.position);
        Engine.Frame();
        Assert.True(Shown("LoadingScreen"));
        Assert.Equal("menu", Engine.SceneName);
        Engine.Frame();
        Assert.Equal("level1", Engine.SceneName);
        Assert.Equal(1, Menu_global.Level1_status_game);
    }

    [Fact]
    public void ALockedLevelIgnoresTheTap()
    {
        game.Tap("levelload2");
        Assert.Equal("menu", Engine.SceneName);
        // The initial menu load stays the only load.
        Assert.Equal(1, Engine.loads);
        Assert.False(Shown("LoadingScreen"));
    }

    [Fact]
    public void ResetStoresAFreshInstallAndReloadsTheMenu()
    {
        // Levels opened, control switched to 1 and a star written directly, so the reset has
        // values to overwrite.
        game.Tap("Opens");
        game.Tap("Control_button_plus");
        PlayerPrefs.SetInt("Level3_star_0", 2);
        int loads = Engine.loads;
        game.Tap("RESET_GAME_BUTTON");
        Assert.Equal(loads + 1, Engine.loads);
        // Reset stores Level2 as 1, which the menu shows closed, clears stars and control and
        // restores the other defaults.
        Assert.Equal(1, PlayerPrefs.GetInt("Level2"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level3_star_0"));
        Assert.Equal(0, PlayerPrefs.GetInt("Control_carsss"));
        Assert.Equal(1, PlayerPrefs.GetInt("Quality_graphicsss"));
        Assert.Equal(1, PlayerPrefs.GetInt("Music_ON_OFF"));
        Assert.Equal(1, PlayerPrefs.GetInt("NewGame"));
        Assert.Equal("texture_closed", Sprite("levelload2"));
        Assert.Equal("texture_star_closed", Sprite("star_object03"));
    }

    [Fact]
    public void OpensOpensEveryLevelAtOnce()
    {
        game.Tap("Opens");
        // Each opened level shows its own numbered open sprite.
        for (int level = 2; level <= 40; level++) Assert.Equal("texture_level" + level + "_open", Sprite("levelload" + level));
        game.Tap("levelload40");
        Assert.Equal("level40", Engine.SceneName);
    }

    [Fact]
    public void ProgressShowsTheStoredStarsAndOpenLevels()
    {
        // Prefs are written directly, and Restart makes the menu read them at start. Level2 at 0
        // opens level 2, while level 3 with no key stays closed. Star counts 1 to 3 map to
        // texture_star01 to texture_star03, and level 4 with none shows closed.
        PlayerPrefs.SetInt("Level2", 0);
        PlayerPrefs.SetInt("Level1_star_0", 1);
        PlayerPrefs.SetInt("Level2_star_0", 2);
        PlayerPrefs.SetInt("Level3_star_0", 3);
        Restart();
        Assert.Equal("texture_level2_open", Sprite("levelload2"));
        Assert.Equal("texture_closed", Sprite("levelload3"));
        Assert.Equal(new[] { "texture_star01", "texture_star02", "texture_star03", "texture_star_closed" },
            new[] { "star_object01", "star_object02", "star_object03", "star_object04" }.Select(Sprite));
    }

    [Fact]
    public void ExitAsksTheApplicationToQuit()
    {
        game.Tap("exit_to_menu");
        Assert.True(Engine.quitRequested);
    }
}
