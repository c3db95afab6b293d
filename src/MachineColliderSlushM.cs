/*
 * A bowl entering the machine's trigger plays a timed pour: the bowl tweens into place, tips, and
 * four particle and ice-particle pairs animate in turn before all are hidden and buttonrightsprite
 * appears. bowlrotation drives the whole sequence with fixed waits and launches mixter partway
 * through to fill a UI Image in parallel. With the waits as written, mixter starts 12 seconds in
 * and the bowl is hidden at 15.5 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MachineColliderSlushM : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject buttonrightsprite;
    /// <summary>
    /// The tweens look the bowl up by name, while the end of the sequence hides it through this
    /// field.
    /// </summary>
    public GameObject bowl;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter(Collider Other)
    {
        // Only the object named "bowl" starts the pour; the machine's collider goes off, so a
        // second entry cannot play the sequence twice at once.
        if(Other.gameObject.transform.name == "bowl")
        {
            Debug.Log(Other.gameObject.transform.name);
            GetComponent<Collider>().enabled = false;
            // Stops the "hand" hint sprite and its animation for the length of the pour.
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            StartCoroutine(bowlrotation());
        }
    }
    IEnumerator bowlrotation()
    {
        // Moves the bowl over 1 second in local space; the 2-second wait after it gives the tween
        // time to finish before the tip.
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("position", new Vector3(-3.360f, 0.560f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        yield return new WaitForSeconds(2f);
        // A time of 0 makes the tilt to -30.72 degrees on z immediate rather than animated.
        iTween.RotateTo(GameObject.Find("bowl"), iTween.Hash("rotation", new Vector3(0, 0, -30.72f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        yield return new WaitForSeconds(.5f);
        // Each cycle from here takes 2.5 seconds: start a particle animation, hide its sprite 1
        // second later, then 1 second after that show and animate the matching ice-particle, and
        // wait 0.5 seconds before the next.
        GameObject.Find("particle").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1f);
        GameObject.Find("particle").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("ice-particle").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice-particle").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(.5f);
        GameObject.Find("particle (1)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1f);
        GameObject.Find("particle (1)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("ice-particle (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice-particle (1)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(.5f);
        GameObject.Find("particle (2)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1f);
        GameObject.Find("particle (2)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("ice-particle (2)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice-particle (2)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(.5f);
        GameObject.Find("particle (3)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1f);
        GameObject.Find("particle (3)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("ice-particle (3)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ice-particle (3)").GetComponent<Animator>().enabled = true;
        // Started at 12 seconds without waiting on it, so the fill bar runs alongside the last
        // particle and the cleanup that follows.
        StartCoroutine(mixter());
        yield return new WaitForSeconds(.5f);
        GameObject.Find("particle (4)").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1f);
        // All particle sprites, including those already hidden, are switched off together 1 second
        // after particle (4) starts.
        GameObject.Find("particle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("particle (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("particle (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("particle (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("particle (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice-particle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice-particle (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice-particle (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ice-particle (3)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(2f);
        bowl.SetActive(false);
        buttonrightsprite.SetActive(true);
    }
    IEnumerator mixter()
    {
        // Starts just above zero and adds 0.01 per step, so after 100 steps the amount is about
        // 1.0, a full bar.
        float fill_amount = 0.000000000000000001f;
        for (int i = 0; i < 100; i++)
        {
            fill_amount = fill_amount + 0.01f;
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            // A wait this small still suspends until a later frame, so the bar advances about 0.01
            // per frame and fills in roughly 100 frames.
            yield return new WaitForSeconds(0.0000000000000000000000000000000000002f);
        }
    }
}
