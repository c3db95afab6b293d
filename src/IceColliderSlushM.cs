/*
 * When an object named "tray" enters this trigger, the open-fridge view is shown with its tray and
 * six numbered items, and a right-hand hint starts; openfridgebuttonworking then closes that view,
 * shows the closed fridge and a clock, and locks the fridge's tk2dButton. Two chained coroutines
 * end the lock: timeshow waits 1 second and starts the "R" animator, then timeshowoff waits 8 more
 * seconds, hides the clock, restores the "hand" hint and re-enables the button. Sprites are
 * switched by renderer rather than deactivated, because GameObject.Find only returns active
 * objects and these names are looked up again later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class IceColliderSlushM : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject Tray;
    /// <summary>
    /// Fridge is activated when the view closes; openFridgeRight is shown while the tray view is
    /// open and hidden again by openfridgebuttonworking.
    /// </summary>
    public GameObject Fridge,openFridgeRight;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter(Collider Other)
    {
        // Only an object whose name is exactly "tray" opens the view; any other collider entering
        // is ignored.
        if (Other.gameObject.transform.name == "tray")
        {
            GameObject.Find("open-fridgeright (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("tray (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
            Tray.SetActive(false);
            GameObject.Find("icehand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("icehand").GetComponent<Animator>().enabled = false;
            // The coroutine runs up to its first yield at once, and its one-frame wait makes the
            // RightHand lookup happen after the rest of this handler, including activating
            // openFridgeRight, has run.
            StartCoroutine(RightButtonindicator());
            openFridgeRight.SetActive(true);
            StartCoroutine(showall());
        }
    }
    IEnumerator showall()
    {
        yield return new WaitForSeconds(2f);
    }
    IEnumerator RightButtonindicator()
    {
        yield return null;
        GameObject.Find("RightHand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("RightHand").GetComponent<Animator>().enabled = true;
    }
    public void openfridgebuttonworking()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("open-fridgeright (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("tray (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
        Fridge.SetActive(true);
        GameObject.Find("fridge").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("open-fridge").GetComponent<SpriteRenderer>().enabled = false;
        openFridgeRight.SetActive(false);
        GameObject.Find("RightHand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("RightHand").GetComponent<Animator>().enabled = false;
        Tray.SetActive(false);
        // Disabled here and re-enabled by timeshowoff 9 seconds later (1 second in timeshow plus 8
        // in timeshowoff), so the fridge button stays inactive while the clock shows.
        GameObject.Find("fridge").GetComponent<tk2dButton>().enabled = false;
        Clock.SetActive(true);
        StartCoroutine(timeshow());
    }
    public GameObject Clock;
    IEnumerator timeshow()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("R").GetComponent<Animator>().enabled = true;
        StartCoroutine(timeshowoff());
    }
    IEnumerator timeshowoff()
    {
        yield return new WaitForSeconds(8f);
        Clock.SetActive(false);
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;
        GameObject.Find("fridge").GetComponent<tk2dButton>().enabled = true;
    }
}
