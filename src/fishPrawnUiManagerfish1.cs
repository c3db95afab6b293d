/*
 * Drives the UI for a level that counts as finished when both the "fish" and "prawn" PlayerPrefs
 * keys are "done". Awake clears both keys, Update checks them each frame, and success pays 1000
 * coins before timed calls show the final object and then the complete panel. Start hooks up the
 * pause, fail, retry, home and next buttons. Pause and fail stop scaled time, while retry and home
 * restart it. The next button leads to the "KarahiKabab" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class fishPrawnUiManagerfish1 : MonoBehaviour
{
    sound_ui soundObj;
    public Text uiCoinText, cmpltCoinText, failCoinText, pauseCoinText;
    public GameObject lastToshow;
    public GameObject dialogText;
    public GameObject sidebar;
    public GameObject clock;
    public Button[] recipesButton;
    public GameObject[] recipesObjs;
    public GameObject singleRecipe;
    /// <summary>
    /// Set once the level is won. It stops repeated completion checks and suppresses the fail panel
    /// afterwards.
    /// </summary>
    bool end;
    public bool complete;
    public GameObject MakeRoti, bakeRoti, bakeRotiObj, makerotiObj;

    public GameObject pausePanel;
    public Button pause, p_resume, p_home;

    public GameObject failPnael;
    public Button f_tryAgain, f_Home;

    public GameObject completepanel;
    public Button c_Next, c_Home;

    public GameObject uiPanel;

    fishPrawnLvlTimer ltObj;
    selectLevel lvlObj;

    void Awake() {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // Reset on each load, so reloading the scene through retry clears any earlier progress on
        // the two dishes.
        PlayerPrefs.SetString("fish", "notDone");
        PlayerPrefs.SetString("prawn", "notDone");
        // The sidebar opens with the first recipe only if two or more recipe buttons are assigned.
        if (recipesButton.Length > 1) {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    void Start() {
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<fishPrawnLvlTimer>();
        pause.onClick.AddListener(onPause);
        p_resume.onClick.AddListener(onResume);
        p_home.onClick.AddListener(onHome);

        f_tryAgain.onClick.AddListener(onTryAgain);
        f_Home.onClick.AddListener(onHome);

        c_Home.onClick.AddListener(onHome);
        c_Next.onClick.AddListener(onNext);
    }

    void Update() {

        if (!end) {
            if (PlayerPrefs.GetString("fish", "notDone") == "done" &&(PlayerPrefs.GetString("prawn", "notDone") == "done")) {
                // Setting end first ensures the 3-second showEnd call is queued exactly once.
                end = true;
                complete = true;
                Invoke("showEnd", 3f);


            }
        }
        // Runs in the frame the win is detected and adds 1000 to the saved coins in one step, for
        // example 40 becomes 1040. The text is rewritten 1000 times in that frame, so only the
        // last value is seen. complete is cleared so the payment is not repeated.
        if (complete) {
            soundObj.playCoinSound();
            int coins = PlayerPrefs.GetInt("playerCoins", 0);
            for (int i = 0; i < 1000; i++) {
                coins++;
                uiCoinText.text = coins.ToString();
            }
            PlayerPrefs.SetInt("playerCoins", coins);
            complete = false;
        }
    }

    public void onPause() {
        soundObj.playButtonSound();
        pausePanel.SetActive(true);
        pauseCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // With timeScale at 0, scaled waits and Invoke calls stall until time is restored.
        Time.timeScale = 0;
    }

    public void onResume() {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        pausePanel.SetActive(false);
        // Called after timeScale is back to 1 so the level timer restarts with time running.
        ltObj.OnGameResume();
    }

    public void onComplete() {
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Unlocks one more level per win, never going above 20. A key that was never set reads as
        // 0.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20) {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    public void onFail() {
        // Once the level is won, a late timeout shows no fail panel and does not freeze time, yet
        // the ad call still runs.
        if (!end)
        {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            Time.timeScale = 0;
        }
        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain() {
        // timeScale persists across scene loads, so it is reset first or the reloaded level would
        // stay frozen after a fail.
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void onRecp(int val) {
        soundObj.playButtonSound();
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }
        // Every recipe is hidden before val is used, so an out-of-range val throws with none
        // shown.
        recipesObjs[val].SetActive(true);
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
        // The scene switch takes effect on the next frame, so the level increment and the
        // selectLevel call below still execute.
        SceneManager.LoadScene("KarahiKabab");
        int level = PlayerPrefs.GetInt("level");
        level++;
        lvlObj.OnlvlSelect(level);
    }

    public void onHome() {
        // Needed because home is reachable from the frozen pause and fail panels.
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
        // Shows the clock by enabling its image and its first child object.
        clock.GetComponent<Image>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);

    }

    public void showEnd() {
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }

        // Clears the gameplay UI so lastToshow stands alone for the 2.5 seconds before onComplete.
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        Invoke("onComplete", 2.5f);
    }
}
