/*
 * Runs one step of a slush-machine scene: the player picks one of eight flavours, switches the
 * machine on, watches a cup fill, then moves on. A flavour button stores its index in
 * GameManager.Instance.flavourSelect and shows the matching ice sprite, and offButtonmachine later
 * reads that index to pick the fill coroutine and the extra Image to show. The two machine buttons
 * replace each other through SetActive, and their tk2dButton components are switched on and off so
 * the on button is re-enabled only at the end of a fill coroutine. Update keeps the cap chosen
 * earlier, GameManager.Instance.capselection, visible every frame. Scene objects are looked up by
 * name with GameObject.Find on every call, so renaming one in the scene breaks the methods that
 * use it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Public methods are meant as button handlers; the private coroutines are started only from
/// offButtonmachine and onButtonmachine.
/// </summary>
public class SMScene7SlushM : MonoBehaviour {

    /// <summary>
    /// Set in the Inspector. Each flavour button enables its tk2dButton, buttondisplay disables it,
    /// and offButtonmachine deactivates the whole object.
    /// </summary>
    public GameObject offbutton;
    /// <summary>
    /// Activated by offButtonmachine with its tk2dButton off; a fill coroutine turns the button on
    /// when the cup is full, and onButtonmachine deactivates the object again.
    /// </summary>
    public GameObject onbutton;
    /// <summary>
    /// Stays as set in the scene until buttondisplay activates it two seconds after
    /// onButtonmachine.
    /// </summary>
    public GameObject buttonrightsprite;
    /// <summary>
    /// Root of this step; buttonright deactivates it instead of loading a scene.
    /// </summary>
    public GameObject SlushMScene7;
    /// <summary>
    /// Root of the next step; buttonright activates it.
    /// </summary>
    public GameObject SlushMScene8;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

       

        // Runs every frame and maps capselection 0..7 to "cap (1)".."cap (8)", so 3 shows "cap
        // (4)". It only enables a renderer, so it never hides another cap, and a value outside
        // 0..7 changes nothing. A missing object makes GetComponent run on null and throw a
        // NullReferenceException.
        if (GameManager.Instance.capselection == 0) {
            GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 1) {
            GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 2) {
            GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 3) {
            GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = true;
        }

        else if (GameManager.Instance.capselection == 4) {
            GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 5) {
            GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 6) {
            GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.capselection == 7) {
            GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = true;
        }
    }

 //button slush machine////////////////////////////////////////////////////////////////////
 public void button1slush()
    {
        // Flavour button 1 of 8; button2slush to button8slush repeat these steps with their own
        // index. Plays the click and the star particle bursts, moves the grid, shows one ice
        // sprite, records the flavour and makes the machine button pressable.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        // Moves grid in local space to (-0.13, 7.09) over 2 seconds with a bouncing ease;
        // SelectFlavour moves it to (-2.8, 0.63), so the two calls move the grid between these two
        // positions.
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Exactly one of ice1..ice8 is left visible, the one for this button, so a later pick
        // replaces an earlier one on screen.
        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = false;

        // flavourSelect is what offButtonmachine reads: value N there starts slush(N+1) and shows
        // Image (N+8). Here 0 selects slush1 and Image (8).
        GameManager.Instance.flavourSelect = 0;

        // The hand is hidden by turning off its renderer and animator, not by SetActive;
        // GameObject.Find returns only active objects, so deactivating it would make these lookups
        // fail.
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        // Makes the machine button pressable once a flavour is chosen; buttondisplay turns it off
        // again after a full cycle.
        offbutton.GetComponent<tk2dButton>().enabled = true;
    }



    //button slush machine 2//

    public void button2slush()
    {
        // Same steps as button1slush, with index 1.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = false;
        // 1 makes offButtonmachine run slush2, which fills Image (1), and show Image (9).
        GameManager.Instance.flavourSelect = 1;
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        offbutton.GetComponent<tk2dButton>().enabled = true;
    }



    //button slush machine 3//

    public void button3slush()
    {
        // Same steps as button1slush, with index 2.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = false;
        // 2 leads to slush3 filling Image (2) and Image (10) being shown.
        GameManager.Instance.flavourSelect = 2;

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        offbutton.GetComponent<tk2dButton>().enabled = true;
    }


    //button slush machine 4//

    public void button4slush()
    {
        // Same steps as button1slush, with index 3.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = false;
        // 3 leads to slush4 filling Image (3) and Image (11) being shown.
        GameManager.Instance.flavourSelect = 3;

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        offbutton.GetComponent<tk2dButton>().enabled = true;
    }


    //button slush machine 5//

    public void button5slush()
    {
        // Same steps as button1slush, with index 4.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = false;
        // 4 leads to slush5 filling Image (4) and Image (12) being shown.
        GameManager.Instance.flavourSelect = 4;

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        offbutton.GetComponent<tk2dButton>().enabled = true;
    }



    //button slush machine 6//

    public void button6slush()
    {
        // Same steps as button1slush, with index 5.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = false;
        // 5 leads to slush6 filling Image (5) and Image (13) being shown.
        GameManager.Instance.flavourSelect = 5;

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        offbutton.GetComponent<tk2dButton>().enabled = true;
    }


    //button slush machine 7//

    public void button7slush()
    {
        // Same steps as button1slush, with index 6.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = false;
        // 6 leads to slush7 filling Image (6) and Image (14) being shown.
        GameManager.Instance.flavourSelect = 6;

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        offbutton.GetComponent<tk2dButton>().enabled = true;
    }


    //button slush machine 8//

    public void button8slush()
    {

        // Same steps as button1slush, with index 7, the last flavour.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-0.13f, 7.09f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("ice1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice8").GetComponent<SpriteRenderer>().enabled = true;
        // 7 leads to slush8 filling Image (7) and Image (15) being shown.
        GameManager.Instance.flavourSelect = 7;

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        offbutton.GetComponent<tk2dButton>().enabled = true;
    }


    //onbutton1//
    public void onButtonmachine()
    {
        // Runs after a fill has finished: hides the hand, puts offbutton back in place of onbutton
        // and starts buttondisplay.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand").GetComponent<Animator>().enabled = false;

        
        Debug.Log("offbutton");
        // Only one of the two machine buttons is active at a time; offButtonmachine does the
        // reverse swap.
        offbutton.SetActive(true);
        onbutton.SetActive(false);
        // The coroutine belongs to this MonoBehaviour, so it stops if this GameObject is
        // deactivated before the two seconds pass.
        StartCoroutine(buttondisplay());

    }

    /// <summary>
    /// Waits 2 seconds, then shows buttonrightsprite and turns off the tk2dButton on both machine
    /// buttons. onbutton is inactive by then but is still reached through its field. After this, a
    /// flavour button has to re-enable offbutton before another fill can start.
    /// </summary>
    IEnumerator buttondisplay()
    {
        yield return new WaitForSeconds(2f);
        buttonrightsprite.SetActive(true);
        offbutton.GetComponent<tk2dButton>().enabled = false;
        onbutton.GetComponent<tk2dButton>().enabled = false;

    }


    /// <summary>
    /// Starts a fill: swaps offbutton for onbutton, keeps onbutton visible but not pressable, then
    /// branches on flavourSelect. For example, flavourSelect 4 starts slush5, which fills Image
    /// (4), and shows Image (12). A value outside 0..7 starts no coroutine, and onbutton then stays
    /// disabled.
    /// </summary>
    public void offButtonmachine()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand").GetComponent<Animator>().enabled = false;


        offbutton.SetActive(false);
        onbutton.SetActive(true);
        // Its tk2dButton is turned back on only at the end of a slush coroutine, so the on button
        // cannot be pressed while a cup is filling.
        onbutton.GetComponent<tk2dButton>().enabled = false;
        // Shows the button's sprite even though its tk2dButton is off.
        onbutton.GetComponent<SpriteRenderer>().enabled = true;

        if (GameManager.Instance.flavourSelect == 0)
        {
            
            StartCoroutine(slush1());
            // StartCoroutine runs slush1 up to its first yield before returning, so Image (8)
            // appears as the fill begins, not when it ends.
            GameObject.Find("Image (8)").GetComponent<Image>().enabled = true;
        }
        else if (GameManager.Instance.flavourSelect == 1)
        {
            StartCoroutine(slush2());
            GameObject.Find("Image (9)").GetComponent<Image>().enabled = true;
        }
        else if (GameManager.Instance.flavourSelect == 2)
        {
            StartCoroutine(slush3());
            GameObject.Find("Image (10)").GetComponent<Image>().enabled = true;
        }
        else if (GameManager.Instance.flavourSelect == 3)
        {
            StartCoroutine(slush4());
            GameObject.Find("Image (11)").GetComponent<Image>().enabled = true;
        }
        else if (GameManager.Instance.flavourSelect == 4)
        {
            StartCoroutine(slush5());
            GameObject.Find("Image (12)").GetComponent<Image>().enabled = true;
        }
        else if (GameManager.Instance.flavourSelect == 5)
        {
            StartCoroutine(slush6());
            GameObject.Find("Image (13)").GetComponent<Image>().enabled = true;
        }
        else if (GameManager.Instance.flavourSelect == 6)
        {
            StartCoroutine(slush7());
            GameObject.Find("Image (14)").GetComponent<Image>().enabled = true;
        }
        else if (GameManager.Instance.flavourSelect == 7)
        {
            StartCoroutine(slush8());
            GameObject.Find("Image (15)").GetComponent<Image>().enabled = true;
        }

    
    }

    //image1//
   
    IEnumerator slush1()
    {
        
        // Fills "Image" in 100 steps of 0.01: j=0 sets 0.01, j=1 sets 0.02, and j=99 sets about
        // 1.00, give or take float rounding.
        float fill_amount = 0.01f;

        for (int j = 0; j < 100; j++)
        {
            // Find runs at every step, so the object must keep the exact name "Image" and stay
            // active for the whole fill.
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            // A WaitForSeconds resumes on a later frame at the earliest, so with a wait this small
            // each step takes about one frame and the fill lasts about 100 frames.
            yield return new WaitForSeconds(2e-24f);
        }
        // After the last step the hand is shown again and onbutton becomes pressable, which hands
        // control to onButtonmachine.
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        onbutton.GetComponent<tk2dButton>().enabled = true;
    }


    //image2//

   
    IEnumerator slush2()
    {

        // Starts near zero instead of 0.01, so j=0 sets an almost empty fill and j=99 sets about
        // 0.99. Image keeps fillAmount within 0..1.
        float fill_amount = 0.000000000000000001f;

        for (int j = 0; j < 100; j++)
        {
            // Targets "Image (1)"; each slush coroutine fills a different Image, indexed by
            // flavourSelect.
            GameObject.Find("Image (1)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            yield return new WaitForSeconds(2e-24f);
        }
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        onbutton.GetComponent<tk2dButton>().enabled = true;
    }

 
    /// <summary>
    /// Same loop as slush2, for flavourSelect 2, targeting Image (2).
    /// </summary>
    IEnumerator slush3()
    {

        float fill_amount = 0.000000000000000001f;

        for (int j = 0; j < 100; j++)
        {
            GameObject.Find("Image (2)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            // Any positive wait still suspends until a later frame, so this smaller value paces
            // the fill the same way as the 2e-24 wait in slush1 and slush2.
            yield return new WaitForSeconds(2e-38f);
        }
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        onbutton.GetComponent<tk2dButton>().enabled = true;
    }

  
    /// <summary>
    /// Fill for flavourSelect 3, targeting Image (3); same steps and end state as slush2.
    /// </summary>
    IEnumerator slush4()
    {

        float fill_amount = 0.000000000000000001f;

        for (int j = 0; j < 100; j++)
        {
            GameObject.Find("Image (3)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            yield return new WaitForSeconds(2e-38f);
        }
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        onbutton.GetComponent<tk2dButton>().enabled = true;
    }

    
    /// <summary>
    /// Fill for flavourSelect 4, targeting Image (4).
    /// </summary>
    IEnumerator slush5()
    {

        float fill_amount = 0.000000000000000001f;

        for (int j = 0; j < 100; j++)
        {
            GameObject.Find("Image (4)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            yield return new WaitForSeconds(2e-38f);
        }
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        onbutton.GetComponent<tk2dButton>().enabled = true;
    }

  
    /// <summary>
    /// Fill for flavourSelect 5, targeting Image (5).
    /// </summary>
    IEnumerator slush6()
    {

        float fill_amount = 0.000000000000000001f;

        for (int j = 0; j < 100; j++)
        {
            GameObject.Find("Image (5)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            yield return new WaitForSeconds(2e-38f);
        }
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        onbutton.GetComponent<tk2dButton>().enabled = true;
    }

   
    /// <summary>
    /// Fill for flavourSelect 6, targeting Image (6).
    /// </summary>
    IEnumerator slush7()
    {

        float fill_amount = 0.000000000000000001f;

        for (int j = 0; j < 100; j++)
        {
            GameObject.Find("Image (6)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            yield return new WaitForSeconds(2e-38f);
        }
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        onbutton.GetComponent<tk2dButton>().enabled = true;
    }

 
    /// <summary>
    /// Fill for flavourSelect 7, targeting Image (7), the last of the eight fill images.
    /// </summary>
    IEnumerator slush8()
    {

        float fill_amount = 0.000000000000000001f;

        for (int j = 0; j < 100; j++)
        {
            GameObject.Find("Image (7)").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            yield return new WaitForSeconds(2e-38f);
        }
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;

        // Each coroutine ends the same way, so whichever flavour was filled, onButtonmachine
        // becomes reachable through onbutton.
        onbutton.GetComponent<tk2dButton>().enabled = true;
    }


    /// <summary>
    /// Goes back one step by loading another scene by name.
    /// </summary>
    public void buttonleft()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        // LoadScene replaces the loaded scenes and needs SMScene6 listed in the build settings;
        // GameManager.Instance is read again there, so any state kept on that object is what
        // carries over.
        SceneManager.LoadScene("SMScene6");
    }

    /// <summary>
    /// Goes forward without loading a scene: the next step is already in this scene under
    /// SlushMScene8.
    /// </summary>
    public void buttonright()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        // Deactivating SlushMScene7 first hides this step; if this script sits under it, any
        // running coroutine here stops as well.
        SlushMScene7.SetActive(false);
        SlushMScene8.SetActive(true);
    }



	/// <summary>
	/// Opens flavour selection: moves grid to local (-2.8, 0.63) over 2 seconds with a bouncing
	/// ease, then hides the SELECT-FLAVOUR1 sprite and turns off its button.
	/// </summary>
	public void SelectFlavour()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-2.8f, 0.63f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("SELECT-FLAVOUR1").GetComponent<SpriteRenderer>().enabled = false;
        // Nothing in this class turns the SELECT-FLAVOUR1 button back on, so the flavour-selection
        // prompt is pressed once per load of this step.
        GameObject.Find("SELECT-FLAVOUR1").GetComponent<tk2dButton>().enabled = false;

    }
 
}
