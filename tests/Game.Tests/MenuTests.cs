/*
 * Drives the main menu scenes by clicking their buttons and checks the resulting scene changes,
 * panels, quit requests and click sounds. Clicks counts one-shot plays on the sound object's
 * AudioSource, so each expected count equals the number of presses that played a sound. Shown
 * treats a button as visible only when both its Image and its Button are enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    static bool Shown(string name)
    {
        GameObject go = GameObject.Find(name);
        return go.GetComponent<Image>().enabled && go.GetComponent<Button>().enabled;
    }

    static int Clicks()
    {
        return Find<AudioSource>("sound").oneShots.Count;
    }

    /// <summary>
    /// The play press logs an ad and schedules the scene change: the scene is still playScene right
    /// after the click and becomes seasonsScene only after one frame.
    /// </summary>
    [Fact]
    public void PlayShowsTheAdAndLoadsTheSeasonsAtTheEndOfTheFrame()
    {
        Load("playScene");
        Assert.True(Player.Click(Find<Button>("play")));
        Assert.Equal(1, Clicks());
        Assert.Contains("Ad: Chartboost", output.ToString());
        Assert.Equal("playScene", Scene());
        Player.Frame();
        Assert.Equal("seasonsScene", Scene());
    }

    [Fact]
    public void RatingPanelHidesTheMenuButtonsUntilLaterOrRate()
    {
        Load("playScene");
        Player.Click(Find<Button>("rateUs"));
        Assert.True(GameObject.Find("rateUsPanel").activeSelf);
        Assert.False(Shown("play"));
        // While the rating panel is up, the exit button does not take the click.
        Assert.False(Player.Click(Find<Button>("exit")));
        Player.Click(Find<Button>("later"));
        // GameObject.Find returns only active objects, so null here means the panel has been
        // hidden.
        Assert.Null(GameObject.Find("rateUsPanel"));
        Assert.True(Shown("play") && Shown("exit"));

        Player.Click(Find<Button>("rateUs"));
        Player.Click(Find<Button>("rate"));
        Assert.Contains("OpenURL: https://play.google.com/store", output.ToString());
        Assert.Null(GameObject.Find("rateUsPanel"));
        Assert.True(Shown("play"));
    }

    [Fact]
    public void ExitAsksAndOnlyYesQuits()
    {
        Load("playScene");
        Player.Click(Find<Button>("exit"));
        Assert.NotNull(GameObject.Find("exitPanel"));
        Player.Click(Find<Button>("exitNo"));
        Assert.Null(GameObject.Find("exitPanel"));
        Assert.False(Player.QuitRequested);
        Player.Click(Find<Button>("exit"));
        Player.Click(Find<Button>("exitYes"));
        Assert.True(Player.QuitRequested);
        // Four sounds, one each for exit, exitNo, exit and exitYes.
        Assert.Equal(4, Clicks());
    }

    [Fact]
    public void OptionsAndCreditsPlayTheClickAndTheVoucherPanelOpensAndCloses()
    {
        Load("playScene");
        Player.Click(Find<Button>("options"));
        Player.Click(Find<Button>("credits"));
        Assert.Equal(2, Clicks());
        Player.Click(Find<Button>("voucher"));
        Player.Click(Find<Button>("back"));
        Assert.Null(GameObject.Find("voucherpannel"));
    }

    [Fact]
    public void SecondMenuWiresOnlyExitAndPlay()
    {
        Load("playScene 1");
        Player.Click(Find<Button>("rateUs"));
        Player.Click(Find<Button>("options"));
        Assert.Null(GameObject.Find("rateUsPanel"));
        // On this menu variant, rateUs and options neither open anything nor play a sound, so the
        // count stays at zero.
        Assert.Equal(0, Clicks());
        Player.Click(Find<Button>("exit"));
        Player.Click(Find<Button>("exitNo"));
        Assert.Null(GameObject.Find("exitPanel"));
        Player.Click(Find<Button>("play"));
        Player.Frame();
        Assert.Equal("seasonsScene", Scene());
    }
}
