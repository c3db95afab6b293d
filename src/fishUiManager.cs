/*
 * Drives the level's UI: coin counts, recipe cards, dialog text, and the pause, fail and complete
 * panels, whose buttons are wired in Start. Completion is detected by polling the PlayerPrefs key
 * "fish" each frame. Once it reads "done", the end screen shows after 3 seconds and the complete
 * panel 2.5 seconds later. Pausing and failing freeze the game through Time.timeScale, which every
 * exit path sets back to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class fishUiManager : MonoBehaviour {
	sound_ui soundObj;
	public Text uiCoinText;
	public Text cmpltCoinText;
	public Text failCoinText;
	public Text pauseCoinText;
	public GameObject lastToshow;
	public GameObject dialogText;
	public GameObject sidebar;
	public GameObject clock;
	public Button[] recipesButton;
	public GameObject[] recipesObjs;
	public GameObject singleRecipe;
	bool end;
	public bool complete;
	public GameObject MakeRoti;
	public GameObject bakeRoti;
	public GameObject bakeRotiObj;
	public GameObject makerotiObj;

	public GameObject pausePanel;
	public Button pause;
	public Button p_resume;
	public Button p_home;
	public GameObject failPnael;
	public Button f_tryAgain;
	public Button f_Home;
	public GameObject completepanel;

	public Button c_Next;
	public Button c_Home;
	public GameObject uiPanel;
	fishLvlTimer ltObj;
	selectLevel lvlObj;
	void Awake () {
		soundObj= FindObjectOfType<sound_ui> ();
		uiCoinText.text = PlayerPrefs.GetInt ("playerCoins", 0).ToString ();
		// Resetting the flag stops a "done" value left from an earlier play from ending this level
		// at once.
		PlayerPrefs.SetString ("fish", "notDone");
		if (recipesButton.Length > 1) {
			sidebar.SetActive (true);
			recipesObjs [0].SetActive (true);

		}
	}

	// Use this for initialization
	void Start () {
		lvlObj=FindObjectOfType<selectLevel> ();
		ltObj=FindObjectOfType<fishLvlTimer> ();
		pause.onClick.AddListener (onPause);
		p_resume.onClick.AddListener (onResume);
		p_home.onClick.AddListener (onHome);

		f_tryAgain.onClick.AddListener (onTryAgain);
		f_Home.onClick.AddListener (onHome);
		c_Home.onClick.AddListener (onHome);
		c_Next.onClick.AddListener (onNext);

	}
	void Update(){
		// end makes this fire only once, and it also blocks onFail, so a timer running out after
		// completion shows no fail panel.
		if(!end&& PlayerPrefs.GetString("fish","notDone")=="done"){
			
			end=true;
			complete=true;
			Invoke ("showEnd",3f);

		}
		if(complete){
			soundObj.playCoinSound();
			int coins = PlayerPrefs.GetInt ("playerCoins", 0);
			// The loop finishes inside one frame, so the text only ever shows the final sum; for
			// example, 250 coins becomes 1250.
			for (int i = 0; i < 1000; i++) {
				coins++;
				uiCoinText.text = coins.ToString ();
			}

			PlayerPrefs.SetInt ("playerCoins", coins);
			complete = false;
		}
	}

	public void onPause(){
		soundObj.playButtonSound();
		pausePanel.SetActive (true);
		pauseCoinText.text = PlayerPrefs.GetInt ("playerCoins", 0).ToString ();
		// With timeScale at 0, WaitForSeconds coroutines and Invoke calls stall until it returns
		// to 1.
		Time.timeScale = 0;
	}
	public void onResume(){
		Time.timeScale = 1;
		soundObj.playButtonSound();
		pausePanel.SetActive (false);
	}
	public void onComplete(){
		soundObj.playWinSound();
		completepanel.SetActive (true);
		cmpltCoinText.text = PlayerPrefs.GetInt ("playerCoins", 0).ToString ();
		// levelUnlocker is capped at 20: 19 becomes 20, while 20 stays as it is.
		if (PlayerPrefs.GetInt ("levelUnlocker") < 20) {
			int levelUnlockerVal = PlayerPrefs.GetInt ("levelUnlocker");
			levelUnlockerVal++;
			PlayerPrefs.SetInt ("levelUnlocker",levelUnlockerVal);
		}
	}
	public void onFail(){
		if (!end) {
			soundObj.playFailSound();
			failPnael.SetActive (true);
			failCoinText.text = PlayerPrefs.GetInt ("playerCoins", 0).ToString ();
			Time.timeScale = 0;
		}
	}
	public void onTryAgain(){
		Time.timeScale = 1;
		soundObj.playButtonSound();
		// timeScale is reset first because it persists across scene loads; otherwise the reloaded
		// level would start frozen.
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);
	}
	public void onRecp(int val){
		soundObj.playButtonSound();
		for (int i = 0; i < recipesObjs.Length; i++) {
			recipesObjs [i].SetActive (false);
		}
		// val indexes recipesObjs, so it must be in range; every other card is hidden first.
		recipesObjs [val].SetActive (true);
	}
	public void onRotiBaking(){
		bakeRotiObj.SetActive (true);
		makerotiObj.SetActive (false);
		bakeRoti.SetActive (false);
	}
	public void showBakingOption(){
		bakeRoti.SetActive (true);
	}
	public void onNext(){
		soundObj.playButtonSound();
		SceneManager.LoadScene ("fishPrawn 1");
		// LoadScene takes effect after this frame, so the level number is still read and passed to
		// OnlvlSelect.
		int level = PlayerPrefs.GetInt ("level");
		level++;
		lvlObj.OnlvlSelect (level);
	}
	public void onHome(){
		Time.timeScale = 1;
		soundObj.playButtonSound();
		SceneManager.LoadScene ("playScene");
	}
	public void showText(string dialog){
		dialogText.SetActive (true);
		dialogText.GetComponent<Text> ().text = dialog;
		// The text is set before the fade starts, and each call restarts the fade from full
		// opacity.
		dialogText.GetComponent<fadeText> ().startFade ();
	}
	public void showBakeTimer(){
		clock.GetComponent<Image>().enabled=true;
		clock.GetComponent<bakeTimer>().enabled=true;
		clock.transform.GetChild (0).gameObject.SetActive (true);
	}
	public void showEnd(){

		for (int i = 0; i < recipesObjs.Length; i++) {
			recipesObjs [i].SetActive (false);
		}
		singleRecipe.SetActive (false);
		uiPanel.SetActive (false);
		lastToshow.SetActive (true);
		Invoke ("onComplete",2.5f);
	}
}
