/*
 * Drives the pan stage shared by the MalaipalakMakingscene, fishPalak and palakFishKabab scenes,
 * from trigger contacts on this object. Start disables every draggable's collider and lights
 * indicator (1). Each ingredient that enters is hidden and shown in the pan, and after a delay the
 * Stop coroutine enables the next draggable and lights the next indicator. Following the
 * indicators, the order is oil, chicken, spoon stirring, onion, white salt, black salt, then red
 * salt, whose Stop starts the bake clock through the scene's UI manager. showBakedChiken later
 * swaps the pan contents for the finished chicken.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;


public class collisionKarahiPalak : MonoBehaviour {
    /// <summary>
    /// Entries 0 to 5 are enabled by Stop and by the stirring branch in Update, so the array needs
    /// at least six entries.
    /// </summary>
    public GameObject[] dragableObj;
    /// <summary>
    /// Assigned when the spoon enters; it is the object whose movement Update measures while inStay
    /// is true.
    /// </summary>
    private GameObject target;
    /// <summary>
    /// Each manager is null if no such object exists when Start runs, and each is called only in
    /// the scene whose name matches it.
    /// </summary>
    PalakUiManager uiObj;
    fishPalakUiManager uiObj1;
    pfkUiManager uiObj2;

    public GameObject stove;

    public GameObject bakedChik;
    public GameObject oilBottel;
    public GameObject oilLayer;
    public GameObject chikPlate, chikLayer;
    public GameObject spoonTable, spoonFry;
    public GameObject fryChick;

    public GameObject oninPlate, oninLayer;

    public GameObject whiteSalt, redSalt, blackSalt;

    Vector3 prevLoc;
    private bool inStay = false;
    /// <summary>
    /// baked keeps OnTriggerStay2D from re-arming stirring after the chicken is fried, until the
    /// spoon leaves the trigger.
    /// </summary>
    private bool baked = false;
    private float timer = 0;
    /// <summary>
    /// Raising it lengthens the stirring: at 0.01 per moving frame, each extra unit means 100 more
    /// frames.
    /// </summary>
    private float timeToBake=3;


    // Use this for initialization
    void Start() {
        DorbeVan.ShowChartboost();
        GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = true;
        // Every draggable starts unclickable and is enabled only when the step before it finishes.
        for (int i = 0; i < dragableObj.Length; i++) {
            dragableObj[i].GetComponent<BoxCollider2D>().enabled = false;
        }
        uiObj = FindObjectOfType<PalakUiManager>();
        uiObj1 = FindObjectOfType<fishPalakUiManager>();
        uiObj2 = FindObjectOfType<pfkUiManager>();
    }

    private void Update() {
        // Each frame the spoon has moved in any direction while inside the pan adds 0.01. Past
        // timeToBake of 3 that is at least 300 frames of stirring.
        if (inStay) {
            Vector3 currLoc = target.transform.position;
            // Only one of these checks adds to timer in a frame: the first that matches sets prevLoc
            // to currLoc, so the later ones compare equal.
            if (currLoc.y > prevLoc.y) {
                prevLoc = currLoc;
                timer += .01f;
            }
            if (currLoc.y < prevLoc.y) {
                prevLoc = currLoc;
                timer += .01f;
            }

            if (currLoc.x > prevLoc.x) {
                prevLoc = currLoc;
                timer += .01f;
            }
            if (currLoc.x < prevLoc.x) {
                prevLoc = currLoc;
                timer += .01f;
            }
            if (timer > timeToBake)
            {
                Debug.Log("baked");
                fryChick.SetActive(true);
                chikLayer.SetActive(false);
                inStay = false;
                baked = true;
                // Resetting timer means a later stir, after the spoon leaves and returns, counts
                // from zero.
                timer = 0;

                // Enabling this draggable and indicator (4) opens the step whose contact turns
                // indicator (4) off, the onion.
                dragableObj[2].GetComponent<BoxCollider2D>().enabled = true;

                GameObject.Find("indicator (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("indicator (4)").GetComponent<Animator>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Dispatches on the tag of the entering collider; a tag outside these seven does nothing. Each
    /// ingredient branch deactivates the dragged object so it cannot enter again, while the spoon
    /// branch swaps the table spoon for the pan spoon.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col) {
        if (col.gameObject.tag == "oilBottel") {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            oilBottel.SetActive(true);
            oilLayer.SetActive(true);

            GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = false;

            // The tag is passed on so Stop knows which step to finish after the delay; oil waits 3
            // s and the other ingredients 2.5 s.
            StartCoroutine(Stop(3, col.gameObject.tag));
        }
        else if (col.gameObject.tag == "chicken") {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            chikPlate.SetActive(true);
            GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = false;

            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }

        else if (col.gameObject.tag == "spoon") {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            spoonTable.SetActive(false);
            spoonFry.SetActive(true);
            target = spoonFry.gameObject;
            // Recording the entry position gives Update its first comparison point, so movement is
            // measured from where the spoon came in.
            prevLoc = spoonFry.transform.position;
            GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = false;
            
            // The scene name picks which UI manager shows the hint; in any other scene no hint
            // appears.
            if (SceneManager.GetActiveScene().name == "MalaipalakMakingscene") {
                GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
                uiObj.showText("Move Spoon To Fry The Chicken");
            }
            else if (SceneManager.GetActiveScene().name == "fishPalak") {
                uiObj1.showText("Move Spoon To Fry The Chicken");
            }
            else if (SceneManager.GetActiveScene().name == "palakFishKabab")
            {
                uiObj2.showText("Move Spoon To Fry The Chicken");
            }

        }

        else if (col.gameObject.tag == "onion") {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            oninPlate.SetActive(true);
            GameObject.Find("indicator (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (4)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }

        else if (col.gameObject.tag == "whiteSalt") {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            whiteSalt.SetActive(true);

            GameObject.Find("indicator (5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (5)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }
        else if (col.gameObject.tag == "redSalt") {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            redSalt.SetActive(true);

            GameObject.Find("indicator (7)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (7)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }
        else if (col.gameObject.tag == "blackSalt") {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            blackSalt.SetActive(true);

            GameObject.Find("indicator (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (6)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }
    }

    /// <summary>
    /// Stay, not Enter, sets inStay, so stirring resumes whenever the spoon remains in the pan, but
    /// not once baked is true.
    /// </summary>
    private void OnTriggerStay2D(Collider2D col) {
        if (col.gameObject.tag == "spoon" && !baked) {
            inStay = true;
        }
    }

    /// <summary>
    /// Leaving stops the count without clearing timer, so progress carries over: after 150 moving
    /// frames, exiting and returning resumes from 1.5. It also clears baked, letting a later stay
    /// stir again.
    /// </summary>
    private void OnTriggerExit2D(Collider2D col) {
        if (col.gameObject.tag == "spoon") {
            inStay = false;
            baked = false;
        }
    }

    /// <summary>
    /// Finishes a step after time seconds; WaitForSeconds uses scaled time, so it stalls while
    /// Time.timeScale is 0. It hides the in-pan effect, enables the next draggable and lights its
    /// indicator.
    /// </summary>
    IEnumerator Stop(float time, string name) {
        Debug.Log("in rutine");
        yield return new WaitForSeconds(time);
        if (name == "oilBottel") {
            oilBottel.SetActive(false);
            dragableObj[0].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = true;
        }
        else if (name == "chicken") {
            dragableObj[1].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = true;
            // The plate is swapped for the chicken layer, which Update later replaces with
            // fryChick once stirring is done.
            chikPlate.SetActive(false);
            chikLayer.SetActive(true);
        }
        else if (name == "onion") {
            oninPlate.SetActive(false);
            oninLayer.SetActive(true);
            dragableObj[3].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (5)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (5)").GetComponent<Animator>().enabled = true;
        }
        else if (name == "whiteSalt") {
            whiteSalt.SetActive(false);
            dragableObj[4].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (6)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (6)").GetComponent<Animator>().enabled = true;
        }
        else if (name == "redSalt") {
            redSalt.SetActive(false);
            if (SceneManager.GetActiveScene().name == "MalaipalakMakingscene") {
                GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
                uiObj.showBakeTimer1();
                uiObj.showText("Cooking In Process, Wait Till It Baked");
            }
            else if (SceneManager.GetActiveScene().name == "fishPalak") {
                GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
                uiObj1.showBakeTimer1();
                uiObj1.showText("Cooking In Process, Wait Till It Baked");
            }
            else if (SceneManager.GetActiveScene().name == "palakFishKabab")
            {
                GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
                uiObj2.showBakeTimer1();
                uiObj2.showText("Cooking In Process, Wait Till It Baked");
            }
        }
        else if (name == "blackSalt")
        {
            blackSalt.SetActive(false);
            dragableObj[5].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (7)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (7)").GetComponent<Animator>().enabled = true;
        }

    }

    /// <summary>
    /// Called when the first bake clock runs out; it clears the oil, onion, fried chicken, stove
    /// and pan spoon, shows the finished chicken and then the scene's ready message.
    /// </summary>
    public void showBakedChiken() {
        oilLayer.SetActive(false);
        oninLayer.SetActive(false);
        fryChick.SetActive(false);
        stove.SetActive(false);
        spoonFry.SetActive(false);
        bakedChik.SetActive(true);
        if (SceneManager.GetActiveScene().name == "MalaipalakMakingscene") {
            uiObj.showText("Chicken Is Ready , Now Proceed Next");
        }
        else if (SceneManager.GetActiveScene().name == "fishPalak") {
            uiObj1.showText("Chicken Is Ready , Now Proceed Next");
        }
        else if (SceneManager.GetActiveScene().name == "palakFishKabab")
        {
            uiObj2.showText("Chicken Is Ready , Now Proceed Next");
        }
    }
}
