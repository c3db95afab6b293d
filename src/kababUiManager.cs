/*
 * Runs the UI of a level finished when the "kabab" PlayerPrefs key reads "done". Awake resets the
 * key, and Update polls it each frame. On success Update adds 1000 coins and schedules showEnd,
 * which schedules onComplete 2.5 seconds later. Start wires the buttons. Pause and fail freeze
 * time, and retry and home unfreeze it. onResume restarts kababLvlTimer with its elapsed count
 * kept, and onFail is the method that timer calls when it fills.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class kababUiManager : MonoBehaviour {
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
    /// Set once the level is won. It blocks the repeated completion check and the fail panel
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

    kababLvlTimer ltObj;
    selectLevel lvlObj;
    void Awake() {
        soundObj = FindObjectOfType<sound_ui>();
        uiCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();

        // Reset on every load so a retried level starts unfinished.
        PlayerPrefs.SetString("kabab", "notDone");
        // The sidebar and first recipe appear only when there are at least two recipe buttons.
        if (recipesButton.Length > 1) {
            sidebar.SetActive(true);
            recipesObjs[0].SetActive(true);
        }
    }

    void Start() {
        lvlObj = FindObjectOfType<selectLevel>();
        ltObj = FindObjectOfType<kababLvlTimer>();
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
            if (PlayerPrefs.GetString("kabab", "notDone") == "done") {
                // end is set first so showEnd is queued once.
                end = true;
                complete = true;
                Invoke("showEnd", 3f);


            }
        }
        // Same frame as detection: 1000 coins are added at once, for example 500 becomes 1500.
        // Only the final text is visible. complete is cleared so it pays once.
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
        // Zero timeScale stalls the timer's WaitForSeconds and any pending Invoke.
        Time.timeScale = 0;
    }

    public void onResume() {
        Time.timeScale = 1;
        soundObj.playButtonSound();
        pausePanel.SetActive(false);
        // Restarts the level timer from its stored count, with total as the limit.
        ltObj.OnGameResume();
    }

    public void onComplete() {
        soundObj.playWinSound();
        completepanel.SetActive(true);
        cmpltCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
        // Raises levelUnlocker by one per win, capped at 20. An unset key reads 0 and becomes 1.
        if (PlayerPrefs.GetInt("levelUnlocker") < 20) {
            int levelUnlockerVal = PlayerPrefs.GetInt("levelUnlocker");
            levelUnlockerVal++;
            PlayerPrefs.SetInt("levelUnlocker", levelUnlockerVal);
        }
    }

    public void onFail() {
        // Reached from kababLvlTimer on timeout. After a win it skips the panel and freeze, but
        // the ad call still runs.
        if (!end) {
            soundObj.playFailSound();
            failPnael.SetActive(true);
            failCoinText.text = PlayerPrefs.GetInt("playerCoins", 0).ToString();
            Time.timeScale = 0;
        }
        DorbeVan.ShowUnityAd();
    }

    public void onTryAgain() {
        // timeScale outlives the reload, so it is reset first.
        Time.timeScale = 1;
        soundObj.playButtonSound();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void onRecp(int val) {
        soundObj.playButtonSound();
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }
        // val must index recipesObjs, or this throws after every recipe has been hidden.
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
        // The load completes next frame, so the level number is still incremented and passed to
        // selectLevel.
        SceneManager.LoadScene("ParwanMakingScene");
        int level = PlayerPrefs.GetInt("level");
        level++;
        lvlObj.OnlvlSelect(level);
    }

    public void onHome() {
        // Unfreezes time, since home is offered on the pause and fail panels.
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
        clock.GetComponent<Image>().enabled = true;
        // Unlike the image and child, this also enables the bakeTimer component on the clock.
        clock.GetComponent<bakeTimer>().enabled = true;
        clock.transform.GetChild(0).gameObject.SetActive(true);

    }

    public void showEnd() {
        for (int i = 0; i < recipesObjs.Length; i++) {
            recipesObjs[i].SetActive(false);
        }
        // The single recipe view is hidden too, along with the gameplay panel, before lastToshow
        // appears.
        singleRecipe.SetActive(false);
        uiPanel.SetActive(false);
        lastToshow.SetActive(true);
        Invoke("onComplete", 2.5f);
    }
}
