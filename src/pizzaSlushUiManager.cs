/*
 * Runs the UI of a level that needs both a pizza and a slush. It clears two PlayerPrefs progress
 * keys on load and polls them every frame. Once both read "done", it pays a coin reward and uses
 * delayed Invoke calls to swap the cooking views for the win panel. Start wires the pause, retry,
 * home and next buttons. Pause and fail freeze play through Time.timeScale, and the scene-loading
 * handlers restore it first.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class pizzaSlushUiManager : MonoBehaviour {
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
    /// <summary>
    /// Latches when both keys first read "done", so the reward and end sequence run once, and a
    /// later onFail shows no fail panel.
    /// </summary>
    private bool end;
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

    pizzaSlushLvlTimer ltObj;

    selectLevel lvlObj;
    // Start is called before the first frame update
    void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
        // Both keys are reset so that a "done" saved from an earlier play cannot finish this level
        // at once.
        PlayerPrefs.SetString("pizza", "notDone");
         PlayerPrefs.SetString("slush", "notDone");
        // The sidebar and the first recipe view only appear when there is more than one recipe
        // button.
        if (recipesButton.Length > 1) {
			sidebar.SetActive (true);
			recipesObjs [0].SetActive (true);
		}
    }

    void Start(){
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<pizzaSlushLvlTimer>();
		pause.onClick.AddListener(onPause);
		p_resume.onClick.AddListener(onResume); 
		p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);

   	
    }
    // Update is called once per frame
    void Update()
    {
        if(!end && PlayerPrefs.GetString("pizza", "notDone") == "done" && PlayerPrefs.GetString("slush", "notDone") == "done" ){
      
            end = true;
            complete = true;
            
            // showEnd runs 2.5 s later and onComplete 2.5 s after that, so the win panel appears
            // about 5 s after both are done. Invoke uses scaled time, so a pause delays it.
            Invoke("showEnd",2.5f);
        }

        if (complete)
        {
            soundObj.playCoinSound();
            int tempcoin = PlayerPrefs.GetInt("playerCoins",0);
            // Adds 1000 coins. The label is overwritten within one frame, so only the final value
            // shows: 250 becomes 1250.
            for (int i = 0; i<1000; i++) {
                tempcoin++;
                uiCoinText.text = tempcoin.ToString();
                           
            }
            PlayerPrefs.SetInt("playerCoins",tempcoin);
            complete = false;
        }
    }

     public void onPause() {
        soundObj.playButtonSound();
		pausePanel.SetActive(true);
		pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
		// WaitForSeconds uses scaled time, so a zero scale also halts the level timer's coroutine
		// without stopping it.
		Time.timeScale = 0f;
	}

	public void onResume() {
		pausePanel.SetActive(false);
		 Time.timeScale = 1f;
        soundObj.playButtonSound();
	}

    public void onComplete(){
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // An unset key reads 0. The value rises only while below 20, so 19 becomes 20 and then
        // stays there.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        { //this is to manage level count
            int level_completed;
            level_completed = PlayerPrefs.GetInt("levelUnlocker");
            level_completed = level_completed + 1;
            PlayerPrefs.SetInt("levelUnlocker", level_completed);
        }
    }

    public void onFail() {

        if(!end){
        soundObj.playFailSound();
        failPnael.SetActive(true);
		failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        Time.timeScale = 0f;
        }
        // The ad call runs on every onFail, including after end is set.
        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain() {
        // Time.timeScale is static and survives scene loads, so it is restored before the current
        // scene reloads.
        Time.timeScale = 1f;
		soundObj.playButtonSound();
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);
	}

    public void onRecp(int val) {
		soundObj.playButtonSound();
		for (int i = 0; i < recipesObjs.Length; i++) {
			recipesObjs [i].SetActive (false);
		}
		// val must be a valid index into recipesObjs. All views are hidden first so that only this
		// one shows.
		recipesObjs [val].SetActive (true);
	}


    public void onRotiBaking() {
        bakeRotiObj.SetActive(true);
		makerotiObj.SetActive(false);
		bakeRoti.SetActive(false);
    }

    public void showBakingOption() {
        bakeRoti.SetActive(true);
    }

    public void onNext() {
        soundObj.playButtonSound();
		// LoadScene completes on a later frame, so OnlvlSelect still runs on this scene's
		// selectLevel with the saved level plus one.
		SceneManager.LoadScene("karahiFish");
        int level = PlayerPrefs.GetInt("level");
        level  = level+1;
        lvlObj.OnlvlSelect(level);

    }

    public void onHome() {
		Time.timeScale = 1f;
		soundObj.playButtonSound();
		SceneManager.LoadScene("playScene");
	}

    public void showText(string dialog) {
        dialogText.SetActive(true);
        // dialogText must carry both a Text and a fadeText component.
        dialogText.GetComponent<UnityEngine.UI.Text>().text = dialog;
        dialogText.GetComponent<fadeText>().startFade();
    }

    public void showBakeTimer(){
        clock.GetComponent<Image>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
    }

    public void showEnd(){
        for(int i = 0; i < recipesObjs.Length; i++){
            recipesObjs[i].SetActive(false);
        }
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);

        Invoke("onComplete",2.5f);
    }

}
