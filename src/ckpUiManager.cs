/*
 * Runs the in-level interface of a cooking scene. Awake resets the recipe flags in PlayerPrefs,
 * and Update polls them every frame. Once the karahi, cake and kabab flags all read "done", it
 * pays coins, then through two delayed Invoke calls hides the recipes, shows the last object and
 * opens the finish screen with a level unlock. Start wires the pause, resume, fail, retry, home
 * and exit buttons, and pausing also calls into the bake and level timers found in the scene. The
 * coin total lives only under the "playerCoins" key, and each panel reads it again when it opens.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ckpUiManager : MonoBehaviour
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

    /// <summary>
    /// Latched once every checked flag is done, so Update never schedules the finish twice and
    /// onFail skips its panel after a win.
    /// </summary>
    bool end;
    /// <summary>
    /// One-shot hand-off from the finish check to the coin award below; Update clears it as soon as
    /// the coins are paid.
    /// </summary>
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
    ckpBakeTimer btObj;
    ckpLvlTimer ltObj;
    selectLevel lvlObj;


public GameObject voucherpanel;
public Button V_Redeem;

public Button exit;
public GameObject exitPanel;
public Button exitYes;
public Button exitNo;

public GameObject[] buttons;


public void voucher()
    {
        voucherpanel.SetActive(true);
    }
    void Awake()
    {
	soundObj = FindObjectOfType<sound_ui>();

        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Each load starts these recipes as not done, so flags left from an earlier play cannot
        // end this level at once.
        PlayerPrefs.SetString("kabab","notDone");
        PlayerPrefs.SetString("karahi","notDone");
        PlayerPrefs.SetString("prawn","notDone");
        PlayerPrefs.SetString("cake","notDone");
        
        // With a single recipe button the sidebar keeps its scene state; with two or more it
        // appears and the first recipe opens.
        if(recipesButton.Length > 1)
        {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
        
    }
    void Start()
    {
        lvlObj = FindObjectOfType<selectLevel>();
        btObj = FindObjectOfType<ckpBakeTimer>();
        ltObj = FindObjectOfType<ckpLvlTimer>();

        pause.onClick.AddListener(onPause);
        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        exit.onClick.AddListener(onExit);
        exitYes.onClick.AddListener(onExitYes);
        exitNo.onClick.AddListener(onExitNo);

        bakeRoti.GetComponent<Button>().onClick.AddListener(onRotiBaking);
    }

    // Update is called once per frame
    void Update()
    {
        // Only karahi, cake and kabab are tested here; the prawn flag reset in Awake takes no part
        // in the finish.
        if(!end && PlayerPrefs.GetString("karahi","notDone") == "done" && PlayerPrefs.GetString("cake","notDone") == "done" && PlayerPrefs.GetString("kabab","notDone") == "done")
        {
            end = true;
            complete = true;
            // Invoke runs on scaled time, so a pause with timeScale 0 also holds back the end
            // screen.
            Invoke("showEnd",2.5f);

        }
        if(complete)
        {
            soundObj.playCoinSound();

            int coins = PlayerPrefs.GetInt("playerCoins",0);
            // The loop never yields, so all 1000 increments land in one frame and only the final
            // number is ever drawn; 250 stored coins become 1250.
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
        // Both timers are halted along with the time freeze, and onResume decides separately
        // whether each one restarts.
        btObj.stoptimer();
        ltObj.OnGamePause();
        Time.timeScale = 0;
    }

    public void onResume()
    {
        pausePanel.SetActive(false);

        // Only showBakeTimer enables the clock image, so the bake timer restarts only if baking
        // had already begun.
        if(clock.GetComponent<Image>().enabled)
        {
            btObj.ResumeTimer();
        }
        ltObj.OnGameResume();

        Time.timeScale = 1;
        soundObj.playButtonSound();
    }

    public void onComplete()
    {
        soundObj.playWinSound();
		// The finish opens voucherpannel; backbtn later swaps it for completepanel.
		voucherpannel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();

        // The unlock counter rises by one per win and stops at 20: 19 becomes 20, and 20 stays 20.
        // A missing key reads as 0 and becomes 1.
        if(PlayerPrefs.GetInt("levelUnlocker")< 20)
        {
             int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker",levelUnlockerVal);
        }

       
    }


    void onExit()
    {
        exitPanel.SetActive(true);
    }
    void onExitYes()
    {
         Application.Quit();
    }
    void onExitNo()
    {
        exitPanel.SetActive(false);
        showButtons();
    }
    void showButtons()
    {
        // Every entry in buttons must carry both an Image and a Button, or GetComponent returns
        // null and the access throws.
        for (int i = 0; i < buttons.Length; i++)
        {
           buttons[i].GetComponent<Image>().enabled =true;
           buttons[i].GetComponent<Button>().enabled =true;
        }
    }

    public void onFail()
    {
        // After a win the fail panel and time freeze are skipped, but the ad call below runs in
        // either case.
        if(!end)
        {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
            Time.timeScale = 0;
        }

        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain()
    {
        // timeScale is global and survives scene loads, so it is reset first or the reloaded level
        // would start frozen.
        Time.timeScale =1;
	    soundObj.playButtonSound();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public GameObject voucherpannel;
    public GameObject voucherbtn;
    public void onRecp(int val)
    {
        soundObj.playButtonSound();
        for (int i = 0; i < recipesObjs.Length; i++)
        {
            recipesObjs[i].SetActive(false);
        }
        // val must be a valid index into recipesObjs; the loop first hides every recipe so only
        // this one stays visible.
        recipesObjs[val].SetActive(true);
        
    }
    
	public void onRotiBaking()
	{
	// Start hooks this to the Button on bakeRoti, which hides itself here after switching from the
	// make object to the bake object.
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
        // The stored "level" plus one goes to selectLevel; a missing key reads as 0, so level 1 is
        // requested.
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
    public void showBakeTimer()
    {
        clock.GetComponent<Image>().enabled = true;
        // Enabling the clock image here is what onResume later checks before it restarts the bake
        // timer.
        clock.GetComponent<ckpBakeTimer>().enabled = true;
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
        // With the 2.5 s delay from Update, the complete step follows about 4 s after the last
        // flag turns done.
        Invoke("onComplete",1.5f);
    }
	
	public void backbtn()
	{
	completepanel.SetActive(true);
	voucherpannel.SetActive(false);
	}
	IEnumerator show()
	{
	// When started as a coroutine, this waits one scaled second before opening the voucher panel.
	yield return new WaitForSeconds(1f);
	voucherpannel.SetActive(true);
	}
	public void backbackbutton()
	{

	// Loads "playScene 1", which is a different scene from the "playScene" that onHome uses.
	SceneManager.LoadScene("playScene 1");

	}
	public void vouchershow()
	{
	voucherpannel.SetActive(false);
	}

	public void termsandcondition()
	{
	 Application.OpenURL("http://terms.example/");
	}

	public void homecomplete()

	{
	SceneManager.LoadScene("playScene 1");
	}
}
