/*
 * Walks the pizza-making screens through their scenePizza components. Items are dropped onto
 * targets in the required order, and each test checks that the step's play button appears and that
 * pressing it hides this screen and shows the next one. Five tests build a Bench by hand and
 * activate its root. The oven test instead builds its bench inside Level.recipe, so it sits under
 * a real level, where the pizza preference and the level dialog get set.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PizzaTests : GameTest
{
    [Fact]
    public void TheKnifeCutsEveryMarkInOrderThenPlayShows()
    {
        Bench b = new Bench(null, "PMScene1", "scenePizza1");
        GameObject next = Stage.Obj("PMScene2", null, false);
        // Thirty-one marks: pointer, then pointer1 to pointer30; each mark's tag is set to its own
        // name.
        string[] marks = new[] { "pointer" }.Concat(Enumerable.Range(1, 30).Select(i => "pointer" + i)).ToArray();
        foreach (string mark in marks)
        {
            b[mark].tag = mark;
            // Every mark gets its own scenePizza1 with both screens set, so whichever mark the
            // knife hits can react.
            scenePizza1 cut = b[mark].AddComponent<scenePizza1>();
            cut.PMScene1 = b.root;
            cut.PMScene2 = next;
        }
        GameObject knife = Stage.Kit("knifechilde", b.root);
        knife.transform.position = new Vector3(0f, 20f, 0f);
        Stage.Arm(knife);
        b.Arm("pointer");
        b.root.SetActive(true);

        // A drop on pointer1 before pointer has been cut produces no cut, so the marks must be cut
        // in order.
        Stage.Drop(knife, b["pointer1"]);
        Assert.False(b.Seen("cut (1)"));
        foreach (string mark in marks)
            Stage.Drop(knife, b[mark]);
        Assert.True(b.Offered("play"));
        Assert.True(b["VfxBoomFireworks1"].GetComponent<ParticleSystem>().isPlaying);
        // The interstitial ad line must appear exactly once, even though thirty-one cuts were
        // made.
        Assert.Single(output.ToString().Split('\n'), line => line.Contains("Ad: interstitial"));
        b["pointer"].GetComponent<scenePizza1>().button1();
        Assert.False(b.root.activeSelf);
        Assert.True(next.activeSelf);
    }

    [Fact]
    public void TheFiveIngredientsThenTheMixerShowPlay()
    {
        Bench b = new Bench(null, "PMScene2", "scenePizza2");
        scenePizza2 bowl = b.Target<scenePizza2>();
        b.Arm("flour-copy (1)");
        b.root.SetActive(true);
        // Butter dropped before the flour stays active, meaning the bowl refuses it out of order.
        Stage.Drop(b["butter-copy"], bowl.gameObject);
        Assert.True(b["butter-copy"].activeSelf);
        b.Chain(bowl, "flour-copy (1)", "butter-copy", "Yeast", "egg 4", "milk-copy-2");
        // After all five items the mixer's button is enabled, but play appears only after the
        // mixer is pressed.
        Assert.True(b["mixer"].GetComponent<tk2dButton>().enabled);
        Assert.False(b.Offered("play"));
        bowl.button();
        Assert.True(b.Offered("play"));
        bowl.button2();
        Assert.True(bowl.PMScene3.activeSelf);
    }

    [Fact]
    public void TheDoughAndFourRollsShowTheBaseThenPlay()
    {
        Bench b = new Bench(null, "PMScene3", "scenePizza2");
        scenePizza2 board = b.Target<scenePizza2>();
        b["9"].AddComponent<scenePizza2>();
        b.Arm("8", "download");
        b.root.SetActive(true);
        b.Chain(board, "8");
        // The four rolls are chained through the component on 9 rather than the board; the fifth
        // copy of 9 is then shown.
        b.Chain(b["9"].transform, "download", "download (1)", "download (2)", "download (3)");
        Assert.True(b.Seen("9 (4)"));
        Assert.True(b.Offered("play"));
        board.button3();
        Assert.True(board.PMScene4.activeSelf);
    }

    [Fact]
    public void ToppingsThenCuttingEndWithPlay()
    {
        Bench b = new Bench(null, "PMScene4", "scenePizza3");
        scenePizza3 pizza = b.Target<scenePizza3>();
        b.Arm("12", "GameObject");
        b.root.SetActive(true);
        b.Chain(pizza, "12", "chili-copy", "PlateTomato", "OnionPlate", "MeatPlate", "CapsicumPlate", "CheesePlate", "salt-copy");
        Assert.True(b.Offered("play"));
        // Hiding play again lets the next check prove that the cutting chain shows it a second
        // time.
        b["play"].GetComponent<SpriteRenderer>().enabled = false;
        b.Chain(pizza, "GameObject", "GameObject (1)", "GameObject (2)");
        Assert.True(b.Offered("play"));
        pizza.button4();
        Assert.True(pizza.PMScene6.activeSelf);
    }

    [Fact]
    public void TheSecondToppingChainRunsThroughTheChiliToItsEnd()
    {
        Bench b = new Bench(null, "PMScene4", "scenePizza3");
        scenePizza3 pizza = b.Target<scenePizza3>();
        b.Arm("12 (1)");
        b.root.SetActive(true);
        // The second chain runs from its own tray through the other topping copies and the three
        // cuts, ending in the button.
        b.Chain(pizza, "12 (1)", "chili-copy (2)", "cut (2)", "onion-cut1 (1)", "chicken-cut (2)", "cut2 (1)", "cheese-slice- (1)", "salt-copy (2)", "GameObject (3)", "GameObject (4)", "GameObject (5)");
        Assert.True(b.Seen("button"));
        Assert.True(b.Offered("play"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(15)]
    public void TheTrayThenTheOvenBakeThePizza(int number)
    {
        Bench b = null;
        scenePizza5 oven = null;
        Level.recipe = root =>
        {
            b = new Bench(root, "PMScene6", "scenePizza5");
            oven = b.Target<scenePizza5>(null, "PMScene7");
            oven.PMScene6 = b.root;
            b.Arm("baking tray");
        };
        Level level = Level.Play(number);
        b.Chain(oven, "baking tray");
        Assert.True(oven.bakingtray1.activeSelf);
        Assert.True(b["owen"].GetComponent<tk2dButton>().enabled);
        oven.button();
        // Baking takes about two seconds: at 1.9 s the preference is still notDone, and 0.2 s
        // later it is done and the screens have switched.
        Player.Run(1.9f);
        Assert.Equal("notDone", PlayerPrefs.GetString("pizza"));
        Player.Run(0.2f);
        Assert.False(oven.PMScene6.activeSelf);
        Assert.True(oven.PMScene7.activeSelf);
        Assert.Equal("done", PlayerPrefs.GetString("pizza"));
        Assert.Equal("Pizza Is Done", level.Dialog);
    }
}
