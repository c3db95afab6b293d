/*
 * Drives the slush-machine step. machinebutton swaps to the capped machine and starts showIceCube,
 * which enables CapCollider, bounces IceCubes and then chimta1 into place, and shows a second hand
 * hint. onbuttonmachine hides HandButton and starts two coroutines together, each waiting two
 * seconds. Both restore the capless machine, and buttonshow also disables its tk2dButton, switches
 * the on/off sprites and plays stars. button, not buttonright, advances to SlushMScene6.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SMScene5SlushM : MonoBehaviour {

    public GameObject machinewithoutcap;
    public GameObject machinewithcap;
    public GameObject buttonrightsprite;
    public GameObject HandButton;
    public GameObject CapCollider;
    public GameObject SlushMScene5;
    public GameObject SlushMScene6;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void machinebutton()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand").GetComponent<Animator>().enabled = false;
        machinewithoutcap.SetActive(false);
        machinewithcap.SetActive(true);
        // The coroutine keeps running after this method returns, and a repeated press starts
        // another.
        StartCoroutine(showIceCube());
      
    }
    IEnumerator showIceCube()
    {
        yield return new WaitForSeconds(1f);
        CapCollider.SetActive(true);
        // The two-second move is followed by a two-second wait, so chimta1 starts after IceCubes
        // lands.
        iTween.MoveTo(GameObject.Find("IceCubes"), iTween.Hash("position", new Vector3(1.5f, 0.99f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        yield return new WaitForSeconds(2f);
        iTween.MoveTo(GameObject.Find("chimta1"), iTween.Hash("position", new Vector3(2.34f, -2.19f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // The hand hint appears one second into chimta1's two-second move, four seconds after the
        // press.
        yield return new WaitForSeconds(1f);
        GameObject.Find("hand (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand (1)").GetComponent<Animator>().enabled = true;
    }
       
    public void buttonleft()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        SceneManager.LoadScene("SMScene4");
    }
    public void button()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        SlushMScene5.SetActive(false);
        SlushMScene6.SetActive(true);
    }
    public void onbuttonmachine()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

        HandButton.SetActive(false);

        StartCoroutine(buttonshow());

        // Both coroutines start in the same frame, and both first waits are two seconds, so their
        // machine swaps land together.
        StartCoroutine(button111show());
    }


    IEnumerator buttonshow()
    {
        yield return new WaitForSeconds(2f);
        machinewithcap.SetActive(false);
        // The tk2dButton is turned off before the object is reactivated, so the capless machine
        // returns without its button enabled.
        machinewithoutcap.GetComponent<tk2dButton>().enabled = false;
        machinewithoutcap.SetActive(true);
        yield return new WaitForSeconds(2f);
        // The on/off switch changes at four seconds and the stars play at six.
        GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(2f);

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();

    }
    IEnumerator button111show()
    {
        yield return new WaitForSeconds(2f); 
        // The right button appears at the two-second mark, before the on/off switch changes.
        buttonrightsprite.SetActive(true);
        // buttonshow makes the same swap at the same delay, so whichever runs second finds the
        // state already set.
        machinewithcap.SetActive(false);
        machinewithoutcap.SetActive(true);
    }
}
