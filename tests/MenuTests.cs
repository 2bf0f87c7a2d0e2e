using UnityEngine;
using Xunit;

public class MenuTests : Playing
{
    [Fact]
    public void FirstLaunchStoresTheDefaultsAndOpensOnlyLevelOne()
    {
        Assert.Equal(1, PlayerPrefs.GetInt("Quality_graphicsss"));
        Assert.Equal(1, PlayerPrefs.GetInt("Music_ON_OFF"));
        Assert.Equal(0, PlayerPrefs.GetInt("EFEECTS_COLOR_CORRECTION", -1));
        Assert.Equal(0, PlayerPrefs.GetInt("EFEECTS_FAST_BLOOMS", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("NewGame"));
        Assert.True(Shown("GAME_START_SCREEN_EMPTY"));
        for (int level = 2; level <= 40; level++) Assert.Equal("texture_closed", Sprite("levelload" + level));
        for (int level = 1; level <= 40; level++) Assert.Equal("texture_star_closed", Sprite("star_object" + level.ToString("00")));
    }
}
