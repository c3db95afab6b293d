/*
 * Controls the UI of a single-pizza level. Awake clears the "pizza" PlayerPrefs key, and Update
 * watches it each frame. Once the key reads "done", the coin reward is paid, and a delayed showEnd
 * then onComplete chain replaces the cooking views with the finish panel. Start wires the pause,
 * retry, home and next buttons. Pause and fail freeze play with Time.timeScale, and the
 * scene-loading handlers set it back to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class pizzaUi : MonoBehaviour
{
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
    /// Set once the pizza is done. It keeps the end sequence from repeating and keeps a later
    /// time-out from opening the fail panel.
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

    pizaLvlTimer ltObj;

    selectLevel lvlObj;
    // Start is called before the first frame update
    void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
        // Cleared on load so that a value saved from an earlier play does not end the level
        // immediately.
        PlayerPrefs.SetString("pizza", "notDone");
        if (recipesButton.Length > 1) {
			sidebar.SetActive (true);
			recipesObjs [0].SetActive (true);
		}
    }

    void Start(){
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<pizaLvlTimer>();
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
        if(!end && PlayerPrefs.GetString("pizza", "notDone") == "done" ){
      
            end = true;
            complete = true;
            // The delay is 3 s to showEnd plus 2.5 s to onComplete, so the win panel shows about
            // 5.5 s after completion, longer if the game is paused.
            Invoke("showEnd", 3);
            
        }

        if (complete)
        {
            soundObj.playCoinSound();
            int tempcoin = PlayerPrefs.GetInt("playerCoins",0);
            // Runs 1000 times within one frame, so the label only shows the end result: 400 coins
            // become 1400 and are saved.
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
		// A zero scale freezes WaitForSeconds and Invoke, so the level timer and any pending end
		// step wait until onResume.
		Time.timeScale = 0f;
	}

	public void onResume() {
        soundObj.playButtonSound();
		pausePanel.SetActive(false);
		 Time.timeScale = 1f;
	}

    public void onComplete(){
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // GetInt returns 0 for a missing key. The counter stops at 20, so 20 is the highest value
        // written here.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        { //this is to manage level count
            int level_completed;
            level_completed = PlayerPrefs.GetInt("levelUnlocker");
            level_completed = level_completed + 1;
            PlayerPrefs.SetInt("levelUnlocker", level_completed);
        }
    }

    public void onFail() {

        // The fail panel and freeze only happen before completion. The ad call below runs either
        // way.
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
		// The scale is reset before the reload because Time.timeScale persists into the reloaded
		// scene.
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);
	}

    public void onRecp(int val) {
		soundObj.playButtonSound();
		for (int i = 0; i < recipesObjs.Length; i++) {
			recipesObjs [i].SetActive (false);
		}
		// An index outside recipesObjs throws. Hiding every view first keeps exactly one recipe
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
		// The load completes on a later frame, so the following level update still reaches this
		// scene's selectLevel.
		SceneManager.LoadScene("scene/CakeMakingScene");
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
        dialogText.GetComponent<fadeText>().startFade();
    }

    public void showBakeTimer(){
        clock.GetComponent<Image>().enabled = true;
        // clock must hold an Image, a bakeTimer component and at least one child.
        clock.GetComponent<bakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
    }

    public void showEnd(){
      
        
        for(int i = 0; i < recipesObjs.Length; i++){
            recipesObjs[i].SetActive(false);
        }
        // singleRecipe is hidden along with the recipe list, so no recipe view stays over the
        // final object.
        singleRecipe.SetActive(false);
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);

        Invoke("onComplete",2.5f);
    }

}
