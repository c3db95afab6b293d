/*
 * Runs the hand-guided steps of a pizza scene, driven by objects entering this trigger and by
 * public button handlers. Objects named "23" to "23 (3)" are consumed and shown as placed through
 * timed coroutines, while "baking tray" moves the guide to the oven. button then finishes baking,
 * and show6 sets the PlayerPrefs key "pizza" to "done". Every other object is located by name with
 * GameObject.Find, which only finds active objects, so the scene must keep these names and active
 * states.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class scenePizza5 : MonoBehaviour
{
    pizzaUi uiObj;
    pizzaSlushUiManager uiObj1;
     pizaCakeUiManager uiObj2;
    pizaCakeUiManagerPizza1 uiObj3;
    public GameObject bakingtray;
    public GameObject bakingtray1;
    public GameObject PMScene7;
    public GameObject PMScene5;
    public GameObject PMScene6;
    public GameObject SlushScene1;
    public GameObject CakeMakingScene1;
    // Use this for initialization
    void Start()
    {
        // Only the UI manager that matches the active scene is used, in show6. FindObjectOfType
        // leaves the others null when they are absent.
        uiObj = FindObjectOfType<pizzaUi>();
        uiObj1 = FindObjectOfType<pizzaSlushUiManager>();
        uiObj2 = FindObjectOfType<pizaCakeUiManager>();
        uiObj3 = FindObjectOfType<pizaCakeUiManagerPizza1>();
    }

    void OnTriggerEnter(Collider other)
    {
        // The entering object is hidden and "23 (4)" is shown until the two-second coroutine hides
        // it. show brings in the right hand after one second, and show2 finishes the sequence.
        if (other.gameObject.transform.name == "23")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(show());
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            StartCoroutine(show2());
        }
        // show3 re-shows the guide hand and enables the collider of "23 (2)", which chains to the
        // next item.
        if (other.gameObject.transform.name == "23 (1)")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(show());
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            StartCoroutine(show3());
        }
        // In the same way, show4 enables the collider of "23 (3)".
        if (other.gameObject.transform.name == "23 (2)")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(show());
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            StartCoroutine(show4());
        }
        // show5 ends the sequence like show2 does, and also reveals "button".
        if (other.gameObject.transform.name == "23 (3)")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = true;
            StartCoroutine(show());
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            StartCoroutine(show5());
        }
        // Swaps in the second tray, moves the guide animation from hand12 to hand12 (1), and
        // enables the tk2dButton on "owen".
        if (other.gameObject.transform.name == "baking tray")
        {

            other.gameObject.SetActive(false);

            bakingtray.SetActive(false);
            bakingtray1.SetActive(true);

            GameObject.Find("hand12").GetComponent<Animator>().enabled = false;

            GameObject.Find("hand12").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand12 (1)").GetComponent<Animator>().enabled = true;
            GameObject.Find("hand12 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("owen").GetComponent<tk2dButton>().enabled = true;

        }
    }
    /// <summary>
    /// After one second, the right hand appears and animates. The two-second coroutines started
    /// alongside hide it again, so it shows for about one second.
    /// </summary>
    IEnumerator show()
    {

        yield return new WaitForSeconds(1f);
        GameObject.Find("right-hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("right-hand").GetComponent<Animator>().enabled = true;

    }
    /// <summary>
    /// Final step for a lone "23": hides the hands and "23 (4)", shows "gol", plays the fireworks
    /// and enables the play button.
    /// </summary>
    IEnumerator show2()
    {

        yield return new WaitForSeconds(2f);
        GameObject.Find("right-hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("right-hand").GetComponent<Animator>().enabled = false;
        GameObject.Find("gol").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("left-hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("play").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator show3()
    {

        yield return new WaitForSeconds(2f);
        GameObject.Find("right-hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("right-hand").GetComponent<Animator>().enabled = false;
        GameObject.Find("gol (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("23 (2)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;
    }

    IEnumerator show4()
    {

        yield return new WaitForSeconds(2f);
        GameObject.Find("right-hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("right-hand").GetComponent<Animator>().enabled = false;
        GameObject.Find("gol (2)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("23 (3)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;
    }

    IEnumerator show5()
    {

        yield return new WaitForSeconds(2f);
        GameObject.Find("right-hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("right-hand").GetComponent<Animator>().enabled = false;
        GameObject.Find("gol (3)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("23 (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand").GetComponent<Animator>().enabled = false;
        GameObject.Find("left-hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("play").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Two seconds after baking, swaps PMScene6 for PMScene7 and marks "pizza" as done. It then
    /// shows the text through the UI manager chosen by the active scene name; any other scene name
    /// shows nothing.
    /// </summary>
    IEnumerator show6()
    {

        yield return new WaitForSeconds(2f);
        PMScene6.SetActive(false);
        PMScene7.SetActive(true);
        PlayerPrefs.SetString("pizza", "done");
        if (SceneManager.GetActiveScene().name == "PizzaMakingScene")
        {
            uiObj.showText("Pizza Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaSlush")
        {
            uiObj1.showText("Pizza Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaCake")
        {
            uiObj2.showText("Pizza Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaCake 1")
        {
            uiObj3.showText("Pizza Is Done");
        }
    }

    /// <summary>
    /// Hides the loaded tray, plays the fireworks, swaps the oven sprites and hides the guide, then
    /// starts show6.
    /// </summary>
    public void button()
    {
        bakingtray1.SetActive(false);
        GameObject.Find("VfxBoomFireworks1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Layer-3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("owen").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("opendoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand12 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("hand12 (1)").GetComponent<SpriteRenderer>().enabled = false;
        StartCoroutine(show6());
    }

    /// <summary>
    /// Swaps panel PMScene5 for PMScene6.
    /// </summary>
    public void button5()
    {

        PMScene5.SetActive(false);
        PMScene6.SetActive(true);
    }

    public void button6()
    {
        SceneManager.LoadScene("scene0");
    }

    /// <summary>
    /// Leaves PMScene7 for the slush panel. newrecipeCake does the same for the cake panel.
    /// </summary>
    public void newrecipeslush()
    {
        PMScene7.SetActive(false);
        SlushScene1.SetActive(true);
    }
    public void newrecipeCake()
    {
        PMScene7.SetActive(false);
        CakeMakingScene1.SetActive(true);
    }
}
