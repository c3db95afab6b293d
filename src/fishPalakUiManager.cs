/*
 * Manages the fish-and-palak level. Awake clears the fish and palak flags, and Update watches
 * them. When both read "done", it pays 1000 coins and schedules the end screen, while Start hooks
 * the pause, fail and complete buttons. It also starts the two bake stages of fishPalakBakeTimer
 * through showBakeTimer1 and showBakeTimer2, each of which enables the clock first. Fails come
 * from fishPalakLvlTimer and show nothing once the win is latched.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class fishPalakUiManager : MonoBehaviour
{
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

    //Script Reference
    fishPalakBakeTimer btObj;
    fishPalakLvlTimer ltObj;
    selectLevel lvlObj;

    void Awake()
    {
		soundObj = FindObjectOfType<sound_ui>();	
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        PlayerPrefs.SetString("fish","notDone");
        // Fresh flags on each load keep leftover "done" values from finishing the level at start.
        PlayerPrefs.SetString("palak","notDone");
       
        // The sidebar and first recipe open only when there is more than one recipe button.
        if(recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
        
    }
    void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();
        btObj = FindObjectOfType<fishPalakBakeTimer>();
        ltObj = FindObjectOfType<fishPalakLvlTimer>();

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
        // end makes this a one-time trigger, and complete passes the coin award to the block below
        // in the same frame.
        if(!end && PlayerPrefs.GetString("fish","notDone") == "done" && PlayerPrefs.GetString("palak","notDone") == "done")
        {
            end = true;
            complete = true;
			Invoke("showEnd",2.5f);
        }
        if(complete)
        {
            soundObj.playCoinSound();

            int coins = PlayerPrefs.GetInt("playerCoins",0);
            // A loop within one frame whose net effect is +1000 coins, saved under "playerCoins".
            for(int i=0;i<1000;i++)
            {
                coins++;
                uiCoinText.text = coins.ToString();
            }
            PlayerPrefs.SetInt("playerCoins",coins);
            complete = false;
        }
    }

    public void onPause()
    {
        soundObj.playButtonSound();
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
        // No timer is stopped here; both wait with WaitForSeconds, which a timeScale of zero
        // freezes until onResume restores it.
        Time.timeScale = 0;
    }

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
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();

        // Each win raises "levelUnlocker" by one, up to 20.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20)
        {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }
    

    public void onFail()
    {
        if(!end)
        {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
            Time.timeScale = 0;
        }

        // Runs whether or not the fail panel was shown above.
        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain()
    {
        // Reset first because a pause or fail may have left timeScale at 0, and the value survives
        // the reload.
        Time.timeScale =1;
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
        // val must index into recipesObjs; all recipes are hidden first so only this one stays
        // visible.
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
        // The new scene loads after this frame, so the level counter below still rises and reaches
        // selectLevel.
        SceneManager.LoadScene("palakFishKabab");
        int lvl = PlayerPrefs.GetInt("level");
        lvl++;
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
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<fishPalakBakeTimer>().enabled = true;
         clock.transform.GetChild(0).gameObject.SetActive(true);
         // Image, timer component and first child must be on before the 30 s stage starts, because
         // the timer hides the image and child again when it runs out.
         btObj.startFirstTimer();
    }
    public void showBakeTimer2()
    {
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<fishPalakBakeTimer>().enabled = true;
         clock.transform.GetChild(0).gameObject.SetActive(true);
         // Starts the 15 s stage, whose end shows the finished palak.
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
        // The complete panel opens 2.5 s after the final dish appears.
        Invoke("onComplete",2.5f);
    }
}
