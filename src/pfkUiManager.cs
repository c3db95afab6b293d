/*
 * Runs the in-level UI for a three-recipe scene. Awake marks the fish, palak and kabab flags in
 * PlayerPrefs as notDone, and Update polls them every frame. Once all three read done, Update adds
 * 1000 coins and schedules showEnd, which in turn schedules onComplete with Invoke. Buttons wired
 * in Start route pause, resume, retry, home and next. onFail freezes play with Time.timeScale, and
 * onTryAgain and onHome set it back to 1 before loading, because the scale carries over into the
 * next scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class pfkUiManager : MonoBehaviour
{
    sound_ui soundObj;
    //Text variables..
    public Text uiCoinText;
    public Text cmpltCoinText;
    public Text failCoinText;
    public Text pauseCoinText;

    public GameObject lastToshow;
    public GameObject dialogText;       //turort no.1
    public GameObject sidebar;          //turort..
    public GameObject clock;

    //Reciepes..
    public Button[] recipesButton;
    public GameObject[] recipesObjs;
    /// <summary>
    /// Latches once the recipes finish, so the completion sequence starts only once and a later
    /// onFail no longer opens the fail panel.
    /// </summary>
    bool end = false;
    /// <summary>
    /// Raised for a single frame: Update pays the coin reward on that frame and clears it again.
    /// </summary>
    public bool complete = false;
    public GameObject MakeRoti;
    public GameObject bakeRoti;
    public GameObject bakeRotiObj;
    public GameObject makerotiObj;

    //PauseMenu reelates..
    public GameObject pausePanel;
    public Button pause;
    public Button p_resume;
    public Button p_home;

    //FailPannel releates..
    public GameObject failPnael;
    public Button f_tryAgain;
    public Button f_Home;

    //CompletePannel relates..
    public GameObject completepanel;
    public Button c_Next;
    public Button c_Home;
    public GameObject uiPanel;

    //Some global varibales..
    pfkBakeTimer btObj;
    pfkLvlTimer ltObj;
    selectLevel lvlObj;
    public GameObject voucherpannel;


    private void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Resetting the flags here means values saved by an earlier run cannot finish this level
        // at once.
        PlayerPrefs.SetString("fish", "notDone");
        PlayerPrefs.SetString("palak", "notDone");
        PlayerPrefs.SetString("kabab", "notDone");
        // With a single recipe button, the sidebar and recipes are left as the scene sets them.
        if (recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    private void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();
        btObj = FindObjectOfType<pfkBakeTimer>();
        ltObj = FindObjectOfType<pfkLvlTimer>();
        
        pause.onClick.AddListener(onPause);
        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);


        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);
    }

    private void Update()
    {
        if (!end)
        {
            // A missing key reads as notDone, so the level ends only when each of the three has
            // been written as done.
            if (PlayerPrefs.GetString("fish", "notDone") == "done" && PlayerPrefs.GetString("palak", "notDone") == "done" && PlayerPrefs.GetString("kabab", "notDone") == "done")
            {
                end = true;
                complete = true;
                // Invoke runs on scaled time, so pausing before the 2.5 s pass holds the end
                // screen back.
                Invoke("showEnd", 2.5f);
            }
        }
        if (complete)
        {
            soundObj.playCoinSound();
            int coin = PlayerPrefs.GetInt("playerCoins", 0);
            // All 1000 increments run within one frame, so only the final value shows; for
            // example, 250 saved coins display and store as 1250.
            for (int i = 0; i < 1000; i++)
            {
                coin += 1;
                uiCoinText.text = coin.ToString();
            }
            // Saved before onComplete reads it, so the complete panel shows the new total.
            PlayerPrefs.SetInt("playerCoins", coin);
            complete = false;
        }
    }

    #region PauseMenu Options..
    //on Pause Button Click..
    public void onPause()
    {
        soundObj.playButtonSound();
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // At scale 0, pending Invoke calls and WaitForSeconds waits stall until onResume restores
        // 1.
        Time.timeScale = 0;
    }
    //on Resume Button Click..
    public void onResume()
    {
        pausePanel.SetActive(false);
        Time.timeScale = 1;
        soundObj.playButtonSound();
    }
    public void onComplete()
    {
        soundObj.playWinSound();
        completepanel.SetActive(true);

        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // level unlocking codes
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        {
            // Runs only while the stored value is below 20, so it stops at 20; a missing key reads
            // 0, so the first completion stores 1.
            int levelUnlockerVal;
            levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    #endregion //PauseMenu Options..

    public void onFail()
    {
        // Once end is set, the fail panel and the freeze are skipped, but DorbeVan.ShowUnityAd
        // below is still called.
        if (!end)
        {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            Time.timeScale = 0;
        }
        DorbeVan.ShowUnityAd();
    }




    #region FailPannel and Completepanel Options..
    public void onTryAgain()
    {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        // Reloads the current scene by build index, and Awake then resets the recipe flags.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    #endregion //FailPannel and Completepanel Options..


    public void onRecp(int val)
    {
        soundObj.playButtonSound();
        // Everything is hidden first so only one recipe shows; val must be a valid index into
        // recipesObjs or the last line throws.
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }
        recipesObjs[val].SetActive(true);
    }

    public void onRotiBaking()
    {
        // Swaps the roti-making view for the baking view and hides the bakeRoti option that
        // showBakingOption turns on.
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
        // LoadScene finishes on the next frame, so the level bump below still runs here; a stored
        // level of 3 calls OnlvlSelect(4).
        SceneManager.LoadScene("fishKabab");

        //end-level-selection....
        int lvl = PlayerPrefs.GetInt("level");
        lvl += 1;
        lvlObj.OnlvlSelect(lvl);


    }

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

    public void showBakeTimer1()
    {
        // Enables the clock's image, its pfkBakeTimer component and its first child, then starts
        // the first timer through btObj; showBakeTimer2 does the same but starts palak baking.
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<pfkBakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
        btObj.startFirstTimer();
    }
    public void showBakeTimer2()
    {
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<pfkBakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
        btObj.startPalakBaking();
    }

    public void showEnd()
    {
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        // The complete panel opens 2.5 s after this, so 5 s after the flags all read done.
        Invoke("onComplete", 2.5f);
    }


}
