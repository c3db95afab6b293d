/*
 * Runs the final decorating screen for a slush drink. Category panels slide in, and each item
 * button shows one sprite from its set by toggling SpriteRenderer.enabled. Straw, sticker and
 * decor picks form a chain: a straw pick reveals the sticker button, a sticker pick reveals the
 * decor button, and a decor pick saves a "slush" preference and shows a message through the UI
 * manager that matches the active scene. The drink button then lays out the chosen items with the
 * cup, cap and flavour stored in GameManager. Four taps on TAB drain the flavour in stages before
 * the end buttons appear.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Scene references come from Inspector fields, and every other object is looked up by name with
/// GameObject.Find when it is needed. Find returns only active objects, so items here are hidden
/// through their renderers rather than SetActive; a deactivated item could not be found by a later
/// call. No public method is called from inside the class, so each one runs only when something
/// outside invokes it.
/// </summary>
public class SMScene8SlushM : MonoBehaviour
{
   
    /// <summary>
    /// Background panel. background() makes it the only active grid and slides it to local (-0.04,
    /// 1.53). Each bgbuttonN slides it to local (0.07, 7.51) and leaves it active.
    /// </summary>
    public GameObject gridBG;
    /// <summary>
    /// Decoration panel. Decor() opens it at local (-5.91, 0.58), and each decorbuttonN moves it to
    /// the shared closing spot (0.07, 7.51).
    /// </summary>
    public GameObject gridDecor;
    /// <summary>
    /// Sticker panel. sticker() opens it at local (-5.95, 0.44), and each stickersbuttonN moves it
    /// to the closing spot.
    /// </summary>
    public GameObject gridSticker;
    /// <summary>
    /// Straw panel. strawberry() opens it at local (-5.95, 0.44), the same point as the sticker
    /// panel, and each strawbuttonN moves it to the closing spot.
    /// </summary>
    public GameObject gridStraw;
    public GameObject br;
    /// <summary>
    /// Straw category button. Every strawbuttonN deactivates it and no code here activates it
    /// again, so after one straw pick it stays hidden for the rest of this screen.
    /// </summary>
    public GameObject strawbtn;
    /// <summary>
    /// Sticker category button. Each strawbuttonN activates it and each stickersbuttonN deactivates
    /// it. If the scene starts it inactive, stickers can be reached only after a straw is chosen.
    /// </summary>
    public GameObject stickerbtn;
    /// <summary>
    /// Decor category button. Each stickersbuttonN activates it and each decorbuttonN deactivates
    /// it, which makes decor the step that follows stickers.
    /// </summary>
    public GameObject decorbtn;
    /// <summary>
    /// Found in Start. The decor buttons use it only when the active scene is named
    /// "SlushMakingScene".
    /// </summary>
    slushUiManager uiObj;
    /// <summary>
    /// Same role as uiObj, for the scene named "pizzaSlush".
    /// </summary>
    pizzaSlushUiManager uiObj1;
    /// <summary>
    /// Same role as uiObj, for the scene named "slushCake".
    /// </summary>
    slushCakeUIManager uiObj2;
    /// <summary>
    /// Counts TAB taps. tab() increments it before comparing, so a starting value of 0 makes the
    /// first tap run stage 1. Because the field is public, its Inspector value is the real starting
    /// point: if it starts at 2, the first tap runs the third stage and only one more stage
    /// follows.
    /// </summary>
    public int count;

    /// <summary>
    /// Root object for this screen. newrecipeCake() deactivates it.
    /// </summary>
    public GameObject slushscene8;
    /// <summary>
    /// Object that newrecipeCake() activates in place of slushscene8.
    /// </summary>
    public GameObject CakeScene1;
    /// <summary>
    /// Caches the three UI managers once, before the first Update. FindObjectOfType returns null
    /// when no active object of that type is present, so in a scene with a single manager the other
    /// two fields stay null. The decor buttons pick which field to call by scene name, so only the
    /// manager for the current scene has to exist.
    /// </summary>
    void Start()
    {
        // Each lookup searches the scene once, here only. A manager that appears after Start is
        // not picked up by these fields.
        uiObj = GameObject.FindObjectOfType<slushUiManager>();
        uiObj1 = GameObject.FindObjectOfType<pizzaSlushUiManager>();
        uiObj2 = GameObject.FindObjectOfType<slushCakeUIManager>();
    }



    // Update is called once per frame
    void Update()
    {
        // Runs every frame while this component is enabled and re-enables the cap sprite picked
        // earlier. The name suffix is the index plus one: capselection 0 shows "cap (1)" and 7
        // shows "cap (8)". A value outside 0 to 7 matches no branch and enables nothing. No cap is
        // disabled here, so the repeated write only keeps the chosen cap on if something else
        // turns it off.
        if (GameManager.Instance.capselection == 0)
        {
            // GameObject.Find returns null when no active object has this name, and GetComponent
            // then throws. Because Update repeats the lookup, an absent name would throw on every
            // frame.
            GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 1)
        {
            GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 2)
        {
            GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 3)
        {
            GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 4)
        {
            GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = true ;
        }
        else if (GameManager.Instance.capselection == 5)
        {
            GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 6)
        {
            GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = true ;
        }
        else if (GameManager.Instance.capselection == 7)
        {
            GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = true ;
        }

        //color selection
        if (GameManager.Instance.flavourSelect == 0)
        {
            // Flavours use UI Image components and a different naming rule. flavourSelect 0 maps
            // to "Image", and N from 1 to 8 maps to "Image (N)", so here the suffix equals the
            // index. A value outside 0 to 8 shows no flavour image.
            GameObject.Find("Image").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 1)
        {
            GameObject.Find("Image (1)").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 2)
        {
            GameObject.Find("Image (2)").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 3)
        {
            GameObject.Find("Image (3)").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 4)
        {
            GameObject.Find("Image (4)").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 5)
        {
            GameObject.Find("Image (5)").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 6)
        {
            GameObject.Find("Image (6)").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 7)
        {
            GameObject.Find("Image (7)").GetComponent<Image>().enabled = true;

        }
        else if (GameManager.Instance.flavourSelect == 8)
        {
            GameObject.Find("Image (8)").GetComponent<Image>().enabled = true;

        }

    }
    /// <summary>
    /// Opens the background panel. The tween toward local (-0.04, 1.53) starts first, then the four
    /// SetActive calls leave gridBG as the only active grid while the tween runs over the next
    /// second. The other panels are deactivated where they stand and are not moved back, so a panel
    /// left open keeps its open position while inactive.
    /// </summary>
    public void background()
    {
        // The object named "click_sound" must carry an AudioSource. Play restarts the clip if it
        // is still playing, so quick taps cut each other off rather than layering.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        // The star particle bursts fire on every selection in this class and again at the end of
        // each drain coroutine. All of them need active objects with these exact names.
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        // iTween.Hash reads alternating key and value arguments. "islocal" true makes the target a
        // position relative to the parent, and easeInOutBounce with a time of 1 gives a one-second
        // bouncing slide.
        iTween.MoveTo(gridBG, iTween.Hash("position", new Vector3(-0.04f, 1.53f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Each of the four panel openers ends with its own form of this four-line block, so
        // exactly one grid is active after any of them runs.
        gridBG.SetActive(true);
        gridDecor.SetActive(false);
        gridSticker.SetActive(false);
        gridStraw.SetActive(false);


    }
    /// <summary>
    /// Opens the decoration panel with the same steps as background(), sliding gridDecor to local
    /// (-5.91, 0.58). Nothing in this method checks the straw or sticker chain, so the gating
    /// depends only on which buttons are visible.
    /// </summary>
    public void Decor()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        // The decor panel's open point differs slightly from the sticker and straw panels. Each
        // opener holds its own target, so changing one panel's layout means editing only that
        // method.
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(-5.91f, 0.58f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        gridBG.SetActive(false);
        gridDecor.SetActive(true);
        gridSticker.SetActive(false);
        gridStraw.SetActive(false);
    }
    /// <summary>
    /// Opens the sticker panel. gridSticker slides to local (-5.95, 0.44) and is left as the only
    /// active grid.
    /// </summary>
    public void sticker()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(-5.95f, 0.44f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        gridBG.SetActive(false);
        gridDecor.SetActive(false);
        gridSticker.SetActive(true);
        gridStraw.SetActive(false);
    }

    /// <summary>
    /// Opens the straw panel. gridStraw slides to local (-5.95, 0.44), the same point used for
    /// stickers, and becomes the only active grid.
    /// </summary>
    public void strawberry()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(-5.95f, 0.44f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        gridBG.SetActive(false);
        gridDecor.SetActive(false);
        gridSticker.SetActive(false);
        gridStraw.SetActive(true);
    }
    /// <summary>
    /// Chooses background 1. It closes the panel by sliding it to the shared closing point, hides
    /// the starting "bg" sprite and enables only "1bg" of the four numbered backgrounds. Background
    /// picks change none of the chain buttons, so the background can be swapped again whenever the
    /// panel is reopened.
    /// </summary>
    public void bgbutton1()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        // Local (0.07, 7.51) is the closing point for all four grids. Closing moves the panel
        // without deactivating it, so gridBG stays the active grid until another opener runs.
        iTween.MoveTo(gridBG, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Every background button disables "bg" and none enables it, so once any background is
        // chosen the starting one does not come back through this class.
        GameObject.Find("bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("1bg").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4bg").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Chooses background 2 with the same steps. Pressed after bgbutton1, it turns "1bg" off and
    /// "2bg" on, because each button writes all five renderers and not just its own.
    /// </summary>
    public void bgbutton2()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridBG, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("1bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2bg").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("3bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4bg").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Chooses background 3. Afterwards only "3bg" is enabled among the five background renderers.
    /// </summary>
    public void bgbutton3()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridBG, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("1bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3bg").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("4bg").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Chooses background 4. Afterwards only "4bg" is enabled among the five background renderers.
    /// </summary>
    public void bgbutton4()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridBG, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("1bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3bg").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4bg").GetComponent<SpriteRenderer>().enabled = true;
    }


    //decor selection
    public void decorbutton1()
    {
        // Chooses decor 1 and completes the decorating chain. Besides the click sound, stars and
        // closing slide of gridDecor, it shows only "1decor", hides decorbtn, stores the
        // completion flag and asks the scene's UI manager to show a message. Each decorbuttonN
        // repeats these steps and differs only in which of the ten decor renderers it enables.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        // gridDecor moves to the shared closing point and stays active, as the other panels do
        // when closed.
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // All ten decor renderers are written, so the last pick wins. Pressing decorbutton3 and
        // then this button leaves "3decor" off and "1decor" on.
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        // Hiding decorbtn ends the chain. Only a later stickersbuttonN call brings it back.
        decorbtn.SetActive(false);

        // Writes "done" under the PlayerPrefs key "slush". Every decor button writes it, so a
        // second decor pick rewrites the same value. PlayerPrefs holds the change in memory and
        // writes it to storage on a normal application quit or an explicit PlayerPrefs.Save call.
        PlayerPrefs.SetString("slush", "done");
        // The active scene's name picks the UI manager: "SlushMakingScene" uses uiObj,
        // "pizzaSlush" uses uiObj1 and "slushCake" uses uiObj2. Under any other name no message
        // appears, but the preference above has already been written. The chosen field must have
        // been filled in Start, because calling showText on a null field throws.
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if(SceneManager.GetActiveScene().name == "pizzaSlush"){
            uiObj1.showText("Slush Is Done");
        }
        else if(SceneManager.GetActiveScene().name=="slushCake"){
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 2 with the same steps as decorbutton1, leaving only "2decor" enabled. In
    /// drinkbutton this item sits slightly higher than most decors, at local (-1.2, 0.11).
    /// </summary>
    public void decorbutton2()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 3. After the renderer writes only "3decor" is visible, and the completion flag
    /// and scene message follow as in decorbutton1.
    /// </summary>
    public void decorbutton3()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 4. Only "4decor" stays enabled, and the chain ends here as it does with any
    /// other decor choice.
    /// </summary>
    public void decorbutton4()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 5. Only "5decor" stays enabled. Every decor pick, whatever its number, writes
    /// the same "slush" value and shows the same message text.
    /// </summary>
    public void decorbutton5()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 6. Only "6decor" stays enabled after the ten writes.
    /// </summary>
    public void decorbutton6()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 7. Only "7decor" stays enabled after the ten writes.
    /// </summary>
    public void decorbutton7()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 8. Only "8decor" stays enabled. drinkbutton later places this item at local
    /// (-0.48, 0.14), not the (-1.2, 0) used by most decors.
    /// </summary>
    public void decorbutton8()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 9. Only "9decor" stays enabled after the ten writes.
    /// </summary>
    public void decorbutton9()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = false;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }
    /// <summary>
    /// Chooses decor 10. Only "10decor" stays enabled. Find matches names exactly, including spaces
    /// and case, so the scene object must be named "10decor".
    /// </summary>
    public void decorbutton10()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridDecor, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled = true;
        decorbtn.SetActive(false);
        PlayerPrefs.SetString("slush", "done");
        if (SceneManager.GetActiveScene().name == "SlushMakingScene")
        {
            uiObj.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Slush Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj2.showText("Slush Is Done");
        }
    }



    //sticker selection
    public void stickersbutton1()
    {
        // Chooses sticker 1 and moves the chain on to decor. After the click sound, stars and
        // closing slide of gridSticker, it shows only "1Sticker", hides stickerbtn and shows
        // decorbtn. The other nine sticker buttons repeat these steps and differ only in the
        // sticker they enable.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Sticker names use a capital S ("1Sticker"), unlike "1decor". Find is case-sensitive, so
        // the scene objects must match exactly.
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        // These two calls advance the chain: the sticker category button disappears and the decor
        // category button appears. Repeating a sticker pick repeats both calls with no further
        // effect, since setting the state an object already has changes nothing.
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 2. Pressed after stickersbutton1, it turns "1Sticker" off and "2Sticker" on,
    /// because all ten renderers are written.
    /// </summary>
    public void stickersbutton2()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 3. Only "3Sticker" stays enabled, and decorbtn is shown.
    /// </summary>
    public void stickersbutton3()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 4. Only "4Sticker" stays enabled, and decorbtn is shown.
    /// </summary>
    public void stickersbutton4()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 5. Only "5Sticker" stays enabled. drinkbutton places this sticker at local
    /// (-1.9, -4.31), not the (-1.76, -4.07) shared by the other stickers.
    /// </summary>
    public void stickersbutton5()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 6. Only "6Sticker" stays enabled, stickerbtn is hidden and decorbtn shown.
    /// </summary>
    public void stickersbutton6()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 7. Only "7Sticker" stays enabled, stickerbtn is hidden and decorbtn shown.
    /// </summary>
    public void stickersbutton7()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 8. Only "8Sticker" stays enabled, stickerbtn is hidden and decorbtn shown.
    /// </summary>
    public void stickersbutton8()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 9. Only "9Sticker" stays enabled, stickerbtn is hidden and decorbtn shown.
    /// </summary>
    public void stickersbutton9()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses sticker 10. Only "10Sticker" stays enabled, and the decor step becomes available.
    /// </summary>
    public void stickersbutton10()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridSticker, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = true;
        stickerbtn.SetActive(false);
        decorbtn.SetActive(true);
    }
    //straw selction
    public void strawbutton1()
    {
        // Chooses straw 1 and starts the chain. After the click sound, stars and closing slide of
        // gridStraw, it shows only "straw1", hides strawbtn and shows stickerbtn. Straw names put
        // the number last ("straw1"), unlike the decor and sticker names.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;
        // strawbtn is deactivated and never reactivated here, so a straw pick is the only point
        // where the chain moves from straws to stickers.
        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses straw 2. Pressed after strawbutton1, it turns "straw1" off and "straw2" on, because
    /// all ten straw renderers are written.
    /// </summary>
    public void strawbutton2()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;
        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses straw 3. Only "straw3" stays enabled, strawbtn is hidden and stickerbtn shown.
    /// </summary>
    public void strawbutton3()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;
        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);

    }
    /// <summary>
    /// Chooses straw 4. Only "straw4" stays enabled, strawbtn is hidden and stickerbtn shown.
    /// </summary>
    public void strawbutton4()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;
        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses straw 5. Only "straw5" stays enabled, strawbtn is hidden and stickerbtn shown.
    /// </summary>
    public void strawbutton5()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;
        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses straw 6. Only "straw6" stays enabled, strawbtn is hidden and stickerbtn shown.
    /// </summary>
    public void strawbutton6()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;
        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses straw 7. Only "straw7" stays enabled, strawbtn is hidden and stickerbtn shown.
    /// </summary>
    public void strawbutton7()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;

        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);

    }
    /// <summary>
    /// Chooses straw 8. Only "straw8" stays enabled, strawbtn is hidden and stickerbtn shown.
    /// </summary>
    public void strawbutton8()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;
        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses straw 9. Only "straw9" stays enabled, strawbtn is hidden and stickerbtn shown.
    /// </summary>
    public void strawbutton9()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;

        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }
    /// <summary>
    /// Chooses straw 10. Only "straw10" stays enabled. In drinkbutton every straw goes to the same
    /// spot, so the number matters only for which sprite shows.
    /// </summary>
    public void strawbutton10()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(gridStraw, iTween.Hash("position", new Vector3(0.07f, 7.51f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = true;

        strawbtn.SetActive(false);
        stickerbtn.SetActive(true);
    }

    //drink button
    public void drinkbutton()
    {
        // Switches from decorating to serving. It shows "gril", hides the four category buttons
        // and the drink button, snaps every decor, sticker and straw to its serving position,
        // shows TAB, then shows and places the cup, cap and flavour chosen earlier in GameManager.
        // Nothing here reads which item was picked: all items in each set are moved, and the
        // earlier renderer writes decide which one is visible.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        //activate cup
        GameObject.Find("gril").GetComponent<SpriteRenderer>().enabled = true;
        //disable all 4 buttons and deactivate
        GameObject.Find("background copy").GetComponent<SpriteRenderer>().enabled = false;
        // These object names contain spaces and "copy" suffixes and must match the scene exactly.
        // If one name is absent, Find returns null and the method stops at that line, leaving
        // every later step undone.
        GameObject.Find("decor copy 2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stickers copy 2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("strawberry copy 4").GetComponent<SpriteRenderer>().enabled = false;
        // Each of the four category buttons has both its SpriteRenderer and its tk2dButton
        // component turned off, so the button is hidden and its button component disabled
        // together.
        GameObject.Find("background copy").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("decor copy 2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stickers copy 2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("strawberry copy 4").GetComponent<tk2dButton>().enabled = false;
        //deactivate drink button and disable
        GameObject.Find("drink button").GetComponent<SpriteRenderer>().enabled = false;
        // The drink button gets the same treatment: it is hidden and its tk2dButton is disabled.
        GameObject.Find("drink button").GetComponent<tk2dButton>().enabled = false;
        //position all the products
        iTween.MoveTo(GameObject.Find("1decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        // A "time" of 0 makes each MoveTo finish without a visible slide. All ten decors are moved
        // whether visible or not, so the chosen one ends at the serving spot. Most go to local
        // (-1.2, 0), while "2decor" uses (-1.2, 0.11) and "8decor" uses (-0.48, 0.14).
        iTween.MoveTo(GameObject.Find("2decor"), iTween.Hash("position", new Vector3(-1.2f, 0.11f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("6decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("7decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("8decor"), iTween.Hash("position", new Vector3(-0.48f, 0.14f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("9decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("10decor"), iTween.Hash("position", new Vector3(-1.2f, 0f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        // Stickers go to local (-1.76, -4.07), except "5Sticker" at (-1.9, -4.31). As with the
        // decors, all ten are moved and only the visible one matters.
        iTween.MoveTo(GameObject.Find("1Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5Sticker"), iTween.Hash("position", new Vector3(-1.9f, -4.31f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("6Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("7Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("8Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("9Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("10Sticker"), iTween.Hash("position", new Vector3(-1.76f, -4.07f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        // All ten straws share local (-1.66, 1.43), so the chosen straw lands in the same place
        // whatever its number.
        iTween.MoveTo(GameObject.Find("straw1"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw2"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw3"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw4"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw5"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw6"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw7"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw8"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw9"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("straw10"), iTween.Hash("position", new Vector3(-1.66f, 1.43f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));


        // TAB becomes visible and its button component enabled here. tab() counts taps from this
        // point, and its fourth tap hides TAB again.
        GameObject.Find("TAB").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("TAB").GetComponent<tk2dButton>().enabled = true;
        // CupSelection is a different GameManager field from capselection. It picks one of eight
        // sprites: 0 "cartoon", 1 "cartoon1", 2 "girl", 3 "girl1", 4 "girl2", 5 "mango", 6
        // "strawberry", 7 "watermelon". Each is placed at local (0.69, -9.45), and a value outside
        // 0 to 7 shows none.
        if (GameManager.Instance.CupSelection == 0)
        {
            GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        }
        else if (GameManager.Instance.CupSelection == 1)
        {
            GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.CupSelection == 2)
        {
            GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        }
        else if (GameManager.Instance.CupSelection == 3)
        {
            GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.CupSelection == 4)
        {
            GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.CupSelection == 5)
        {
            GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.CupSelection == 6)
        {
            GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.CupSelection == 7)
        {
            GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(0.69f, -9.45f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }


        //selection of cap
        if (GameManager.Instance.capselection == 0)
        {
            // The cap follows the index rule in Update, with capselection N showing "cap (N+1)",
            // and is placed at local (-1.06, -3.38). Update keeps re-enabling it every frame until
            // this component is disabled at the end of allthingsdisapper.
            GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));
        }
        else if (GameManager.Instance.capselection == 1)
        {
            GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.capselection == 2)
        {
            GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.capselection == 3)
        {
            GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.capselection == 4)
        {
            GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.capselection == 5)
        {
            GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.capselection == 6)
        {
            GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.capselection == 7)
        {
            GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-1.06f, -3.38f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }

        //flavour selection
        if (GameManager.Instance.flavourSelect == 0)
        {
            //color selection with image
            GameObject.Find("Image").GetComponent<Image>().enabled = true;

            // The flavour image follows the rule in Update, with flavourSelect 0 mapping to
            // "Image" and N to "Image (N)". It is placed at local (-1.14, -2.13), the spot where
            // the drain stages show their progress.
            iTween.MoveTo(GameObject.Find("Image"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.flavourSelect == 1)
        {
            GameObject.Find("Image (1)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (1)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));




        }
        else if (GameManager.Instance.flavourSelect == 2)
        {
            GameObject.Find("Image (2)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (2)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));



        }
        else if (GameManager.Instance.flavourSelect == 3)
        {
            GameObject.Find("Image (3)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (3)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));



        }
        else if (GameManager.Instance.flavourSelect == 4)
        {
            GameObject.Find("Image (4)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (4)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));


        }
        else if (GameManager.Instance.flavourSelect == 5)
        {
            GameObject.Find("Image (5)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (5)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));


        }
        else if (GameManager.Instance.flavourSelect == 6)
        {
            GameObject.Find("Image (6)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (6)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.flavourSelect == 7)
        {
            GameObject.Find("Image (7)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (7)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));


        }
        else if (GameManager.Instance.flavourSelect == 8)
        {
            GameObject.Find("Image (8)").GetComponent<Image>().enabled = true;
            iTween.MoveTo(GameObject.Find("Image (8)"), iTween.Hash("position", new Vector3(-1.14f, -2.13f, 0), "time", 0f, "easetype", iTween.EaseType.linear, "islocal", true));


        }

    }
    /// <summary>
    /// Advances the serving sequence by one stage per tap. count is incremented first, so taps 1 to
    /// 4 start mixter, mixter1, mixter2 and mixter3 in turn, and the fourth tap also hides TAB and
    /// starts allthingsdisapper. A count above 4 matches no branch, so later calls do nothing.
    /// </summary>
    public void tab()
    {
        // Worked from count 0: tap 1 drains the fill from 1.00 to 0.61, tap 2 from 0.61 to 0.33,
        // tap 3 from 0.33 to 0.15 and tap 4 from 0.15 down to 0. Each stage starts where the
        // previous one stopped.
        count++;
        if(count==1)
        {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
            // StartCoroutine returns at once, so a second tap can arrive while this stage is still
            // running. Both coroutines then write fillAmount in the same frames, and the later
            // write in each frame sets the value shown.
            StartCoroutine(mixter());
        }
        else if(count ==2){
            GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
            StartCoroutine(mixter1());
        }
       else if(count == 3)
        {
            GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
            StartCoroutine(mixter2());
        }
       else if(count == 4)
        {
            GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
            StartCoroutine(mixter3());
            // TAB is hidden in the same call that starts mixter3. The coroutines do not use TAB,
            // so they keep running.
            GameObject.Find("TAB").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("TAB").GetComponent<tk2dButton>().enabled = false;
            // Runs alongside mixter3. Its four-second wait is far longer than mixter3's 19 frames
            // at usual frame rates, so the drain normally finishes before the items disappear.
            StartCoroutine(allthingsdisapper());
        }



    


    }
    /// <summary>
    /// First drain stage. The loop runs for i from 80 down to 41, which is 40 passes. Each pass
    /// writes the current value to eight Image fills, then subtracts 0.01, so the written values go
    /// 1.00, 0.99, and so on down to 0.61.
    /// </summary>
    IEnumerator mixter()
    {
        float fill_amount = 1;

        for (int i = 80; i > 40; i--)
        {
            // The eight images from "Image" to "Image (7)" are written on every pass whether
            // enabled or not. Any of them that is enabled shows the change.
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (1)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (2)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (3)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (4)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (5)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (6)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (7)").GetComponent<Image>().fillAmount = fill_amount;
            // The subtraction comes after the write, so the last value written is 1 minus 39 times
            // 0.01, which is 0.61, while the variable itself ends near 0.60. Float rounding can
            // produce values such as 0.6099999.
            fill_amount -= 0.01f;
            // WaitForSeconds with a tiny positive time resumes no earlier than the next frame, so
            // each pass takes one frame and the stage lasts about 40 frames.
            yield return new WaitForSeconds(0.000000000000000000000000000002f);
        }
        // The stars fire once the drain loop has finished, marking the end of the stage.
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Second drain stage. It makes 29 passes as i goes from 30 down to 2, writing 0.61 down to
    /// 0.61 minus 28 times 0.01, which is 0.33, the start value of mixter2.
    /// </summary>
    IEnumerator mixter1()
    {
        // 0.61 matches the last value mixter writes, so the fill does not jump between the first
        // and second stages.
        float fill_amount = 0.61f;

        for (int i = 30; i > 1; i--)
        {
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (1)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (2)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (3)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (4)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (5)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (6)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (7)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount -= 0.01f;
            yield return new WaitForSeconds(0.000000000000000000000000000002f);
        }
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Third drain stage. It makes 19 passes as i goes from 20 down to 2, writing 0.33 down to 0.33
    /// minus 18 times 0.01, which is 0.15, the start value of mixter3.
    /// </summary>
    IEnumerator mixter2()
    {
        float fill_amount = 0.33f;

        for (int i = 20; i > 1; i--)
        {
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (1)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (2)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (3)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (4)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (5)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (6)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (7)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount -= 0.01f;
            yield return new WaitForSeconds(0.000000000000000000000000000002f);
        }
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Last drain stage. It makes the same 19 passes starting from 0.15, so the writes run 0.15,
    /// 0.14 and so on to 0.00, then -0.01, -0.02 and -0.03. Image.fillAmount clamps what it
    /// receives to the range 0 to 1, so the last three writes leave the fill at 0.
    /// </summary>
    IEnumerator mixter3()
    {
        float fill_amount = 0.15f;

        for (int i = 20; i > 1; i--)
        {
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (1)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (2)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (3)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (4)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (5)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (6)").GetComponent<Image>().fillAmount = fill_amount;
            GameObject.Find("Image (7)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount -= 0.01f;
            yield return new WaitForSeconds(0.000000000000000000000000000002f);
        }
        // No further stage follows these stars; the change of screen is left to allthingsdisapper.
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        
    }

    /// <summary>
    /// Ends the serving sequence. It waits four seconds of scaled game time, then hides "gril" and
    /// every decor, sticker and straw, turns on the four end buttons and hands control from this
    /// component to ScenethingsSlushM. The cup, cap and flavour that drinkbutton showed are not
    /// touched here.
    /// </summary>
    IEnumerator allthingsdisapper()
    {
        // WaitForSeconds follows Time.timeScale, so this wait runs slower at a reduced time scale
        // and does not end while the time scale is 0.
        yield return new WaitForSeconds(4f);
        // "gril" is the object drinkbutton enabled at its start, and this line hides it again.
        GameObject.Find("gril").GetComponent<SpriteRenderer>().enabled = false;
    
        //disable all decors
        GameObject.Find("1decor").GetComponent<SpriteRenderer>().enabled=false;
        // Every decor is hidden, not just the chosen one, so after this point no decor renderer is
        // left enabled.
        GameObject.Find("2decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("3decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("4decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("5decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("6decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("7decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("8decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("9decor").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("10decor").GetComponent<SpriteRenderer>().enabled=false;

        //disable all stickers
        GameObject.Find("1Sticker").GetComponent<SpriteRenderer>().enabled =false;
        GameObject.Find("2Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3Sticker").GetComponent<SpriteRenderer>().enabled =false;
        GameObject.Find("4Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("7Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("8Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("9Sticker").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("10Sticker").GetComponent<SpriteRenderer>().enabled = false;

        //disable straws
        GameObject.Find("straw1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("straw10").GetComponent<SpriteRenderer>().enabled = false;

        //enable end buttons
        GameObject.Find("home").GetComponent<SpriteRenderer>().enabled = true;
        // Each end button gets its SpriteRenderer, tk2dButton and Animator enabled together.
        // Because the Animator is enabled only here, its animation starts when the buttons appear.
        GameObject.Find("home").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("home").GetComponent<Animator>().enabled = true;
        GameObject.Find("more games").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("more games").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("more games").GetComponent<Animator>().enabled = true;
        GameObject.Find("rate us").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("rate us").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("rate us").GetComponent<Animator>().enabled = true;
        GameObject.Find("replay").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("replay").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("replay").GetComponent<Animator>().enabled = true;

        // These lookups run after the end buttons are already shown. If either name is missing,
        // Find returns null and this line throws, with the buttons already visible. This
        // component stops showing the cap and flavour, so ScenethingsSlushM can hide them.
        GameObject.Find("SMScene8").GetComponent<SMScene8SlushM>().enabled = false;
        // Disabling a MonoBehaviour stops its Update calls but not coroutines already running on
        // it, so this coroutine still runs to its end after the line above.
        GameObject.Find("SceneTHing").GetComponent<ScenethingsSlushM>().enabled = true;

    }



    /// <summary>
    /// Plays the click sound and loads "SMMainScene" by name, so that scene must be in the build
    /// list. LoadScene in its default single mode unloads the current scene, which ends this
    /// component and any coroutines it is running.
    /// </summary>
    public void homebtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        SceneManager.LoadScene("SMMainScene");
    }
    /// <summary>
    /// Plays the click sound and opens a fixed store page with Application.OpenURL. On mobile the
    /// app may go to the background while the page is shown.
    /// </summary>
    public void moregamesbtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }
    /// <summary>
    /// Opens the same address as moregamesbtn, after the same click sound.
    /// </summary>
    public void rateusbtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }
    /// <summary>
    /// Plays the click sound and loads "SMScene1" in single mode. GameManager.Instance is not reset
    /// here, and neither is the "slush" preference, so both keep their values unless other code
    /// changes them.
    /// </summary>
    public void replaybtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        SceneManager.LoadScene("SMScene1");

    }
    /// <summary>
    /// Swaps the visible scene root without loading a scene: slushscene8 is deactivated and
    /// CakeScene1 activated. If this component sits under slushscene8, deactivating it also stops
    /// its Update and its coroutines.
    /// </summary>
    public void newrecipeCake()
    {
         slushscene8.SetActive(false);
        CakeScene1.SetActive(true);       
        
    }
}
