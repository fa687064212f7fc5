/*
 * Central game-state component. One instance registers itself as the shared Manager in Awake,
 * restores player settings from PlayerPrefs and applies them to the audio sources, the audio mixer
 * and the tilt input. It writes those settings back when the application quits or loses focus.
 * Level content lives in eight pairs of 48-entry tables, a data table and a statistics table for
 * each level pack, chosen by levelpack_selected values 1 to 8; the Init...LevelData methods fill
 * the data tables. UpdateLevelButtons reads the selected pack's tables to show, lock and mark the
 * level buttons and to choose level_selected, and FlashText queues a delayed on-screen message
 * built from the runningText prefab.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using UnityStandardAssets.CrossPlatformInput;   //za tilt
using PlayerData = MainMenu.PlayerData;

public partial class Manager : MonoBehaviour {  

    //editorski deo
    public GameObject freeLookCamera;
    /// <summary>
    /// Toggled by UpdateLevelButtons: hidden at the start of every refresh and shown again only
    /// when no level after the highest completed one is left to unlock and a level is selected.
    /// </summary>
    public GameObject StarImage;
    public Color bojatekstaT;
    public Color bojatekstaG;
    public Color bojatekstaM;

    /// <summary>
    /// Static, so one list outlives any single Manager instance; Awake creates it on first use and
    /// empties it on every later Awake, so entries never carry over from an earlier instance.
    /// </summary>
    private static List<Transform> djubreObjectsLista;

    private float[] currTilingY;


    [HideInInspector]
    public float stopericaizigre;
    [HideInInspector]
    public float d_mass;
    [HideInInspector]
    public float d_drag;
    [HideInInspector]
    public float d_angularDrag;
    [HideInInspector]
    public float d_movePower;
    [HideInInspector]
    public bool d_useTorque;
    [HideInInspector]
    public float d_maxAngularVelocity;
    [HideInInspector]
    public float d_jumpPower;

    public GameObject reviewButton;

    //fact text panel
    public Text textFact;

    //mixer za skyve
    public AudioMixer audioMixer;

    public GameObject testObjekatZaGasenje;

    public int maxDjubreObjekata;

    //skybox materijali
    public Material[] skyboxes;

    public GameObject[] Track;
    public GameObject ColliderTrack;
    [HideInInspector]
    public int trackLenght;
    [HideInInspector]
    public float trackStretch;
    [HideInInspector]
    public int trackWidth;

    //warp speed se zove kad se priblizi kraj , i traje do same cilja
    public ParticleSystem warpSpeedParticle;


    public Image[] levelPackButton;

    //paused status
    private bool isPaused  = false;

    /// <summary>
    /// Pack number 1 to 8. UpdateLevelButtons maps 1 learn, 2 arcade, 3 speed, 4 thinker, 5 junk, 6
    /// arcade challenge, 7 speed challenge and 8 random; any other value matches no case, so every
    /// level button ends up hidden.
    /// </summary>
    private int levelpack_selected;
    /// <summary>
    /// One-based level number. UpdateLevelButtons sets it from the zero-based index of the highest
    /// completed level plus 1 or 2, so it equals the label on the matching button (index + 1).
    /// </summary>
    private int level_selected;


    public string levelName;
    public string bestTime;

    [HideInInspector]
    public int numberOfJumps;
    [HideInInspector]
    public int numberOfLives;

    [HideInInspector]
    public float inicijalnaStoperica;


    public AudioSource GameOverSFX;

    public GameObject particles;

    //warp particles prelazi na target level
    public GameObject warpParticles;


    //panels with their children
    public GameObject trailblazerGame;
    public GameObject pausebutton;
    public GameObject pausemenuPanel;
    public AudioSource pauseMenuMusic;
    public GameObject player;
    public GameObject levelPackSelectionPanel;
    public GameObject levelSelectionPanel;
    public GameObject gameUIPanel;
    public GameObject youWinPanel;
    public GameObject youLostPanel;
    public GameObject optionsMenu;
    public AudioSource levelLost;

    public GameObject dimVatraParticle;


    public AudioSource levelPackMusic;
    public AudioSource inGameMusic;

    public AudioSource clang;
    public AudioSource disabled;
    public AudioSource newRecord;

    //texts
    //energy level energy space pack select text
    public Text levelPackTileText;
    //energy level energy space level select text
    public Text levelSelectTileText;
    //level's information text
    public Text levelSelectInfoText;
    //level's information level name
    public Text levelSelectLevelNameText;

    public Text lockedText;

    public GameObject finalLevelReached;

    public GameObject wonStarImage;

    //level won next level button
    public Button nextlevel;


    AsyncOperation async;
    public Slider loadingBar;

    public GameObject loadingImage;
    public GameObject finishBanner;
    public GameObject startBanner;

    //skupovi za music i sounds changed to prefabs
    public GameObject music;
    /// <summary>
    /// Together with music, a parent whose child AudioSources receive the stored sound and music
    /// volumes in setSoundVolumes.
    /// </summary>
    public GameObject sounds;

    //gameobjects in options menu
    public InputField optionsName;

    public Slider sliderMusic;
    public Slider sliderSound;
    public Toggle toogleTilt;
    public Slider sliderSensitivity;
    public AudioSource clickAudio;

    /// <summary>
    /// Must carry a TiltInput component; loadMileage writes the stored sensitivity into it during
    /// Awake.
    /// </summary>
    public GameObject tiltInput;

    public GameObject LeftControl;
    public GameObject RightControl;
    public GameObject JumpControl;
    public GameObject BrakeControl;
    public GameObject MobileControl;

    public Button levelPackContinueButton;


    //text in levelpack selection shows mileage and name
    public Text textMileagePack;
    public Text textNamePack;
    //text in level selection shows mileage and name
    public Text textMileageLevel;
    public Text textNameLevel;


    //you won panel
    public Text[] lvlCounter;
    public Image[] starImages;
    public Image[] starImagesRank;
    public GameObject rankGameObject;
    public Text youwonstatistictext;

    //upper left button info test u okviru win and lost panela, u prilog izmene
    public Text newworldrecord;

    /// <summary>
    /// Prefab cloned by doFlashText for every flashed message.
    /// </summary>
    public runningText RT;

    public GameObject djubreSabloni;

    private AudioSource[] allAudioSources;
    private int TTMax;
    private int brojnivoa;

    /// <summary>
    /// Set by the first Manager that runs Awake; other code reaches the manager through this static
    /// field.
    /// </summary>
    public static Manager instanca;

    /// <summary>
    /// Cache flag for buttonList; once it is true the tagged buttons are never searched for again,
    /// so buttons added later are not picked up.
    /// </summary>
    private bool formiranabuttonLista = false;
    private GameObject[] buttonList;
    //za admob banner object
    private BannerView bannerView;
    //za admot prelazni view
    private InterstitialAd interstitialView;

    /// <summary>
    /// Each pack has a private data table and a public statistics table of 48 entries, both indexed
    /// by the zero-based level index; UpdateLevelButtons reads levelActive from the data entry and
    /// done from the statistics entry at the same index.
    /// </summary>
    private LearnData[] learn_data = new LearnData[48];
    public LearnStatistics[] learn_stat = new LearnStatistics[48];

    private ArcadeData[] arcade_data = new ArcadeData[48];
    public ArcadeStatistics[] arcade_stat = new ArcadeStatistics[48];

    private SpeedData[] speed_data = new SpeedData[48];
    public SpeedStatistics[] speed_stat = new SpeedStatistics[48];

    private ThinkerData[] thinker_data = new ThinkerData[48];
    public ThinkerStatistics[] thinker_stat = new ThinkerStatistics[48];

    private JunkData[] junk_data = new JunkData[48];
    public JunkStatistics[] junk_stat = new JunkStatistics[48];

    private ArcadeChallengeData[] arcade_challenge_data = new ArcadeChallengeData[48];
    public ArcadeChallengeStatistics[] arcade_challenge_stat = new ArcadeChallengeStatistics[48];

    private SpeedChallengeData[] speed_challenge_data = new SpeedChallengeData[48];
    public SpeedChallengeStatistics[] speed_challenge_stat = new SpeedChallengeStatistics[48];

    private RandomData[] random_data = new RandomData[48];
    public RandomStatistics[] random_stat = new RandomStatistics[48];

    [HideInInspector]
    public PlayerData playerData = new PlayerData();

    private int minSens = 10;
    private int maxSens = 280;
    /// <summary>
    /// Fallback tilt sensitivity used by loadMileage when no "tiltsens" key has been stored yet.
    /// </summary>
    private int defaultSens = 50;
    private int rx = 1, bx = 1, gx = 1;

    //vraca nivo koji se trenutno igra
    public string GetLevelSelected()
    {
        // Returned as text, e.g. level_selected 6 gives "6"; the pack getter below works the same
        // way.
        return this.level_selected.ToString();
    }

    public string GetLevelPackSelected()
    {
        return this.levelpack_selected.ToString();
    }

    /// <summary>
    /// Awake runs before any Start in the scene, so the singleton slot, the emptied cache list and
    /// the loaded settings are ready before other components start.
    /// </summary>
    void Awake()
    {
        // The first instance claims the static slot. A later, different instance destroys its own
        // GameObject. The error is logged in the else branch whenever instanca was already set,
        // including when it already points at this object.
        if (instanca == null)
        {
            instanca = this;
        }
        else
        {
            if (instanca!=this)
            {
                Destroy(gameObject);//Ukoliko se ipak računa dva puta
            }
            Debug.LogError("GameManager is not an instance of Manager.");//Ukoliko potencijalno postane singleton GameObject
        }
        // postavljanje keša za visehodnu upotrebu objekata
        if (djubreObjectsLista==null)
        {
            djubreObjectsLista = new List<Transform>();
        }
        else
        {
            djubreObjectsLista.Clear();
        }

        // Loading pushes values into tiltInput, sounds, music and audioMixer, so all of them must
        // be assigned in the Inspector before this Awake runs.
        loadMileage();
    }


    private static float challengeMileage = 500.0f;


    void OnApplicationQuit()
    {
        saveMileage();
        // Releases the ad views held for the banner and the interstitial after the settings have
        // been written.
        bannerView.Destroy();
        interstitialView.Destroy();
    }

    void OnApplicationFocus(bool pauseStatus)
    {
        // Unity passes false when the application loses focus, so the settings are also persisted
        // each time the player leaves the app, not only on a normal quit.
        if (pauseStatus==false)
        {
            saveMileage();
        }
    }

    IEnumerator doFlashText(string txt, float delay)
    {
        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 the message keeps
        // waiting.
        yield return new WaitForSeconds(delay);

        // Checked after the delay, so a message is dropped if the game panel was hidden in the
        // meantime.
        if (trailblazerGame.activeSelf) {
            // The scene needs an object tagged "kontejner"; each new message becomes its child.
            GameObject kontejner = GameObject.FindGameObjectWithTag("kontejner");
            runningText natpis = Instantiate(RT, RT.transform.position, Quaternion.identity);
            natpis.GetComponentInChildren<Text>().text = txt;
            natpis.transform.SetParent(kontejner.transform);
            // SetParent keeps the world position by default, which changes the offsets; zeroing
            // both corners afterwards lays the text out by its anchors inside the container.
            natpis.GetComponent<RectTransform>().offsetMax = Vector2.zero;
            natpis.GetComponent<RectTransform>().offsetMin = Vector2.zero;
        }
    }

    public void FlashText(string txt, float delay)
    {
        // The coroutine runs on this component, so a pending message is lost if this GameObject is
        // deactivated or destroyed before the delay ends.
        StartCoroutine(doFlashText(txt, delay));
    }

    /// <summary>
    /// Applies the stored volumes directly to every AudioSource under the sounds and music objects,
    /// then sets the mixer's MastVol from the sound volume alone.
    /// </summary>
    void setSoundVolumes() {
        //sounds
        AudioSource[] ar = sounds.GetComponentsInChildren<AudioSource>();
        AudioSource[] m = music.GetComponentsInChildren<AudioSource>();
        foreach(AudioSource s in ar) {
            s.volume = playerData.soundVol;
        }
        foreach (AudioSource s in m)
        {
            s.volume = playerData.musicVol;
        }

        //stana uporediti js opseg za slider 100 - 0 sa decibelima, s obzirom da su to levo desno levo desno cifre
        float log = Mathf.Log10(playerData.soundVol) + 1f;
        // SetFloat only changes the mixer when "MastVol" is an exposed parameter of audioMixer.
        audioMixer.SetFloat("MastVol", Mathf.Lerp(-80, 0, log));
    }


    /// <summary>
    /// Writes the player settings to PlayerPrefs under the same keys that loadMileage reads.
    /// </summary>
    void saveMileage() {
        PlayerPrefs.SetString("name", playerData.playerName);
        PlayerPrefs.SetFloat("ml", playerData.mileage);
        PlayerPrefs.SetFloat("musicVol", playerData.musicVol);
        PlayerPrefs.SetFloat("soundVol", playerData.soundVol);
        // PlayerPrefs has no boolean type, so tilt is stored as the integer 1 or 0.
        int p_tilt = playerData.tilt == true ? 1 : 0;
        PlayerPrefs.SetInt("tilt", p_tilt);
        PlayerPrefs.SetFloat("tiltsens", playerData.tiltSensitivity);
        PlayerPrefs.SetInt("reviewcnt", playerData.reviewcnt);
        // Forces the values to storage now rather than relying on Unity's own write at shutdown.
        PlayerPrefs.Save();
    }

    // ucitava se posle toga
    void loadMileage() {
        // Each read supplies a default used when the key is absent: layout 0, name "Player",
        // mileage 0, full music and sound volume, tilt off, defaultSens for sensitivity and 5 for
        // reviewcnt.
        playerData.ctrLayout = PlayerPrefs.GetInt("ctrllayout", 0);
        playerData.playerName = PlayerPrefs.GetString("name", "Player");
        playerData.mileage = PlayerPrefs.GetFloat("ml", 0f);
        playerData.musicVol = PlayerPrefs.GetFloat("musicVol", 1.0f);
        playerData.soundVol = PlayerPrefs.GetFloat("soundVol", 1.0f);
        int p_tilt = PlayerPrefs.GetInt("tilt", 0);
        // Only a stored 1 turns tilt on; any other integer reads as off.
        playerData.tilt = p_tilt == 1;
        playerData.tiltSensitivity = PlayerPrefs.GetFloat("tiltsens", defaultSens);

        // The stored sensitivity becomes the TiltInput's full tilt angle.
        tiltInput.GetComponent<TiltInput>().fullTiltAngle = playerData.tiltSensitivity;
        playerData.reviewcnt = PlayerPrefs.GetInt("reviewcnt", 5);
        // Called last, so the volumes just read are the ones that reach the audio sources and the
        // mixer.
        setSoundVolumes();
    }

    
    /// <summary>
    /// Shows the selected pack's active levels and unlocks the completed ones plus the first level
    /// after the highest completed one. It also updates level_selected: mode 1 moves the selection
    /// to that next level, while mode 0 only advances it by one when the current selection has not
    /// passed it.
    /// </summary>
    void UpdateLevelButtons(int mode)
    {
        // pronalazak dugmica i prikazivanje, ne sme u start, nece dugmici da budu aktivni dugmici kad se radi start !!
        if (!formiranabuttonLista)
        {
            // FindGameObjectsWithTag returns only active objects, so the buttons must be active
            // when this first runs; whatever order the search returns becomes button index i,
            // labelled i + 1.
            buttonList = GameObject.FindGameObjectsWithTag("LevelButton");
            formiranabuttonLista = true;
        }
        bool cond;      //status of level: done or not
        bool buttCond;  //condition for button activity
        for (int i = 0; i < buttonList.Length; i++)    //for buttons
        {
            // Every cached button is switched on first and then switched off again below unless
            // its level is active in the selected pack.
            buttonList[i].SetActive(true);
        }
        brojnivoa = 0;      //broj nivoa u levelu
        // Index i reads entry i of the pack's data table, so there can be no more than 48 tagged
        // buttons.
        for (int i = 0; i < buttonList.Length; i++)    //za svaki button
        {
            buttonList[i].GetComponentInChildren<Text>().text = "" + (i + 1);
            buttCond = false;
            switch (levelpack_selected)
            {
                case 1:
                    buttCond = learn_data[i].levelActive;
                    break;
                case 2:
                    buttCond = arcade_data[i].levelActive;
                    break;
                case 3:
                    buttCond = speed_data[i].levelActive;
                    break;
                case 4:
                    buttCond = thinker_data[i].levelActive;
                    break;
                case 5:
                    buttCond = junk_data[i].levelActive;
                    break;
                case 6:
                    buttCond = arcade_challenge_data[i].levelActive;
                    break;
                case 7:
                    buttCond = speed_challenge_data[i].levelActive;
                    break;
                case 8:
                    buttCond = random_data[i].levelActive;
                    break;
                default:
                    break;
            }
            buttonList[i].SetActive(buttCond);
        }
        // Index of the highest completed level, or -1 when none is done.
        int poslednji = -1;
        
        // Covers indices 0 to 46. It counts active levels in brojnivoa and locks each active
        // button unless its statistics entry is marked done.
        for (int i = 0; i < 47; i++)
        {
            buttCond = false;
            switch (levelpack_selected)
            {
                case 1:
                    buttCond = learn_data[i].levelActive;
                    break;
                case 2:
                    buttCond = arcade_data[i].levelActive;
                    break;
                case 3:
                    buttCond = speed_data[i].levelActive;
                    break;
                case 4:
                    buttCond = thinker_data[i].levelActive;
                    break;
                case 5:
                    buttCond = junk_data[i].levelActive;
                    break;
                case 6:
                    buttCond = arcade_challenge_data[i].levelActive;
                    break;
                case 7:
                    buttCond = speed_challenge_data[i].levelActive;
                    break;
                case 8:
                    buttCond = random_data[i].levelActive;
                    break;
                default:
                    break;
            }
            if (buttCond)
            {
                brojnivoa++;
                // Locked by default; unlocked just below only when the level is done.
                buttonList[i].GetComponent<Button>().interactable = false;
                cond = false;
                switch (levelpack_selected)
                {
                    case 1:
                        cond = learn_stat[i].done;
                        break;
                    case 2:
                        cond = arcade_stat[i].done;
                        break;
                    case 3:
                        cond = speed_stat[i].done;
                        break;
                    case 4:
                        cond = thinker_stat[i].done;
                        break;
                    case 5:
                        cond = junk_stat[i].done;
                        break;
                    case 6:
                        cond = arcade_challenge_stat[i].done;
                        break;
                    case 7:
                        cond = speed_challenge_stat[i].done;
                        break;
                    case 8:
                        cond = random_stat[i].done;
                        break;
                    default:
                        break;
                }
                if (cond)   //da li je level uspesno zavrsen
                {
                    buttonList[i].GetComponent<Button>().interactable = true;
                    buttonList[i].GetComponentInChildren<ButtonTextFlash>().okImage.enabled = true;
                    // The loop runs upward, so the last assignment leaves the highest completed
                    // index.
                    poslednji = i;
                }
                else
                {
                    buttonList[i].GetComponentInChildren<ButtonTextFlash>().okImage.enabled = false;
                }
            }
        }
        StarImage.SetActive(false);
        // Example with 36 active levels: if index 4 is the highest done, 5 < 36, so button index 5
        // (label 6) is unlocked and mode 1 sets level_selected to 6. With nothing done, poslednji
        // is -1, so button index 0 (label 1) is unlocked and mode 1 selects level 1.
        if (poslednji + 1 < brojnivoa) {
            buttonList[poslednji + 1].GetComponent<Button>().interactable = true;
            if (mode==1)
            {
                level_selected = poslednji + 2;      //iz menija se ide u igicu
            }
            // After a game, the selection moves up by one only if it does not lie beyond the newly
            // unlocked level. For example, level_selected 6 with poslednji 5 (the next level is 7)
            // becomes 7.
            if (mode == 0 && (poslednji + 2) >= level_selected)      //iz igre se ide u stranu
            {
                level_selected++;
            }

        }
        else {
            // Reached when the highest done index is the last counted one, e.g. poslednji 35 of 36
            // active levels, where mode 1 selects level 36. With no active levels both values are
            // 0, so level_selected becomes 0 and no button is unlocked.
            if (mode == 1)
            {
                level_selected = poslednji + 1;      //iz menija se ide u igicu
            }
            // In mode 0, e.g. level_selected 35 with poslednji 35, the selection advances to 36.
            if (mode == 0 && (poslednji + 1) > level_selected)
            {
                level_selected++;
            }
            // With level_selected 0 the star stays hidden.
            if (level_selected > 0)
            {
                StarImage.SetActive(true);
            }
        }
        //u ovom delu se punjenje selection statistike sa ikonicama
        levelSelectShowStat();
    }
    
    /// <summary>
    /// Fills the data tables of all eight packs in the order of pack numbers 1 to 8 used by
    /// UpdateLevelButtons, which reads these tables and so needs them filled before the buttons are
    /// refreshed.
    /// </summary>
    void InitLevelData() {
        //Init levels data
        InitLearnLevelData();
        InitArcadeLevelData();
        InitSpeedLevelData();
        InitThinkerLevelData();
        InitJunkLevelData();
        InitArcadeChallengeLevelData();
        InitSpeedChallengeLevelData();
        InitRandomLevelData();
    }

    
    /// <summary>
    /// Clears all 48 levelActive flags, then defines entries 0 to 35, so the learn pack shows 36
    /// levels and entries 36 to 47 stay inactive with no name or file set here.
    /// </summary>
    void InitLearnLevelData() {
        //svi levelActive inicijalno na false!
        for (int i = 0; i < 48; i++) {
            learn_data[i].levelActive = false;
        }
        //set data
        learn_data[0].levelActive = true;
        // Each entry sets a display name, a file name learnNN matching its index, tileChar and
        // flat arrays of equal length, no_jumps, no_lives and vreme_stoperice.
        learn_data[0].levelname = "Great Red Spot";
        learn_data[0].filename = "learn00";
        learn_data[0].tileChar = new char[] { 'R', 'V' };
        learn_data[0].flat = new float[] { 0, 0 };
        learn_data[0].no_jumps = 1;
        learn_data[0].no_lives = 2;
        learn_data[0].vreme_stoperice = 25;
        learn_data[1].levelActive = true;
        learn_data[1].levelname = "Jumper";
        learn_data[1].filename = "learn01";
        learn_data[1].tileChar = new char[] { 'J' };
        learn_data[1].flat = new float[] { 0 };
        learn_data[1].no_jumps = 1;
        learn_data[1].no_lives = 2;
        learn_data[1].vreme_stoperice = 25;
        learn_data[2].levelActive = true;
        learn_data[2].levelname = "Europe";
        learn_data[2].filename = "learn02";
        learn_data[2].flat = new float[] { 0, 0 };
        learn_data[2].tileChar = new char[] { 'R', 'V' };
        learn_data[2].no_jumps = 1;
        learn_data[2].no_lives = 2;
        learn_data[2].vreme_stoperice = 25;
        learn_data[3].levelActive = true;
        learn_data[3].levelname = "Callisto";
        learn_data[3].filename = "learn03";
        learn_data[3].flat = new float[] { 0, 0 };
        learn_data[3].tileChar = new char[] { 'R', 'V' };
        learn_data[3].no_jumps = 6;
        learn_data[3].no_lives = 2;
        learn_data[3].vreme_stoperice = 25;
        learn_data[4].levelActive = true;
        learn_data[4].levelname = "Thebe";
        learn_data[4].filename = "learn04";
        learn_data[4].flat = new float[] { 0, 0, 0 };
        learn_data[4].tileChar = new char[] { 'B', 'R', 'V' };
        learn_data[4].no_jumps = 6;
        learn_data[4].no_lives = 2;
        learn_data[4].vreme_stoperice = 25;
        learn_data[5].levelActive = true;
        learn_data[5].levelname = "Jump and Brake";
        learn_data[5].filename = "learn05";
        learn_data[5].flat = new float[] { 0, 0, 0 };
        learn_data[5].tileChar = new char[] { 'B', 'R', 'V' };
        learn_data[5].no_jumps = 4;
        learn_data[5].no_lives = 2;
        learn_data[5].vreme_stoperice = 30;
        learn_data[6].levelActive = true;
        learn_data[6].levelname = "Elara";
        learn_data[6].filename = "learn06";
        learn_data[6].flat = new float[] { 0, 0, 0, 0 };
        learn_data[6].tileChar = new char[] { 'S', 'V', 'A', 'B' };
        learn_data[6].no_jumps = 3;
        learn_data[6].no_lives = 2;
        learn_data[6].vreme_stoperice = 25;
        learn_data[7].levelActive = true;
        learn_data[7].levelname = "Leda";
        learn_data[7].filename = "learn07";
        learn_data[7].flat = new float[] { 0, 0 };
        learn_data[7].tileChar = new char[] { 'J', 'V' };
        learn_data[7].no_jumps = 5;
        learn_data[7].no_lives = 2;
        learn_data[7].vreme_stoperice = 25;
        learn_data[8].levelActive = true;
        learn_data[8].levelname = "Kale";
        learn_data[8].filename = "learn08";
        learn_data[8].flat = new float[] { 0, 0 };
        learn_data[8].tileChar = new char[] { 'W', 'J' };
        learn_data[8].no_jumps = 0;
        learn_data[8].no_lives = 2;
        learn_data[8].vreme_stoperice = 30;
        learn_data[9].levelActive = true;
        learn_data[9].levelname = "Cyllene";
        learn_data[9].filename = "learn09";
        learn_data[9].flat = new float[] { 0, 0 };
        learn_data[9].tileChar = new char[] { 'V', 'S' };
        learn_data[9].no_jumps = 8;
        learn_data[9].no_lives = 2;
        learn_data[9].vreme_stoperice = 27;
        learn_data[10].levelActive = true;
        learn_data[10].levelname = "Kore";
        learn_data[10].filename = "learn10";
        learn_data[10].flat = new float[] { 0, 0 };
        learn_data[10].tileChar = new char[] { 'J', 'B' };
        learn_data[10].no_jumps = 2;
        learn_data[10].no_lives = 2;
        learn_data[10].vreme_stoperice = 25;
        learn_data[11].levelActive = true;
        learn_data[11].levelname = "Carme";
        learn_data[11].filename = "learn11";
        learn_data[11].flat = new float[] { 0, 0 };
        learn_data[11].tileChar = new char[] { 'R', 'B' };
        learn_data[11].no_jumps = 1;
        learn_data[11].no_lives = 2;
        learn_data[11].vreme_stoperice = 25;
        learn_data[12].levelActive = true;
        learn_data[12].levelname = "Eukelade";
        learn_data[12].filename = "learn12";
        learn_data[12].flat = new float[] { 0 };
        learn_data[12].tileChar = new char[] { 'R' };
        learn_data[12].no_jumps = 5;
        learn_data[12].no_lives = 2;
        learn_data[12].vreme_stoperice = 25;
        learn_data[13].levelActive = true;
        learn_data[13].levelname = "Bumpy Road";
        learn_data[13].filename = "learn13";
        // tileChar and flat pair up by position: here 'R' goes with 0 and 'I' with 0.3.
        learn_data[13].flat = new float[] { 0f, 0.3f };
        learn_data[13].tileChar = new char[] { 'R', 'I' };
        learn_data[13].no_jumps = 5;
        learn_data[13].no_lives = 2;
        learn_data[13].vreme_stoperice = 35;
        learn_data[14].levelActive = true;
        learn_data[14].levelname = "Eurydome";
        learn_data[14].filename = "learn14";
        learn_data[14].flat = new float[] { 0, 0, 0, 0, 0 };
        learn_data[14].tileChar = new char[] { 'W', 'V', 'M', 'A', 'I' };
        learn_data[14].no_jumps = 5;
        learn_data[14].no_lives = 2;
        learn_data[14].vreme_stoperice = 25;
        learn_data[15].levelActive = true;
        learn_data[15].levelname = "Hegemone";
        learn_data[15].filename = "learn15";
        learn_data[15].flat = new float[] { 0f, 0.3f };
        learn_data[15].tileChar = new char[] { 'A', 'S' };
        learn_data[15].no_jumps = 0;
        learn_data[15].no_lives = 2;
        learn_data[15].vreme_stoperice = 35;
        learn_data[16].levelActive = true;
        learn_data[16].levelname = "Arche";
        learn_data[16].filename = "learn16";
        learn_data[16].flat = new float[] { 0, 0 };
        learn_data[16].tileChar = new char[] { 'R', 'B' };
        learn_data[16].no_jumps = 0;
        learn_data[16].no_lives = 2;
        learn_data[16].vreme_stoperice = 30;
        learn_data[17].levelActive = true;
        learn_data[17].levelname = "Isonoe";
        learn_data[17].filename = "learn17";
        learn_data[17].flat = new float[] { 0, 0 };
        learn_data[17].tileChar = new char[] { 'G', 'R' };
        learn_data[17].no_jumps = 8;
        learn_data[17].no_lives = 2;
        learn_data[17].vreme_stoperice = 30;
        learn_data[18].levelActive = true;
        learn_data[18].levelname = "Sponde";
        learn_data[18].filename = "learn18";
        learn_data[18].flat = new float[] { 0, 0 };
        learn_data[18].tileChar = new char[] { 'G', 'V' };
        learn_data[18].no_jumps = 4;
        learn_data[18].no_lives = 2;
        learn_data[18].vreme_stoperice = 25;
        learn_data[19].levelActive = true;
        learn_data[19].levelname = "Autonoe";
        learn_data[19].filename = "learn19";
        learn_data[19].flat = new float[] { 0, 0 };
        learn_data[19].tileChar = new char[] { 'G', 'S' };
        learn_data[19].no_jumps = 5;
        learn_data[19].no_lives = 2;
        learn_data[19].vreme_stoperice = 25;
        learn_data[20].levelActive = true;
        // Shares its levelname with entry 17; the file name learn20 keeps the two apart.
        learn_data[20].levelname = "Isonoe";
        learn_data[20].filename = "learn20";
        learn_data[20].flat = new float[] { 0, 0, 0 };
        learn_data[20].tileChar = new char[] { 'I', 'M', 'J' };
        learn_data[20].no_jumps = 7;
        learn_data[20].no_lives = 2;
        learn_data[20].vreme_stoperice = 25;
        learn_data[21].levelActive = true;
        learn_data[21].levelname = "Sinope";
        learn_data[21].filename = "learn21";
        learn_data[21].flat = new float[] { 0f, 0.4f };
        learn_data[21].tileChar = new char[] { 'A', 'V' };
        learn_data[21].no_jumps = 1;
        learn_data[21].no_lives = 2;
        learn_data[21].vreme_stoperice = 20;
        learn_data[22].levelActive = true;
        learn_data[22].levelname = "Megaclite";
        learn_data[22].filename = "learn22";
        learn_data[22].flat = new float[] { 0 };
        learn_data[22].tileChar = new char[] { 'B' };
        learn_data[22].no_jumps = 8;
        learn_data[22].no_lives = 2;
        learn_data[22].vreme_stoperice = 30;
        learn_data[23].levelActive = true;
        learn_data[23].levelname = "Locaste";
        learn_data[23].filename = "learn23";
        learn_data[23].flat = new float[] { 0, 0 };
        learn_data[23].tileChar = new char[] { 'B', 'J' };
        learn_data[23].no_jumps = 8;
        learn_data[23].no_lives = 2;
        learn_data[23].vreme_stoperice = 30;
        learn_data[24].levelActive = true;
        learn_data[24].levelname = "Orthosie";
        learn_data[24].filename = "learn24";
        learn_data[24].flat = new float[] { 0, 0, 0 };
        learn_data[24].tileChar = new char[] { 'A', 'M', 'J' };
        learn_data[24].no_jumps = 0;
        // No_lives is 3 here and in entry 30; every other learn entry uses 2.
        learn_data[24].no_lives = 3;
        learn_data[24].vreme_stoperice = 35;
        learn_data[25].levelActive = true;
        learn_data[25].levelname = "Himalia";
        learn_data[25].filename = "learn25";
        // Here the non-zero flat value comes first and pairs with 'A'.
        learn_data[25].flat = new float[] { 0.3f, 0f };
        learn_data[25].tileChar = new char[] { 'A', 'V' };
        learn_data[25].no_jumps = 1;
        learn_data[25].no_lives = 2;
        learn_data[25].vreme_stoperice = 25;
        learn_data[26].levelActive = true;
        learn_data[26].levelname = "Metis";
        learn_data[26].filename = "learn26";
        learn_data[26].flat = new float[] { 0, 0, 0, 0 };
        learn_data[26].tileChar = new char[] { 'M', 'V', 'S', 'J' };
        learn_data[26].no_jumps = 6;
        learn_data[26].no_lives = 2;
        learn_data[26].vreme_stoperice = 25;
        learn_data[27].levelActive = true;
        learn_data[27].levelname = "Adrastea";
        learn_data[27].filename = "learn27";
        learn_data[27].flat = new float[] { 0 };
        learn_data[27].tileChar = new char[] { 'S' };
        learn_data[27].no_jumps = 6;
        learn_data[27].no_lives = 2;
        learn_data[27].vreme_stoperice = 25;
        learn_data[28].levelActive = true;
        learn_data[28].levelname = "Amalthea";
        learn_data[28].filename = "learn28";
        learn_data[28].flat = new float[] { 0 };
        learn_data[28].tileChar = new char[] { 'W' };
        learn_data[28].no_jumps = 7;
        learn_data[28].no_lives = 2;
        learn_data[28].vreme_stoperice = 25;
        learn_data[29].levelActive = true;
        learn_data[29].levelname = "Io";
        learn_data[29].filename = "learn29";
        learn_data[29].flat = new float[] { 0, 0 };
        learn_data[29].tileChar = new char[] { 'I', 'M' };
        learn_data[29].no_jumps = 8;
        learn_data[29].no_lives = 2;
        learn_data[29].vreme_stoperice = 30;
        learn_data[30].levelActive = true;
        learn_data[30].levelname = "Gamymede";
        learn_data[30].filename = "learn30";
        learn_data[30].flat = new float[] { 0, 0 };
        learn_data[30].tileChar = new char[] { 'J', 'W' };
        learn_data[30].no_jumps = 0;
        learn_data[30].no_lives = 3;
        learn_data[30].vreme_stoperice = 40;
        learn_data[31].levelActive = true;
        learn_data[31].levelname = "Themisto";
        learn_data[31].filename = "learn31";
        learn_data[31].flat = new float[] { 0, 0, 0, 0 };
        learn_data[31].tileChar = new char[] { 'S', 'V', 'A', 'G' };
        learn_data[31].no_jumps = 0;
        learn_data[31].no_lives = 2;
        learn_data[31].vreme_stoperice = 30;
        learn_data[32].levelActive = true;
        learn_data[32].levelname = "Lysithea";
        learn_data[32].filename = "learn32";
        learn_data[32].flat = new float[] { 0, 0 };
        learn_data[32].tileChar = new char[] { 'R', 'B' };
        learn_data[32].no_jumps = 8;
        learn_data[32].no_lives = 2;
        learn_data[32].vreme_stoperice = 25;
        learn_data[33].levelActive = true;
        learn_data[33].levelname = "Euporie";
        learn_data[33].filename = "learn33";
        // By position, 0.2 belongs to 'A' while 'G' and 'V' get 0.
        learn_data[33].flat = new float[] { 0, 0.2f, 0 };
        learn_data[33].tileChar = new char[] { 'G', 'A', 'V' };
        learn_data[33].no_jumps = 0;
        learn_data[33].no_lives = 2;
        learn_data[33].vreme_stoperice = 30;
        learn_data[34].levelActive = true;
        learn_data[34].levelname = "Thelxinoe";
        learn_data[34].filename = "learn34";
        learn_data[34].flat = new float[] { 0, 0 };
        learn_data[34].tileChar = new char[] { 'G', 'S' };
        learn_data[34].no_jumps = 0;
        learn_data[34].no_lives = 2;
        learn_data[34].vreme_stoperice = 25;
        // Entry 35 is the last one activated and matches the button labelled 36.
        learn_data[35].levelActive = true;
        learn_data[35].levelname = "Euanthe";
        learn_data[35].filename = "learn35";
        learn_data[35].flat = new float[] { 0, 0, 0 };
        learn_data[35].tileChar = new char[] { 'R', 'I', 'A' };
        learn_data[35].no_jumps = 5;
        learn_data[35].no_lives = 2;
        learn_data[35].vreme_stoperice = 25;
    }
}
