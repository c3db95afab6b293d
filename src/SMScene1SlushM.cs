/*
 * Drives a cup-picking screen where the player selects one of eight decorated cups before moving
 * on. Each public method is a UI button handler. The eight selection handlers follow one pattern:
 * hide and reset every other cup sprite, show the chosen one and slide it down, then store its
 * index in GameManager.Instance.CupSelection for later screens. The shared state is that single
 * index plus the right-arrow object, which stays hidden until some cup has been picked. The right
 * arrow swaps this panel for the next one in the same scene, while the left arrow loads the main
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



/// <summary>
/// The eight cup sprites, the click sound and the particle objects are located by name at click
/// time, not held in fields. A renamed or inactive object in the scene breaks the handler at that
/// line, because GameObject.Find returns null for it and the following GetComponent call then
/// throws.
/// </summary>
public class SMScene1SlushM : MonoBehaviour
{
    /// <summary>
    /// Right-arrow button object, assigned in the Inspector. It is only ever switched on here, by
    /// any cup handler, so it stays off until the player has made at least one pick.
    /// </summary>
    public GameObject buttonrightsprite;

    /// <summary>
    /// Panel holding the cup choice. It is disabled by buttonright when the player moves forward.
    /// </summary>
    public GameObject SlushMScene1;
    /// <summary>
    /// Panel for the next step, enabled by buttonright in place of the first panel.
    /// </summary>
    public GameObject SlushMScene2;




    // Use this for initialization
    void Start()
    {
        // Start runs once per instance of this component, so each load of this scene makes this
        // call again.
        DorbeVan.ShowInterstitial();

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Selects cup index 0. The other seven sprites are hidden and snapped back to the rest point,
    /// and this sprite is shown and slid down. The sibling handlers below do the same for their own
    /// sprite and index, so picking again simply moves the visible cup and overwrites the stored
    /// index.
    /// </summary>
    public void cartoonbtn()
    {
        // Audible click feedback. An object with this name and an AudioSource must be active in
        // the scene, or the handler stops here before any cup changes.
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // Star particle bursts as visual feedback for the pick. These objects must also be active
        // for Find to reach them.
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

        // The renderer is turned off before the reset move below, so the snap back to the rest
        // point is never visible.
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
        // A zero-length tween returns the sprite to the shared rest point (2.05, 0.52, 0) in local
        // space. A cup that slid down on an earlier pick therefore starts from the top again the
        // next time it is chosen.
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Only the chosen sprite is re-enabled. Since every other sprite was hidden above, exactly
        // one cup is visible after the handler, whatever was shown before.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = true;
        // Three-second bounce slide to (1.87, -8.45, 0) local. From the rest point that is a drop
        // of 0.52 + 8.45 = 8.97 units and a shift of 0.18 left.
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(1.87f, -8.45f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 0 stands for this cup. The eight handlers use 0 through 7 in declaration order,
        // and later code reads this value through the shared GameManager instance.
        GameManager.Instance.CupSelection = 0;
        // Reveals the forward arrow now that a cup has been chosen. Calling it again on later
        // picks has no further effect.
        buttonrightsprite.SetActive(true);


    }
    /// <summary>
    /// Same pattern as cartoonbtn but for the cartoon1 sprite and index 1. The sprite list differs
    /// only in which name is shown rather than hidden.
    /// </summary>
    public void cartoon1btn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // Unlike cartoonbtn, here cartoon is the one hidden and cartoon1 is left out of the reset
        // list, because it is the sprite about to be shown.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        
        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Showing after hiding the rest keeps a single visible cup even if this button is pressed
        // twice in a row.
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(1.87f, -8.45f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 1 overwrites whatever earlier pick was stored.
        GameManager.Instance.CupSelection = 1;
        buttonrightsprite.SetActive(true);

    }
    /// <summary>
    /// Picks the girl sprite as index 2, hiding the cartoon, cartoon1, girl1, girl2 and fruit
    /// sprites first.
    /// </summary>
    public void girlbtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // Both cartoon sprites are reset here, since either may be the one left visible by an
        // earlier pick.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = true;
        // Same end point as the cartoon and fruit cups, (1.87, -8.45, 0) local.
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(1.87f, -8.45f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 2 for the girl cup.
        GameManager.Instance.CupSelection = 2;
        buttonrightsprite.SetActive(true);

    }

    /// <summary>
    /// Picks girl1 as index 3. Its slide ends lower than most other cups.
    /// </summary>
    public void girl1btn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // All seven other sprites are hidden and snapped to the rest point, in a different order
        // from the other handlers. The order does not matter, because none of these steps touches
        // girl1.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = true;
        // The end point is y = -8.9 rather than -8.45, so this cup settles 0.45 units lower. From
        // the rest point the drop is 0.52 + 8.9 = 9.42 units over the same three seconds.
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(1.87f, -8.9f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 3 for the girl1 cup.
        GameManager.Instance.CupSelection = 3;
        buttonrightsprite.SetActive(true);

    }
    /// <summary>
    /// Picks girl2 as index 4, following the same hide, reset, show and slide order.
    /// </summary>
    public void girl2btn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // The reset list holds every cup except girl2. Adding a new cup sprite means adding it to
        // this list in every handler, or it would stay visible beside the chosen one.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = true;
        // The end point is y = -8.96, the lowest of all eight. Traced from the rest point, that is
        // a 9.48-unit drop and a 0.18-unit move left.
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(1.87f, -8.96f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 4 for the girl2 cup.
        GameManager.Instance.CupSelection = 4;
        buttonrightsprite.SetActive(true);

    }
    /// <summary>
    /// Picks the mango cup as index 5.
    /// </summary>
    public void mangobtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // The other seven sprites, including both cartoon and all three girl sprites, are hidden
        // and reset before mango is shown.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = true;
        // Shares the common end point (1.87, -8.45, 0) with most cups.
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(1.87f, -8.45f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 5 for mango. For example, pressing cartoon and then mango leaves cartoon hidden at
        // the rest point, mango visible at the bottom and CupSelection at 5.
        GameManager.Instance.CupSelection = 5;
        buttonrightsprite.SetActive(true);

    }
    /// <summary>
    /// Picks the strawberry cup as index 6.
    /// </summary>
    public void strawberrybtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // The reset covers the other seven sprites. A sprite that was already hidden and at rest
        // is left unchanged in effect.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = true;
        // The three-second bounce runs from wherever strawberry sits, normally the rest point
        // after an earlier reset.
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(1.87f, -8.45f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 6 for strawberry.
        GameManager.Instance.CupSelection = 6;
        buttonrightsprite.SetActive(true);

    }
    /// <summary>
    /// Picks the watermelon cup as index 7, the last in the sequence.
    /// </summary>
    public void watermelonbtn()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();


        // As in every handler, the seven other sprites are hidden and snapped back so that only
        // watermelon ends up visible.
        GameObject.Find("cartoon").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("mango").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("mango"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("strawberry").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("strawberry"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("cartoon1").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("cartoon1"), iTween.Hash("position", new Vector3(2.05f, 0.5200005f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("watermelon").GetComponent<SpriteRenderer>().enabled = true;
        // Common end point (1.87, -8.45, 0) local, reached after three seconds.
        iTween.MoveTo(GameObject.Find("watermelon"), iTween.Hash("position", new Vector3(1.87f, -8.45f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

        // Index 7 is the highest value any handler stores, so the valid range written here is 0 to
        // 7.
        GameManager.Instance.CupSelection = 7;
        buttonrightsprite.SetActive(true);

    }

    /// <summary>
    /// Back-arrow handler. It plays the click and leaves this scene entirely, so nothing chosen
    /// here is reset on the way out beyond what unloading the scene removes.
    /// </summary>
    public void buttonleft(){
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // Loads by name, so a scene called SMMainScene must be included in the build. Loading it
        // replaces the current scene, which also ends the click sound started just above unless
        // that object survives scene loads.
        SceneManager.LoadScene("SMMainScene");
    }

	/// <summary>
	/// Forward-arrow handler. It swaps panels inside this scene instead of loading a new one, so
	/// GameManager.Instance.CupSelection and the scene's objects remain in place for the next
	/// panel.
	/// </summary>
	public void buttonright(){
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
		// Hiding the first panel also deactivates its children. After this, any GameObject.Find on
		// objects under it returns null, so the cup handlers cannot run again until the panel is
		// re-enabled.
		SlushMScene1.SetActive(false);
		// Showing the second panel is the only thing that moves the flow forward. It relies on the
		// Inspector reference being set, and nothing here checks that a cup was chosen beyond the
		// arrow having been hidden until a pick.
		SlushMScene2.SetActive(true);
	}



}
