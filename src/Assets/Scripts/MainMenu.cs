/*
 * Drives the main menu screen. Awake loads player settings from PlayerPrefs into a static
 * PlayerData. The options panels show those settings and write edits back into that object, and
 * saveMileage writes them to PlayerPrefs when focus is lost, on quit and before a level starts.
 * Panels are switched by toggling four GameObjects, and Escape acts as the OK button of whichever
 * sub-panel is open. Start creates a bottom banner ad and preloads an interstitial that quitClick
 * shows before exiting, and levels load asynchronously behind a progress bar.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class MainMenu : MonoBehaviour {
  private BannerView bannerView;
  private InterstitialAd interstitialView;

  public Text mileageText;

  public GameObject mainMenu;

  public GameObject optionsMenu;

  public GameObject aboutMenu;

  public GameObject ctrlLayoutMenu;

  public InputField optionsName;

  public Slider sliderMusic;

  public Slider sliderSound;

  public Toggle toogleTilt;

  public Slider sliderSensitivity;

  public Image ctrLayoutImg0;
  public Image ctrLayoutImg1;
  public Image ctrLayoutImg2;
  public Image ctrLayoutImg3;
  public Image ctrLayoutImg4;
  public Image ctrLayoutImg5;

  public Image ctrLayoutImgPreview0;
  public Image ctrLayoutImgPreview1;
  public Image ctrLayoutImgPreview2;
  public Image ctrLayoutImgPreview3;
  public Image ctrLayoutImgPreview4;
  public Image ctrLayoutImgPreview5;

  public Slider loadingBar;

  public GameObject loadingImage;

  public AudioSource pingAudio;

  public AudioSource clickAudio;

  public AudioSource bgMusic;

  /// <summary>
  /// Holds the running scene load so the coroutine can poll its progress each frame.
  /// </summary>
  private AsyncOperation async;

  /// <summary>
  /// The sensitivity slider's 0..1 value maps linearly onto minSens..maxSens, and defaultSens is
  /// used when nothing has been saved yet.
  /// </summary>
  private int minSens = 10;

  private int maxSens = 280;

  private int defaultSens = 50;

  public class PlayerData {
    public int ctrLayout;
    public float mileage;
    public string playerName;
    public float musicVol;
    public float soundVol;
    public bool tilt;
    public float tiltSensitivity;
    public int reviewcnt;
  }

  /// <summary>
  /// Static, so every MainMenu instance shares one object and it lives for the whole process,
  /// across scene loads.
  /// </summary>
  private static PlayerData playerData = new PlayerData ();

  // Update is called once per frame
  void Update () {
    // The checks run top to bottom. When the layout panel closes and reopens options in the check
    // further down, the options check has already run this frame, so one press steps back only one
    // level.
    if (optionsMenu.activeSelf && Input.GetKeyDown ("escape")) {
      OnOptionsOKClick();
    }
    if (aboutMenu.activeSelf && Input.GetKeyDown ("escape")) {
      OnAboutOKClick();
    }
    if (ctrlLayoutMenu.activeSelf && Input.GetKeyDown ("escape")) {
      OnCtrlLayoutOKClick();
    }
  }

  public void OnCtrlLayoutOKClick(){
    ctrlLayoutMenu.SetActive (false);
    optionsMenu.SetActive (true);
    pingAudio.Play ();
  }

  /// <summary>
  /// Receives the layout index from the button and stores it even when it is out of range. All
  /// twelve images are hidden first and only the matching pair is re-enabled, so an index outside
  /// 0..5 leaves every image hidden.
  /// </summary>
  public void OnLayoutButtonClick(int layout){
    pingAudio.Play ();
    playerData.ctrLayout = layout;
    ctrLayoutImg0.enabled = false;
    ctrLayoutImg1.enabled = false;
    ctrLayoutImg2.enabled = false;
    ctrLayoutImg3.enabled = false;
    ctrLayoutImg4.enabled = false;
    ctrLayoutImg5.enabled = false;
    ctrLayoutImgPreview0.enabled = false;
    ctrLayoutImgPreview1.enabled = false;
    ctrLayoutImgPreview2.enabled = false;
    ctrLayoutImgPreview3.enabled = false;
    ctrLayoutImgPreview4.enabled = false;
    ctrLayoutImgPreview5.enabled = false;
    switch (playerData.ctrLayout) {
      case 0:
        ctrLayoutImg0.enabled = true;
        ctrLayoutImgPreview0.enabled = true;
        break;
      case 1:
        ctrLayoutImg1.enabled = true;
        ctrLayoutImgPreview1.enabled = true;
        break;
      case 2:
        ctrLayoutImg2.enabled = true;
        ctrLayoutImgPreview2.enabled = true;
        break;
      case 3:
        ctrLayoutImg3.enabled = true;
        ctrLayoutImgPreview3.enabled = true;
        break;
      case 4:
        ctrLayoutImg4.enabled = true;
        ctrLayoutImgPreview4.enabled = true;
        break;
      case 5:
        ctrLayoutImg5.enabled = true;
        ctrLayoutImgPreview5.enabled = true;
        break;
      default:
      break;
    }
  }

  /// <summary>
  /// Click and ping sounds share soundVol, while only the background music follows musicVol.
  /// </summary>
  private void setSoundVolumes(){
    clickAudio.volume = playerData.soundVol;
    pingAudio.volume = playerData.soundVol;
    bgMusic.volume = playerData.musicVol;
  }

  public void OnSoundValueChanged(){
    playerData.soundVol = sliderSound.value;
    setSoundVolumes ();
    // Plays a sample click at the new volume, and the isPlaying check stops it restarting on every
    // drag step of the slider.
    if (!clickAudio.isPlaying) {
      clickAudio.Play ();
    }
  }

  public void OnMusicValueChanged(){
    playerData.musicVol = sliderMusic.value;
    setSoundVolumes ();
  }

  public void OnSensitivityValueChanged(){
    // Worked example: a slider value of 0.5 gives 10 + 270 * 0.5 = 145.
    playerData.tiltSensitivity = minSens + (maxSens - minSens) * sliderSensitivity.value;
  }

  /// <summary>
  /// The sensitivity slider can only be edited while tilt is switched on.
  /// </summary>
  public void OnTiltChange(){
    if (toogleTilt.isOn) {
      sliderSensitivity.interactable = true;
    } else {
      sliderSensitivity.interactable = false;
    }
  }

  /// <summary>
  /// Commits the name, tilt and sensitivity from the widgets, while volumes and layout were already
  /// written live by their own handlers. Nothing reaches disk until saveMileage runs.
  /// </summary>
  public void OnOptionsOKClick(){
    playerData.playerName = optionsName.text;
    playerData.tilt = toogleTilt.isOn;
    playerData.tiltSensitivity = minSens + (maxSens - minSens) * sliderSensitivity.value;
    pingAudio.Play ();
    optionsMenu.SetActive (false);
    mainMenu.SetActive (true);
  }

  /// <summary>
  /// Repeats the image refresh from OnLayoutButtonClick, so the panel opens showing the stored
  /// layout.
  /// </summary>
  public void OnOptionsAdvancedClick(){
    pingAudio.Play ();
    optionsMenu.SetActive (false);
    ctrlLayoutMenu.SetActive(true);

    ctrLayoutImg0.enabled = false;
    ctrLayoutImg1.enabled = false;
    ctrLayoutImg2.enabled = false;
    ctrLayoutImg3.enabled = false;
    ctrLayoutImg4.enabled = false;
    ctrLayoutImg5.enabled = false;
    ctrLayoutImgPreview0.enabled = false;
    ctrLayoutImgPreview1.enabled = false;
    ctrLayoutImgPreview2.enabled = false;
    ctrLayoutImgPreview3.enabled = false;
    ctrLayoutImgPreview4.enabled = false;
    ctrLayoutImgPreview5.enabled = false;
    switch (playerData.ctrLayout) {
      case 0:
        ctrLayoutImg0.enabled = true;
        ctrLayoutImgPreview0.enabled = true;
        break;
      case 1:
        ctrLayoutImg1.enabled = true;
        ctrLayoutImgPreview1.enabled = true;
        break;
      case 2:
        ctrLayoutImg2.enabled = true;
        ctrLayoutImgPreview2.enabled = true;
        break;
      case 3:
        ctrLayoutImg3.enabled = true;
        ctrLayoutImgPreview3.enabled = true;
        break;
      case 4:
        ctrLayoutImg4.enabled = true;
        ctrLayoutImgPreview4.enabled = true;
        break;
      case 5:
        ctrLayoutImg5.enabled = true;
        ctrLayoutImgPreview5.enabled = true;
        break;
      default:
      break;
    }
  }

  /// <summary>
  /// Settings are saved before the ad objects are released.
  /// </summary>
  void OnApplicationQuit()
  {
    saveMileage ();
    if (interstitialView != null) {
      interstitialView.Destroy ();
    }
    bannerView.Destroy();
  }

  /// <summary>
  /// Unity passes false when the app loses focus, so settings are saved whenever the app goes to
  /// the background.
  /// </summary>
  void OnApplicationFocus(bool pauseStatus){
    if (!pauseStatus) {
      saveMileage ();
    }
  }

  /// <summary>
  /// Key names must match those in loadMileage. The bool is stored as 1 or 0 because PlayerPrefs
  /// has no bool type.
  /// </summary>
  void saveMileage(){
    PlayerPrefs.SetInt ("ctrllayout", playerData.ctrLayout);
    PlayerPrefs.SetString ("name", playerData.playerName);
    PlayerPrefs.SetFloat ("ml", playerData.mileage);
    PlayerPrefs.SetFloat ("musicVol", playerData.musicVol);
    PlayerPrefs.SetFloat ("soundVol", playerData.soundVol);
    int tilt = playerData.tilt ? 1 : 0;
    PlayerPrefs.SetInt ("tilt", tilt);
    PlayerPrefs.SetFloat ("tiltsens", playerData.tiltSensitivity);
    PlayerPrefs.Save ();
  }

  /// <summary>
  /// First-run defaults are layout 0, name "Player", 0 miles, full volume for both sliders, tilt
  /// off and sensitivity 50.
  /// </summary>
  void loadMileage(){
    playerData.ctrLayout = PlayerPrefs.GetInt ("ctrllayout", 0);
    playerData.playerName = PlayerPrefs.GetString ("name", "Player");
    playerData.mileage = PlayerPrefs.GetFloat ("ml", 0f);
    playerData.musicVol = PlayerPrefs.GetFloat ("musicVol", 1f);
    playerData.soundVol = PlayerPrefs.GetFloat ("soundVol", 1f);
    int tilt= PlayerPrefs.GetInt ("tilt", 0);
    playerData.tilt = (tilt == 1);
    playerData.tiltSensitivity = PlayerPrefs.GetFloat ("tiltsens", defaultSens);
  }

  /// <summary>
  /// Loading in Awake makes the data ready before Start formats the mileage and applies volumes.
  /// </summary>
  void Awake(){
    loadMileage ();
  }

  void Start () {
    mainMenu.SetActive (true);
    optionsMenu.SetActive (false);
    aboutMenu.SetActive (false);
    ctrlLayoutMenu.SetActive (false);

    // Shows two decimals, so 3.456 miles becomes "3.46".
    mileageText.text = string.Format("So far you have traveled {0:0.00} miles", playerData.mileage);

    setSoundVolumes ();

    // Create a banner at the bottom of the screen
      // This is your Ad Unit ID
    bannerView = new BannerView ("YOUR_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);
      // The listed devices are registered as test devices for this request.
      AdRequest request = new AdRequest.Builder ()
          .AddTestDevice ("SIMULATOR")      // Simulator.
          .AddTestDevice ("TEST_DEVICE_ID_1")  // HTC one.
          .AddTestDevice ("TEST_DEVICE_ID_2")  // Samsung S2.
          .AddTestDevice ("TEST_DEVICE_ID_3")
          .Build();

      // Load the banner with the request.
      bannerView.LoadAd(request);

	// The interstitial is loaded at startup so it can be shown at once when the player quits.
	interstitialView = new InterstitialAd ("YOUR_INTERSTITIAL_AD_UNIT_ID");
      // Called when the ad is closed.
	interstitialView.AdClosed += HandleAdClosed;

	AdRequest request2 = new AdRequest.Builder ()
          .AddTestDevice ("SIMULATOR")      // Simulator.
          .AddTestDevice ("TEST_DEVICE_ID_1")  // HTC one.
          .AddTestDevice ("TEST_DEVICE_ID_2")  // Samsung S2.
          .AddTestDevice ("TEST_DEVICE_ID_3")
          .Build();
	interstitialView.LoadAd (request2);
	}
  public void multiPlayerClick(){
    pingAudio.Play ();
  }
  public void settingsClick(){
    pingAudio.Play ();
    optionsName.text = playerData.playerName;
    sliderMusic.value = playerData.musicVol;
    sliderSound.value = playerData.soundVol;
    toogleTilt.isOn = playerData.tilt;
    // Inverse of the sensitivity mapping, so the default 50 gives (50 - 10) / 270 ≈ 0.148.
    sliderSensitivity.value = (playerData.tiltSensitivity - minSens)/(maxSens - minSens);
    mainMenu.SetActive (false);
    optionsMenu.SetActive (true);
  }
  public void aboutClick(){
    pingAudio.Play ();
    mainMenu.SetActive (false);
    aboutMenu.SetActive (true);
  }
  public void OnAboutOKClick(){
    pingAudio.Play ();
    aboutMenu.SetActive (false);
    mainMenu.SetActive (true);
  }
  public void quitClick(){
    bgMusic.Stop ();
    // Music stops first. If the ad is ready it is shown and HandleAdClosed exits later; otherwise
    // the ad is released and the app exits now.
    if (interstitialView.IsLoaded ()) {
      interstitialView.Show ();
    } else {
      interstitialView.Destroy ();
      Application.Quit();
    }
  }

  public void HandleAdClosed(object sender, System.EventArgs args)
        {
     Application.Quit();

      }

  public void playClickAsync(int level){
    pingAudio.Play ();
    // Settings are written before the scene changes so the level scene and later runs read current
    // values.
    saveMileage ();
    loadingImage.SetActive (true);
    StartCoroutine(LoadLevelWithBar(level));
  }

  IEnumerator LoadLevelWithBar(int level){
    // The loop updates the bar once per frame until the load reports done.
    async = SceneManager.LoadSceneAsync(level);
    while(!async.isDone){
      loadingBar.value = async.progress;
      yield return null;
    }
  }

  /// <summary>
  /// Releases the ad objects when this menu object is destroyed, for example when a level scene
  /// replaces it. The null checks cover the case where Start never created them.
  /// </summary>
  void OnDestroy(){
    if (bannerView != null) {
      bannerView.Destroy ();
    }
    if (interstitialView != null) {
      interstitialView.Destroy ();
    }
  }
}
