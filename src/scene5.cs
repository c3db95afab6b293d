/*
 * Runs a mixing step in which ingredients dropped onto this trigger are accepted only in the order
 * given by workToDo: chocolate bowl, baking powder, cream, four eggs, then the mixer. Each
 * accepted drop hides the dragged object, shows its pour sprites, turns off the current hint hand,
 * and starts a coroutine that later hides the pour sprites. A second coroutine waits 1 s and then
 * shows the next hint hand and enables the next target's BoxCollider. The egg step only completes
 * after four egg objects are counted, and the mixer step ends by enabling the NEXT button. Sprites
 * are switched through SpriteRenderer.enabled rather than SetActive, because GameObject.Find only
 * returns active objects and these sprites are found again later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class scene5 : MonoBehaviour
{
    /// <summary>
    /// Position in workToDo of the step now accepted; the chocolate, powder, cream and egg steps
    /// each advance it once, and the mixer branch leaves it at 4, so workToDo[index] stays in
    /// range.
    /// </summary>
    private int index;
    /// <summary>
    /// Number of egg objects dropped so far; the egg step completes when it reaches 4.
    /// </summary>
    private int eggCount;
    public SpriteRenderer sr;
    
       /// <summary>
       /// Each trigger branch needs both the object's name and workToDo[index] to match, so an
       /// object arriving out of order falls through every branch and nothing happens. The single
       /// "egg" entry covers the four objects egg, egg1, egg2 and egg3.
       /// </summary>
       string[] workToDo = { "chocolatebowl",  "bakingpowder",  "cream1" , "egg", "mixer-copy"};
    
   
    void Start()
    {
        
    }
    private void OnTriggerEnter(Collider other)
    {
        


        if (other.gameObject.transform.name == "chocolatebowl" && workToDo[index] == "chocolatebowl")
        {
            index++;
            // Deactivating the dragged object stops it from entering the trigger again.
            other.gameObject.SetActive(false);
            GameObject.Find("cbowl").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("ch").GetComponent<SpriteRenderer>().enabled = true;
            // fadeIn fades in sr while the pour shows and then hides cbowl and ch itself; this is
            // the only step that does not use handhide for its sprites.
            StartCoroutine("fadeIn");
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            // The bakingpowder collider is only enabled by chocalateBowlhand 1 s from now, so the
            // next ingredient cannot be dropped before then.
            StartCoroutine(chocalateBowlhand());

        }
        else if (other.gameObject.transform.name == "bakingpowder" && workToDo[index] == "bakingpowder")
        {
            index++;
            other.gameObject.SetActive(false);
            GameObject.Find("bakingpowder1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("powder").GetComponent<SpriteRenderer>().enabled = true;
            // handhide clears powder and bakingpowder1 1 s later, together with every other step's
            // pour sprites.
            StartCoroutine(handhide());
            GameObject.Find("hand (1)").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = false;
            StartCoroutine(Bakingpowderhand());

        }
        else if (other.gameObject.transform.name == "cream1" && workToDo[index] == "cream1")
        {
            index++;
            other.gameObject.SetActive(false);
            GameObject.Find("cream").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("whitecream").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(handhide());
            GameObject.Find("hand2").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
            // Creamhand enables all four egg colliders, so the eggs can be dropped in any order.
            StartCoroutine(Creamhand());
            StartCoroutine(handhide());


        }
        else if (other.gameObject.transform.name == "mixer-copy" && workToDo[index] == "mixer-copy")
        {
           
            // The mixer is the last entry; index is not advanced here and stays at 4.
            other.gameObject.SetActive(false);
            GameObject.Find("mixer1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Layer-2-copy").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Layer-2-copy").GetComponent<Animator>().enabled = true;
            StartCoroutine(wait());
            StartCoroutine(handhide());
            GameObject.Find("hand4").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = false;
            // NEXT's sprite and tk2dButton are enabled in the same frame as the drop, while the
            // Layer-2-copy animation starts.
            GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;




        }
        else if (other.gameObject.transform.name == "egg"&&workToDo[index]=="egg")
        {
            // Four branches, one per egg object, share this body and differ only in the name they
            // check.
            other.gameObject.SetActive(false);
            GameObject.Find("Group-1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Group-1").GetComponent<Animator>().enabled = true;
            GameObject.Find("broke").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("broke").GetComponent<Animator>().enabled = true;
            StartCoroutine(handhide());
            eggCount++;
            // Only the fourth egg, whichever object it is, completes the step: index moves to 4
            // (mixer-copy), hand3 gives way to hand4, and the mixer collider is enabled
            // immediately, without the 1 s delay the other steps use.
            if (eggCount == 4)
            {
                index++;
                GameObject.Find("hand3").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("hand4").GetComponent<Animator>().enabled = true;
                GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("mixer-copy").GetComponent<BoxCollider>().enabled = true;
            }
        }

        else if (other.gameObject.transform.name == "egg1" && workToDo[index] == "egg")
        {
            // Same body as the egg branch above; this drop also counts toward the four eggs.
            other.gameObject.SetActive(false);
            GameObject.Find("Group-1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Group-1").GetComponent<Animator>().enabled = true;
            GameObject.Find("broke").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("broke").GetComponent<Animator>().enabled = true;
            StartCoroutine(handhide());
            eggCount++;
            if (eggCount == 4)
            {
                index++;
                GameObject.Find("hand3").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("hand4").GetComponent<Animator>().enabled = true;
                GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("mixer-copy").GetComponent<BoxCollider>().enabled = true;

            }
        }
        else if (other.gameObject.transform.name == "egg2" && workToDo[index] == "egg")

        {

            // Same body as the egg branch; counts toward the four eggs.
            other.gameObject.SetActive(false);
            GameObject.Find("Group-1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Group-1").GetComponent<Animator>().enabled = true;
            GameObject.Find("broke").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("broke").GetComponent<Animator>().enabled = true;
            StartCoroutine(handhide());
            eggCount++;
            if (eggCount == 4)
            {
                index++;
                GameObject.Find("hand3").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("hand4").GetComponent<Animator>().enabled = true;
                GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("mixer-copy").GetComponent<BoxCollider>().enabled = true;

            }
        }
        else if (other.gameObject.transform.name == "egg3" && workToDo[index] == "egg")

        {

            // Same body as the egg branch; counts toward the four eggs.
            other.gameObject.SetActive(false);
            GameObject.Find("Group-1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Group-1").GetComponent<Animator>().enabled = true;
            GameObject.Find("broke").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("broke").GetComponent<Animator>().enabled = true;
            StartCoroutine(handhide());
            eggCount++;
            if (eggCount == 4)
            {
                index++;
                GameObject.Find("hand3").GetComponent<Animator>().enabled = false;
                GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("hand4").GetComponent<Animator>().enabled = true;
                GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("mixer-copy").GetComponent<BoxCollider>().enabled = true;

            }
        }
    }
    /// <summary>
    /// Raises the alpha of sr in steps of 15 of 255: 0, 15, and so on up to 255. That is 18 steps
    /// 0.05 s apart, about 0.9 s. Then it hides the chocolate pour sprites.
    /// </summary>
    IEnumerator fadeIn()
    {
        for (float f = 0f; f <= 255f; f += 15f)
        {
            Color c = sr.color;
            c.a = f / 255f;
            sr.color = c;
            yield return new WaitForSeconds(.05f);
        }
        GameObject.Find("cbowl").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ch").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Waits 1 s, then hides the pour sprites of the powder, cream, egg and mixer steps whichever
    /// step started it; sprites that are already hidden simply stay hidden. Turning off broke's
    /// Animator stops it until the next egg enables it again.
    /// </summary>
    IEnumerator handhide()
    {
        yield return new WaitForSeconds(1);
        GameObject.Find("powder").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bakingpowder1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cream").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("whitecream").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Group-1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("broke").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mixer1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Layer-2-copy").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("broke").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("broke").GetComponent<Animator>().enabled = false;


    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(10);
    }

    /// <summary>
    /// After 1 s, shows the baking powder hint hand and enables the bakingpowder BoxCollider, which
    /// opens the next step to triggers.
    /// </summary>
    IEnumerator chocalateBowlhand()
    {
        yield return new WaitForSeconds(1);
        GameObject.Find("hand (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bakingpowder").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Same pattern for the cream step: shows hand2 and enables the cream1 collider.
    /// </summary>
    IEnumerator Bakingpowderhand()
    {
        yield return new WaitForSeconds(1);
        GameObject.Find("hand2").GetComponent<Animator>().enabled = true;
        GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cream1").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Same pattern for the egg step, enabling all four egg colliders together.
    /// </summary>
    IEnumerator Creamhand()
    {
        yield return new WaitForSeconds(1);
        GameObject.Find("hand3").GetComponent<Animator>().enabled = true;
        GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("egg").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("egg1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("egg2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("egg3").GetComponent<BoxCollider>().enabled = true;

    }
}
