/*
 * Handles objects dropped onto this collider in a cake decorating step. Dropping the bowl fades in
 * the renderers in ar one at a time and then shows the NEXT button. The pieces 6, 5 and 4 must
 * arrive in that order, tracked by index into workToDo. Placing 4 runs end, which shows "Cake Is
 * Done" through the UI manager that matches the active scene and then stores cake = done in
 * PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class scene6ncollider : MonoBehaviour
{
    public GameObject congratulation;
    public GameObject convas;
    /// <summary>
    /// The managers are looked up once in Start; in a scene without a given type, FindObjectOfType
    /// returns null and that field stays null, and end only calls the manager whose scene name
    /// matches.
    /// </summary>
    cakeUiManager uiObj;
    slushCakeUIManager uiObj1;
    pizaCakeUiManager uiObj2;
    ckpUiManager uiObj3;
    pizaCakeUiManagerPizza1 uiObj4;
    private int index;
    public SpriteRenderer[] ar;
    string[] workToDo = { "6", "5", "4"};
    // Start is called before the first frame update
    void Start()
    {
        uiObj = GameObject.FindObjectOfType<cakeUiManager>();
        uiObj1 = GameObject.FindObjectOfType<slushCakeUIManager>();
        uiObj2 = GameObject.FindObjectOfType<pizaCakeUiManager>();
        uiObj3 = GameObject.FindObjectOfType<ckpUiManager>();
        uiObj4 = GameObject.FindObjectOfType<pizaCakeUiManagerPizza1>();
    }

    private void OnTriggerEnter(Collider other)
    {
        // The bowl branch has no order check and does not move index.
        if (other.gameObject.transform.name == "bowl")
        {
            other.gameObject.SetActive(false);
            GameObject.Find("bowl2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("cream").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            StartCoroutine("fadeIn");
        }
        else if(other.gameObject.transform.name == "6" && workToDo[index] == "6")
        {
            index++;
            other.gameObject.SetActive(false);
            GameObject.Find("6 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand4").GetComponent<Animator>().enabled = true;
            GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
            // Both 5 and 4 become droppable here, but 4 is still refused until 5 is placed,
            // because workToDo[index] is then "5".
            GameObject.Find("5").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("4").GetComponent<BoxCollider>().enabled = true;
        }
        else if (other.gameObject.transform.name == "5" && workToDo[index] == "5")
        {
            index++;
            other.gameObject.SetActive(false);
            GameObject.Find("5 (1)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (other.gameObject.transform.name == "4" && workToDo[index] == "4")
        {
            // 4 is the last entry; index is not advanced and stays at 2.
            other.gameObject.SetActive(false);
            GameObject.Find("4 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("hand4").GetComponent<Animator>().enabled = false;
            GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = false;
            StartCoroutine(end());
        }
    }
    IEnumerator fadeIn()
    {
        // Fades the renderers in ar one after another. Each goes 0, 20, up to 240 of 255: 13 steps
        // of 0.05 s, about 0.65 s each. NEXT only appears after all of them.
        for (int i = 0; i < ar.Length;  i++)
        {
            for (float f = 0f; f <= 255f; f += 20f)
            {
                Color c = ar[i].color;
                c.a = f / 255f;
                Debug.Log(f);
                ar[i].color = c;
                yield return new WaitForSeconds(.05f);
            }
        }
        // With three renderers in ar the fade takes about 3 × 0.65 ≈ 1.95 s, and bowl2 and cream
        // stay visible the whole time.
        GameObject.Find("bowl2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cream").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("NEXT").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("NEXT").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("NEXT").GetComponent<Animator>().enabled = true;
    }
    IEnumerator end()
    {
        // Scene names are compared exactly; if the active scene matches none of them, no text is
        // shown but the flag is still written after 2 s.
        if(SceneManager.GetActiveScene().name == "CakeMakingScene")
        {
            uiObj.showText("Cake Is Done");
        }
        else if(SceneManager.GetActiveScene().name == "slushCake")
        {
            uiObj1.showText("Cake Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaCake")
        {
            uiObj2.showText("Cake Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "cakeKarahiPrawn")
        {
            uiObj3.showText("Cake Is Done");
        }
        else if (SceneManager.GetActiveScene().name == "pizzaCake 1")
        {
            uiObj4.showText("Cake Is Done");
        }
        yield return new WaitForSeconds(2.0f);
        // Written 2 s after the text; if this object is destroyed or deactivated first, the
        // coroutine stops and the flag is not written.
        PlayerPrefs.SetString("cake", "done");

    }
}
