using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the first screens as their scene files would hold them (scene files are not part of the
/// project): the objects the scripts look up and the inspector fields they read.
/// </summary>
public static class Scenes
{
    /// <summary>The panels of the scene built last, for the start to report which are shown.</summary>
    public static readonly List<GameObject> panels = new List<GameObject>();

    /// <summary>The buttons of the scene built last.</summary>
    public static readonly List<Button> buttons = new List<Button>();

    /// <summary>Builds the scene of that name; false if there is no layout for it.</summary>
    public static bool Build(string sceneName)
    {
        panels.Clear();
        buttons.Clear();
        if (sceneName == "playScene" || sceneName == "playScene 1")
            Menu(sceneName == "playScene");
        else if (sceneName == "seasonsScene")
            Seasons();
        else if (sceneName == "levelSelection")
            Levels();
        else
            return false;
        return true;
    }

    public static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
            go.transform.SetParent(parent.transform);
        go.SetActive(active);
        return go;
    }

    public static Button Btn(string name, GameObject parent = null)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<Image>();
        Button button = go.AddComponent<Button>();
        buttons.Add(button);
        return button;
    }

    static GameObject Panel(string name)
    {
        GameObject panel = Obj(name, null, false);
        panels.Add(panel);
        return panel;
    }

    static void Menu(bool full)
    {
        GameObject sound = Obj("sound");
        sound.AddComponent<AudioSource>();
        sound.AddComponent<Sound_Main>().buttonSound = new AudioClip();

        GameObject rateUsPanel = Panel("rateUsPanel");
        GameObject exitPanel = Panel("exitPanel");
        GameObject voucherPanel = Panel("voucherpannel");
        Button play = Btn("play");
        Button rateUs = Btn("rateUs");
        Button options = Btn("options");
        Button credits = Btn("credits");
        Button exit = Btn("exit");
        Button voucher = Btn("voucher");
        Button back = Btn("back", voucherPanel);

        // The two menus have the same fields; the second wires fewer of them in Start.
        dynamic m = full ? (MonoBehaviour)Obj("menu").AddComponent<playSceneManager>() : Obj("menu").AddComponent<playSceneManager1>();
        m.buttons = new[] { play.gameObject, rateUs.gameObject, options.gameObject, credits.gameObject, exit.gameObject, voucher.gameObject };
        m.play = play;
        m.rateUs = rateUs;
        m.options = options;
        m.credits = credits;
        m.exit = exit;
        m.rateUsPanel = rateUsPanel;
        m.rate = Btn("rate", rateUsPanel);
        m.later = Btn("later", rateUsPanel);
        m.exitPanel = exitPanel;
        m.exitYes = Btn("exitYes", exitPanel);
        m.exitNo = Btn("exitNo", exitPanel);
        m.voucherpannel = voucherPanel;
        voucher.onClick.AddListener(() => m.voucherbtn());
        back.onClick.AddListener(() => m.backbtn());
    }

    static void Seasons()
    {
        GameObject sound = Obj("sound");
        sound.AddComponent<AudioSource>();
        sound_season s = sound.AddComponent<sound_season>();
        s.buttonSound = new AudioClip();

        selectSeasonManager m = Obj("seasons").AddComponent<selectSeasonManager>();
        m.seasons = new GameObject[2];
        for (int i = 0; i < m.seasons.Length; i++)
        {
            m.seasons[i] = Btn("season" + (i + 1)).gameObject;
            m.seasons[i].SetActive(i == 0);
            panels.Add(m.seasons[i]);
        }
        m.next = Btn("next");
        m.prev = Btn("prev");
        m.backButton = Btn("back");
    }

    // Four pages of five level buttons. A button's children: 0 and 1 the lock, 2 the done mark;
    // only level 1 starts open.
    static void Levels()
    {
        GameObject manager = Obj("levels");
        manager.AddComponent<AudioSource>();
        manager.AddComponent<sound_lvlSelection>().buttonSound = new AudioClip();
        selectLevel m = manager.AddComponent<selectLevel>();
        m.lvlBgs = new GameObject[4];
        m.buttons = new GameObject[20];
        for (int page = 0; page < m.lvlBgs.Length; page++)
        {
            m.lvlBgs[page] = Obj("levelPage" + (page + 1), null, page == 0);
            panels.Add(m.lvlBgs[page]);
            for (int j = 0; j < 5; j++)
            {
                int level = page * 5 + j + 1;
                Button b = Btn("level" + level, m.lvlBgs[page]);
                b.enabled = level == 1;
                Obj("lock", b.gameObject, level > 1);
                Obj("shade", b.gameObject, level > 1);
                Obj("done", b.gameObject, false);
                b.onClick.AddListener(() => m.OnlvlSelect(level));
                m.buttons[level - 1] = b.gameObject;
            }
        }
        m.next = Btn("next");
        m.prev = Btn("prev");
        m.backBtns = new[] { Btn("back") };
    }
}
