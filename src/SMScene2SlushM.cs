/*
 * Drives a cap-picking screen: each of the eight capNbutton methods plays a click sound and star
 * particle bursts, hides every other cap sprite and snaps it to one shared local spot, shows the
 * chosen cap and bounces it over one second to a display spot, stores a zero-based index in
 * GameManager.Instance.capselection, and activates buttonrightsprite. buttonleft reloads the
 * SMScene1 scene, while buttonright swaps the SlushMScene2 panel for SlushMScene3 without a scene
 * load. Every scene object except the three inspector fields is looked up by name on each call
 * with GameObject.Find. That call only returns active objects, so the named sound, particle and
 * cap objects must exist and be active or the chained GetComponent call throws a
 * NullReferenceException. The only state the methods share is the GameManager singleton's
 * capselection, which the last cap method called decides.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SMScene2SlushM : MonoBehaviour
{
    /// <summary>
    /// Activated by each of the eight cap methods after a choice is stored; no method in this class
    /// ever deactivates it, so once any cap is picked it stays active until something else turns it
    /// off.
    /// </summary>
    public GameObject buttonrightsprite;

    /// <summary>
    /// Panel switched off by buttonright; assigned in the inspector, so an unassigned field makes
    /// buttonright throw before SlushMScene3 is activated.
    /// </summary>
    public GameObject SlushMScene2;
    /// <summary>
    /// Panel switched on by buttonright once SlushMScene2 has been deactivated.
    /// </summary>
    public GameObject SlushMScene3;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Selects the first cap and stores index 0. The eight cap methods share one pattern and differ
    /// only in which cap is shown and which index is stored: the index is always the number in the
    /// chosen cap's name minus one.
    /// </summary>
    public void cap1button()
    {
        // The click sound object is found by name on every press rather than cached, so renaming
        // it in the scene breaks all ten public methods here.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        // Starts the star bursts before any cap changes, so the effect plays even though the cap
        // movement below takes up to a second to finish.
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        // The renderer is switched off first, so the zero-second move below is never seen; every
        // unselected cap ends up invisible and parked at the same local point.
        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled=false;
        // A zero-second iTween moves cap (2) to local (-0.23, 3.53) relative to its parent because
        // "islocal" is true; the ease type has no visible effect over zero time.
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // The chosen cap is made visible before it moves, so the player sees it travel. If it was
        // parked by an earlier choice it starts at (-0.23, 3.53).
        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = true;
        // Over one second with a bounce ease the cap travels to local (0.56, -2.68). From the
        // parking spot that is a drop of 3.53 - (-2.68) = 6.21 units on y and a shift of 0.79 on
        // x.
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


        // Zero-based: cap (1) maps to 0. Only this value records the choice; the sprites'
        // visibility is not read back anywhere in this class.
        GameManager.Instance.capselection = 0;

        // Activated only after capselection is set, so whatever this object enables always sees a
        // stored choice from this press.
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Selects cap (2); every other cap is hidden and parked, then cap (2) is shown and bounced
    /// into the display spot.
    /// </summary>
    public void cap2button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // Cap (1) now joins the hidden set because cap (2) is the one being shown.
        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Shown last, after all seven others are hidden, so at most one cap is visible when the
        // method returns.
        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (2) maps to index 1, following the rule of name number minus one.
        GameManager.Instance.capselection = 1;
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Selects cap (3) with the same hide, park, show and bounce sequence; the stored index is 2.
    /// </summary>
    public void cap3button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (3) starts from wherever it sits; after an earlier deselect that is the parking
        // spot, so it bounces down 6.21 units.
        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (3) maps to index 2.
        GameManager.Instance.capselection = 2;
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Selects cap (4). Calling it again while cap (4) is already shown replays the sound and
    /// particles, and the one-second move ends where the cap already is.
    /// </summary>
    public void cap4button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (4) becomes the only enabled cap renderer among the eight.
        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (4) maps to index 3.
        GameManager.Instance.capselection = 3;
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Selects cap (5) and stores index 4, hiding caps (1) to (4) and (6) to (8) first.
    /// </summary>
    public void cap5button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (5) is shown and moved to the same display spot used by every cap.
        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (5) maps to index 4.
        GameManager.Instance.capselection = 4;
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Selects cap (6) and stores index 5.
    /// </summary>
    public void cap6button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // The hide order differs from the earlier methods, with cap (1) handled fourth, but all
        // seven other caps are still hidden and parked before the chosen one is shown.
        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (1) is hidden here rather than first; the order has no effect because all these
        // moves take zero time and the renderers are off.
        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (6) is enabled only after all seven other renderers are off.
        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (6) maps to index 5.
        GameManager.Instance.capselection = 5;
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Selects cap (7) and stores index 6, with cap (1) again handled near the end of the hide
    /// list.
    /// </summary>
    public void cap7button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (7) is shown and bounced over one second to local (0.56, -2.68).
        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (7) maps to index 6.
        GameManager.Instance.capselection = 6;
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Selects cap (8), the last of the eight, and stores index 7, the highest value any method
    /// here writes to capselection.
    /// </summary>
    public void cap8button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        GameObject.Find("cap (2)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (2)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (3)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (3)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (4)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (4)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (5)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (5)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (6)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (6)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("cap (7)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (7)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (1) is the last one hidden here; like the others it is parked at local (-0.23, 3.53)
        // in zero time.
        GameObject.Find("cap (1)").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cap (1)"), iTween.Hash("position", new Vector3(-0.23f, 3.53f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (8) is enabled and moved last, so it is the one visible cap when the method returns.
        GameObject.Find("cap (8)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cap (8)"), iTween.Hash("position", new Vector3(0.56f, -2.68f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Cap (8) maps to index 7; the stored range across all eight methods is 0 to 7.
        GameManager.Instance.capselection = 7;
        buttonrightsprite.SetActive(true);
    }

    /// <summary>
    /// Goes back by loading the SMScene1 scene. It does not reset capselection, so the last stored
    /// index remains in GameManager.Instance.
    /// </summary>
    public void buttonleft()
    {
        // Played just before the scene load; the sound may be cut short because LoadScene replaces
        // the current scene.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        // LoadScene by name requires SMScene1 to be listed in the build settings; in its default
        // single mode, objects in the current scene are unloaded.
        SceneManager.LoadScene("SMScene1");
    }

    /// <summary>
    /// Moves forward by switching panels inside the same scene instead of loading a new one. It
    /// does not check capselection, so it proceeds with whatever value is currently stored,
    /// including one left from an earlier visit.
    /// </summary>
    public void buttonright()
    {
        // The same by-name lookup as the other buttons; a missing or inactive click_sound object
        // stops the method before the panels change.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        // The old panel is turned off first. If this component sits under SlushMScene2, the method
        // still finishes the current call, so the next line still runs.
        SlushMScene2.SetActive(false);
        // Activating SlushMScene3 triggers OnEnable on its active children, and Start on any that
        // have not started yet.
        SlushMScene3.SetActive(true);
    }
}
