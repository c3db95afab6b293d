/*
 * Runs every level, or a listed few, through the rules all levels share. Finishing every dish pays
 * coins and opens the next level. The level timer fills and then fails the level, pause freezes
 * it, and time added by a continue survives resume. Recipe cards show one at a time, and the
 * dialog fades out. Each test starts a level with Level.Play, moves time with Player.Run, taps
 * buttons with Player.Click, and reads panels and fields by name through level.Field.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest
{
    public static IEnumerable<object[]> All()
    {
        return Level.Numbers(l => true);
    }

    /// <summary>
    /// Marks each of the level's dish keys done in PlayerPrefs, the state these tests treat as
    /// every dish being finished.
    /// </summary>
    static void Done(Level level)
    {
        foreach (string key in level.keys)
            PlayerPrefs.SetString(key, "done");
    }

    static bool Shown(Level level, string panel)
    {
        return level.Field<GameObject>(panel).activeSelf;
    }

    [Theory]
    [MemberData(nameof(All))]
    public void AllDishesDonePaysTheCoinsEndsTheLevelAndOpensTheNext(int number)
    {
        Level level = Level.Play(number);
        // Starting from 250 coins, a won level ends at 1250, so the win pays 1000; levelUnlocker
        // goes from 1 to 2 whatever the level number.
        PlayerPrefs.SetInt("playerCoins", 250);
        Assert.Equal(1, PlayerPrefs.GetInt("levelUnlocker"));
        Done(level);
        Player.Run(3.5f);
        Assert.Equal(1250, PlayerPrefs.GetInt("playerCoins"));
        Assert.Equal("1250", level.Field<Text>("uiCoinText").text);
        // Not every level has a lastToshow; where one exists, it must be shown within 3.5 seconds.
        if (level.Field<GameObject>("lastToshow") != null)
            Assert.True(Shown(level, "lastToshow"));
        Player.Run(3f);
        // Level 20 ends on the voucher panel rather than the complete panel; only levels 1 to 19
        // go on to a next level through c_Next.
        Assert.True(Shown(level, number == 20 ? "voucherpannel" : "completepanel"));
        Assert.Equal(2, PlayerPrefs.GetInt("levelUnlocker"));
        if (number < 1 || number > 19)
            return;
        Player.Click(level.Field<Button>("c_Next"));
        Player.Frame();
        Assert.Equal(Level.Of(number + 1).scene, Scene());
    }

    [Theory]
    [MemberData(nameof(All))]
    public void TheLevelTimerFillsEachSecondThenFailsTheLevelUnlessItWasWon(int number)
    {
        // With a 3-second timer the slider reads 1/3 right after Play and grows by 1/3 each
        // second; the level must not fail at 2 seconds but must at 3, with timeScale set to 0.
        Level.timerSeconds = 3f;
        Level level = Level.Play(number);
        foreach (MonoBehaviour timer in level.levelTimers)
            Assert.Equal(1f / 3f, timer.GetComponent<Slider>().value, 3);
        Player.Run(1f);
        foreach (MonoBehaviour timer in level.levelTimers)
            Assert.Equal(2f / 3f, timer.GetComponent<Slider>().value, 3);
        Player.Run(1f);
        Assert.False(Shown(level, "failPnael"));
        Player.Run(1f);
        Assert.True(Shown(level, "failPnael"));
        Assert.Equal(0f, Time.timeScale);

        // Try again reloads the same scene with timeScale back at 1; finishing every dish there
        // keeps the fail panel away past the 3-second limit.
        Player.Click(level.Field<Button>("f_tryAgain"));
        Player.Frame();
        Assert.Equal(level.scene, Scene());
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Shown(level, "failPnael"));
        Done(level);
        Player.Run(4f);
        Assert.False(Shown(level, "failPnael"));
        Assert.Equal(1f, Time.timeScale);
    }

    [Theory]
    [MemberData(nameof(All))]
    public void PauseFreezesTheTimerAndResumeGoesOnAtTheSamePace(int number)
    {
        Level level = Level.Play(number);
        Player.Run(2f);
        // With GameTest's 100-second timer each second is 1/100 of the slider, so steps counts
        // seconds: the 3 paused seconds must add none, and the 3 running seconds after resume
        // about 3 (2.9 to 4.1).
        float before = level.Slider.value;
        Player.Click(level.Field<Button>("pause"));
        Assert.True(Shown(level, "pausePanel"));
        Player.Run(3f);
        Assert.Equal(before, level.Slider.value);
        Player.Click(level.Field<Button>("p_resume"));
        Assert.Equal(1f, Time.timeScale);
        Player.Run(3f);
        float steps = (level.Slider.value - before) * 100f;
        Assert.InRange(steps, 2.9f, 4.1f);

        // Home from the pause panel loads playScene and leaves timeScale at 1.
        Player.Click(level.Field<Button>("pause"));
        Player.Click(level.Field<Button>("p_home"));
        Player.Frame();
        Assert.Equal("playScene", Scene());
        Assert.Equal(1f, Time.timeScale);
    }

    [Theory]
    [InlineData(2)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    [InlineData(10)]
    [InlineData(15)]
    [InlineData(16)]
    [InlineData(20)]
    public void ResumeKeepsTheTimeAContinueAdded(int number)
    {
        // The 2-second timer fails after 2 seconds; after onContinue(3) the slider reads 3/5, and
        // a pause and resume must move it on to 4/5 rather than drop the added time.
        Level.timerSeconds = 2f;
        Level level = Level.Play(number);
        Player.Run(2f);
        Assert.True(Shown(level, "failPnael"));
        MonoBehaviour timer = level.levelTimers[0];
        // onContinue is called through reflection because levelTimers holds the timers as
        // MonoBehaviour.
        timer.GetType().GetMethod("onContinue").Invoke(timer, new object[] { 3f });
        Assert.Equal(3f / 5f, level.Slider.value, 3);
        Player.Click(level.Field<Button>("pause"));
        Player.Click(level.Field<Button>("p_resume"));
        Assert.Equal(4f / 5f, level.Slider.value, 3);
    }

    [Fact]
    public void ARecipeCardShowsAlone()
    {
        // Level 10 starts with the first recipe card shown; onRecp(1) shows the second and must
        // leave exactly one card active.
        Level level = Level.Play(10);
        GameObject[] cards = level.Field<GameObject[]>("recipesObjs");
        Assert.True(cards[0].activeSelf);
        ((pizaCakeUiManager)level.uiManager).onRecp(1);
        Assert.True(cards[1].activeSelf);
        Assert.Equal(1, System.Array.FindAll(cards, card => card.activeSelf).Length);
    }

    [Fact]
    public void ShowTextShowsTheDialogAndFadesItOut()
    {
        // showText shows the dialog at once; 1.25 seconds later its alpha is partway faded (0.3 to
        // 0.7), and 2 seconds more hide it.
        Level level = Level.Play(1);
        ((pizzaUi)level.uiManager).showText("Pizza Is Done");
        GameObject dialog = level.Field<GameObject>("dialogText");
        Assert.True(dialog.activeSelf);
        Assert.Equal("Pizza Is Done", dialog.GetComponent<Text>().text);
        Player.Run(1.25f);
        Assert.InRange(dialog.GetComponent<Text>().color.a, 0.3f, 0.7f);
        Player.Run(2f);
        Assert.False(dialog.activeSelf);
    }
}
