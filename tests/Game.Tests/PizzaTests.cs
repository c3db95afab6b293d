using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PizzaTests : GameTest
{
    Dictionary<string, GameObject> named;

    GameObject this[string name]
    {
        get { return named[name]; }
    }

    // A panel with every object the script looks up, and the trigger the items are dragged onto.
    T Panel<T>(string script, GameObject root) where T : MonoBehaviour, new()
    {
        named = Stage.Named(root, script);
        GameObject target = Stage.Kit("target", root);
        target.transform.position = new Vector3(0f, 20f, 0f);
        Stage.Arm(target);
        T panel = target.AddComponent<T>();
        Stage.Fill(panel, root);
        return panel;
    }

    void Chain(GameObject target, params string[] items)
    {
        foreach (string item in items)
            Stage.Drop(this[item], target);
    }

    bool PlayShown()
    {
        return Stage.Seen(this["play"]) && this["play"].GetComponent<tk2dButton>().enabled;
    }

    [Fact]
    public void TheKnifeCutsEveryMarkInOrderThenPlayShows()
    {
        GameObject root = Stage.Obj("PMScene1", null, false);
        named = Stage.Named(root, "scenePizza1");
        string[] marks = new[] { "pointer" }.Concat(Enumerable.Range(1, 30).Select(i => "pointer" + i)).ToArray();
        GameObject next = Stage.Obj("PMScene2", null, false);
        foreach (string mark in marks)
        {
            this[mark].tag = mark;
            scenePizza1 cut = this[mark].AddComponent<scenePizza1>();
            cut.PMScene1 = root;
            cut.PMScene2 = next;
        }
        GameObject knife = Stage.Kit("knifechilde", root);
        knife.transform.position = new Vector3(0f, 20f, 0f);
        Stage.Arm(knife);
        Stage.Arm(this["pointer"]);
        root.SetActive(true);

        Stage.Drop(knife, this["pointer1"]);
        Assert.False(Stage.Seen(this["cut (1)"]));
        foreach (string mark in marks)
            Stage.Drop(knife, this[mark]);
        Assert.True(PlayShown());
        Assert.True(this["VfxBoomFireworks1"].GetComponent<ParticleSystem>().isPlaying);
        this["pointer"].GetComponent<scenePizza1>().button1();
        Assert.False(root.activeSelf);
        Assert.True(next.activeSelf);
    }

    [Fact]
    public void TheFiveIngredientsThenTheMixerShowPlay()
    {
        GameObject root = Stage.Obj("PMScene2", null, false);
        scenePizza2 bowl = Panel<scenePizza2>("scenePizza2", root);
        Stage.Arm(this["flour-copy (1)"]);
        root.SetActive(true);
        Stage.Drop(this["butter-copy"], bowl.gameObject);
        Assert.True(this["butter-copy"].activeSelf);
        Chain(bowl.gameObject, "flour-copy (1)", "butter-copy", "Yeast", "egg 4", "milk-copy-2");
        Assert.True(this["mixer"].GetComponent<tk2dButton>().enabled);
        Assert.False(PlayShown());
        bowl.button();
        Assert.True(PlayShown());
        bowl.button2();
        Assert.True(bowl.PMScene3.activeSelf);
    }

    [Fact]
    public void TheDoughAndFourRollsShowTheBaseThenPlay()
    {
        GameObject root = Stage.Obj("PMScene3", null, false);
        scenePizza2 board = Panel<scenePizza2>("scenePizza2", root);
        this["9"].AddComponent<scenePizza2>();
        Stage.Arm(this["8"]);
        Stage.Arm(this["download"]);
        root.SetActive(true);
        Stage.Drop(this["8"], board.gameObject);
        Chain(this["9"], "download", "download (1)", "download (2)", "download (3)");
        Assert.True(Stage.Seen(this["9 (4)"]));
        Assert.True(PlayShown());
        board.button3();
        Assert.True(board.PMScene4.activeSelf);
    }

    [Fact]
    public void ToppingsThenCuttingEndWithPlay()
    {
        GameObject root = Stage.Obj("PMScene4", null, false);
        scenePizza3 pizza = Panel<scenePizza3>("scenePizza3", root);
        Stage.Arm(this["12"]);
        Stage.Arm(this["GameObject"]);
        root.SetActive(true);
        Chain(pizza.gameObject, "12", "chili-copy", "PlateTomato", "OnionPlate", "MeatPlate", "CapsicumPlate", "CheesePlate", "salt-copy");
        Assert.True(PlayShown());
        this["play"].GetComponent<SpriteRenderer>().enabled = false;
        Chain(pizza.gameObject, "GameObject", "GameObject (1)", "GameObject (2)");
        Assert.True(PlayShown());
        pizza.button4();
        Assert.True(pizza.PMScene6.activeSelf);
    }

    [Fact]
    public void TheSecondToppingChainRunsThroughTheChiliToItsEnd()
    {
        GameObject root = Stage.Obj("PMScene4", null, false);
        scenePizza3 pizza = Panel<scenePizza3>("scenePizza3", root);
        Stage.Arm(this["12 (1)"]);
        root.SetActive(true);
        Chain(pizza.gameObject, "12 (1)", "chili-copy (2)", "cut (2)", "onion-cut1 (1)", "chicken-cut (2)", "cut2 (1)", "cheese-slice- (1)", "salt-copy (2)", "GameObject (3)", "GameObject (4)", "GameObject (5)");
        Assert.True(Stage.Seen(this["button"]));
        Assert.True(PlayShown());
    }

    [Fact]
    public void TheTrayThenTheOvenBakeThePizza()
    {
        scenePizza5 oven = null;
        Level.recipe = root =>
        {
            GameObject panel = Stage.Obj("PMScene6", root);
            oven = Panel<scenePizza5>("scenePizza5", panel);
            oven.PMScene6 = panel;
            oven.PMScene7.SetActive(false);
            Stage.Arm(this["baking tray"]);
        };
        Level level = Level.Play(1);
        Stage.Drop(this["baking tray"], oven.gameObject);
        Assert.True(oven.bakingtray1.activeSelf);
        Assert.True(this["owen"].GetComponent<tk2dButton>().enabled);
        oven.button();
        Player.Run(1.9f);
        Assert.Equal("notDone", PlayerPrefs.GetString("pizza"));
        Player.Run(0.2f);
        Assert.False(oven.PMScene6.activeSelf);
        Assert.True(oven.PMScene7.activeSelf);
        Assert.Equal("done", PlayerPrefs.GetString("pizza"));
        Assert.Equal("Pizza Is Done", level.Field<GameObject>("dialogText").GetComponent<UnityEngine.UI.Text>().text);
    }
}
