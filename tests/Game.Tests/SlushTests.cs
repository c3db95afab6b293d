/*
 * Drives the slush maker through all eight scenes. Steps builds one bench per scene under a shared
 * root, with only the first active. Step fetches each scene's script and wires its SlushMScene
 * fields to the benches. The main test then calls the scripts' handlers in a player's order,
 * running the clock so timed work can finish. Its locals are assigned inside Level.recipe but read
 * only after Level.Play, so the recipe must run during that call. The other tests build a single
 * scene to check draining, replay, home, splash-to-menu and going back.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SlushTests : GameTest
{
    // One step of the maker: its root (the first one active), the names it looks up and its script.
    static T Step<T>(Bench[] steps, int n, params string[] hidden) where T : MonoBehaviour, new()
    {
        // n is one-based, so step n lives at index n - 1.
        Bench b = steps[n - 1];
        T script = b.Target<T>(null, hidden);
        // The script can be wired to the scene it is in and to the next one. A field is set only
        // if the bench exists (for n = 8, step 9 is skipped) and the script declares the field.
        // GetField without binding flags sees only public fields, so a private SlushMScene field
        // stays unwired.
        foreach (int step in new[] { n, n + 1 })
            if (step <= steps.Length && script.GetType().GetField("SlushMScene" + step) != null)
                Stage.Set(script, "SlushMScene" + step, steps[step - 1].root);
        return script;
    }

    static Bench[] Steps(GameObject root)
    {
        Bench[] steps = new Bench[8];
        // colliders[n - 1] belongs to step n; at steps 1, 2, 3 and 7 it repeats the step's own
        // script name.
        string[] colliders = { "SMScene1SlushM", "SMScene2SlushM", "SMScene3SlushM", "IceColliderSlushM", "iceCubeColliderSlushM", "MachineColliderSlushM", "SMScene7SlushM", "ScenethingsSlushM" };
        for (int n = 1; n <= 8; n++)
        {
            steps[n - 1] = new Bench(root, "SlushMScene" + n, "SMScene" + n + "SlushM", colliders[n - 1]);
            // Only step 1 starts active. The later roots are switched on by the scripts, which the
            // asserts after the cap and flavour steps check.
            steps[n - 1].root.SetActive(n == 1);
        }
        return steps;
    }

    [Fact]
    public void TheWholeSlushIsMadeStepByStep()
    {
        Bench[] b = null;
        SMScene1SlushM cup = null;
        SMScene2SlushM cap = null;
        SMScene3SlushM water = null;
        SMScene4SlushM freezer = null;
        IceColliderSlushM fridge = null;
        SMScene5SlushM crusher = null;
        iceCubeColliderSlushM cubes = null;
        SMScene6SlushM machine = null;
        MachineColliderSlushM mixer = null;
        SMScene7SlushM flavour = null;
        SMScene8SlushM decor = null;
        // The recipe builds the objects and assigns the outer locals, so every script reference
        // below is null until Level.Play has run it.
        Level.recipe = root =>
        {
            b = Steps(root);
            cup = Step<SMScene1SlushM>(b, 1, "buttonrightsprite");
            cap = Step<SMScene2SlushM>(b, 2, "buttonrightsprite");
            water = Step<SMScene3SlushM>(b, 3, "buttonrightsprite", "jug1");
            b[2].Arm("jug");
            freezer = Step<SMScene4SlushM>(b, 4, "buttonrightsprite", "openFridgeafterclock");
            // The freezer and the fridge script share one tray, and the fridge gets the freezer's
            // Fridge too. The tray starts hidden but with its BoxCollider on through Stage.Arm.
            freezer.Tray = b[3]["tray"];
            freezer.Tray.SetActive(false);
            Stage.Arm(freezer.Tray);
            fridge = b[3].Target<IceColliderSlushM>(null, "Clock");
            fridge.Tray = freezer.Tray;
            fridge.Fridge = freezer.Fridge;
            crusher = Step<SMScene5SlushM>(b, 5, "buttonrightsprite", "machinewithcap", "CapCollider");
            cubes = b[4].Target<iceCubeColliderSlushM>();
            b[4].Arm("chimta1", "chimta2", "chimta3", "chimta4");
            machine = Step<SMScene6SlushM>(b, 6);
            mixer = b[5].Target<MachineColliderSlushM>(null, "buttonrightsprite");
            mixer.bowl = b[5]["bowl"];
            b[5].Arm("bowl");
            flavour = Step<SMScene7SlushM>(b, 7, "buttonrightsprite", "offbutton");
            // Stage.Fill fills only the fields that are still null. stickerbtn and decorbtn start
            // inactive, so the asserts below prove the decor script turns them on.
            decor = b[7]["SMScene8"].AddComponent<SMScene8SlushM>();
            Stage.Fill(decor, b[7].root, "stickerbtn", "decorbtn");
        };
        Level level = Level.Play(9);
        cup.girlbtn();
        Assert.True(cup.buttonrightsprite.activeSelf);
        cup.buttonright();
        cap.cap4button();
        cap.buttonright();
        Assert.True(b[2].root.activeSelf && !b[1].root.activeSelf);

        b[2].Chain(water, "jug");
        // Eight seconds give the water script's timed work room to finish before its next button
        // is checked.
        Player.Run(8f);
        Assert.True(water.buttonrightsprite.activeSelf);
        water.buttonright();

        freezer.fridgebtn();
        Player.Run(1.5f);
        b[3].Chain(fridge, "tray");
        fridge.openfridgebuttonworking();
        Player.Run(9.5f);
        Assert.True(b[3]["fridge"].GetComponent<tk2dButton>().enabled);
        // fridgebtn is pressed a second time only after 9.5 seconds, once the assert shows the
        // fridge's tk2dButton enabled again.
        freezer.fridgebtn();
        Assert.True(freezer.buttonrightsprite.activeSelf);
        freezer.buttonright();

        crusher.machinebutton();
        Player.Run(4.5f);
        b[4].Chain(cubes, "chimta1", "chimta2", "chimta3", "chimta4");
        // After all four chimta pieces are chained, ice-cube4 is still not seen; this pins the
        // state before the machine is switched on.
        Assert.False(b[4].Seen("ice-cube4"));
        crusher.onbuttonmachine();
        Player.Run(2.5f);
        Assert.True(crusher.buttonrightsprite.activeSelf);
        crusher.button();

        Player.Run(4.5f);
        b[5].Chain(mixer, "bowl");
        Player.Run(14f);
        Assert.False(mixer.bowl.activeSelf);
        // The mixer script shows the next button, but the step is left through the scene 6
        // script's buttonright.
        Assert.True(mixer.buttonrightsprite.activeSelf);
        machine.buttonright();

        flavour.SelectFlavour();
        flavour.button2slush();
        // The machine is switched off before it can be switched on again; the assert shows the on
        // button enabled 2.5 seconds later.
        flavour.offButtonmachine();
        Player.Run(2.5f);
        Assert.True(flavour.onbutton.GetComponent<tk2dButton>().enabled);
        flavour.onButtonmachine();
        Player.Run(2.5f);
        Assert.True(flavour.buttonrightsprite.activeSelf);
        flavour.buttonright();
        Assert.True(b[7].root.activeSelf && !b[6].root.activeSelf);
        // One frame lets scene 8 take its first update before the decor handlers run.
        Player.Frame();

        decor.strawberry();
        decor.strawbutton1();
        Assert.True(decor.stickerbtn.activeSelf && !decor.strawbtn.activeSelf);
        decor.sticker();
        decor.stickersbutton1();
        Assert.True(decor.decorbtn.activeSelf);
        decor.Decor();
        // The slush preference reads notDone until the last decor button, and done after it.
        Assert.Equal("notDone", PlayerPrefs.GetString("slush"));
        decor.decorbutton1();
        Assert.Equal("done", PlayerPrefs.GetString("slush"));
        Assert.Equal("Slush Is Done", level.Dialog);
        // The selections made along the way end up as cup 2, cap 3, flavour 1. The draining test
        // sets these values by hand.
        Assert.Equal(new[] { 2, 3, 1 }, new[] { GameManager.Instance.CupSelection, GameManager.Instance.capselection, GameManager.Instance.flavourSelect });
        Player.Frame();
        Assert.True(b[7].Seen("cap (4)"));
        Assert.True(b[7]["Image (1)"].GetComponent<Image>().enabled);
    }

    [Fact]
    public void TheDrinkDrainsInFourTapsThenOnlyTheEndButtonsStay()
    {
        // These are the same three selections the whole run leaves behind, so this test starts
        // where that run ends.
        GameManager.Instance.CupSelection = 2;
        GameManager.Instance.capselection = 3;
        GameManager.Instance.flavourSelect = 1;
        ScenethingsSlushM hider = Stage.Kit("SceneTHing").AddComponent<ScenethingsSlushM>();
        // The ScenethingsSlushM object exists, but its script stays disabled.
        hider.enabled = false;
        Bench b = new Bench(null, "SlushMScene8", "SMScene8SlushM", "ScenethingsSlushM");
        SMScene8SlushM drink = b["SMScene8"].AddComponent<SMScene8SlushM>();
        Stage.Fill(drink, b.root);
        b.root.SetActive(true);
        // The girl is shown first, so the later asserts prove that the drink script hid it.
        b["girl"].GetComponent<SpriteRenderer>().enabled = true;
        Player.Frame();
        Assert.True(b.Seen("cap (4)"));

        drink.drinkbutton();
        // Each of the first three taps, after one second, leaves the drink's fill at 0.61, 0.33
        // and then 0.15, checked to two decimals. The fourth tap and 4.5 seconds then bring up the
        // end buttons.
        foreach (float fill in new[] { 0.61f, 0.33f, 0.15f })
        {
            drink.tab();
            Player.Run(1f);
            Assert.Equal(fill, b["Image (1)"].GetComponent<Image>().fillAmount, 2);
        }
        drink.tab();
        Player.Run(4.5f);
        foreach (string end in new[] { "home", "more games", "rate us", "replay" })
            Assert.True(b.Offered(end));
        // Checking three frames in a row shows the girl, cap and drink stay hidden rather than
        // disappearing for one frame only.
        for (int frame = 0; frame < 3; frame++)
        {
            Player.Frame();
            Assert.False(b.Seen("girl") || b.Seen("cap (4)") || b["Image (1)"].GetComponent<Image>().enabled);
        }

        drink.homebtn();
        Player.Frame();
        Assert.Equal("SMMainScene", Scene());
    }

    [Fact]
    public void ReplayStartsAgainAtTheCup()
    {
        Bench b = new Bench(null, "SlushMScene8", "SMScene8SlushM");
        SMScene8SlushM drink = b["SMScene8"].AddComponent<SMScene8SlushM>();
        Stage.Fill(drink, b.root);
        b.root.SetActive(true);
        drink.replaybtn();
        Player.Frame();
        Assert.Equal("SMScene1", Scene());
    }

    [Fact]
    public void TheSplashLeadsToTheMenuAndPlayToTheCup()
    {
        Stage.Obj("splash").AddComponent<ScriptSlushM>();
        // No scene is loaded at 3.9 seconds and the menu is loaded by 4.1, so the splash switches
        // somewhere between the two.
        Player.Run(3.9f);
        Assert.Equal("", Scene());
        Player.Run(0.2f);
        Assert.Equal("SMMainScene", Scene());

        Stage.Kit("click_sound");
        SMMainSceneSlushM menu = Stage.Obj("menu").AddComponent<SMMainSceneSlushM>();
        Player.Frame();
        menu.playbutton();
        Player.Frame();
        Assert.Equal("SMScene1", Scene());
    }

    [Fact]
    public void BackLoadsTheStepBefore()
    {
        Bench b = new Bench(null, "SlushMScene3", "SMScene3SlushM");
        SMScene3SlushM water = b.Target<SMScene3SlushM>();
        b.root.SetActive(true);
        // Going left from step 3 loads the step 2 scene.
        water.buttonleft();
        Player.Frame();
        Assert.Equal("SMScene2", Scene());
    }
}
