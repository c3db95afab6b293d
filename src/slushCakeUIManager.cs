/*
 * Runs a two-dish level. Awake sets the "cake" and "slush" flags to "notDone", and Update polls
 * them each frame. Once both flags read "done", Update adds 1000 coins and schedules showEnd.
 * showEnd hides the recipes and then schedules the complete panel, which raises the level-unlock
 * count. A timeout reported through onFail shows the fail panel only before that end point. The
 * pause, fail, complete and scene-change buttons are wired up in Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class slushCakeUIManager : MonoBehaviour {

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
    slushCakeLvlTimer ltObj;

    //Level Select Variables
    selectLevel lvlObj;

	void Awake()
	{
		soundObj = FindObjectOfType<sound_ui> ();
		uiCoinText.text = PlayerPrefs.GetInt("playerCoins" , 0).ToString();

		// Both flags are reset on every scene load, so "done" values left from an earlier play
		// cannot end this level straight away.
		PlayerPrefs.SetString ("cake", "notDone");
        PlayerPrefs.SetString("slush", "notDone");

        // The sidebar and first recipe appear only with more than one recipe button, and
        // recipesObjs must then hold at least one element.
        if (recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<slushCakeLvlTimer>();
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
        // end makes this branch run only once; without it a new showEnd would be queued on every
        // frame while both flags stay "done".
        if (!end && PlayerPrefs.GetString("cake", "notDone") == "done" && PlayerPrefs.GetString("slush", "notDone") == "done")
        {
            end = true;
            complete = true;
            Invoke("showEnd", 2.5f);

        }

        // This runs on the frame complete is set. The loop adds 1000 to the stored coins, so 250
        // becomes 1250, and only the final number is shown because the whole loop ends within one
        // frame.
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
        // onResume, onTryAgain and onHome each set timeScale back to 1, so a scene loaded from the
        // pause panel does not start frozen.
        Time.timeScale = 0;
    }

    public void onResume()
    {

        pausePanel.SetActive(false);
        Time.timeScale = 1;
        soundObj.playButtonSound();
    }

    //Complete Panel Call
    public void onComplete()
    {
		soundObj.playWinSound ();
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
        // end is set as soon as both dishes are done, so a later timeout shows no fail panel,
        // while the ad call below runs in both cases.
        if (!end)
        {
			soundObj.playFailSound ();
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
        // Only the recipe at index val stays visible, and val must be a valid index into
        // recipesObjs.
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
        // The scene change takes effect after this frame, so the level number is still raised and
        // passed on here; a missing "level" key reads as 0 and gives 1.
        SceneManager.LoadScene("cakeKarahiPrawn");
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
        // The clock's image and its first child are turned on together, so the clock object needs
        // at least one child.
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
        // Together with the 2.5 s delay in Update, the complete panel appears about 5 s of game
        // time after both flags read "done".
        Invoke("onComplete", 2.5f);

    }
}
