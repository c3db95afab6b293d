/*
 * Runs a single-dish level. Awake sets the "slush" flag to "notDone", and Update polls it each
 * frame. Once it reads "done", Update adds 1000 coins and schedules showEnd, which then schedules
 * the complete panel. Pausing stops both the bake timer and the level timer. Resuming restarts the
 * level timer every time, but restarts the bake timer only if showBakeTimer has turned the clock
 * on. Button listeners are added in Start, after Awake has reset the flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class slushUiManager : MonoBehaviour {

    private sound_ui soundObj;
   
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

    private bool end;
    public bool complete;

    public GameObject MakeRoti;
    public GameObject bakeRoti;
    public GameObject bakeRotiObj;
    public GameObject makerotiObj;

    //Pause Panel Variables
    public GameObject pausePanel;
    public Button pause;
    public Button p_resume;
    public Button p_home;
    

    //Failed Panel Variables
    public GameObject failPnael;
    public Button f_tryAgain;
    public Button f_Home;
    //Complete Panel Variables
    public GameObject completepanel;
    public Button c_Next;
    public Button c_Home;

    public GameObject uiPanel;

    //GameObject Timer Variables
    slushMakeTimer btObj;
    slushLvlTimer ltObj;

    //Level Select Variables
    selectLevel lvlObj;

    void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // The flag is reset on each load, so a "done" left from an earlier play cannot finish the
        // level at once.
        PlayerPrefs.SetString("slush", "notDone");
        // recipesObjs needs at least one element whenever more than one recipe button is set.
        if (recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();
        btObj = FindObjectOfType<slushMakeTimer>();
        ltObj = FindObjectOfType<slushLvlTimer>();

        pause.onClick.AddListener(onPause);

        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);
    }

    void Update()
    {
        // end keeps this branch to a single run, so showEnd is queued once rather than on every
        // frame.
        if (!end && PlayerPrefs.GetString("slush", "notDone") == "done")
        {
            end = true;
            complete = true;
            Invoke("showEnd", 3f);
            
        }

        // This runs on the frame complete is set. It adds 1000 to the stored coins, so 40 becomes
        // 1040, and only the final value is shown.
        if (complete)
        {
            soundObj.playCoinSound();

            int coins = PlayerPrefs.GetInt("playerCoins", 0);
            for (int i = 0; i < 1000; i++)
            {
                coins++;
                uiCoinText.text = coins.ToString();
            }
            PlayerPrefs.SetInt("playerCoins", coins);
            complete = false;
        }
    }

    public void onPause()
    {
        soundObj.playButtonSound();
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Both timers must stop here as well; timeScale 0 alone would not stop their count.
        btObj.stoptimer();
        ltObj.OnGamePause();
        Time.timeScale = 0;
    }

    public void onResume()
    {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        pausePanel.SetActive(false);
        // In this class only showBakeTimer enables the clock image, so the bake timer resumes only
        // once baking has started; the level timer resumes in every case.
        if (clock.GetComponent<Image>().enabled)
        {
            btObj.ResumeTimer();
        }
        ltObj.OnGameResume();
    }

    //Complete Panel Call
    public void onComplete()
    {
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        //level unlocker
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    //Fail Panel Call
    public void onFail()
    {
        // After the dish is done, a timeout no longer shows the fail panel, but the ad still
        // plays.
        if (!end)
        {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            
            Time.timeScale = 0;
        }
        DorbeVan.ShowUnityAd();
    }
    //Try Again Call Function;
    public void onTryAgain()
    {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    
    public void onRecp(int val)
    {
        soundObj.playButtonSound();
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }
        // val must be a valid index into recipesObjs, or this line throws after every recipe has
        // been hidden.
        recipesObjs[val].SetActive(true);
    }

    public void onRotiBaking()
    {
        bakeRotiObj.SetActive(true);
        makerotiObj.SetActive(false);
        bakeRoti.SetActive(false);
    }

    public void showBakingOption()
    {
        bakeRoti.SetActive(true);
    }

    //Next Call
    public void onNext()
    {
        soundObj.playButtonSound();
        // The load finishes after this frame, so the raised level number still reaches selectLevel
        // here; a missing key gives level 1.
        SceneManager.LoadScene("pizzaCake");
        int level = PlayerPrefs.GetInt("level");
        level++;
        lvlObj.OnlvlSelect(level);
    }
    //Home Call
    public void onHome()
    {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene("playScene");
    }

    public void showText(string dialog)
    {
        dialogText.SetActive(true);
        dialogText.GetComponent<Text>().text = dialog;
        dialogText.GetComponent<fadeText>().startFade();
    }

    public void showBakeTimer()
    {
        clock.GetComponent<Image>().enabled = true;
        // The image enabled here is the state onResume checks before it restarts the bake timer.
        clock.GetComponent<bakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
    }

    public void showEnd()
    {
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }
        // singleRecipe is hidden as well as the recipe list, so no recipe view stays on screen
        // behind lastToshow.
        singleRecipe.SetActive(false);
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        // Added to the 3 s delay in Update, the complete panel appears about 5.5 s of game time
        // after the flag reads "done".
        Invoke("onComplete", 2.5f);

    }
}
