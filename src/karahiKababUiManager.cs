/*
 * Runs the in-level interface for a scene that ends when the "karahi" and "kabab" PlayerPrefs
 * flags both read "done". Awake clears the flags, and Update polls them every frame. When both are
 * set, Update grants 1000 coins, showEnd follows 2.5 s later, and onComplete follows another 2.5 s
 * after that. onComplete opens the win panel, raises levelUnlocker and shows a voucher panel one
 * second after. karahiKababLvlTimer calls onFail when its bar fills. Start wires the pause, retry,
 * home and next buttons, and pausing sets Time.timeScale to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class karahiKababUiManager : MonoBehaviour
{
    sound_ui soundObj;
    public Text uiCoinText, cmpltCoinText, failCoinText, pauseCoinText;
    public GameObject lastToshow, dialogText, sidebar, clock;
    public UnityEngine.UI.Button[] recipesButton;
    public GameObject[] recipesObjs;
    /// <summary>
    /// Becomes true once both flags are done. It keeps the completion block from repeating and
    /// suppresses the fail panel after a win.
    /// </summary>
    bool end;
    /// <summary>
    /// Public one-shot trigger: whenever it is true, the next Update adds 1000 coins and clears it.
    /// </summary>
    public bool complete;
    public GameObject MakeRoti, bakeRoti, bakeRotiObj, makerotiObj;

    public GameObject pausePanel;
    public UnityEngine.UI.Button pause, p_resume, p_home;

    public GameObject failPnael;
    public UnityEngine.UI.Button f_tryAgain, f_Home;

    public GameObject completepanel;
    public UnityEngine.UI.Button c_Next, c_Home;

    public GameObject uiPanel;

    karahiKababBakeTimer btObj;
    karahiKababLvlTimer ltObj;
    selectLevel lvlObj;
    public GameObject voucherpannel;
    void Awake()
    {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Clears both flags so a "done" kept in PlayerPrefs from an earlier run cannot finish the
        // level immediately.
        PlayerPrefs.SetString("karahi", "notDone");
        PlayerPrefs.SetString("kabab", "notDone");
        // With more than one recipe button, the sidebar opens with the first recipe shown.
        // Otherwise both keep their scene state.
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
        btObj = FindObjectOfType<karahiKababBakeTimer>();
        ltObj = FindObjectOfType<karahiKababLvlTimer>();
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
        // end is set before scheduling, so showEnd is invoked only once even though the flags stay
        // "done".
        if(!end && PlayerPrefs.GetString("karahi", "notDone") == "done" && PlayerPrefs.GetString("kabab", "notDone") == "done")
        {
            end = true;
            complete = true;
            Invoke("showEnd", 2.5f);
        } if (complete)
        {
            soundObj.playCoinSound();
            int coins = PlayerPrefs.GetInt("playerCoins", 0);
            // All 1000 increments happen in one frame, so only the final total is visible. For
            // example, 40 stored coins become 1040.
            for (int i = 0; i < 1000; i++)
            {
                coins += 1;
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
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins",0).ToString();
        // A timeScale of 0 pauses the level timer's WaitForSeconds and any pending Invoke until
        // onResume.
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
        // The voucher panel appears one second after the win panel. Since WaitForSeconds uses
        // scaled time, it waits only while timeScale is above 0.
        StartCoroutine(show());
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Raises levelUnlocker by one while it is below 20, so it never goes past 20.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20){
            int levelId = PlayerPrefs.GetInt("levelUnlocker");
            levelId += 1;
            PlayerPrefs.SetInt("levelUnlocker", levelId);
        }
    }
    public void onFail()
    {
        // A timeout after the win sequence has started leaves the game running with no fail panel.
        // The ad call still runs.
        if (!end)
        {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            Time.timeScale = 0;
        }
        DorbeVan.ShowUnityAd();
    }
    public void onTryAgain() 
    {
        // timeScale persists across loads, so it is reset before reloading this scene by build
        // index.
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    public void onRecp(int val)
    {
        soundObj.playButtonSound();
        // Shows only recipesObjs[val] and hides the rest. val must be within the array.
        for (int i = 0; i < recipesObjs.Length; i++)
            recipesObjs[i].SetActive(false);
        recipesObjs[val].SetActive(true);
    }
    public void onRotiBaking()
    {
        bakeRotiObj.SetActive(true);
        makerotiObj.SetActive(false);
        bakeRoti.SetActive(false);
    }
    public void showBakingOption() {

        bakeRoti.SetActive(true);
    }
    public void onNext()
    {
        soundObj.playButtonSound();
        // The scene switch happens after this frame, so the next level number (level + 1) is still
        // passed to selectLevel here.
        SceneManager.LoadScene("KarahiMaking");
        int currentLevelNo = PlayerPrefs.GetInt("level");
        currentLevelNo++;
        lvlObj.OnlvlSelect(currentLevelNo);
    }
    public void onHome()
    {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene("playScene");
    }
    public void showText(string dialog) {
        dialogText.SetActive(true);
        dialogText.GetComponent<Text>().text = dialog;
        dialogText.GetComponent<fadeText>().startFade();
    }
    public void showBakeTimer() {
        // Enabling a disabled karahiKababBakeTimer for the first time runs its Start, which begins
        // the countdown.
        clock.GetComponent<Image>().enabled = true;
        clock.GetComponent<karahiKababBakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);
    }
    public void showEnd() {
        // Clears the play UI and shows lastToshow, then schedules onComplete 2.5 s later, about 5
        // s after both flags are done.
        for (int i = 0; i < recipesObjs.Length; i++)
            recipesObjs[i].SetActive(false);
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        Invoke("onComplete",2.5f);
        
    }

    /// <summary>
    /// Closes the voucher panel that show opened.
    /// </summary>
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
