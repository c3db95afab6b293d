/*
 * Describes each playable level as a scene name paired with the component types that scene needs,
 * and builds those components into a fresh object tree when the scene loads, so tests can drive a
 * level without scene files. Play registers a sceneLoaded handler, loads the level selection
 * screen, then reaches the level either by scene name (level 0) or through selectLevel. The
 * handler's call to Build adds a sound object, the UI manager, one slider-backed object per level
 * timer and, when there is one, a bake timer on the manager's clock. Build reads the static
 * timerSeconds, bakeSeconds and recipe values, so a test sets them before Play. Tests then read
 * the built parts through Field, Dialog and Slider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The levels' frames: each scene's UI manager, level timers and bake timer, built
/// by the host when the scene loads, as the scene file would hold them.
/// </summary>
public class Level
{
    public int number;
    public string scene;
    /// <summary>
    /// Component type added to the uiManager object; Build casts the result to MonoBehaviour, so
    /// the type must derive from it.
    /// </summary>
    public Type manager;
    /// <summary>
    /// One object is built per entry, in array order, each with its own Slider; the Slider property
    /// reads only the first.
    /// </summary>
    public Type[] timers;
    /// <summary>
    /// Null when the level has no bake timer, in which case Build skips the whole clock setup.
    /// </summary>
    public Type bake;
    public string[] keys;

    /// <summary>
    /// Every number appears once, which Of depends on because Single throws on duplicates. Levels 4
    /// and 16 use the same timer type but different managers. Level 0 comes last and is reached by
    /// scene name rather than through the level select.
    /// </summary>
    public static readonly List<Level> all = new List<Level>
    {
        New(1, "PizzaMakingScene", typeof(pizzaUi), new[] { typeof(pizaLvlTimer), typeof(lelvelTimer) }, null, "pizza"),
        New(2, "CakeMakingScene", typeof(cakeUiManager), new[] { typeof(cakeLvlTimer) }, null, "cake"),
        New(3, "FishtampuraMakingScene", typeof(fishUiManager), new[] { typeof(fishLvlTimer) }, null, "fish"),
        New(4, "fishPrawn 1", typeof(fishPrawnUiManagerfish1), new[] { typeof(fishPrawnLvlTimer) }, null, "fish", "prawn"),
        New(5, "KarahiKabab", typeof(karahiKababUiManager), new[] { typeof(karahiKababLvlTimer) }, typeof(karahiKababBakeTimer), "karahi", "kabab"),
        New(6, "KarahiMaking", typeof(uiManagerKarahi), new[] { typeof(karahiLvlTimer) }, typeof(karahiBakeTimer), "roti", "karahi"),
        New(7, "KababMakingScene", typeof(kababUiManager), new[] { typeof(kababLvlTimer) }, null, "kabab"),
        New(8, "ParwanMakingScene", typeof(prawnUiManager), new[] { typeof(prawnLvlTimer) }, null, "prawn"),
        New(9, "SlushMakingScene", typeof(slushUiManager), new[] { typeof(slushLvlTimer) }, typeof(slushMakeTimer), "slush"),
        New(10, "pizzaCake", typeof(pizaCakeUiManager), new[] { typeof(pizaCakeLvlTimer) }, null, "pizza", "cake"),
        New(11, "fishPalak", typeof(fishPalakUiManager), new[] { typeof(fishPalakLvlTimer) }, typeof(fishPalakBakeTimer), "fish", "palak"),
        New(12, "palakFishKabab", typeof(pfkUiManager), new[] { typeof(pfkLvlTimer) }, typeof(pfkBakeTimer), "fish", "palak", "kabab"),
        New(13, "fishKabab", typeof(fishKababUiManager), new[] { typeof(fishKababLvlTimer) }, null, "fish", "kabab"),
        New(14, "karahiPrawn", typeof(karahiPrawnUiManager), new[] { typeof(karahiPrawnLvlTimer) }, typeof(karahiPrawnBakeTimer), "karahi", "prawn"),
        New(15, "pizzaCake 1", typeof(pizaCakeUiManagerPizza1), new[] { typeof(pizaCakeLvlTimerPizza1) }, null, "pizza", "cake"),
        New(16, "fishPrawn", typeof(fishPrawnUiManager), new[] { typeof(fishPrawnLvlTimer) }, null, "fish", "prawn"),
        New(17, "pizzaSlush", typeof(pizzaSlushUiManager), new[] { typeof(pizzaSlushLvlTimer) }, null, "pizza", "slush"),
        New(18, "karahiFish", typeof(karahiFishUiManager), new[] { typeof(karahiFishLvlTimer) }, typeof(karahiFishBakeTimer), "karahi", "fish"),
        New(19, "slushCake", typeof(slushCakeUIManager), new[] { typeof(slushCakeLvlTimer) }, null, "cake", "slush"),
        New(20, "cakeKarahiPrawn", typeof(ckpUiManager), new[] { typeof(ckpLvlTimer) }, typeof(ckpBakeTimer), "karahi", "cake", "kabab"),
        New(0, "MalaipalakMakingscene", typeof(PalakUiManager), new[] { typeof(palakLvlTimer) }, typeof(palakBakeTimer), "palak"),
    };

    static Level New(int number, string scene, Type manager, Type[] timers, Type bake, params string[] keys)
    {
        return new Level { number = number, scene = scene, manager = manager, timers = timers, bake = bake, keys = keys };
    }

    /// <summary>
    /// Turns matching levels into one-element rows for theory data; for example, l =&gt; l.bake !=
    /// null yields rows for 5, 6, 9, 11, 12, 14, 18, 20 and 0.
    /// </summary>
    public static IEnumerable<object[]> Numbers(Func<Level, bool> which)
    {
        return all.Where(which).Select(l => new object[] { l.number });
    }

    /// <summary>
    /// Single throws when the number is unknown. Because all is static, the same Level object is
    /// returned every time, so a recipe callback can read Level.Of(6).uiManager while that level is
    /// still being built.
    /// </summary>
    public static Level Of(int number)
    {
        return all.Single(l => l.number == number);
    }

    // What the scene is built with: the level timers' and bake timer's timeVal, and the recipe
    // objects a test adds to the scene's root.
    public static float timerSeconds = 100f;
    public static int bakeSeconds = 62;
    /// <summary>
    /// Called at the end of Build with the level root, after the manager and timers exist and just
    /// before the root is activated.
    /// </summary>
    public static Action<GameObject> recipe;

    /// <summary>
    /// Set only by Build, so it stays null until the level's scene has loaded.
    /// </summary>
    public MonoBehaviour uiManager;
    public List<MonoBehaviour> levelTimers;
    public Behaviour bakeTimer;
    /// <summary>
    /// Build activates this only as its last step, after every component and the recipe objects are
    /// in place.
    /// </summary>
    public GameObject root;

    /// <summary>
    /// Names handed to Stage.Fill along with the UI manager; dialogText is among them and is read
    /// back by Build and Dialog.
    /// </summary>
    static readonly string[] hidden = { "pausePanel", "failPnael", "completepanel", "lastToshow", "dialogText", "sidebar", "bakeRoti", "bakeRotiObj", "recipesObjs", "voucherpannel", "exitPanel" };

    /// <summary>
    /// Plays the level from the level select (the menu screen is built first, so selectLevel is kept),
    /// building its scene as it loads; the first frame of the level has run.
    /// </summary>
    public static Level Play(int number)
    {
        Level level = Of(number);
        // The handler is registered before any load and matches on scene name, so loading the menu
        // builds nothing, while any later load of the level's scene, including a reload, builds
        // again.
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            if (scene.name == level.scene)
                level.Build();
        };
        // The level select loads first so that selectLevel.Instance exists for OnlvlSelect; the
        // frame lets that load finish.
        SceneManager.LoadScene("levelSelection");
        Player.Frame();
        // Level 0 is loaded directly by scene name; every other level goes through the level
        // select as a player would.
        if (number == 0)
            SceneManager.LoadScene(level.scene);
        else
            selectLevel.Instance.OnlvlSelect(number);
        // This frame completes the level scene's load, which fires sceneLoaded and so Build, and
        // runs the level's first frame.
        Player.Frame();
        return level;
    }

    void Build()
    {
        root = Stage.Obj("level", null, false);
        GameObject sound = Stage.Obj("sound", root);
        sound.AddComponent<AudioSource>();
        sound_ui clips = sound.AddComponent<sound_ui>();
        // Each of the four clips gets its own AudioClip, so sound_ui has a non-null button, win,
        // fail and coin sound.
        clips.buttonSound = new AudioClip();
        clips.winSound = new AudioClip();
        clips.failSound = new AudioClip();
        clips.coinSound = new AudioClip();

        uiManager = (MonoBehaviour)Stage.Obj("uiManager", root).AddComponent(manager);
        Stage.Fill(uiManager, root, hidden);
        // Some managers have no dialogText, so fadeText is added only when the lookup returns an
        // object.
        GameObject dialog = (GameObject)Stage.Get(uiManager, "dialogText");
        if (dialog != null)
            dialog.AddComponent<fadeText>();

        levelTimers = new List<MonoBehaviour>();
        foreach (Type timer in timers)
        {
            // Each timer gets an object named after its type, with a Slider on that same object,
            // which the Slider property reads.
            GameObject slider = Stage.Obj(timer.Name, root);
            slider.AddComponent<Slider>();
            MonoBehaviour t = (MonoBehaviour)slider.AddComponent(timer);
            // The value is taken at build time; a test that sets timerSeconds to 1000 before Play
            // gets 1000 here.
            Stage.Set(t, "timeVal", timerSeconds);
            levelTimers.Add(t);
        }

        if (bake != null)
        {
            // A level with a bake type needs a manager whose clock is present and has an Image;
            // otherwise the cast or GetComponent fails.
            GameObject clock = (GameObject)Stage.Get(uiManager, "clock");
            clock.GetComponent<Image>().enabled = false;
            Stage.Kit("hand", clock, false);
            bakeTimer = (Behaviour)clock.AddComponent(bake);
            // The bake timer is added disabled, so it does not run until something enables it.
            bakeTimer.enabled = false;
            // The palak name given here is the field RecipeTests reads back from level 0's bake
            // timer.
            Stage.Fill(bakeTimer, root, "palak");
            // Type.GetField without flags finds only a public timeVal, so bakeSeconds reaches only
            // bake timers that declare one.
            if (bake.GetField("timeVal") != null)
                Stage.Set(bakeTimer, "timeVal", bakeSeconds);
        }
        // Runs after every built part exists, so the callback can use them, and before the root's
        // activation.
        if (recipe != null)
            recipe(root);
        root.SetActive(true);
    }

    public T Field<T>(string name)
    {
        // The cast throws if the named member's value is not of type T.
        return (T)Stage.Get(uiManager, name);
    }

    /// <summary>What the level's dialog says.</summary>
    public string Dialog
    {
        get { return Field<GameObject>("dialogText").GetComponent<Text>().text; }
    }

    public Slider Slider
    {
        // Only the first timer's Slider; level 1's second timer cannot be reached through this
        // property.
        get { return levelTimers[0].GetComponent<Slider>(); }
    }
}
