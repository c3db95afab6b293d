/*
 * Runs the karahi level's UI: the pause, fail and complete panels, recipe cards, roti buttons and
 * coin counter. Awake clears the "roti" and "karahi" flags, and Update waits until both read
 * "done". Then showEnd runs 2.5 s later and onComplete 1.5 s after that, paying 1000 coins and
 * raising "levelUnlocker". Once the end has begun, the level timer's call to onFail no longer
 * shows the fail panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class uiManagerKarahi : MonoBehaviour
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
    /// <summary>
    /// end latches when completion starts, so showEnd is scheduled only once.
    /// </summary>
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

    karahiBakeTimer btObj;
    karahiLvlTimer ltObj;

    selectLevel lvlObj;
    private void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        PlayerPrefs.SetString("roti", "notDone");
        PlayerPrefs.SetString("karahi", "notDone");

        // The sidebar and first recipe appear only when there is more than one recipe button.
        if (recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();

        btObj = FindObjectOfType<karahiBakeTimer>();
        ltObj = FindObjectOfType<karahiLvlTimer>();

        pause.onClick.AddListener(onPause);
        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);

        bakeRoti.GetComponent<Button>().onClick.AddListener(onRotiBaking);
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetString("roti") == "done" && PlayerPrefs.GetString("karahi") == "done" && !end)
        {
            end = true;
            complete = true;
            Invoke("showEnd", 2.5f);
        }

        if (complete)
        {
            soundObj.playCoinSound();
            int coins = PlayerPrefs.GetInt("playerCoins", 0);
            // Adds 1000 within a single frame, so the text ends on the final total; 250 saved
            // coins become 1250.
            for (int i = 0; i < 1000; i++)
            {
                coins++;
                uiCoinText.text = coins.ToString();
            }

            PlayerPrefs.SetInt("playerCoins", coins);
            // Cleared so the reward is paid once per completion.
            complete = false;
        }
    }


    public void onPause()
    {
        soundObj.playButtonSound();
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // A timeScale of 0 also holds the level timer's WaitForSeconds and pending Invoke calls;
        // onResume restarts the level timer from its saved count.
        Time.timeScale = 0;
       
    }
    public void onResume()
    {
        pausePanel.SetActive(false);
        ltObj.OnGameResume();
        Time.timeScale = 1;
        soundObj.playButtonSound();
        DorbeVan.ShowUnityAd();
    }

    public void onComplete()
    {
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // GetInt defaults to 0 when the key is missing; the value rises by one per completion and
        // stops at 20, the highest level OnlvlSelect loads.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    public void onFail()
    {
        if (end == false)
        {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            Time.timeScale = 0;
        }
        // This call runs even when the fail panel is skipped.
        DorbeVan.ShowUnityAd();
    }



    public void onTryAgain()
    {
        // timeScale persists across scene loads, so it must be reset here after onFail or onPause
        // set it to 0.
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

        // val must be a valid index into recipesObjs.
        recipesObjs[val].SetActive(true);
    }

    public void onRotiBaking()
    {
        soundObj.playButtonSound();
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
        SceneManager.LoadScene("KababMakingScene");
        int level = PlayerPrefs.GetInt("level");
        level++;
        // Uses the selectLevel instance kept across scene loads; the stored level plus one goes to
        // OnlvlSelect, which loads that level's scene.
        lvlObj.OnlvlSelect(level);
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
        clock.GetComponent<Image>().enabled = true;
        // Enabling karahiBakeTimer is what starts the countdown, through its Start.
        clock.GetComponent<karahiBakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
    }

    public void showEnd()
    {
        for(int i = 0;i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }

        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        Invoke("onComplete", 1.5f);
    }
}
