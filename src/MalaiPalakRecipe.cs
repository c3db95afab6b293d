/*
 * Runs a fixed, timed cooking sequence in which each ingredient that enters this object's trigger
 * plays its pour or drop effect and then, after a short delay, unlocks the next ingredient by
 * enabling its BoxCollider and Animator. The order is oil, baked chicken plate, cream, palak,
 * salt, red powder, black pepper, then salad. Only the ingredient currently unlocked can be
 * dropped in, which keeps the steps in order. The salad step starts a bake timer on whichever UI
 * manager matches the active scene. The public showBakedMalaiPalak then reveals the finished dish
 * and records completion in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;

public class MalaiPalakRecipe : MonoBehaviour
{
	public GameObject malaiPalak;
	//step1
	public GameObject bakedChicken;
	public GameObject platebakedChicken;
	public GameObject oilbottle;
	public GameObject oil;
	
	//step2
	public GameObject CreamBox;
	public GameObject Cream;

	//Step3
	public GameObject PalakPlate;
	public GameObject Palak;

	//step4
	public GameObject saltbottle;
	public GameObject saltbottle1;
	public GameObject redbottle;
	public GameObject redbottle1;
	public GameObject blackbottle;
	public GameObject blackbottle1;

	//step5
	public GameObject onionplate;
	public GameObject onionplate1;

	/// <summary>
	/// These three UI managers are looked up once in Start. FindObjectOfType yields null when a
	/// scene has no such manager, and only the one matching the active scene name is ever used.
	/// </summary>
	PalakUiManager uiObj;
	fishPalakUiManager uiObj1;
	pfkUiManager uiObj2;

	// Start is called before the first frame update
	void Start()
    {
		DorbeVan.ShowChartboost();
		uiObj = FindObjectOfType<PalakUiManager>();
		uiObj1 = FindObjectOfType<fishPalakUiManager>();
		uiObj2 = FindObjectOfType<pfkUiManager>();
	}


    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Branches match the entering object's name exactly, so renaming any of these scene objects
    /// silently skips its step. In each branch the dragged item is hidden, its pouring copy is
    /// shown, and a coroutine finishes the step.
    /// </summary>
    void OnTriggerEnter(Collider Other)
    {
        
        if (Other.gameObject.transform.name == "oil")
        {           
            //Oil Part
            oil.SetActive(false);
            oilbottle.SetActive(true);
            StartCoroutine(oillayer());
			// Once oil is in, trigger detection for the pan moves from the fry-pan's box to
			// PanCollider's box.
			GameObject.Find("fry-pan").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("PanCollider").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "plateBakedChicken")
		{
			GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
			platebakedChicken.SetActive(false);
			bakedChicken.SetActive(true);
			bakedChicken.GetComponent<Animator>().enabled = true;
			StartCoroutine(showKarahi());
		}
		else if (Other.gameObject.transform.name == "Cream")
		{
			GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
			Cream.SetActive(false);
			CreamBox.SetActive(true);
			StartCoroutine(creamlayer());
		}
		else if (Other.gameObject.transform.name == "PalakPlate")
		{
			GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
			PalakPlate.SetActive(false);
			Palak.SetActive(true);
			StartCoroutine(Palaklayer());
		}
		else if (Other.gameObject.transform.name == "salt-bottle")
		{
			GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
			saltbottle.SetActive(false);
			saltbottle1.SetActive(true);
			StartCoroutine(saltlayer());
			// Salt unlocks the red powder here, straight away. Every other step unlocks its
			// successor inside its coroutine after a delay, while saltlayer only hides the bottle
			// and shows the salt sprite.
			redbottle.GetComponent<BoxCollider>().enabled = true;
			redbottle.GetComponent<Animator>().enabled = true;

		}
		else if (Other.gameObject.transform.name == "red-powder-bottle")
		{
			GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
			redbottle.SetActive(false);
			redbottle1.SetActive(true);
			StartCoroutine(redlayer());

		}
		else if (Other.gameObject.transform.name == "black-paper-bottle")
		{
			GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
			blackbottle.SetActive(false);
			blackbottle1.SetActive(true);
			StartCoroutine(blacklayer());

		}
		else if (Other.gameObject.transform.name == "SaladPlate")
		{
			GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
			onionplate.SetActive(false);
			onionplate1.SetActive(true);
			StartCoroutine(saladlayer());

		}

	}

	/// <summary>
	/// Shows the chicken in the pan 2.5s after the drop, then unlocks the cream 0.5s later, so the
	/// cream becomes usable 3s after the chicken drop.
	/// </summary>
	IEnumerator showKarahi()
	{
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("chicken (1)").GetComponent<SpriteRenderer>().enabled = true;
		bakedChicken.SetActive(false);
		yield return new WaitForSeconds(.5f);
		Cream.GetComponent<BoxCollider>().enabled = true;
		Cream.GetComponent<Animator>().enabled = true;
	}
	/// <summary>
	/// Unlike the other branches, the oil branch does not play the sizzle itself, so it is played
	/// here. The chicken plate becomes usable 2.5s later.
	/// </summary>
	IEnumerator oillayer()
	{
		GameObject.Find("frying-sizzleSound").GetComponent<AudioSource>().Play();
		GameObject.Find("oil-pan-layer").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("oil-pan-layer").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2f);
		oilbottle.SetActive(false);
		yield return new WaitForSeconds(.5f);
		platebakedChicken.GetComponent<BoxCollider>().enabled = true;
		platebakedChicken.GetComponent<Animator>().enabled = true;
	}
	/// <summary>
	/// Hides the cream box after 2s and unlocks the palak plate 0.5s after that.
	/// </summary>
	IEnumerator creamlayer()
	{
		GameObject.Find("cream-layer").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("cream-layer").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2f);
		CreamBox.SetActive(false);
		yield return new WaitForSeconds(.5f);
		PalakPlate.GetComponent<BoxCollider>().enabled = true;
		PalakPlate.GetComponent<Animator>().enabled = true;
	}
	/// <summary>
	/// Plays the palak plate animation, shows palak in the pan after 2.5s, and unlocks the salt
	/// bottle after a further 0.5s.
	/// </summary>
	IEnumerator Palaklayer()
	{
		GameObject.Find("PalakPlatepan").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("palakinpan").GetComponent<SpriteRenderer>().enabled = true;
		Palak.SetActive(false);
		yield return new WaitForSeconds(.5f);
		saltbottle.GetComponent<BoxCollider>().enabled = true;
		saltbottle.GetComponent<Animator>().enabled = true;
	}
	IEnumerator saltlayer()
	{
		yield return new WaitForSeconds(3f);
		saltbottle1.SetActive(false);
		GameObject.Find("salt (1)").GetComponent<SpriteRenderer>().enabled = true;
	}
	/// <summary>
	/// Unlocks the black pepper bottle 3.5s after the red powder drop.
	/// </summary>
	IEnumerator redlayer()
	{
		yield return new WaitForSeconds(3f);
		redbottle1.SetActive(false);
		yield return new WaitForSeconds(.5f);
		blackbottle.GetComponent<BoxCollider>().enabled = true;
		blackbottle.GetComponent<Animator>().enabled = true;
	}
	/// <summary>
	/// Unlocks the onion plate 3.5s after the black pepper drop.
	/// </summary>
	IEnumerator blacklayer()
	{
		yield return new WaitForSeconds(3f);
		blackbottle1.SetActive(false);
		yield return new WaitForSeconds(.5f);
		onionplate.GetComponent<BoxCollider>().enabled = true;
		onionplate.GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Shows the four onion and tomato sprites 1.5s after the salad animation starts, then hands
	/// off to the scene's UI manager to run the bake timer.
	/// </summary>
	IEnumerator saladlayer()
	{
		onionplate1.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("onion (1)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("tomato (2)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("tomato (3)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("onion (2)").GetComponent<SpriteRenderer>().enabled = true;
		onionplate1.SetActive(false);
		// The scene name chooses which manager receives the text. In any other scene no text or
		// timer is shown.
		if (SceneManager.GetActiveScene().name == "MalaipalakMakingscene")
		{
			uiObj.showText("Cooking In Process, Wait Till It Baked");
			uiObj.showBakeTimer2();
		}
		else if (SceneManager.GetActiveScene().name == "fishPalak")
		{
			uiObj1.showText("Cooking In Process, Wait Till It Baked");
			uiObj1.showBakeTimer2();
		}
		else if (SceneManager.GetActiveScene().name == "palakFishKabab")
		{
			uiObj2.showText("Cooking In Process, Wait Till It Baked");
			uiObj2.showBakeTimer2();
		}
	}
	/// <summary>
	/// Public entry point for the end of baking. It shows the finished dish sprite, shows the ready
	/// message on the scene's UI manager, and marks the dish done.
	/// </summary>
	public void showBakedMalaiPalak()
	{
		malaiPalak.GetComponent<SpriteRenderer>().enabled = true;
		if (SceneManager.GetActiveScene().name == "MalaipalakMakingscene")
		{
			uiObj.showText("Malai Palak Is Ready");
		}
		else if (SceneManager.GetActiveScene().name == "fishPalak")
		{
			uiObj1.showText("Malai Palak Is Ready");
		}
		else if (SceneManager.GetActiveScene().name == "palakFishKabab")
		{
			uiObj2.showText("Malai Palak Is Ready");
		}
		// PlayerPrefs persists between sessions, so the key "palak" stays "done" after the game is
		// restarted.
		PlayerPrefs.SetString("palak", "done");

	}
}
