/*
 * Tests the game's small standalone scripts, each built from only the objects it needs through
 * Stage. Player runs frames or seconds, and the tests then assert on positions, rotation, animator
 * state, camera size, log output, played clips or UI state. Camera and Screen set up a camera ten
 * units back at the origin, so a world point can be turned into the screen point the mouse must be
 * at.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SmallTests : GameTest
{
    static GameObject Camera()
    {
        GameObject cam = Stage.Obj("Main Camera");
        // Camera.main finds a camera by the MainCamera tag.
        cam.tag = "MainCamera";
        cam.transform.position = new Vector3(0f, 0f, -10f);
        cam.AddComponent<Camera>();
        return cam;
    }

    // The screen point over world (x, y), for the camera above: 108 pixels a unit around the centre.
    static Vector3 Screen(float x, float y)
    {
        // For example, Screen(2.3, 2.8) gives (1208.4, 842.4).
        return new Vector3(960f + 108f * x, 540f + 108f * y, 0f);
    }

    static GameObject Piece(string name, Vector3 at)
    {
        GameObject piece = Stage.Kit(name);
        piece.transform.position = at;
        // Kit makes BoxCollider2D disabled, so it is switched on here for the piece to be hit.
        piece.GetComponent<BoxCollider2D>().enabled = true;
        return piece;
    }

    [Fact]
    public void DraggingMovesThePiecePressedAtItsDepthKeepingTheGrabOffset()
    {
        Camera();
        GameObject piece = Piece("piece", new Vector3(2f, 3f, -1.5f));
        GameObject flat = Piece("flat", new Vector3(-2f, 3f, 0f));
        TouchManager1 touch = Stage.Obj("touch").AddComponent<TouchManager1>();
        touch.objNul = Stage.Obj("nullobj");
        Player.Frame();

        // The press lands 0.3 left of and 0.2 above the piece's centre at (2, 3). Moving to (4.3,
        // 1.8) keeps that offset and puts the piece at (4, 2), while z stays -1.5.
        Player.Mouse(Screen(2.3f, 2.8f), true);
        Player.Frame();
        Assert.Same(piece, touch.picked_Obj);
        Player.Mouse(Screen(4.3f, 1.8f), true);
        Player.Frame();
        Assert.Equal(4f, piece.transform.position.x, 3);
        Assert.Equal(2f, piece.transform.position.y, 3);
        Assert.Equal(-1.5f, piece.transform.position.z);
        Player.Mouse(Screen(4.3f, 1.8f), false);
        Player.Frame();
        Assert.Same(touch.objNul, touch.picked_Obj);

        // flat sits at z 0. Pressing on it and dragging leaves nothing picked and its x unchanged.
        Player.Mouse(Screen(-2f, 3f), true);
        Player.Frame();
        Player.Mouse(Screen(0f, 0f), true);
        Player.Frame();
        Assert.Same(touch.objNul, touch.picked_Obj);
        Assert.Equal(-2f, flat.transform.position.x);
    }

    [Fact]
    public void AMovedObjectGoesBackToItsStartAtItsSpeed()
    {
        GameObject go = Stage.Obj("piece");
        go.transform.position = new Vector3(1f, 0f, 0f);
        go.AddComponent<moveBackToPosition>().speed = 2f;
        Player.Frame();
        go.transform.position = new Vector3(3f, 0f, 0f);
        // Moving at 2 units a second, half a second covers 1 unit, from x 3 to 2. The next second
        // reaches x 1, and the assert shows no overshoot past the start.
        Player.Run(0.5f);
        Assert.Equal(2f, go.transform.position.x, 3);
        Player.Run(1f);
        Assert.Equal(1f, go.transform.position.x, 4);
    }

    [Fact]
    public void TheHintGoesToTheTargetAndBack()
    {
        indication hint = Stage.Obj("hint").AddComponent<indication>();
        hint.startPos = Stage.Obj("start");
        hint.target = Stage.Obj("target");
        hint.target.transform.position = new Vector3(2f, 0f, 0f);
        hint.speed = 4f;
        // At speed 4 the hint is at x 1.2 after 0.3 seconds and reaches x 2 at 0.5. At 0.6 it is
        // already heading back. It is home at x 0 by 1.0 and still there when checked at 1.02.
        Player.Run(0.3f);
        Assert.Equal(1.2f, hint.transform.position.x, 3);
        Player.Run(0.3f);
        Assert.True(hint.transform.position.x < 2f);
        Player.Run(0.42f);
        Assert.Equal(0f, hint.transform.position.x, 3);
    }

    [Fact]
    public void RaysTurnAtTheirSpeed()
    {
        raysRotator rays = Stage.Obj("rays").AddComponent<raysRotator>();
        rays.speed = 90f;
        Player.Run(1f);
        // 90 degrees a second for one second gives z 90.
        Assert.Equal(90f, rays.transform.eulerAngles.z, 2);
    }

    [Fact]
    public void AnyTriggerPlaysTheAnimation()
    {
        GameObject door = Stage.Kit("door");
        door.AddComponent<animation>();
        Stage.Arm(door);
        GameObject hand = Stage.Kit("hand");
        // The hand starts five units away, so nothing touches the door and its animator has no
        // state until Stage.Drop brings the hand onto it.
        hand.transform.position = new Vector3(5f, 0f, 0f);
        Stage.Arm(hand);
        Player.Frame();
        Assert.Null(door.GetComponent<Animator>().state);
        Stage.Drop(hand, door, 0.1f);
        Assert.Equal("Layer-1-copy", door.GetComponent<Animator>().state);
    }

    [Fact]
    public void ANarrowerScreenZoomsTheCameraOutAndAWiderOneLeavesIt()
    {
        UnityEngine.Screen.width = 1440;
        GameObject narrow = Camera();
        narrow.AddComponent<AspectRatioScript>().targetAspect = 16f / 9f;
        Player.Frame();
        // With a screen 1080 high, 1440 wide is a 4/3 aspect, and 5 × (16/9) ÷ (4/3) is 6.667. At
        // 2560 wide the screen is wider than 16/9, so the size stays 5.
        Assert.Equal(6.667f, narrow.GetComponent<Camera>().orthographicSize, 3);

        UnityEngine.Screen.width = 2560;
        GameObject wide = Stage.Obj("wide");
        wide.AddComponent<Camera>();
        wide.AddComponent<AspectRatioScript>().targetAspect = 16f / 9f;
        Player.Frame();
        Assert.Equal(5f, wide.GetComponent<Camera>().orthographicSize);
    }

    [Fact]
    public void HoveringLogs()
    {
        Camera();
        Piece("card", new Vector3(1f, 1f, 0f)).AddComponent<mouseOver>();
        Player.Mouse(Screen(-3f, -3f), false);
        Player.Frame();
        // The log text is checked exactly as written; it is absent while the pointer is away at
        // (-3, -3) and present over the card at (1, 1).
        Assert.DoesNotContain("mose is over it", output.ToString());
        Player.Mouse(Screen(1f, 1f), false);
        Player.Frame();
        Assert.Contains("mose is over it", output.ToString());
    }

    [Fact]
    public void TheSoundScriptsPlayTheirClips()
    {
        GameObject go = Stage.Obj("sound");
        AudioSource source = go.AddComponent<AudioSource>();
        Sound_Main main = go.AddComponent<Sound_Main>();
        sound_ui ui = go.AddComponent<sound_ui>();
        sound_season season = go.AddComponent<sound_season>();
        main.buttonSound = new AudioClip();
        ui.winSound = new AudioClip();
        ui.coinSound = new AudioClip();
        season.season2Sound = new AudioClip();
        Player.Frame();
        main.playButtonSound();
        ui.playWinSound();
        ui.playCoinSound();
        source.Play();
        season.playSeason2Sound();
        // All four clips go to the one AudioSource as one-shots, in call order. After the season
        // sound the source is not playing and is set to loop, even though Play was called just
        // before.
        Assert.Equal(new[] { main.buttonSound, ui.winSound, ui.coinSound, season.season2Sound }, source.oneShots);
        Assert.False(source.isPlaying);
        Assert.True(source.loop);
    }

    [Fact]
    public void TheLastPizzaPanelSetsOffTheFireworks()
    {
        // The fireworks object exists before the pizza scene's first frame, and one frame is
        // enough for it to be playing.
        GameObject fireworks = Stage.Kit("VfxBoomFireworks1");
        Stage.Obj("PMScene7").AddComponent<ScenePizza7>();
        Player.Frame();
        Assert.True(fireworks.GetComponent<ParticleSystem>().isPlaying);
    }

    [Fact]
    public void AWrongOrEmptyVoucherShowsTheErrorAndClearsTheField()
    {
        // The panel starts inactive so every field can be filled and the private input set before
        // the script first runs.
        GameObject panel = Stage.Obj("voucher", null, false);
        voucherdisapperscript voucher = panel.AddComponent<voucherdisapperscript>();
        Stage.Fill(voucher, panel, "inputfield", "imagevoucher", "button");
        InputField input = voucher.inputfield.AddComponent<InputField>();
        Stage.Set(voucher, "input", input);
        panel.SetActive(true);
        Player.Frame();
        voucher.next();
        Assert.True(voucher.inputfield.activeSelf);

        foreach (string typed in new[] { "not the code", "" })
        {
            // The error image is hidden before each try, so the assert proves this try showed it
            // again. Both the wrong and the empty text are cleared and leave the button hidden.
            voucher.imagevoucher.SetActive(false);
            input.text = typed;
            voucher.GetInput(typed);
            Assert.True(voucher.imagevoucher.activeSelf);
            Assert.Equal("", input.text);
            Assert.False(voucher.button.activeSelf);
        }
    }
}
