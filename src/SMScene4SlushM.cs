/*
 * Handles the fridge step. fridgebtn is a two-press handler keyed on count. The first press opens
 * the fridge, bounces Tray in and starts watertray, which after one second hides Fridge and shows
 * the animated icehand. The second press shows the tray, fridge and numbered sprites,
 * openFridgeafterclock and the right button. buttonleft reloads SMScene3, and buttonright toggles
 * roots to SMScene5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SMScene4SlushM : MonoBehaviour {

    public GameObject Tray;
    public GameObject Fridge;
    public GameObject openFridgeRight;
    /// <summary>
    /// count is public, so a nonzero value set in the inspector shifts which branch the first press
    /// reaches.
    /// </summary>
    public int count;
    public GameObject openFridgeafterclock;
    public GameObject buttonrightsprite;
    public GameObject SlushMScene4;
    public GameObject SlushMScene5;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
       public void fridgebtn()
    {
        // count is incremented before the test, so the first press gives 1 and the second gives 2.
        // A third or later press matches neither branch and does nothing.
        count++;
        if (count == 1)
        {
            GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
            GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
            GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
            GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
            GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;

            GameObject.Find("fridge").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("open-fridge").GetComponent<SpriteRenderer>().enabled = true;
            Tray.SetActive(true);
            // This is a one-second local move with bounce easing, and watertray waits the same
            // second before acting.
            iTween.MoveTo(Tray, iTween.Hash("position", new Vector3(0.56f, -1.81f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce,"islocal", true));
            StartCoroutine(watertray());
        }
        else if (count == 2)
        {
            GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
            GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
            GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
            GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
            GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

            GameObject.Find("open-fridgeright (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("tray (1)").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;

            // watertray may already have deactivated Fridge, and repeating SetActive(false)
            // changes nothing.
            Fridge.SetActive(false);
            
            GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand").GetComponent<Animator>().enabled = false;
            // openFridgeafterclock and the right button are enabled only by this second press.
            openFridgeafterclock.SetActive(true);
            buttonrightsprite.SetActive(true);
        }

    }
    IEnumerator watertray()
    {
        yield return new WaitForSeconds(1f);
        // Runs one second after the first press, once the tray's move has finished.
        Fridge.SetActive(false);
        GameObject.Find("icehand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("icehand").GetComponent<Animator>().enabled = true;
    }
    public void buttonleft()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // Loading a scene resets this component, so count starts again from its serialized value.
        SceneManager.LoadScene("SMScene3");
    }
    public void buttonright()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // Only roots within the current scene are swapped.
        SlushMScene4.SetActive(false);
        SlushMScene5.SetActive(true);
    }
}
