/*
 * Drives a cake level's UI: the pause, fail and complete panels, recipe switching, the coin
 * display and level unlocking. Completion is signalled through the PlayerPrefs string "cake".
 * Awake resets it to "notDone", and once other code sets it to "done", Update pays coins and
 * schedules showEnd after 3 seconds; showEnd in turn schedules onComplete 2 seconds later.
 * cakeLvlTimer calls onFail when its slider fills, and pausing or resuming here stops or restarts
 * that timer together with Time.timeScale.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class cakeUiManager : MonoBehaviour {
   
    sound_ui soundObj;
    public Text uiCoinText, cmpltCoinText, failCoinText, pauseCoinText;

    public GameObject lastToshow, dialogText,sidebar,clock;

    public Button[] recipesButton;
    public GameObject[] recipesObjs;
    public GameObject singleRecipe;


    bool end;
    public bool complete;
    
    public GameObject MakeRoti;
    public GameObject bakeRoti, bakeRotiObj, makerotiObj;

    public GameObject pausePanel;
    public Button pause, p_resume, p_home;

    public GameObject failPnael;
    public Button f_tryAgain, f_Home;

    public GameObject completepanel;
    public Button  c_Next, c_Home;
    public GameObject uiPanel;
    cakeLvlTimer ltObj;
    selectLevel lvlObj;

    // Use this for initialization
    void Awake () {
        // The "cake" key is reset here so that a "done" value left from an earlier run does not
        // end this level at once.
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
        PlayerPrefs.SetString("cake", "notDone");
        
        // With more than one recipe button, the sidebar and the first recipe panel are shown. With
        // one button or none, both keep their state from the scene.
        if (recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }

    }

    private void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<cakeLvlTimer>();
        pause.onClick.AddListener(onPause);

        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);
               
    }
	// Update is called once per frame
	void Update ()
    {

        // end makes this block run once per level, even though "cake" stays "done" on every later
        // frame.
        if (!end && PlayerPrefs.GetString("cake", "notDone") == "done")
        {
            end = true;
            complete = true;
            Invoke("showEnd", 3);

        }

        //coin update
        if(complete)
        {
            soundObj.playCoinSound();
            int coins = PlayerPrefs.GetInt("playerCoins", 0);


            // This adds 1000 coins within one frame, so only the final total is drawn. For
            // example, 250 saved coins become 1250.
            for (int i = 0; i < 1000; i++)
            {
                coins += 1;
                uiCoinText.text = coins.ToString();
            }
            PlayerPrefs.SetInt("playerCoins", coins);
            // complete is cleared so the reward is paid only on the first frame after completion.
            complete = false;
        }

    }

    

    public void onPause()

    {
        soundObj.playButtonSound();

        // Setting Time.timeScale to 0 freezes scaled time. The timer coroutine is also stopped
        // explicitly, so it does not rely on the freeze alone.
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        ltObj.OnGamePause();
        Time.timeScale = 0;
    }

    public void onResume()
    {

        soundObj.playButtonSound();

        pausePanel.SetActive(false);
        ltObj.OnGameResume();
        Time.timeScale = 1;
    }

    public void onComplete()
    {
        soundObj.playWinSound();


        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // levelUnlocker reads as 0 when it is unset. It rises by one per completion and stops at
        // 20.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }

    }
    public void onFail()
    {
        // Once completion has begun, end blocks the fail panel and the time freeze.
        if(!end)
        {
            soundObj.playFailSound();

            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

            Time.timeScale = 0;
        }

        // The ad call runs whether or not the fail panel was shown.
        DorbeVan.ShowUnityAd();


    }

    public void onTryAgain()
    {
        // timeScale is restored before the reload because it is global and persists across scene
        // loads.
        Time.timeScale = 1;
        soundObj.playButtonSound();

        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    /// <summary>
    /// val must be a valid index into recipesObjs. Every panel is hidden first, so exactly one
    /// recipe stays active.
    /// </summary>
    public void onRecp(int val)
    {
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }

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

    public void onNext()
    {
        soundObj.playButtonSound();

        // LoadScene finishes on a later frame, so the lines below still run now. "level" reads as
        // 0 when unset, which passes 1 to OnlvlSelect.
        SceneManager.LoadScene("scene/FishtampuraMakingScene");
      


        int level = PlayerPrefs.GetInt("level");
        level += 1;
        lvlObj.OnlvlSelect(level);
    }

    public void onHome()
    {
        soundObj.playButtonSound();

        Time.timeScale = 1;
        SceneManager.LoadScene("playScene");
    }


    //fade
    public void showText(string dialog)
    {
        // Shows the dialog object, sets its Text and starts the fade on its fadeText component.
        dialogText.SetActive(true);
        dialogText.GetComponent<Text>().text = dialog;
        dialogText.GetComponent<fadeText>().startFade();
    }

    public void showBakeTimer()
    {
        // Reveals the clock image, enables its karahiBakeTimer component and activates its first
        // child.
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<karahiBakeTimer>().enabled = true;

        clock.transform.GetChild(0).gameObject.SetActive(true);
    }

    /// <summary>
    /// Reached by Invoke 3 seconds after completion. It hides every recipe panel and the main UI,
    /// shows lastToshow, then schedules onComplete 2 seconds later.
    /// </summary>
    public void showEnd()
    {
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }
        singleRecipe.SetActive(false);

        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        Invoke("onComplete", 2);
        
    }
}
