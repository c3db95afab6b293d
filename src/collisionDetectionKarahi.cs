/*
 * Drives a pan-side cooking sequence by reacting to items dragged into this object's 2D trigger.
 * Start disables the collider of every entry in dragableObj, so items unlock one at a time. For
 * most items, a drop hides the dropped object, shows its in-pan sprite and starts Stop. After a
 * delay, Stop enables the next collider and lights the next "indicator (n)" hint. For the spoon,
 * Update instead counts the spoon's movement while it stays inside, and the red salt step starts
 * the bake timer through the UI manager matching the active scene, whose countdown ends in
 * showBakedChiken setting the "karahi" flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collisionDetectionKarahi : MonoBehaviour
{
    /// <summary>
    /// Stop and Update enable colliders by fixed index 0 to 5, so this array needs at least six
    /// entries in step order.
    /// </summary>
    public GameObject[] dragableObj;
    /// <summary>
    /// Only one of these five UI managers is used per scene, chosen by the active scene's name; the
    /// others are never called in that scene.
    /// </summary>
    private uiManagerKarahi uiObj;
    private karahiFishUiManager uiObj1;
    private karahiKababUiManager uiObj2;
    private karahiPrawnUiManager uiObj3;
    private ckpUiManager uiObj4;

    public GameObject stove;
    public GameObject bakedChik;
    public GameObject oilBottel;
    public GameObject oilLayer;
    public GameObject chikPlate;
    public GameObject chikLayer;
    public GameObject spoonTable;
    public GameObject spoonFry;
    public GameObject fryChick;
    public GameObject oninPlate;
    public GameObject oninLayer;
    public GameObject whiteSalt;
    public GameObject redSalt;
    public GameObject blackSalt;

    /// <summary>
    /// The spoon object being tracked and its last seen position, both set when the spoon enters
    /// the trigger.
    /// </summary>
    GameObject target;
    Vector3 prevLoc;
    /// <summary>
    /// While baked is true, OnTriggerStay2D no longer turns inStay back on, so stirring stops
    /// counting.
    /// </summary>
    bool inStay;
    bool baked;
    /// <summary>
    /// Counts movement, not seconds: 0.01 per frame in which the spoon moved, so a timeToBake of 3
    /// needs about 300 moving frames.
    /// </summary>
    float timer;
    float timeToBake = 3f;

    private void Start()
    {
        // Only the first hint is lit at start; each later hint is lit by the step before it.
        GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = true;

        for (int i = 0; i < dragableObj.Length; i++)
        {
            dragableObj[i].GetComponent<BoxCollider2D>().enabled = false;
        }
        

        uiObj = FindObjectOfType<uiManagerKarahi>();
        uiObj1 = FindObjectOfType<karahiFishUiManager>();
        uiObj2 = FindObjectOfType<karahiKababUiManager>();
        uiObj3 = FindObjectOfType<karahiPrawnUiManager>();
        uiObj4 = FindObjectOfType<ckpUiManager>();
    }
    private void Update()
    {
        if (inStay)
        {
            // At most one of the four checks below adds per frame, because the first match copies
            // currLoc into prevLoc and the rest then compare equal.
            Vector3 currLoc = target.transform.position;

            if (currLoc.y > prevLoc.y)
            {

                prevLoc = currLoc;
                timer = timer + 0.01f;
            }
            if (currLoc.y < prevLoc.y)
            {
                prevLoc = currLoc;
                timer = timer + 0.01f;
            }
            if (currLoc.x > prevLoc.x)
            {
                prevLoc = currLoc;
                timer = timer + 0.01f;
            }
            if (currLoc.x < prevLoc.x)
            {
                prevLoc = currLoc;
                timer = timer + 0.01f;
            }


            // timer keeps its value when the spoon leaves the trigger, so stirring in several
            // bursts adds up.
            if (timer > timeToBake)
            {
                Debug.Log("baked");
                fryChick.SetActive(true);
                chikLayer.SetActive(false);
                inStay = false;
                baked = true;
                timer = 0;
                // Unlocks the next draggable and lights hint 4, which the onion drop turns off.
                dragableObj[2].GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("indicator (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("indicator (4)").GetComponent<Animator>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Each branch disables the dropped object so it can't trigger again, then Stop, keyed by the
    /// same tag, finishes the step after its delay; other tags are ignored.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D col)
    {
        if(col.gameObject.tag == "oilBottel")
        {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            oilBottel.SetActive(true);
            oilLayer.SetActive(true);
            GameObject.Find("indicator (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (1)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(3f, col.gameObject.tag));
        }
        else if (col.gameObject.tag == "chicken")
        {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            chikPlate.SetActive(true);
            GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }
        else if(col.gameObject.tag == "spoon")
        {
            // The spoon collider stays active; spoonTable is swapped for spoonFry, whose motion
            // Update measures.
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            spoonTable.SetActive(false);
            spoonFry.SetActive(true);
            target = spoonFry.gameObject;
            prevLoc = spoonFry.transform.position;
            GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = false;

            // The exact scene name picks the UI manager; in any other scene no text is shown.
            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "KarahiMaking")
            {
                GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
                uiObj.showText("Move Spoon To Fry The Chicken");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "karahiFish")
            {
                uiObj1.showText("Move Spoon To Fry The Chicken");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "KarahiKabab")
            {
                uiObj2.showText("Move Spoon To Fry The Chicken");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "karahiPrawn")
            {
                uiObj3.showText("Move Spoon To Fry The Chicken");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
            {
                uiObj4.showText("Move Spoon To Fry The Chicken");
            }
        }
        else if(col.gameObject.tag == "onion")
        {
            // Unlike the other drops, this one plays no sizzle sound.
            col.gameObject.SetActive(false);
            oninPlate.SetActive(true);
            GameObject.Find("indicator (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (4)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));

        }
        else if(col.gameObject.tag == "whiteSalt")
        {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            whiteSalt.SetActive(true);
            GameObject.Find("indicator (5)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (5)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }
        else if(col.gameObject.tag == "redSalt")
        {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            redSalt.SetActive(true);
            GameObject.Find("indicator (7)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (7)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }
        else if(col.gameObject.tag == "blackSalt")
        {
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
            col.gameObject.SetActive(false);
            blackSalt.SetActive(true);
            GameObject.Find("indicator (6)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicator (6)").GetComponent<Animator>().enabled = false;
            StartCoroutine(Stop(2.5f, col.gameObject.tag));
        }
    }

    private void OnTriggerStay2D(Collider2D col)
    {
        if(col.gameObject.tag == "spoon" && !baked)
        {
            inStay = true;
        }
    }
    /// <summary>
    /// Clears both flags, so Update stops counting and a later stay can start stirring again.
    /// </summary>
    private void OnTriggerExit2D(Collider2D col)
    {
        if(col.gameObject.tag == "spoon")
        {
            inStay = false;
            baked = false;
        }
    }

    /// <summary>
    /// name is the collider tag captured at drop time and must match the strings tested here.
    /// WaitForSeconds uses scaled time, so a timeScale of 0 holds the delay.
    /// </summary>
    IEnumerator Stop(float time, string name)
    {
        // Print to the console.
        Debug.Log("in rutine");

        // Wait for the given time.
        yield return new WaitForSeconds(time);

        if (name == "oilBottel")
        {
            oilBottel.SetActive(false);
            // Enables dragableObj[0] and lights hint 2, which the chicken drop clears.
            dragableObj[0].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (2)").GetComponent<Animator>().enabled = true;
        }
        else if (name == "chicken")
        {
            dragableObj[1].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (3)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (3)").GetComponent<Animator>().enabled = true;
            chikPlate.SetActive(false);
            // Update later swaps this layer for fryChick once stirring passes timeToBake.
            chikLayer.SetActive(true);
        }
        else if(name == "onion")
        {
            oninPlate.SetActive(false);
            oninLayer.SetActive(true);
            dragableObj[3].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (5)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (5)").GetComponent<Animator>().enabled = true;

        }
        else if(name == "whiteSalt")
        {
            whiteSalt.SetActive(false);
            dragableObj[4].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (6)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (6)").GetComponent<Animator>().enabled = true;
        }
        else if(name == "redSalt")
        {
            // No collider is enabled after red salt; the sequence continues with the bake timer
            // instead.
            redSalt.SetActive(false);
            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "KarahiMaking")
            {
                GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
                uiObj.showBakeTimer();
                uiObj.showText("Cooking In Process, Wait Till It Cooks");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "karahiFish")
            {
                uiObj1.showBakeTimer();
                uiObj1.showText("Cooking In Process, Wait Till It Cooks");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "KarahiKabab")
            {
                uiObj2.showBakeTimer();
                uiObj2.showText("Cooking In Process, Wait Till It Cooks");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "karahiPrawn")
            {
                uiObj3.showBakeTimer();
                uiObj3.showText("Cooking In Process, Wait Till It Cooks");
            }
            else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
            {
                uiObj4.showBakeTimer();
                uiObj4.showText("Cooking In Process, Wait Till It Cooks");
            }
        }
        else if(name == "blackSalt")
        {
            blackSalt.SetActive(false);
            // Enables the last draggable and lights hint 7, which the red salt drop clears.
            dragableObj[5].GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("indicator (7)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicator (7)").GetComponent<Animator>().enabled = true;
        }

    }

    /// <summary>
    /// Called by karahiBakeTimer when its countdown ends; hides the in-pan layers, stove and spoon
    /// and shows the finished dish.
    /// </summary>
    public void showBakedChiken()
    {
        oilLayer.SetActive(false);
        oninLayer.SetActive(false);
        fryChick.SetActive(false);
        stove.SetActive(false);
        spoonFry.SetActive(false);
        bakedChik.SetActive(true);

        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "KarahiMaking")
        {
            uiObj.showText("Chicken Karahi Is Ready");
        }
        else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "karahiFish")
        {
            uiObj1.showText("Chicken Karahi Is Ready");
        }
        else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "KarahiKabab")
        {
            uiObj2.showText("Chicken Karahi Is Ready");
        }
        else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "karahiPrawn")
        {
            uiObj3.showText("Chicken Karahi Is Ready");
        }
        else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
        {
            uiObj4.showText("Chicken Karahi Is Ready");
        }

        // uiManagerKarahi.Update ends the level once both this flag and "roti" read "done".
        PlayerPrefs.SetString("karahi", "done");
    }
}
