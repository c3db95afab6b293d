/*
 * Runs a staged cooking sequence in which dragged items, on entering this trigger, switch sprites,
 * animators and colliders on named scene objects. Each round runs plate drop, showKababAnim, salad
 * drop, showSaladAnimN, bakingKabab, spoon drop and then aftersometime, which unlocks the next
 * plate or, after the fourth round, finishes. The static count is advanced only by salad drops and
 * selects the round's branch everywhere else. Objects are looked up by exact name through
 * GameObject.Find on every use, so they must be active in the hierarchy when searched. Colliders
 * are toggled so that only the next expected item can land.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class KababSceneRecipe : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance and reset when the scene starts; it counts salad drops, and the
    /// spoon and plate branches read it to tell which of the four batches is in progress.
    /// </summary>
    static int count = 0;

    /// <summary>
    /// One reference per scene variant; aftersometime uses only the one whose scene name matches
    /// the active scene.
    /// </summary>
    kababUiManager uiObj;
    karahiKababUiManager uiObj1;
    fishKababUiManager uiObj2;
    pfkUiManager uiObj3;
    ckpUiManager uiObj4;
    // Start is called before the first frame update
    void Start()
    {
		DorbeVan.ShowChartboost();
        // Static fields outlive scene loads, so without this reset a replayed scene would continue
        // from the previous run's round.
        count = 0;
        // FindObjectOfType returns null when the scene has no such component, so most of these
        // stay null in any given scene.
        uiObj = FindObjectOfType<kababUiManager>();
        uiObj1 = FindObjectOfType<karahiKababUiManager>();
        uiObj2 = FindObjectOfType<fishKababUiManager>();
        uiObj3 = FindObjectOfType<pfkUiManager>();
        uiObj4 = FindObjectOfType<ckpUiManager>();
    }

    // Update is called once per frame
    void Update()
    {
   
    }

    /// <summary>
    /// Dispatches on the exact name of the entering object, including Unity's " (n)" duplicate
    /// suffix; names matching no branch are ignored.
    /// </summary>
    private void OnTriggerEnter(Collider Other)
    {
         // All four plate branches differ only in which plate they deactivate. Deactivating the
         // whole object hides it from later GameObject.Find calls, whereas the other items only
         // have components switched off and stay findable.
         if (Other.gameObject.transform.name == "plate")
        {
            GameObject.Find("plate").SetActive(false);
            GameObject.Find("plateKababWlithPan").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<SpriteRenderer>().enabled=true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<Animator>().enabled = true;
           
            // Runs on its own timeline; the salad collider stays off until this coroutine finishes
            // its two waits.
            StartCoroutine(showKababAnim());
  
        }
        else if (Other.gameObject.transform.name == "plate (1)")
        {
            GameObject.Find("plate (1)").SetActive(false);
            GameObject.Find("plateKababWlithPan").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<Animator>().enabled = true;

            StartCoroutine(showKababAnim());
        }
        else if (Other.gameObject.transform.name == "plate (2)")
        {
            GameObject.Find("plate (2)").SetActive(false);
            GameObject.Find("plateKababWlithPan").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<Animator>().enabled = true;
            StartCoroutine(showKababAnim());
        }
        else if (Other.gameObject.transform.name == "plate (3)")
        {
            GameObject.Find("plate (3)").SetActive(false);
            GameObject.Find("plateKababWlithPan").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<Animator>().enabled = true;
            StartCoroutine(showKababAnim());
        }
        else if (Other.gameObject.transform.name=="plateSalad")
        {
            // Switching the collider off stops a second salad drop in the same round, and only
            // showKababAnim turns it back on.
            GameObject.Find("plateSalad").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("plateSalad").GetComponent<BoxCollider>().enabled = false;
            
            GameObject.Find("plateSalad").GetComponent<Animator>().enabled = false;

            // All four plate layers are hidden here, and the matching showSaladAnim later restores
            // 4 minus count of them, so the plate looks one layer emptier after each batch.
            GameObject.Find("plate-layer").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("plate-layer (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("plate-layer (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("plate-layer (3)").GetComponent<SpriteRenderer>().enabled = false;

                GameObject.Find("plateSaladWithPan").GetComponent<SpriteRenderer>().enabled = true;
            // This is the only place count advances. The second salad drop, for example, makes it
            // 2 and starts showSaladAnim2, while a fifth drop matches no branch.
            count++;
            if(count==1)
            {
                StartCoroutine(showSaladAnim1());
            }
            else if(count==2)
            {
                StartCoroutine(showSaladAnim2());
            }
            else if (count == 3)
            {
                StartCoroutine(showSaladAnim3());
            }
            else if (count == 4)
            {
                StartCoroutine(showSaladAnim4());
            }
        }
        else if(Other.gameObject.transform.name== "baking-spoon (1)")
        {
            
            // Reverses the collider swap made in bakingKabab, so the pan accepts items again and
            // the plate does not.
            GameObject.Find("PanCollider").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("PlateCollider").GetComponent<BoxCollider>().enabled = false;

             GameObject.Find("baking-spoon (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("baking-spoon (1)").GetComponent<Animator>().enabled = false;
            GameObject.Find("baking-spoon (1)").GetComponent<BoxCollider>().enabled = false;
 
             GameObject.Find("cutlet1cook (1)").GetComponent<SpriteRenderer>().enabled = false;

           

            // Cooked cutlets appear in reverse order, so count 1 shows cutlet4 and count 4 shows
            // cutlet1.
            if (count == 1)
            {
                GameObject.Find("cutlet4").GetComponent<SpriteRenderer>().enabled = true;
            }
            else if (count == 2)
            {
                GameObject.Find("cutlet3").GetComponent<SpriteRenderer>().enabled = true;
            }
            else if (count == 3)
            {
                GameObject.Find("cutlet2").GetComponent<SpriteRenderer>().enabled = true;
            }
            else if (count == 4)
            {
                GameObject.Find("cutlet1").GetComponent<SpriteRenderer>().enabled = true;
            }

            // Only the sprite returns here, and its animator stays off until bakingKabab switches
            // it on in the next round.
            GameObject.Find("baking-spoon").GetComponent<SpriteRenderer>().enabled = true;

            // The next plate is unlocked after a one-second delay rather than straight away.
            StartCoroutine(aftersometime());

        }
    }

    /// <summary>
    /// Waits 2 s while the plate-over-pan animation plays, swaps it for cutletInPan, then after
    /// another 0.5 s arms the salad plate for dropping.
    /// </summary>
    IEnumerator showKababAnim()
    {
        yield return new WaitForSeconds(2f);

        GameObject.Find("cutletInPan").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plateKababWlithPan").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plateKababWlithPan").transform.GetChild(0).GetComponent<Animator>().enabled =false;

 
        yield return new WaitForSeconds(0.50f);
        GameObject.Find("plateSalad").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("plateSalad").GetComponent<Animator>().enabled = true;

    }

    /// <summary>
    /// Each showSaladAnimN shows layers (11) up to (15 − N), animates the highest one for 2 s, then
    /// moves the salad into the pan. For N = 1 that means layers (11) through (14), with (14)
    /// animated.
    /// </summary>
    IEnumerator showSaladAnim1()
    {
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (12)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (13)").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("plate-layer (14)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (14)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2f);
        GameObject.Find("plate-layer (14)").GetComponent<SpriteRenderer>().enabled =false;
        GameObject.Find("plate-layer (14)").GetComponent<Animator>().enabled = false;
        GameObject.Find("salad-layerInPan").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plateSaladWithPan").GetComponent<SpriteRenderer>().enabled = false;

        // Hiding these upper layers together with plateSaladWithPan ends the pour visual before
        // the plate reappears.
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plate-layer (12)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plate-layer (13)").GetComponent<SpriteRenderer>().enabled = false;

     
        yield return new WaitForSeconds(0.50f);
 
        // The salad plate becomes visible again, but its collider stays off until the next
        // showKababAnim.
        GameObject.Find("plateSalad").GetComponent<SpriteRenderer>().enabled = true;

        // Three plate layers are restored after the first batch, matching 4 − count with count =
        // 1.
        GameObject.Find("plate-layer").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (2)").GetComponent<SpriteRenderer>().enabled = true;
        // Starts baking as a separate coroutine, and this one ends right after.
        StartCoroutine(bakingKabab());

    }

    /// <summary>
    /// Same pattern for N = 2, where layers (11) through (13) are shown and (13) is animated.
    /// </summary>
    IEnumerator showSaladAnim2()
    {
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (12)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (13)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (13)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2f);
        GameObject.Find("plate-layer (13)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plate-layer (13)").GetComponent<Animator>().enabled = false;
        GameObject.Find("salad-layerInPan").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plateSaladWithPan").GetComponent<SpriteRenderer>().enabled = false;
     
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plate-layer (12)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(0.50f);
 
        GameObject.Find("plateSalad").GetComponent<SpriteRenderer>().enabled = true;

        // Two layers are restored, because 4 − 2 = 2.
        GameObject.Find("plate-layer").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (1)").GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(bakingKabab());
    }

    /// <summary>
    /// Same pattern for N = 3, where layers (11) and (12) are shown and (12) is animated.
    /// </summary>
    IEnumerator showSaladAnim3()
    {
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (12)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (12)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2f);
        GameObject.Find("plate-layer (12)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plate-layer (12)").GetComponent<Animator>().enabled = false;
        GameObject.Find("salad-layerInPan").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plateSaladWithPan").GetComponent<SpriteRenderer>().enabled = false;
 
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(0.50f);

        GameObject.Find("plateSalad").GetComponent<SpriteRenderer>().enabled = true;
        // One layer is restored, because 4 − 3 = 1.
        GameObject.Find("plate-layer").GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(bakingKabab());
    }

    /// <summary>
    /// For the last batch only layer (11) is used, and no plate layer is restored afterwards, which
    /// leaves the plate empty.
    /// </summary>
    IEnumerator showSaladAnim4()
    {
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate-layer (11)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2f);
        GameObject.Find("plate-layer (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("plate-layer (11)").GetComponent<Animator>().enabled = false;
        GameObject.Find("salad-layerInPan").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plateSaladWithPan").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(0.50f);

        GameObject.Find("plateSalad").GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(bakingKabab());
    }

    /// <summary>
    /// Plays the stirring animation for 4 s, then clears the pan and exposes the second spoon that
    /// the spoon branch of OnTriggerEnter waits for.
    /// </summary>
    IEnumerator bakingKabab()
    {
        // While cooking, the pan collider is off and the plate collider is on, which is the
        // reverse of the state the spoon drop restores.
        GameObject.Find("PanCollider").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("PlateCollider").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("baking-spoon").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(4f);
        GameObject.Find("baking-spoon").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("baking-spoon").GetComponent<Animator>().enabled = false;
        GameObject.Find("salad-layerInPan").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cutletInPan").GetComponent<SpriteRenderer>().enabled = false;

        // Enabling this collider is what arms the "baking-spoon (1)" branch, so the round cannot
        // finish until baking completes.
        GameObject.Find("baking-spoon (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("baking-spoon (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("baking-spoon (1)").GetComponent<BoxCollider>().enabled = true;

        // This sprite marks the cooked cutlet in the pan, and the spoon drop hides it again.
        GameObject.Find("cutlet1cook (1)").GetComponent<SpriteRenderer>().enabled = true;

    }

    /// <summary>
    /// Runs 1 s after a spoon drop and uses count to pick what comes next. Counts 1 to 3 unlock
    /// plate (1), plate (3) and plate (2), in that order, and count 4 ends the sequence.
    /// </summary>
    IEnumerator aftersometime()
    {
        yield return new WaitForSeconds(1f);
        if (count == 1)
        {
            GameObject.Find("plate (1)").GetComponent<Animator>().enabled = true;
            GameObject.Find("plate (1)").GetComponent<BoxCollider>().enabled = true;
        }
        else if (count == 2)
        {
            GameObject.Find("plate (3)").GetComponent<Animator>().enabled = true;
            GameObject.Find("plate (3)").GetComponent<BoxCollider>().enabled = true;
        }
        else if (count == 3)
        {
            GameObject.Find("plate (2)").GetComponent<Animator>().enabled = true;
            GameObject.Find("plate (2)").GetComponent<BoxCollider>().enabled = true;
        }

        else if (count == 4)
        {
            // The active scene's name selects which UI manager shows the message, so that manager
            // must have been found in Start. If the name matches none of these, no text is shown,
            // but the flag and the sound stop below still run.
            if (SceneManager.GetActiveScene().name == "KababMakingScene")
            {
                uiObj.showText("Kababs Are Done");
            }
            else if (SceneManager.GetActiveScene().name == "KarahiKabab")
            {
                uiObj1.showText("Kababs Are Done");
            }
            else if (SceneManager.GetActiveScene().name == "fishKabab")
            {
                uiObj2.showText("Kababs Are Done");
            }
            else if (SceneManager.GetActiveScene().name == "palakFishKabab")
            {
                uiObj3.showText("Kababs Are Done");
            }
            else if (SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
            {
                uiObj4.showText("Kababs Are Done");
            }
            // Records completion under the "kabab" key for reading elsewhere, and the sizzle loop
            // is stopped only at this final step.
            PlayerPrefs.SetString("kabab", "done");
            GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Stop();
        }
    }
}
