/*
 * Runs a fixed ingredient sequence: a trigger contact counts only when the entering object's name
 * equals workToDo[index], and then index advances and the next step is prepared. Each accepted
 * contact hides that ingredient's sprite, collider and hint hand and shows a poured version. It
 * also starts coroutines that, after delays of a few seconds, hide the poured sprites and enable
 * the next hand and collider. The order is milk, sugar, chocolae, flour, since each step's
 * coroutine or branch re-enables the collider of the next ingredient. Flour ends the sequence by
 * showing and enabling the NEXT button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class scene4collider : MonoBehaviour
{

    /// <summary>
    /// Position in workToDo of the ingredient expected next: 0 means milk, and it rises by one per
    /// accepted step, reaching 4 after flour.
    /// </summary>
    int index = 0;

    /// <summary>
    /// Assigned in the Inspector; show deactivates it 0.5 s after the chocolae step.
    /// </summary>
    public GameObject Layercopy;

  /// <summary>
  /// Compared with == against GameObject names, so each entry must match its object's name exactly.
  /// </summary>
  string[] workToDo = { "milk", "sugar", "chocolae", "flour" };
  
    /// <summary>
    /// Because &amp;&amp; short-circuits, workToDo[index] is read only after the name already
    /// matches a branch. A known ingredient arriving out of turn, such as sugar while index is 0,
    /// fails every condition and the contact changes nothing.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {

      

        if (other.gameObject.transform.name == ("sugar") && workToDo[index] == "sugar")
        {
            index++;
            // Turning off the renderer and BoxCollider rather than deactivating keeps "sugar"
            // findable by GameObject.Find, which skips inactive objects, while the disabled
            // collider keeps it from triggering again.
            GameObject.Find("sugar").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sugar").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sugar1").GetComponent<SpriteRenderer>().enabled = true;
            // sugurhand hides the poured sprites after 2 s and one second later shows hand3 and
            // enables the chocolae collider, so chocolae is the next contact that can register.
            StartCoroutine(sugurhand());



        }
        else if (other.gameObject.transform.name == ("milk") && workToDo[index] == "milk")
        {
            index++;
            GameObject.Find("milk").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("milk").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("milk1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("milklayer1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("milklayer2").GetComponent<SpriteRenderer>().enabled = true;
            // Timeline from the milk contact at 0 s: at 3 s milk1 hides the poured layers and
            // showTime shows "mixture"; at 4 s hand2 appears and the sugar collider is enabled.
            StartCoroutine(milk1());
            GameObject.Find("bowlcopy").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(showTime());




        }
        else if (other.gameObject.transform.name == ("flour"))
        {
            // This branch has no workToDo check; the chocolae branch is the place in this class
            // that enables the flour BoxCollider. Here index goes from 3 to 4.
            index++;
            GameObject.Find("flour").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("flour").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("flour1").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(milk2());
            GameObject.Find("hand (1)").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = false;
           
            // Enabling NEXT's Animator, SpriteRenderer and tk2dButton together reveals the button
            // only at the end of the sequence.
            GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
            GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;





        }
        else if (other.gameObject.transform.name == ("chocolae") && workToDo[index] == "chocolae")
        {
            index++;
            GameObject.Find("chocolae").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocolae").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("hand3").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Layer-1-copy").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Vector-Smart-Object3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Layer-1-copy").GetComponent<Animator>().enabled = true;
            StartCoroutine(show());
          
            // Unlike the earlier steps, the next collider is enabled at once rather than from a
            // coroutine; milk2 still clears the poured sprites 3 s later.
            GameObject.Find("flour").GetComponent<BoxCollider>().enabled = true;
            StartCoroutine(milk2());






        }

        else if (other.gameObject.transform.name == ("bowl4"))
        { 
            // The bowl4 branch is independent of the sequence and leaves index unchanged.
            other.gameObject.SetActive(false);
            GameObject.Find("bowl5").GetComponent<SpriteRenderer>().enabled = true;




        }


    }

    IEnumerator showTime ()
    {
        yield return new WaitForSeconds(3f);
        GameObject.Find("mixture").GetComponent<SpriteRenderer>().enabled = true;
      

    }
    /// <summary>
    /// Timeline from the chocolae contact: at 0.5 s the Layer-1-copy animation is stopped and
    /// Layercopy deactivated; at 2.5 s "hand (1)" appears, prompting the flour step.
    /// </summary>
    IEnumerator show()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("Layer-1-copy").GetComponent<Animator>().enabled = false;
        Layercopy.SetActive(false);
        yield return new WaitForSeconds(2f);
        GameObject.Find("hand (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = true;


    }
    /// <summary>
    /// milk1, milk2 and sugurhand hide the same set of poured sprites; milk1 and sugurhand then
    /// wait one more second and enable the next hand and collider.
    /// </summary>
    IEnumerator milk1()
    {
        yield return new WaitForSeconds(3f);

        GameObject.Find("milk1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milklayer1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milklayer2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("sugar1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("flour1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Vector-Smart-Object3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milk").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milk").GetComponent<BoxCollider>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("hand2").GetComponent<Animator>().enabled = true;
        GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("sugar").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Started by both the chocolae and flour branches, so two instances can be waiting at once;
    /// each just repeats the same hiding.
    /// </summary>
    IEnumerator milk2()
    {
        yield return new WaitForSeconds(3f);
       
        GameObject.Find("milk1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milklayer1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milklayer2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("sugar1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("flour1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Vector-Smart-Object3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milk").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milk").GetComponent<BoxCollider>().enabled = false;

    }
    IEnumerator sugurhand()
    {
        yield return new WaitForSeconds(2f);
        GameObject.Find("milk1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milklayer1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milklayer2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("sugar1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("flour1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Vector-Smart-Object3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milk").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("milk").GetComponent<BoxCollider>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("hand3").GetComponent<Animator>().enabled = true;
        GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("chocolae").GetComponent<BoxCollider>().enabled = true;
    }
}
