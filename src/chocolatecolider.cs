/*
 * Runs a three-step drag-and-drop task driven by trigger entries on this object: pour the water
 * jug, place the bowl, then collect the chocolate cubes. index walks workToDo from "waterjug1" to
 * "bowl" to "cube", and OnTriggerEnter only acts on names allowed at the current step, so the
 * steps must happen in that order. Each step ends by enabling the collider, animator or hint hand
 * for the next one, through the show coroutine after the jug and directly in the bowl branch. In
 * the cube step chocoCount tallies accepted entries and reveals the NEXT button at ten, while the
 * rotation coroutine also reveals it after the empty bowl arrives.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class chocolatecolider : MonoBehaviour
{
    /// <summary>
    /// Position in workToDo. It rises only in the jug and bowl branches, so it stops at 2 ("cube")
    /// and never runs past the three-entry array.
    /// </summary>
    private int index;
    /// <summary>
    /// Accepted entries in the cube step. Each of cube22 to cube100 adds one, and so does every
    /// entry of emptybowl, so it counts entries rather than distinct objects.
    /// </summary>
    private int chocoCount;
    /// <summary>
    /// Inspector-assigned object that show switches on once pouring ends.
    /// </summary>
    public GameObject water;
    /// <summary>
    /// Inspector-assigned object that show switches off after pouring. The rest of the jug handling
    /// reaches it through GameObject.Find("waterjug1") instead.
    /// </summary>
    public GameObject waterjug1;

		/// <summary>
		/// Step names in required order. Each branch tests the name first, so with &amp;&amp; the
		/// workToDo[index] lookup only runs when the name matches.
		/// </summary>
		string[] workToDo = new string[] { "waterjug1", "bowl", "cube"};
		/// <summary>
		/// Calls DorbeVan.ShowChartboost and logs the name of the object this component sits on. No
		/// step state is set here, so index and chocoCount start at 0.
		/// </summary>
		void Start()
		{
		DorbeVan.ShowChartboost ();
		Debug.Log("atached to" + gameObject.name);
		}

    /// <summary>
    /// Started from the emptybowl branch. It waits 2 s, tilts emptybowl to 37.087 degrees on local
    /// z over 1 s, and waits 2 s more. It then switches on the Animators of cube11 to cube100,
    /// hides the bowl after 1 s, and shows and animates NEXT after another 1 s. NEXT therefore
    /// appears about 6 s (2+2+1+1) after the trigger, whatever chocoCount is.
    /// </summary>
    IEnumerator rotation()
    {
        // This wait lets the 1 s MoveTo started in OnTriggerEnter finish before the tilt begins.
        yield return new WaitForSeconds(2.0f);
        iTween.RotateTo(GameObject.Find("emptybowl"), iTween.Hash("rotation", new Vector3(0.0f, 0.0f, 37.087f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        yield return new WaitForSeconds(2.0f);
        GameObject.Find("cube11").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube22").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube33").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube44").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube55").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube66").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube77").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube88").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube99").GetComponent<Animator>().enabled = true;
        GameObject.Find("cube100").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1f);
        GameObject.Find("emptybowl").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        // These are the same three NEXT switches as the chocoCount == 10 block, without the hand2
        // ones already done in the emptybowl branch.
        GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
    }

   /// <summary>
   /// Dispatches on the entering object's name together with the current step. A matching name at
   /// the wrong step falls through every branch and does nothing.
   /// </summary>
   void OnTriggerEnter(Collider other)
    {
        
        // The "bowl" branch below moves the step to "cube" as it enables the empty bowl's
        // collider, so the empty bowl is taken in the "cube" step.
        if (other.gameObject.transform.name == "emptybowl" && workToDo[index] == "cube")
        {
            // Moves the empty bowl to local (1.84, 1.02, 0) over 1 s and hides the hint hand that
            // the bowl step showed.
            iTween.MoveTo(GameObject.Find("emptybowl"), iTween.Hash("position", new Vector3(1.84f, 1.02f, 0.0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            
            // Each new entry of emptybowl starts another rotation and adds to chocoCount again.
            StartCoroutine(rotation());
            chocoCount++;
            // With nine cube branches (cube22 to cube100) plus emptybowl, one entry each brings
            // the count to 10. The test is ==, so a count past 10 reveals nothing more.
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }
        
        else if (other.gameObject.transform.name == "cube22" && workToDo[index] == "cube")
        {
            // Each cube branch swaps a dragged cube for its placed sprite by name: cube22 shows
            // cube2, cube33 shows cube3, and so on up to cube100 showing cube10. Deactivating the
            // dragged cube stops it from triggering again.
            other.gameObject.SetActive(false);
            GameObject.Find("cube2").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            // The NEXT reveal is repeated in every cube branch, so whichever entry comes tenth
            // shows the button.
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube33" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube3").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube44" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube4").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube55" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube5").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube66" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube6").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube77" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube7").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube88" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube8").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube99" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube9").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

         else if (other.gameObject.transform.name == "cube100" && workToDo[index] == "cube")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("cube10").GetComponent<SpriteRenderer>().enabled = true;
            chocoCount++;
            if (chocoCount == 10)
            {
                GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            }
        }

        
        else if (other.gameObject.transform.name == "bowl" && workToDo[index] == "bowl")
        {
            
            // Advancing to 2 opens the emptybowl and cube branches, which all require the "cube"
            // step.
            index++;
            // hideHand has to run before hand2 is switched back on below. In the other order,
            // hand2 would end up hidden.
            hideHand();
            other.gameObject.SetActive(false);
            GameObject.Find("bowl1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Layer").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand2").GetComponent<Animator>().enabled = true;
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            // Enabling emptybowl's collider is what lets it reach the emptybowl branch.
            GameObject.Find("emptybowl").GetComponent<BoxCollider>().enabled = true;
            
        }
        else if (other.gameObject.transform.name == "waterjug1" && workToDo[index] == "waterjug1")
        {
            // Moves the jug to local (1.591, 0.592, 0) over 1 s. show waits 2 s, so this move is
            // done before the tilt.
            iTween.MoveTo(GameObject.Find("waterjug1"), iTween.Hash("position", new Vector3(1.591f, 0.592f, 0.0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            // Advancing to 1 at once means a second jug entry cannot start show again during its 5
            // s run.
            index++;
            hideHand();
            GameObject.Find("waterjug1").GetComponent<Animator>().enabled = false;
            // Started by method name, so it runs the show coroutine below.
            StartCoroutine("show");
        }
    }

    /// <summary>
    /// Pours after the jug step. After 2 s it snaps the jug to 41.541 degrees (a time of 0 makes
    /// the turn immediate) and runs WaterShower for 3 s. It then swaps in the water object, removes
    /// the jug, and hands over to the bowl step by showing hand (1) and enabling the bowl's
    /// collider and Animator.
    /// </summary>
    IEnumerator show()
    {
        yield return new WaitForSeconds(2f);
        iTween.RotateTo(GameObject.Find("waterjug1"), iTween.Hash("rotation", new Vector3(0.0f, 0.0f, 41.541f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("WaterShower").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(3f);
        GameObject.Find("WaterShower").GetComponent<ParticleSystem>().Stop();
        // water and waterjug1 are field references rather than Find lookups, so they reach their
        // objects even while those are inactive.
        water.SetActive(true);
        waterjug1.SetActive(false);
        GameObject.Find("hand (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bowl").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("bowl").GetComponent<Animator>().enabled = true;
    }
   
    /// <summary>
    /// Turns off the Animator and SpriteRenderer of all seven hint hands (hand, hand (1), hand2 to
    /// hand6). Each object stays active, so later steps can still find it by name and show it
    /// again.
    /// </summary>
    void hideHand()
    {
        GameObject.Find("hand").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand3").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand4").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand5").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand6").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand6").GetComponent<SpriteRenderer>().enabled = false;
    }
}
