/*
 * Plays whole recipe levels through Level.Play and checks that each dish's preference moves from
 * notDone to done and that the level dialog announces it. Most tests set Level.recipe to build
 * their Bench of draggable items under the level root while the scene loads, so the locals it
 * assigns are filled only once Play returns. Tests with long sequences raise Level.timerSeconds so
 * the level timer cannot end the level first. Tagged and Pan create tagged, positioned draggables,
 * and FryTheChicken shares the frying sequence between the karahi pan and the karahi-palak pan.
 * The biryani test builds its bench directly, outside any level.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class RecipeTests : GameTest
{
    /// <summary>
    /// Every item sits at y = -20 and the given x; Pan spaces its items 3 apart.
    /// </summary>
    static GameObject Tagged(string name, string tag, GameObject parent, float x)
    {
        GameObject go = Stage.Kit(name, parent);
        go.tag = tag;
        go.transform.position = new Vector3(x, -20f, 0f);
        return go;
    }

    [Theory]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(18)]
    public void MarinatedAndFriedFishIsDone(int number)
    {
        Bench b = null;
        FishTempuraSceneRecipe bowl = null;
        // Runs inside Build during the scene load; b and bowl are still null until Level.Play
        // returns.
        Level.recipe = root =>
        {
            b = new Bench(root, "fish", "FishTempuraSceneRecipe");
            bowl = b.Target<FishTempuraSceneRecipe>();
            // Each collider gets its own recipe component, so drops onto the pan and the plate are
            // handled where they land.
            b["PanCollider"].AddComponent<FishTempuraSceneRecipe>();
            b["PlateCollider"].AddComponent<FishTempuraSceneRecipe>();
            Stage.Kit("oil", b["plateUnfriedWithPan"], false);
            b.Arm("fishMeatPlate", "PanCollider");
        };
        Level level = Level.Play(number);
        // The six marinade items all go into the bowl; only then is the frying step offered.
        foreach (string item in new[] { "fishMeatPlate", "ChilliPlatefish", "Flourfish", "salt-bottle", "red-powder-bottle", "black-paper-bottle" })
            Stage.Drop(b[item], bowl.gameObject, 5.5f);
        Assert.True(b.Offered("nextfrying"));
        bowl.nextbuttonfrying();
        Assert.True(bowl.Fryfish.activeSelf && !bowl.Marinationfish.activeSelf);

        b.Arm("plateUnfried");
        Stage.Drop(b["plateUnfried"], b["PanCollider"], 8f);
        // The fried plate alone leaves the fish notDone; it becomes done only when the spoon is
        // dropped on the plate collider.
        Assert.Equal("notDone", PlayerPrefs.GetString("fish"));
        Stage.Drop(b["baking-spoon (2)"], b["PlateCollider"], 0.1f);
        Assert.Equal("done", PlayerPrefs.GetString("fish"));
        Assert.Equal("Fish Is Done", level.Dialog);
    }

    [Fact]
    public void FourKababBatchesAreDoneAndAgainAfterAReload()
    {
        // Raised so the level timer cannot end the level during two full runs of four batches.
        Level.timerSeconds = 1000f;
        Bench b = null;
        Level.recipe = root =>
        {
            b = new Bench(root, "kabab", "KababSceneRecipe");
            b["PanCollider"].AddComponent<KababSceneRecipe>();
            b["PlateCollider"].AddComponent<KababSceneRecipe>();
            Stage.Kit("kabab", b["plateKababWlithPan"]);
            b.Arm("PanCollider", "plate");
        };
        Level level = Level.Play(7);
        for (int run = 0; run < 2; run++)
        {
            // Each batch is a plate onto the pan, then the salad, then the spoon onto the plate
            // collider; the plates are taken in this order.
            foreach (string plate in new[] { "plate", "plate (1)", "plate (3)", "plate (2)" })
            {
                // Checked before every batch, so done must appear only after the fourth batch, and
                // again only after the fourth of the second run.
                Assert.Equal("notDone", PlayerPrefs.GetString("kabab"));
                Stage.Drop(b[plate], b["PanCollider"], 3f);
                Stage.Drop(b["plateSalad"], b["PanCollider"], 7f);
                Stage.Drop(b["baking-spoon (1)"], b["PlateCollider"], 1.5f);
            }
            Assert.Equal("done", PlayerPrefs.GetString("kabab"));
            Assert.Equal("Kababs Are Done", level.Dialog);
            // Reloading fires the sceneLoaded handler that Play registered, which calls Build and
            // Level.recipe again and rebinds b to the new objects; the next check shows the
            // preference back at notDone.
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
            Player.Frame();
        }
    }

    // Oil, chicken, the spoon stirred in the pan until the chicken is fried, onion and the three
    // salts, as collisionDetectionKarahi and collisionKarahiPalak both take them.
    static void FryTheChicken(Bench b, Component pan, GameObject spoonFry)
    {
        Stage.Drop(b["oil bottle"], pan.gameObject, 3.5f);
        Stage.Drop(b["chicken"], pan.gameObject, 3f);
        GameObject spoon = b["spoon"];
        Vector3 rest = spoon.transform.position;
        // The spoon is parked on the pan while spoonFry alternates between y 0 and 0.1 for 310
        // frames, which is the stirring the pan waits for.
        spoon.transform.position = pan.transform.position;
        for (int i = 0; i < 310; i++)
        {
            spoonFry.transform.position = new Vector3(0f, i % 2 * 0.1f, 0f);
            Player.Frame();
        }
        // The spoon goes back to its rest position, and one frame passes before the onion and the
        // three salts are added.
        spoon.transform.position = rest;
        Player.Frame();
        foreach (string item in new[] { "onion", "whiteSalt", "blackSalt", "redSalt" })
            Stage.Drop(b[item], pan.gameObject, 3f);
    }

    static T Pan<T>(Bench b) where T : MonoBehaviour, new()
    {
        T pan = b.Target<T>(null, "bakedChik", "spoonFry", "fryChick");
        // The oil bottle sits at x 0 and is armed on its own, because it is not part of
        // dragableObj.
        Stage.Arm2D(b.Add(Tagged("oil bottle", "oilBottel", b.root, 0f)));
        string[] tags = { "chicken", "spoon", "onion", "whiteSalt", "blackSalt", "redSalt" };
        // The six tagged items are placed at x 3, 6, …, 18 (3 * i + 3) and handed to the pan in
        // tag order.
        Stage.Set(pan, "dragableObj", tags.Select((tag, i) => b.Add(Tagged(tag, tag, b.root, 3f * i + 3f))).ToArray());
        return pan;
    }

    [Fact]
    public void TheKarahiIsFriedSaltedAndBakedUntilDone()
    {
        // A three-second bake, so the Run(3f) below finishes it; this works only because this bake
        // timer has a timeVal for Build to set.
        Level.bakeSeconds = 3;
        Bench b = null;
        collisionDetectionKarahi pan = null;
        Level.recipe = root =>
        {
            b = new Bench(root, "karahi", "collisionDetectionKarahi");
            pan = Pan<collisionDetectionKarahi>(b);
        };
        Level level = Level.Play(6);
        // Chicken dropped before the oil is refused and stays active.
        Stage.Drop(b["chicken"], pan.gameObject, 0.1f);
        Assert.True(b["chicken"].activeSelf);
        FryTheChicken(b, pan, pan.spoonFry);
        Assert.Equal("Cooking In Process, Wait Till It Cooks", level.Dialog);
        Assert.Equal("notDone", PlayerPrefs.GetString("karahi"));
        Player.Run(3f);
        Assert.Equal("done", PlayerPrefs.GetString("karahi"));
        Assert.True(pan.bakedChik.activeSelf);
        Assert.Equal("Chicken Karahi Is Ready", level.Dialog);
    }

    [Fact]
    public void TheChickenIsBakedThenTheMalaiPalakIsMade()
    {
        // Raised so the level timer cannot end the level during the bake and the palak cooking.
        Level.timerSeconds = 1000f;
        Bench b = null;
        Bench p = null;
        collisionKarahiPalak pan = null;
        MalaiPalakRecipe palak = null;
        Level.recipe = root =>
        {
            b = new Bench(root, "karahi", "collisionKarahiPalak");
            pan = Pan<collisionKarahiPalak>(b);
            p = new Bench(root, "palak", "MalaiPalakRecipe");
            palak = p.Target<MalaiPalakRecipe>("PanCollider");
            palak.platebakedChicken = p["plateBakedChicken"];
            palak.saltbottle = p["salt-bottle"];
            palak.redbottle = p["red-powder-bottle"];
            palak.blackbottle = p["black-paper-bottle"];
            palak.onionplate = p["SaladPlate"];
            palak.malaiPalak.GetComponent<SpriteRenderer>().enabled = false;
            // Level.Of(0) is the object Play is building, so its bakeTimer already exists here and
            // receives the palak recipe component.
            Stage.Set(Level.Of(0).bakeTimer, "palakObj", palak);
            p.Arm("oil");
        };
        Level level = Level.Play(0);
        FryTheChicken(b, pan, pan.spoonFry);
        // Once the chicken has baked, the bake timer's palak object becomes active, opening the
        // palak step.
        Player.Run(32f);
        Assert.True(pan.bakedChik.activeSelf);
        Assert.True(((GameObject)Stage.Get(level.bakeTimer, "palak")).activeSelf);

        foreach (string item in new[] { "oil", "plateBakedChicken", "Cream", "PalakPlate", "salt-bottle", "red-powder-bottle", "black-paper-bottle", "SaladPlate" })
            Stage.Drop(p[item], palak.gameObject, 4f);
        Assert.Equal("notDone", PlayerPrefs.GetString("palak"));
        Player.Run(15f);
        Assert.Equal("done", PlayerPrefs.GetString("palak"));
        Assert.True(palak.malaiPalak.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal("Malai Palak Is Ready", level.Dialog);
    }

    [Fact]
    public void FiveRotisRolledThenBakedAreDone()
    {
        Bench b = null;
        baseCollisionDetecter board = null;
        rotiBaking bake = null;
        plateColissionDetection bakedPlate = null;
        Level.recipe = root =>
        {
            // Level 6's UI manager is already built on the shared Level object, so items can be
            // placed under its roti-making and roti-baking screens.
            uiManagerKarahi ui = (uiManagerKarahi)Level.Of(6).uiManager;
            b = new Bench(root, "roti", "baseCollisionDetecter", "rotiBaking", "plateColissionDetection");
            board = b.Target<baseCollisionDetecter>();
            Stage.Kit("rolling", board.gameObject).GetComponent<SpriteRenderer>().enabled = false;
            GameObject dough = b.Add(Tagged("dough", "dough", ui.makerotiObj, 0f));
            dough.GetComponent<PolygonCollider2D>().enabled = true;
            board.dragbaleObjs = new[] { dough, b.Add(Tagged("pin", "rollingPin", ui.makerotiObj, 3f)) };
            board.dough = dough;
            board.rotiRolled = b.Add(Tagged("rolled", "unbakedRoti", ui.makerotiObj, 6f));
            board.rotiRolled.GetComponent<SpriteRenderer>().enabled = false;

            // Five unbaked rotis at x 0, 3, 6, 9 and 12 under the baking screen; they start
            // inactive and are given to both the plate and the pan.
            GameObject[] toBake = Enumerable.Range(0, 5).Select(i => b.Add(Tagged("unbaked" + i, "unbakedRoti", ui.bakeRotiObj, 3f * i))).ToArray();
            plateColissionDetection plate = b.Add(Tagged("plate", "plate", ui.makerotiObj, 9f)).AddComponent<plateColissionDetection>();
            Stage.Arm2D(plate.gameObject);
            Stage.Fill(plate, ui.makerotiObj, "rotia");
            plate.rotiaforBake = toBake;
            plate.dough = dough;
            foreach (GameObject roti in toBake)
                roti.SetActive(false);

            bake = b.Add(Tagged("pan", "pan", ui.bakeRotiObj, 20f)).AddComponent<rotiBaking>();
            Stage.Arm2D(bake.gameObject);
            Stage.Arm2D(Tagged("fire", "fire", ui.bakeRotiObj, 20f));
            Stage.Kit("panRoti", bake.gameObject);
            Stage.Fill(bake, ui.bakeRotiObj);
            bake.rotia = toBake;
            // The pan watches the first unbaked roti; it is also the first one dropped on the pan
            // below.
            bake.unbakedRotiToChek = toBake[0];
            bake.bakedRoti = b.Add(Tagged("baked", "bakedRoti", ui.bakeRotiObj, 24f));
            bakedPlate = b.Add(Tagged("bakedPlate", "plate", ui.bakeRotiObj, 28f)).AddComponent<plateColissionDetection>();
            Stage.Arm2D(bakedPlate.gameObject);
            Stage.Fill(bakedPlate, ui.bakeRotiObj, "rotia");
        };
        Level level = Level.Play(6);
        for (int roti = 0; roti < 5; roti++)
        {
            Stage.Drop(b["dough"], board.gameObject, 1.2f);
            GameObject pin = b["pin"];
            Vector3 rest = pin.transform.position;
            // The pin is rocked between y 20 and 20.1 for 310 frames to roll the dough, after
            // which the rolled roti is shown.
            for (int i = 0; i < 310; i++)
            {
                pin.transform.position = new Vector3(0f, 20f + i % 2 * 0.1f, 0f);
                Player.Frame();
            }
            Assert.True(Stage.Seen(board.rotiRolled));
            pin.transform.position = rest;
            // Each rolled roti goes onto the plate, five times in all, before the bake button is
            // pressed.
            Stage.Drop(board.rotiRolled, b["plate"], 0.1f);
        }
        uiManagerKarahi ui = (uiManagerKarahi)level.uiManager;
        // The bake button swaps the roti-making screen for the baking screen.
        Assert.True(Player.Click(ui.bakeRoti.GetComponent<Button>()));
        Assert.True(ui.bakeRotiObj.activeSelf && !ui.makerotiObj.activeSelf);
        Player.Frame();
        // The pan taken off the fire halfway stops baking; put back, it goes on from there.
        Stage.Drop(b["unbaked0"], bake.gameObject, 2f);
        // x 40 moves the pan off the fire, which sits at x 20.
        bake.transform.position = new Vector3(40f, -20f, 0f);
        Player.Run(5f);
        Assert.True(Stage.Seen(bake.unbakedRoti));
        bake.transform.position = new Vector3(20f, -20f, 0f);
        Player.Run(3.2f);
        Assert.False(Stage.Seen(bake.unbakedRoti));
        for (int roti = 0; roti < 5; roti++)
        {
            // Roti 0 was baked above, so only rotis 1 to 4 are dropped on the pan; the preference
            // stays notDone until the fifth baked roti reaches the plate.
            if (roti > 0)
                Stage.Drop(b["unbaked" + roti], bake.gameObject, 5.2f);
            Assert.Equal("notDone", PlayerPrefs.GetString("roti"));
            Stage.Drop(bake.bakedRoti, bakedPlate.gameObject, 0.1f);
        }
        Assert.Equal("done", PlayerPrefs.GetString("roti"));
        Assert.Equal("Rotia Have Been Made ", level.Dialog);
    }

    [Fact]
    public void TheBiryaniEndsWithOnlyTheFinalDish()
    {
        Bench b = new Bench(null, "biryani", "biryani");
        // The named fields are filled by Target, and the next five lines assign the fields Target
        // was not given.
        biryani kitchen = b.Target<biryani>(null, "ricepalte2", "cap1", "chickenplate", "trayrice", "ingredientsplate1");
        kitchen.cap = b["cap"];
        kitchen.bakingspoon2 = b["bakingspoon2"];
        kitchen.bakingspoon = b["bakingspoon"];
        kitchen.chickenplate1 = b["chickenplate1"];
        kitchen.ingredientsplate = b["ingredientsplate"];
        b.Arm2D("ricepalte", "cap", "bakingspoon2", "bakingspoon");
        // The cap and both spoons are armed and then hidden, so the kitchen must reveal each one
        // before it can be dropped.
        foreach (string hidden in new[] { "cap", "bakingspoon2", "bakingspoon" })
            b[hidden].SetActive(false);
        b.root.SetActive(true);
        foreach (string item in new[] { "ricepalte", "cap", "bakingspoon2", "chickenplate1", "bakingspoon", "ingredientsplate" })
            Stage.Drop(b[item], kitchen.gameObject, 2.5f);
        Assert.False(b.Seen("biryanifinal"));
        // The final dish appears one second after the last drop, and by then both the tray and the
        // pan are hidden.
        Player.Run(1f);
        Assert.True(b.Seen("biryanifinal"));
        Assert.False(kitchen.tray.activeSelf || kitchen.pan.activeSelf);
    }
}
