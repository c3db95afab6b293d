/*
 * Checks the cake panels one at a time. Each test builds a Bench for one panel, adds that panel's
 * collider script as the drop target, arms the items and activates the root. It then drags items
 * onto the target with Chain or Stage.Drop and checks what the script shows, rotates, animates or
 * offers. The last theory builds its panel inside levels 2 and 15 through Level.recipe, so that it
 * can also check the level dialog and the cake key.
 */
using UnityEngine;
using Xunit;

public class CakeTests : GameTest
{
    [Fact]
    public void JugBowlAndEmptyBowlTipTheBowlRunTheCubesAndShowNext()
    {
        Bench b = new Bench(null, "s3", "chocolatecolider");
        chocolatecolider pan = b.Target<chocolatecolider>();
        b.Arm("waterjug1", "bowl");
        b.root.SetActive(true);
        b.Chain(pan, "bowl");
        Assert.True(b["bowl"].activeSelf);
        // The bowl stays active after its first drop, so it is moved far from the pan before the
        // jug and the later drops.
        b["bowl"].transform.position = new Vector3(-50f, 0f, 0f);

        b.Chain(pan, "waterjug1");
        // Three seconds after the jug, water shows; then bowl and emptybowl plus 4 seconds tip the
        // empty bowl to about 37.087 degrees, start cube55's Animator and offer NEXT.
        Player.Run(3f);
        Assert.True(pan.water.activeSelf);
        b.Chain(pan, "bowl", "emptybowl");
        Player.Run(4f);
        Assert.Equal(37.087f, b["emptybowl"].transform.eulerAngles.z, 3);
        Assert.True(b["cube55"].GetComponent<Animator>().enabled);
        Assert.True(b.Offered("NEXT"));
    }

    [Fact]
    public void MilkSugarChocolateFlourShowNextAndALaterBowlShowsBowl5()
    {
        Bench b = new Bench(null, "s4", "scene4collider");
        scene4collider bowl = b.Target<scene4collider>();
        b.Arm("milk");
        b.root.SetActive(true);
        // The four ingredients are dropped in this order, each with 4.5 passed to Stage.Drop;
        // after the last, NEXT is offered, and a later bowl4 drop shows bowl5.
        foreach (string item in new[] { "milk", "sugar", "chocolae", "flour" })
            Stage.Drop(b[item], bowl.gameObject, 4.5f);
        Assert.True(b.Offered("NEXT"));
        b.Arm("bowl4");
        b.Chain(bowl, "bowl4");
        Assert.True(b.Seen("bowl5"));
    }

    [Fact]
    public void OrderedDropsAndTheMixerShowNext()
    {
        Bench b = new Bench(null, "s5", "scene5");
        scene5 bowl = b.Target<scene5>();
        // Gives scene5 its sr from a separate kit named cream layer.
        bowl.sr = Stage.Kit("cream layer", b.root).GetComponent<SpriteRenderer>();
        b.Arm("chocolatebowl");
        b.root.SetActive(true);
        foreach (string item in new[] { "chocolatebowl", "bakingpowder", "cream1", "egg", "egg1", "egg2", "egg3" })
            Stage.Drop(b[item], bowl.gameObject, 4f);
        // The seven drops alone do not offer NEXT; only the following mixer-copy drop does.
        Assert.False(b.Offered("NEXT"));
        b.Chain(bowl, "mixer-copy");
        Assert.True(b.Offered("NEXT"));
    }

    [Fact]
    public void AnyIngredientShowsItsCopyAndTheButtonsWalkThePanels()
    {
        Bench b = new Bench(null, "cake", "colider");
        // The panel names s4 to s7 go to Stage.Fill as hidden; the button calls below switch these
        // panels on and off.
        colider bowl = b.Target<colider>(null, "s4", "s5", "s6", "s7");
        b.Arm("vanilla", "sugar");
        b.root.SetActive(true);
        b.Chain(bowl, "vanilla", "sugar");
        Assert.True(b.Seen("vanilla1") && b.Seen("sugar1"));
        Assert.True(b["hand (1)"].GetComponent<Animator>().enabled);

        // Pressing button3, button2 and then button4 must leave s6 as the only active panel among
        // s3 to s6; button6 then moves on to s7.
        bowl.button3();
        bowl.button2();
        bowl.button4();
        Assert.True(bowl.s6.activeSelf);
        Assert.False(bowl.s3.activeSelf || bowl.s4.activeSelf || bowl.s5.activeSelf);
        bowl.button6();
        Assert.True(bowl.s7.activeSelf && !bowl.s6.activeSelf);
    }

    [Theory]
    [InlineData(2)]
    [InlineData(15)]
    public void CreamThenTheDecorationsInOrderFinishTheCake(int number)
    {
        Bench b = null;
        scene6ncollider cake = null;
        // Builds the s7 panel inside the level's root, so that the level's dialog and PlayerPrefs
        // keys apply; b and cake are kept for the drops after Play.
        Level.recipe = root =>
        {
            b = new Bench(root, "s7", "scene6ncollider");
            cake = b.Target<scene6ncollider>();
            cake.ar = new[] { Stage.Kit("cream top", root).GetComponent<SpriteRenderer>() };
            b.Arm("bowl", "6");
        };
        Level level = Level.Play(number);
        b.Chain(cake, "bowl");
        Assert.True(b.Offered("NEXT"));
        // The cream drop sets the top layer's alpha to 240/255, about 0.941.
        Assert.Equal(240f / 255f, cake.ar[0].color.a, 3);
        b.Chain(cake, "6", "4");
        Assert.True(b["4"].activeSelf);
        // Piece 4 stays active after the 6-then-4 chain, so it is moved away and dropped again for
        // 1 second after 5; this order finishes the cake.
        b["4"].transform.position = new Vector3(-50f, 0f, 0f);
        b.Chain(cake, "5");
        Stage.Drop(b["4"], cake.gameObject, 1f);
        // The dialog comes at once, but the cake key turns done only after more time passes; 1.1
        // seconds is enough.
        Assert.Equal("Cake Is Done", level.Dialog);
        Assert.Equal("notDone", PlayerPrefs.GetString("cake"));
        Player.Run(1.1f);
        Assert.Equal("done", PlayerPrefs.GetString("cake"));
    }
}
