/*
 * Checks the seasons page and the level select: how their pages move, which buttons load scenes,
 * and how the levelUnlocker preference decides which level buttons are open. Active relies on
 * GameObject.Find returning only active objects, so it reports whether a page or button is
 * currently shown.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SelectTests : GameTest
{
    static bool Active(string name)
    {
        return GameObject.Find(name) != null;
    }

    [Fact]
    public void SeasonsPageWithinBothEndsAndOnlyTheFirstLoadsLevels()
    {
        Load("seasonsScene");
        Assert.Contains("Ad: interstitial", output.ToString());
        // prev on the first season changes nothing, so season paging stops at both ends, unlike
        // the level pages, which wrap.
        Player.Click(Find<Button>("prev"));
        Assert.True(Active("season1"));
        Player.Click(Find<Button>("next"));
        Player.Click(Find<Button>("next"));
        Assert.True(Active("season2") && !Active("season1"));
        // Pressing season2 leaves the scene unchanged; only season1 leads to levelSelection.
        Player.Click(Find<Button>("season2"));
        Player.Frame();
        Assert.Equal("seasonsScene", Scene());

        Player.Click(Find<Button>("prev"));
        Player.Click(Find<Button>("season1"));
        Player.Frame();
        Assert.Equal("levelSelection", Scene());
    }

    [Fact]
    public void SeasonsBackLoadsTheMenu()
    {
        Load("seasonsScene");
        Player.Click(Find<Button>("back"));
        Player.Frame();
        Assert.Equal("playScene", Scene());
    }

    [Fact]
    public void PassedLevelsOpenTheNextOneAndTheRestStayLocked()
    {
        // With 3 stored, levels 1 to 3 are enabled and their first two children (shown on locked
        // buttons) are hidden; child 2 is active only on levels 1 and 2, and level 4 stays locked.
        PlayerPrefs.SetInt("levelUnlocker", 3);
        Load("levelSelection");
        Player.Frame();
        GameObject[] buttons = selectLevel.Instance.buttons;
        for (int level = 1; level <= 4; level++)
        {
            Transform b = buttons[level - 1].transform;
            bool open = level <= 3;
            Assert.Equal(open, b.GetComponent<Button>().enabled);
            Assert.Equal(!open, b.GetChild(0).gameObject.activeSelf);
            Assert.Equal(!open, b.GetChild(1).gameObject.activeSelf);
            Assert.Equal(level <= 2, b.GetChild(2).gameObject.activeSelf);
        }
    }

    [Fact]
    public void WithoutAnyWinOnlyLevelOneIsOpen()
    {
        Load("levelSelection");
        Player.Frame();
        // With no stored progress, level1 is the only enabled button of the two checked.
        Assert.True(Find<Button>("level1").enabled);
        Assert.False(Find<Button>("level2").enabled);
    }

    [Fact]
    public void PagesWrapAroundAndEveryPressClicks()
    {
        Load("levelSelection");
        // prev from page 1 wraps to page 4 and next wraps back; each press plays one sound on the
        // levels object, two in all.
        Player.Click(Find<Button>("prev"));
        Assert.True(Active("levelPage4") && !Active("levelPage1"));
        Player.Click(Find<Button>("next"));
        Assert.True(Active("levelPage1") && !Active("levelPage4"));
        Assert.Equal(2, Find<AudioSource>("levels").oneShots.Count);
    }

    [Fact]
    public void ALevelIsStoredAndLoadedAndTheScreenIsKept()
    {
        Load("levelSelection");
        selectLevel kept = selectLevel.Instance;
        // OnlvlSelect stores 5 under level and loads that level's scene on the next frame; the
        // same selectLevel instance is still present afterwards.
        kept.OnlvlSelect(5);
        Assert.Equal(5, PlayerPrefs.GetInt("level"));
        Player.Frame();
        Assert.Equal("KarahiKabab", Scene());
        Assert.True(kept == Object.FindObjectOfType<selectLevel>());
    }

    [Fact]
    public void LevelsBackLoadsTheSeasons()
    {
        Load("levelSelection");
        Player.Click(Find<Button>("back"));
        Player.Frame();
        Assert.Equal("seasonsScene", Scene());
    }
}
