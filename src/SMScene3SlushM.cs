/*
 * Runs the jug-filling step. When a collider whose object is named "jug" enters this trigger, the
 * jug slides to a fixed local spot and the waterfill coroutine plays a timed sequence: fill
 * animation, water particles, six numbered sprites, the swap from jug to jug1, jug1 moving off,
 * and finally the right button with star effects. buttonleft reloads SMScene2 by name. buttonright
 * only swaps two root objects within the loaded scene. Every GameObject.Find call returns null for
 * inactive or renamed objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SMScene3SlushM : MonoBehaviour {


    public GameObject buttonrightsprite;
    public GameObject jug;
    public GameObject jug1;
    public GameObject SlushMScene3;
    public GameObject SlushMScene4;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerEnter(Collider other)
    {
        // Only the object's name is checked, and each qualifying entry starts another run of
        // waterfill.
        if (other.gameObject.transform.name=="jug")
        {
            // The one-second linear move matches waterfill's first one-second wait, so the fill
            // animation starts as the jug arrives.
            iTween.MoveTo(GameObject.Find("jug"), iTween.Hash("position", new Vector3(-0.79f, -0.73f, 0f), "time", 1f, "easetype",
             iTween.EaseType.linear, "islocal", true));
            StartCoroutine(waterfill());
        }
    }
    IEnumerator waterfill()
    {
        // The waits add up to 1+1+4+1+1+1 = 9 seconds from trigger to the right button appearing.
        yield return new WaitForSeconds(1f);

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand").GetComponent<Animator>().enabled = false;

        GameObject.Find("jug").GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(1f);
        GameObject.Find("WaterParticle").GetComponent<ParticleSystem>().Play();

        yield return new WaitForSeconds(4f);


        // These six sprites appear after four seconds of pouring, just before the particles stop.
        GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("WaterParticle").GetComponent<ParticleSystem>().Stop();

        yield return new WaitForSeconds(1f);

        // These use the serialized fields rather than a Find by name.
        jug.SetActive(false);
        jug1.SetActive(true);

        yield return new WaitForSeconds(1f);

        iTween.MoveTo(jug1, iTween.Hash("position", new Vector3(4.96f, 1.07f, 0f), "time", 1f, "easetype",
            iTween.EaseType.linear, "islocal", true));

        yield return new WaitForSeconds(1f);

        // buttonrightsprite is activated only here, at the end of the sequence.
        buttonrightsprite.SetActive(true);

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
        GameObject.Find("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem>().Play();
    }
    public void buttonleft()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // The scene must be listed in the build settings under this exact name.
        SceneManager.LoadScene("SMScene2");
    }
    public void buttonright()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // The next step is shown by toggling roots, so no scene load happens here.
        SlushMScene3.SetActive(false);
        SlushMScene4.SetActive(true);
    }
}
