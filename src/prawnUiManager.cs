/*
 * Manages the UI of a prawn level. Awake clears the "prawn" PlayerPrefs key, and Update polls it
 * every frame. When the key reads "done", coins are added and a two-step Invoke chain shows the
 * final object and then the win panel. Start wires the pause, retry, home and next buttons. Unlike
 * the pizza managers, pause and resume also stop and restart the level timer explicitly, and
 * Time.timeScale is zeroed on pause and fail and restored before scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class prawnUiManager : MonoBehaviour {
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
    /// <summary>
    /// Latched on the first frame the prawn key reads "done". From then on the end sequence cannot
    /// restart, and onFail skips its panel.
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

    prawnBakeTimer btObj;
    prawnLvlTimer ltObj;

    selectLevel lvlObj;
    // Start is called before the first frame update
    void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
        // Reset on load so that a "done" left from an earlier play cannot complete this level
        // before any cooking.
        PlayerPrefs.SetString("prawn", "notDone");
        if (recipesButton.Length > 1) {
			sidebar.SetActive (true);
			recipesObjs [0].SetActive (true);
		}
    }

    void Start(){
        lvlObj = FindObjectOfType<selectLevel>();
        btObj = FindObjectOfType<prawnBakeTimer>();
        ltObj = FindObjectOfType<prawnLvlTimer>();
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
        if(!end && PlayerPrefs.GetString("prawn", "notDone") == "done" ){
      
            end = true;
            complete = true;
            
            // showEnd follows after 2 s and onComplete 2.5 s after that, about 4.5 s in total.
            // Invoke uses scaled time, so pausing stretches this.
            Invoke("showEnd",2);
        }

        if (complete)
        {
            soundObj.playCoinSound();
            int tempcoin = PlayerPrefs.GetInt("playerCoins",0);
            // The loop adds 1000 within a single frame, so only the last text is seen: 120 coins
            // become 1120 and are saved.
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
		// The timer coroutine is stopped before freezing. The restarted loop counts before it
		// waits, so each resume advances the slider one step at once, for example from 5 of 30 to
		// 6.
		ltObj.OnGamePause();
		Time.timeScale = 0f;
	}

	public void onResume() {
		pausePanel.SetActive(false);
		ltObj.OnGameResume();
		 Time.timeScale = 1f;
        soundObj.playButtonSound();
	}

    public void onComplete(){
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // A missing key reads 0. The counter only increases while below 20, so it never goes past
        // 20 here.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        { //this is to manage level count
            int level_completed;
            level_completed = PlayerPrefs.GetInt("levelUnlocker");
            level_completed = level_completed + 1;
            PlayerPrefs.SetInt("levelUnlocker", level_completed);
        }
    }

    public void onFail() {

        // The fail panel and freeze are skipped once the level is done. The ad call still runs.
        if(!end){
        soundObj.playFailSound();
        failPnael.SetActive(true);
		failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        Time.timeScale = 0f;
        }
        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain() {
        Time.timeScale = 1f;
		soundObj.playButtonSound();
		// Time.timeScale persists across scene loads, so it must be set to 1 before reloading, or
		// the new scene starts frozen.
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);
	}

    public void onRecp(int val) {
		soundObj.playButtonSound();
		for (int i = 0; i < recipesObjs.Length; i++) {
			recipesObjs [i].SetActive (false);
		}
		// val must index recipesObjs. Hiding all views first leaves only the chosen recipe
		// visible.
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
		// LoadScene finishes on a later frame, so OnlvlSelect still runs here with the saved level
		// plus one.
		SceneManager.LoadScene("SlushMakingScene");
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
        dialogText.GetComponent<UnityEngine.UI.Text>().text = dialog;
        // dialogText needs both a Text and a fadeText component.
        dialogText.GetComponent<fadeText>().startFade();
    }

    public void showBakeTimer(){
        clock.GetComponent<Image>().enabled = true;
        // clock must have an Image, a bakeTimer component and a child at index 0.
        clock.GetComponent<bakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
    }

    public void showEnd(){
        for(int i = 0; i < recipesObjs.Length; i++){
            recipesObjs[i].SetActive(false);
        }
        // singleRecipe is hidden as well, so only lastToshow remains over the hidden main UI.
        singleRecipe.SetActive(false);
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);

        Invoke("onComplete",2.5f);
    }

}
