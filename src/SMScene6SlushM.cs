/*
 * Opening of the bowl step. Start launches ice, which after two seconds bounces bowl to a fixed
 * local position and after two more shows the animated hand hint. Start runs the first time this
 * component is enabled, so the timing counts from then.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SMScene6SlushM : MonoBehaviour {


    public GameObject SlushMScene6;
    public GameObject SlushMScene7;
    // Use this for initialization
    void Start () {
        StartCoroutine(ice());
    }
	
	IEnumerator ice()
    {
        yield return new WaitForSeconds(2f);
        // The one-second move ends before the next two-second wait, so the hand appears four
        // seconds after Start.
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("position", new Vector3(-6.79f, 0.36f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        yield return new WaitForSeconds(2f);
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hand").GetComponent<Animator>().enabled = true;
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public void buttonleft()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        SceneManager.LoadScene("SMScene5");
    }
    public void buttonright()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        SlushMScene6.SetActive(false);
        // Advancing swaps root objects and loads no scene.
        SlushMScene7.SetActive(true);
    }
}
