/*
 * Drives the game scene (scene 1) by calling Manager's handlers as button clicks, with
 * Engine.Frame letting loading, building and timed effects happen. The helpers start a level of a
 * named pack, or mark every Arcade and Speed level done to unlock the locked packs. The checks
 * cover the statistics files in persistentDataPath, the locks and counters on the pack screen, the
 * built track meshes, pausing, options, and settings kept across starts.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ManagerTests : Scena
{
    static Manager Igra() => Ucitaj<Manager>(1);

    static GameObject[] Dugmici() => GameObject.FindGameObjectsWithTag("LevelButton");

    /// <summary>
    /// A pack is picked by building its handler name, so pack must match a Manager method such as
    /// levelPackOnJunkClick. A level number from 1 picks that level, while 0 keeps the default
    /// choice. The final frame lets the level start before the caller checks it.
    /// </summary>
    static void PokreniNivo(Manager igra, string pack, int nivo = 0)
    {
        typeof(Manager).GetMethod("levelPackOn" + pack + "Click").Invoke(igra, null);
        igra.levelPackOnStartClick();
        if (nivo > 0)
            igra.levelSelectOnClick(nivo);
        igra.levelSelectOnStartClick();
        Engine.Frame();
    }

    /// <summary>
    /// The stats are saved right away so that a freshly loaded Manager reads them back.
    /// </summary>
    static void SveZavrsi(Manager igra)
    {
        for (int i = 0; i < 36; i++)
            igra.arcade_stat[i].done = igra.speed_stat[i].done = true;
        igra.saveArcadeStat();
        igra.saveSpeedStat();
    }

    [Fact]
    public void OpenCreatesStatisticsAndShowsThePackScreen()
    {
        Manager igra = Igra();
        // The first open writes one statistics file per pack.
        foreach (string f in new[] { "learn", "arcade", "speed", "thinker", "junk", "arcadech", "speedch", "random" })
            Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, f + ".dat")));
        Assert.Equal(18.02f, igra.learn_stat[0].world_record);
        Assert.Equal(38f, igra.junk_stat[35].world_record);
        Assert.True(igra.levelPackSelectionPanel.activeSelf);
        Assert.False(igra.trailblazerGame.activeSelf || igra.levelSelectionPanel.activeSelf || igra.pausemenuPanel.activeSelf);
        // The counters follow the pack order used below (Learn, Arcade, Speed, Thinker, Junk,
        // ArcadeChallenge, SpeedChallenge, Random). Thinker has 24 levels and Random has 12.
        Assert.Equal(new[] { "0/36", "0/36", "0/36", "0/24", "0/36", "0/36", "0/36", "0/12" }, igra.lvlCounter.Select(t => t.text));
        // An enabled pack image marks a locked pack. Only the last three start locked, and they
        // are unlocked at the asserts further down.
        Assert.Equal(new[] { false, false, false, false, false, true, true, true }, igra.levelPackButton.Select(i => i.enabled));
        Assert.False(igra.reviewButton.activeSelf);
        // With no layout stored, the left control sits at x = -325.
        Assert.Equal(-325f, igra.LeftControl.GetComponent<RectTransform>().anchoredPosition.x);
        Assert.True(igra.levelPackMusic.isPlaying);
        // The nine junk objects exist from the start but stay inactive outside a Junk level.
        Assert.Equal(9, Engine.Roots().Count(go => go.tag == "junk" && !go.activeSelf));

        // a statistics file that can't be read: the game opens with the first records, and saves them anew
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "learn.dat"), "garbage");
        // After a restart, the unreadable file is replaced by the first records. The third start
        // checks that the rewritten file reads back.
        NoviStart();
        igra = Igra();
        Assert.Equal(18.02f, igra.learn_stat[0].world_record);
        Assert.True(igra.levelPackSelectionPanel.activeSelf);
        NoviStart();
        Assert.Equal(18.02f, Igra().learn_stat[0].world_record);
    }

    [Fact]
    public void PackLocksAndTheirMessages()
    {
        Manager igra = Igra();
        igra.levelPackOnArcadeChallengeClick();
        Assert.Equal("You must beat all Arcade levels to unlock challenge", igra.lockedText.text);
        Assert.False(igra.levelPackContinueButton.interactable);
        igra.levelPackOnSpeedChallengeClick();
        Assert.Equal("You must beat all Speed levels to unlock challenge", igra.lockedText.text);
        igra.levelPackOnRandomClick();
        Assert.Equal("Travel any combination of levels for a total of 500mi or more to unlock", igra.lockedText.text);
        Assert.False(igra.levelPackContinueButton.interactable);
        igra.levelPackOnThinkerClick();
        // Thinker is open from the start, so it shows its title, an empty lock message and a
        // usable continue button.
        Assert.Equal("PEACE", igra.levelPackTileText.text);
        Assert.Equal("", igra.lockedText.text);
        Assert.True(igra.levelPackContinueButton.interactable);

        SveZavrsi(igra);
        // Exactly 500 miles is enough, as the message says "500mi or more".
        PlayerPrefs.SetFloat("ml", 500f);
        igra = Igra();
        Assert.False(igra.levelPackButton[5].enabled || igra.levelPackButton[6].enabled || igra.levelPackButton[7].enabled);
        Assert.True(igra.reviewButton.activeSelf);
        Assert.Equal("36/36", igra.lvlCounter[1].text);
        // A star shows for each fully completed pack, here Arcade and Speed, but not for Learn.
        Assert.True(igra.starImages[1].enabled && igra.starImages[2].enabled && !igra.starImages[0].enabled);
        foreach (string pack in new[] { "ArcadeChallenge", "SpeedChallenge", "Random" })
        {
            typeof(Manager).GetMethod("levelPackOn" + pack + "Click").Invoke(igra, null);
            Assert.Equal("", igra.lockedText.text);
            Assert.True(igra.levelPackContinueButton.interactable);
        }

        // A reviewcnt of 0 hides the review button even with both packs done.
        PlayerPrefs.SetInt("reviewcnt", 0);
        Assert.False(Igra().reviewButton.activeSelf);
    }

    [Fact]
    public void LevelButtonsUnlockedUpToTheFirstUndone()
    {
        Manager igra = Igra();
        // With levels 1–3 done, buttons 1–4 are open and 5 is locked, so levels unlock up to the
        // first undone one. Done marks appear on the first three only, and the selection defaults
        // to level 4.
        for (int i = 0; i < 3; i++)
            igra.arcade_stat[i].done = true;
        igra.levelPackOnArcadeClick();
        igra.levelPackOnStartClick();
        GameObject[] dugmici = Dugmici();
        Assert.Equal(36, dugmici.Length);
        Assert.Equal(new[] { true, true, true, true, false }, dugmici.Take(5).Select(d => d.GetComponent<Button>().interactable));
        Assert.Equal(new[] { true, true, true, false }, dugmici.Take(4).Select(d => d.GetComponentInChildren<ButtonTextFlash>().okImage.enabled));
        Assert.Equal("4", igra.GetLevelSelected());
        Assert.Equal("Otila", igra.levelSelectLevelNameText.text);
        Assert.False(igra.StarImage.activeSelf);

        igra.levelSelectOnClick(1);
        // The fields are separated by ten spaces; 44.32 is level 1's starting best time.
        Assert.Equal("Lives: 2          Jumps: 2          Time: 60          Best time: 44.32", igra.levelSelectInfoText.text);

        igra.levelSelectOnBackClick();
        igra.levelPackOnThinkerClick();
        igra.levelPackOnStartClick();
        Assert.Equal(24, Dugmici().Length);
        // Thinker levels have no limits, and the info text is refreshed as the pack opens.
        Assert.Equal("Lives: unlimited          Jumps: unlimited          Time: unlimited          Best time: 49.02", igra.levelSelectInfoText.text);
    }

    [Fact]
    public void StartingALevelOfEveryPackBuildsItsTrack()
    {
        // The stats are saved through one Manager, then a new load reads them with Arcade and
        // Speed complete.
        SveZavrsi(Igra());
        PlayerPrefs.SetFloat("ml", 500f);
        Manager igra = Igra();
        string[] packs = { "Learn", "Arcade", "Speed", "Thinker", "Junk", "ArcadeChallenge", "SpeedChallenge", "Random" };
        // These are, per pack, the skybox index expected in RenderSettings and the player's
        // Rigidbody mass.
        int[] nebo = { 0, 1, 2, 3, 5, 1, 2, 4 };
        float[] masa = { 1.2f, 1f, 0.8f, 1f, 1f, 1f, 0.8f, 1.2f };
        for (int p = 0; p < packs.Length; p++)
        {
            PokreniNivo(igra, packs[p]);
            Assert.True(igra.trailblazerGame.activeSelf && igra.gameUIPanel.activeSelf && igra.pausebutton.activeSelf);
            Assert.False(igra.levelSelectionPanel.activeSelf);
            Assert.Same(igra.skyboxes[nebo[p]], RenderSettings.skybox);
            Assert.True(igra.ColliderTrack.activeSelf);
            // BuildMesh writes six indices per tile, so this count needs a tile in every cell of
            // every row of the collider track.
            Assert.Equal(igra.trackLenght * igra.trackWidth * 6, igra.ColliderTrack.GetComponent<MeshFilter>().mesh.triangles.Length);
            // For example, 120 rows at 1.1 each put the finish banner at 132 - 11 = 121.
            Assert.Equal(igra.trackLenght * igra.trackStretch - 11, igra.finishBanner.transform.position.z);
            Assert.True(igra.finishBanner.transform.position.z > 0);
            Assert.Equal(masa[p], igra.player.GetComponent<Rigidbody>().mass);
            // Only Junk activates its nine junk objects. Random may have nine or none.
            Assert.Contains(GameObject.FindGameObjectsWithTag("junk").Length, p == 7 ? new[] { 0, 9 } : new[] { p == 4 ? 9 : 0 });
            // Each level is left through the pause menu and back to the pack screen, so the next
            // pack starts from there.
            igra.doPause();
            igra.onPauseExitClick();
            Engine.Frame();
            igra.levelSelectOnBackClick();
        }
        Assert.Equal("", greske.ToString());
    }

    [Fact]
    public void PauseResumeAndRestart()
    {
        Manager igra = Igra();
        PokreniNivo(igra, "Learn");
        // A Learn level starts with stopericaizigre at 25.
        Assert.Equal(25f, igra.stopericaizigre);
        igra.player.transform.position = new Vector3(3f, 0f, 40f);
        igra.stopericaizigre = 7f;

        // Pausing stops time and swaps in-game music for pause music, and pausing again reverses
        // both. Restart unpauses, puts the player back at z = 0 and resets stopericaizigre to 25.
        igra.doPause();
        Assert.True(igra.pausemenuPanel.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(igra.inGameMusic.isPlaying);
        Assert.True(igra.pauseMenuMusic.isPlaying);
        igra.doPause();
        Assert.False(igra.pausemenuPanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(igra.inGameMusic.isPlaying);

        igra.doPause();
        igra.onPauseRestartClick();
        Assert.False(igra.pausemenuPanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0f, igra.player.transform.position.z);
        Assert.Equal(25f, igra.stopericaizigre);
    }

    [Fact]
    public void ExitClearsFlashTextsAndJunk()
    {
        Manager igra = Igra();
        // A text flashed before the game leaves nothing in kontejner once the level starts.
        igra.FlashText("not in game", 0f);
        Engine.Frame();
        PokreniNivo(igra, "Junk");
        Assert.Equal(9, GameObject.FindGameObjectsWithTag("junk").Length);
        Transform kontejner = GameObject.FindGameObjectWithTag("kontejner").transform;
        Assert.Empty(kontejner.Cast<Transform>());
        // The second argument delays the text, so it is absent after 0.5 s and present after 1.1
        // s.
        igra.FlashText("Faster!", 1f);
        Engine.Frame(0.5f);
        Assert.Empty(kontejner.Cast<Transform>());
        Engine.Frame(0.6f);
        Assert.Equal("Faster!", Assert.Single(kontejner.Cast<Transform>()).GetComponentInChildren<Text>().text);

        igra.doPause();
        // Exit removes flashed texts and junk objects, restores time scale 1 and pack music, and
        // saves preferences.
        igra.onPauseExitClick();
        Engine.Frame();
        Assert.Empty(kontejner.Cast<Transform>());
        Assert.Empty(GameObject.FindGameObjectsWithTag("junk"));
        Assert.True(igra.levelSelectionPanel.activeSelf);
        Assert.False(igra.trailblazerGame.activeSelf || igra.pausemenuPanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(igra.levelPackMusic.isPlaying);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt")));
    }

    [Fact]
    public void OptionsFromPauseSwitchTiltControls()
    {
        Manager igra = Igra();
        PokreniNivo(igra, "Arcade");
        Assert.True(igra.LeftControl.activeSelf);
        Assert.False(igra.tiltInput.activeSelf);
        igra.doPause();
        igra.onPauseOptionsClick();
        Assert.True(igra.optionsMenu.activeSelf);
        // "Player" is the default name when none is stored.
        Assert.Equal("Player", igra.optionsName.text);
        igra.optionsName.text = "Zed";
        igra.toogleTilt.isOn = true;
        igra.sliderSensitivity.value = 1f;
        igra.OnOptionsOKClick();
        // The control panels are checked after a frame following OK.
        Engine.Frame();
        Assert.True(igra.pausemenuPanel.activeSelf);
        Assert.False(igra.optionsMenu.activeSelf);
        Assert.False(igra.LeftControl.activeSelf || igra.RightControl.activeSelf);
        Assert.True(igra.tiltInput.activeSelf && igra.JumpControl.activeSelf);
        // A sensitivity of 1 gives a full tilt angle of 280. With tilt on, left and right are
        // hidden while tilt and jump are shown, and turning tilt off brings left and right back.
        Assert.Equal(280f, igra.tiltInput.GetComponent<UnityStandardAssets.CrossPlatformInput.TiltInput>().fullTiltAngle);
        Assert.Equal("Zed", igra.playerData.playerName);

        igra.onPauseOptionsClick();
        igra.toogleTilt.isOn = false;
        igra.OnOptionsOKClick();
        Engine.Frame();
        Assert.True(igra.LeftControl.activeSelf && igra.RightControl.activeSelf);
        Assert.False(igra.tiltInput.activeSelf);
    }

    [Fact]
    public void BackToPacksAndToTheMenu()
    {
        Manager igra = Igra();
        igra.levelPackOnSpeedClick();
        igra.levelPackOnStartClick();
        Assert.Equal("SPEED", igra.levelSelectTileText.text);
        igra.levelSelectOnBackClick();
        Assert.True(igra.levelPackSelectionPanel.activeSelf);
        Assert.False(igra.levelSelectionPanel.activeSelf);
        // Leaving the pack screen shows the loading image, and the menu scene takes over after one
        // frame.
        igra.levelPackOnBackClick();
        Assert.True(igra.loadingImage.activeSelf);
        Engine.Frame();
        Assert.IsType<MainMenu>(Sceni.skripta);
    }

    [Fact]
    public void StatisticsReadBackOnTheNextStart()
    {
        Manager igra = Igra();
        igra.learn_stat[0].done = true;
        igra.learn_stat[0].world_record = 12.5f;
        igra.saveLearnStat();
        igra.random_stat[2].done = true;
        igra.saveRandomStat();
        NoviStart();
        igra = Igra();
        Assert.Equal("1/36", igra.lvlCounter[0].text);
        Assert.Equal("1/12", igra.lvlCounter[7].text);
        igra.levelPackOnLearnClick();
        igra.levelPackOnStartClick();
        igra.levelSelectOnClick(1);
        // The saved record of 12.5 is shown with two decimals.
        Assert.EndsWith("Best time: 12.50", igra.levelSelectInfoText.text);
    }

    [Fact]
    public void LevelAndPackSelected()
    {
        Manager igra = Igra();
        PokreniNivo(igra, "Junk", 3);
        Assert.Equal("5", igra.GetLevelPackSelected());
        Assert.Equal("3", igra.GetLevelSelected());
        // Junk comes fifth in the order above, so the pack number "5" counts from 1. Its level 3
        // is named Regulus.
        Assert.Equal("Regulus", igra.levelName);
    }

    [Fact]
    public void SettingsKeptOnQuitAndFocus()
    {
        Manager igra = Igra();
        igra.playerData.playerName = "Zed";
        igra.playerData.mileage = 42f;
        // Focus loss alone must keep the name and mileage for the next start, and the mileage
        // shows with two decimals.
        Engine.Broadcast("OnApplicationFocus", false);
        NoviStart();
        Assert.Equal("mileage: 42.00mi", Igra().textMileagePack.text);
        // Igra()'s result above was used only inline, so the scene script is fetched again to
        // change it.
        igra = (Manager)Sceni.skripta;
        igra.playerData.mileage = 43f;
        Application.Quit();
        NoviStart();
        igra = Igra();
        Assert.Equal("mileage: 43.00mi", igra.textMileagePack.text);
        Assert.Equal("Zed", igra.textNamePack.text);
    }

    [Fact]
    public void ControlLayoutChosenInTheMenuPlacesTheControls()
    {
        MainMenu meni = Ucitaj<MainMenu>(0);
        // The layout is chosen in the menu and reaches the game scene through the preferences
        // saved by playClickAsync.
        meni.OnLayoutButtonClick(2);
        meni.playClickAsync(1);
        Engine.Frame();
        Manager igra = (Manager)Sceni.skripta;
        Vector2 levo = igra.LeftControl.GetComponent<RectTransform>().anchoredPosition;
        Vector2 skok = igra.JumpControl.GetComponent<RectTransform>().anchoredPosition;
        Assert.Equal((-297f, 184f, 297f, 65f), (levo.x, levo.y, skok.x, skok.y));
    }

    [Fact]
    public void LevelFileIsReadIntoTheRightCells()
    {
        Manager igra = Igra();
        PokreniNivo(igra, "Learn", 14);
        // The whole Learn 14 level file expands to 120 rows, the widest holding 12 tiles.
        Assert.Equal((120, 12), (igra.trackLenght, igra.trackWidth));
        Vector3[] r = igra.Track[0].GetComponent<MeshFilter>().mesh.vertices;
        Vector3[] i = igra.Track[9].GetComponent<MeshFilter>().mesh.vertices;
        Assert.Equal(60 * 12 * 4, r.Length);
        // Track[9] holds only cells in the first 60 rows (z up to 66) with raised heights up to
        // 0.3.
        Assert.True(i.All(v => v.z <= 60 * 1.1f + 0.001f && v.y <= 0.3f) && i.Any(v => v.y > 0f));
        // Track[0] holds all 12 tiles of each of the last 60 rows, flat at y = 0, so every normal
        // points straight up.
        Assert.True(r.All(v => v.z >= 60 * 1.1f - 0.001f && v.y == 0f));
        Assert.True(igra.Track[0].GetComponent<MeshFilter>().mesh.normals.All(n => n.y == 1f));
        // A 12-tile row with no curve starts at x = -6.
        Assert.Equal(-6f, igra.Track[0].GetComponent<MeshFilter>().mesh.vertices.Min(v => v.x));
        Assert.False(igra.Track[4].activeSelf);
    }
}
