/*
 * Checks the bake timers of levels that have one, with GameTest's 62-second bake. Each theory sets
 * Level.recipe to build the pans and their baked objects under the level's root, plays the level,
 * and starts a timer by calling a uiManager method through reflection. It then advances time with
 * Player.Run and checks the clock text, the "karahi" or "palak" key in PlayerPrefs, the baked
 * objects and the dialog. The level 9 test starts the timer by enabling it directly and checks
 * that a pause does not use up clock time.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BakeTimerTests : GameTest
{
    /// <summary>
    /// Picks, for the karahi theory, the levels whose bake is set and whose keys include "karahi";
    /// Palak does the same for "palak".
    /// </summary>
    public static IEnumerable<object[]> Karahi()
    {
        return Level.Numbers(l => l.bake != null && l.keys.Contains("karahi"));
    }

    public static IEnumerable<object[]> Palak()
    {
        return Level.Numbers(l => l.bake != null && l.keys.Contains("palak"));
    }

    /// <summary>
    /// Finds a public parameterless method by name and invokes it, whatever concrete type the
    /// script has; an unknown or non-public name gives a null MethodInfo, and calling Invoke on it
    /// throws.
    /// </summary>
    static void Call(MonoBehaviour script, string method)
    {
        script.GetType().GetMethod(method).Invoke(script, null);
    }

    /// <summary>
    /// Reads the text of the Text held in the bake timer's timeText field, which is the clock as
    /// the player sees it.
    /// </summary>
    static string Clock(Level level)
    {
        return ((Text)Stage.Get(level.bakeTimer, "timeText")).text;
    }

    [Theory]
    [MemberData(nameof(Karahi))]
    public void KarahiClockCountsDownThenBakesTheChicken(int number)
    {
        collisionDetectionKarahi pan = null;
        // Builds the indicator and the pan under the level's root; the pan is kept so that its
        // bakedChik object can be checked after the bake.
        Level.recipe = root =>
        {
            Stage.Kit("indicator (1)", root);
            pan = Stage.Kit("pan", root).AddComponent<collisionDetectionKarahi>();
            Stage.Fill(pan, root, "bakedChik");
        };
        Level level = Level.Play(number);
        Call(level.uiManager, "showBakeTimer");
        // One frame gives the timer its first tick; with the 62-second bake the clock already
        // reads 01:01, and one more second gives 01:00.
        Player.Frame();
        Assert.Equal("01:01", Clock(level));
        Player.Run(1f);
        Assert.Equal("01:00", Clock(level));
        // After 61 of the 62 seconds the dish is still notDone; the last second saves done under
        // karahi, shows bakedChik and the dialog, and hides the timer's Image.
        Player.Run(60f);
        Assert.Equal("notDone", PlayerPrefs.GetString("karahi"));
        Player.Run(1f);
        Assert.Equal("done", PlayerPrefs.GetString("karahi"));
        Assert.True(pan.bakedChik.activeSelf);
        Assert.Equal("Chicken Karahi Is Ready", level.Dialog);
        Assert.False(level.bakeTimer.GetComponent<Image>().enabled);
    }

    [Theory]
    [MemberData(nameof(Palak))]
    public void PalakClockBakesTheChickenThenThePalak(int number)
    {
        collisionKarahiPalak pan = null;
        MalaiPalakRecipe palak = null;
        Level.recipe = root =>
        {
            Stage.Kit("indicator (1)", root);
            pan = Stage.Kit("pan", root).AddComponent<collisionKarahiPalak>();
            Stage.Fill(pan, root, "bakedChik");
            palak = Stage.Kit("palakPan", root).AddComponent<MalaiPalakRecipe>();
            Stage.Fill(palak, root);
            palak.malaiPalak.GetComponent<SpriteRenderer>().enabled = false;
            // Wires the palak pan built here into the bake timer's palakObj field, so that the
            // second stage can show its malaiPalak sprite.
            Stage.Set(Level.Of(number).bakeTimer, "palakObj", palak);
        };
        Level level = Level.Play(number);
        Call(level.uiManager, "showBakeTimer1");
        Player.Frame();
        // The chicken stage reads 00:29 after one frame and bakes after 30 seconds; 2 more seconds
        // swap the timer's karahi object for its palak object.
        Assert.Equal("00:29", Clock(level));
        Player.Run(30f);
        Assert.True(pan.bakedChik.activeSelf);
        Assert.Equal("Chicken Is Ready , Now Proceed Next", level.Dialog);
        Player.Run(2f);
        Assert.False(((GameObject)Stage.Get(level.bakeTimer, "karahi")).activeSelf);
        Assert.True(((GameObject)Stage.Get(level.bakeTimer, "palak")).activeSelf);

        // showBakeTimer2 starts the second stage: 00:14 after one frame, then after 15 seconds
        // palak is saved as done and the malaiPalak sprite, hidden by the recipe, shows.
        Call(level.uiManager, "showBakeTimer2");
        Player.Frame();
        Assert.Equal("00:14", Clock(level));
        Player.Run(15f);
        Assert.Equal("done", PlayerPrefs.GetString("palak"));
        Assert.True(palak.malaiPalak.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal("Malai Palak Is Ready", level.Dialog);
    }

    [Fact]
    public void SlushClockCountsDownOnceEnabledAndHidesAtZero()
    {
        // Level 9's clock stays empty until both the timer script and its Image are enabled.
        Level level = Level.Play(9);
        Player.Run(2f);
        Assert.Equal("", Clock(level));
        level.bakeTimer.enabled = true;
        level.bakeTimer.GetComponent<Image>().enabled = true;
        Player.Frame();
        Assert.Equal("01:01", Clock(level));
        Player.Run(1f);
        // The clock must read 00:58 afterwards; had the 2 paused seconds counted down, it would
        // read lower.
        Player.Click(level.Field<Button>("pause"));
        Player.Run(2f);
        Player.Click(level.Field<Button>("p_resume"));
        Player.Run(1f);
        Assert.Equal("00:58", Clock(level));
        // Running past zero hides the timer's Image and its first child.
        Player.Run(62f);
        Assert.False(level.bakeTimer.GetComponent<Image>().enabled);
        Assert.False(level.bakeTimer.transform.GetChild(0).gameObject.activeSelf);
    }
}
