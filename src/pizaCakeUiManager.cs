/*
 * Runs the UI for a two-recipe level. Awake sets the pizza and cake flags in PlayerPrefs to
 * notDone, and Update polls them each frame; once both read done, it adds 1000 coins and schedules
 * showEnd, which schedules onComplete. onComplete shows the complete panel, raises levelUnlocker
 * and opens the voucher panel a second later. Pause and resume also stop and restart the
 * pizaCakeLvlTimer coroutine, so the level clock halts with the menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class pizaCakeUiManager : MonoBehaviour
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
    /// Set when both recipes finish; it keeps the completion sequence from repeating and suppresses
    /// the fail panel afterwards.
    /// </summary>
    bool end = false;
    /// <summary>
    /// Lives for one frame: Update pays the reward and clears it.
    /// </summary>
    public bool complete = false;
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
    //Some global varibales..
    pizaCakeLvlTimer ltObj;
    selectLevel lvlObj;
    public GameObject voucherpannel;


    private void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Resetting the flags on load stops a previous run's done values from ending this level
        // immediately.
        PlayerPrefs.SetString("pizza", "notDone");
        PlayerPrefs.SetString("cake", "notDone");
        if (recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    private void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<pizaCakeLvlTimer>();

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
            // A missing key reads as notDone, so both keys must have been written as done.
            if (PlayerPrefs.GetString("pizza", "notDone") == "done" && PlayerPrefs.GetString("cake", "notDone") == "done")
            {
                end = true;
                complete = true;
                Invoke("showEnd", 2.5f);
            }
        }
        if (complete)
        {
            soundObj.playCoinSound();
            int coin = PlayerPrefs.GetInt("playerCoins", 0);
            // The 1000 increments all happen inside one frame, so only the final value appears; 40
            // saved coins become 1040.
            for (int i = 0; i < 1000; i++)
            {
                coin += 1;
                uiCoinText.text = coin.ToString();
            }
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
        // Stopping the coroutine lets onResume restart it with the current limit while count is
        // kept.
        ltObj.OnGamePause();
        Time.timeScale = 0;
    }
    //on Resume Button Click..
    public void onResume()
    {
        pausePanel.SetActive(false);
        ltObj.OnGameResume();
        Time.timeScale = 1;
        soundObj.playButtonSound();
    }
    public void onComplete()
    {
        soundObj.playWinSound();
        completepanel.SetActive(true);

        // show waits one scaled second before opening voucherpannel, and backbtn closes it again.
        StartCoroutine(show());

        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // level unlocking codes
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        {
            // Bumps the unlock count by one until it reaches 20; a missing key reads 0, so the
            // first completion stores 1.
            int levelUnlockerVal;
            levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    #endregion //PauseMenu Options..

    public void onFail()
    {
        // After completion the fail panel is skipped, yet DorbeVan.ShowUnityAd below is still
        // called.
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
        // Reloading by build index restarts the level, and Awake resets both flags.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    #endregion //FailPannel and Completepanel Options..


    public void onRecp(int val)
    {
        soundObj.playButtonSound();
        // Hides all recipes before showing the chosen one; an out-of-range val throws on the last
        // line.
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
        // The load completes next frame, so the lines below still run; a stored level of 5 calls
        // OnlvlSelect(6).
        SceneManager.LoadScene("fishPalak");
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

    public void showBakeTimer()
    {
        // Shows only the clock image and its first child; no timer is started here.
        clock.GetComponent<Image>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
    }

    public void showEnd()
    {
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        // The complete panel follows 1.5 s later, 4 s after both flags read done.
        Invoke("onComplete", 1.5f);
    }
    public void backbtn()
    {
        voucherpannel.SetActive(false);
    }
    IEnumerator show()
    {
        yield return new WaitForSeconds(1f);
        voucherpannel.SetActive(true);
    }
}
