/*
 * Drives the menu scene through its click handlers, key presses and frames, and checks what it
 * shows and what it keeps in PlayerPrefs. Each test sets preferences before loading scene 0 with
 * Ucitaj, because the menu reads them when it opens. A change to a slider, toggle or input field
 * is followed by a direct call to its handler, since the UI stub raises no event. Persistence
 * tests end a session with focus loss or Application.Quit and begin another with NoviStart.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MainMenuTests : Scena
{
    [Fact]
    public void OpenShowsMilesAndAppliesVolumes()
    {
        PlayerPrefs.SetFloat("ml", 12.345f);
        PlayerPrefs.SetFloat("musicVol", 0.3f);
        PlayerPrefs.SetFloat("soundVol", 0.6f);
        MainMenu meni = Ucitaj<MainMenu>(0);

        Assert.True(meni.mainMenu.activeSelf);
        Assert.False(meni.optionsMenu.activeSelf || meni.aboutMenu.activeSelf || meni.ctrlLayoutMenu.activeSelf);
        // The menu shows the stored 12.345 miles rounded to two decimals.
        Assert.Equal("So far you have traveled 12.35 miles", meni.mileageText.text);
        Assert.Equal(0.3f, meni.bgMusic.volume);
        Assert.Equal(0.6f, meni.pingAudio.volume);
    }

    [Fact]
    public void SettingsFillChangeAndKeep()
    {
        PlayerPrefs.SetString("name", "Ana");
        // The stored sensitivity of 145 must come back as 0.5 on the slider.
        PlayerPrefs.SetFloat("tiltsens", 145f);
        MainMenu meni = Ucitaj<MainMenu>(0);

        meni.settingsClick();
        Assert.True(meni.optionsMenu.activeSelf);
        Assert.Equal("Ana", meni.optionsName.text);
        Assert.Equal(0.5f, meni.sliderSensitivity.value);

        meni.sliderMusic.value = 0.2f;
        meni.OnMusicValueChanged();
        Assert.Equal(0.2f, meni.bgMusic.volume);
        meni.sliderSound.value = 0.4f;
        meni.OnSoundValueChanged();
        Assert.Equal(0.4f, meni.clickAudio.volume);
        // Changing the sound volume also plays the click sound at the new volume.
        Assert.True(meni.clickAudio.isPlaying);
        meni.toogleTilt.isOn = false;
        meni.OnTiltChange();
        // Turning tilt off disables the sensitivity slider.
        Assert.False(meni.sliderSensitivity.interactable);

        // The edited name survives leaving with escape: options reopen with "Bob", not the stored
        // "Ana".
        meni.optionsName.text = "Bob";
        // A key press takes effect only in the next frame.
        Engine.PressKey("escape");
        Engine.Frame();
        Assert.True(meni.mainMenu.activeSelf);
        Assert.False(meni.optionsMenu.activeSelf);
        meni.settingsClick();
        Assert.Equal("Bob", meni.optionsName.text);
        meni.OnOptionsOKClick();
        Assert.True(meni.mainMenu.activeSelf);
    }

    [Fact]
    public void ControlLayoutShowsChosenImages()
    {
        PlayerPrefs.SetInt("ctrllayout", 2);
        MainMenu meni = Ucitaj<MainMenu>(0);
        meni.settingsClick();

        meni.OnOptionsAdvancedClick();
        Assert.True(meni.ctrlLayoutMenu.activeSelf);
        Assert.True(meni.ctrLayoutImg2.enabled && meni.ctrLayoutImgPreview2.enabled);
        Assert.False(meni.ctrLayoutImg0.enabled);

        // Choosing a layout shows only that layout's two images.
        meni.OnLayoutButtonClick(5);
        Assert.True(meni.ctrLayoutImg5.enabled && meni.ctrLayoutImgPreview5.enabled);
        Assert.False(meni.ctrLayoutImg2.enabled || meni.ctrLayoutImgPreview2.enabled);

        // Escape from the layout screen goes back one step, to options.
        Engine.PressKey("escape");
        Engine.Frame();
        Assert.True(meni.optionsMenu.activeSelf);
        meni.OnOptionsAdvancedClick();
        meni.OnCtrlLayoutOKClick();
        Assert.False(meni.ctrlLayoutMenu.activeSelf);
        Assert.True(meni.optionsMenu.activeSelf);
    }

    [Fact]
    public void AboutOpensAndCloses()
    {
        MainMenu meni = Ucitaj<MainMenu>(0);
        meni.aboutClick();
        Assert.True(meni.aboutMenu.activeSelf);
        Assert.False(meni.mainMenu.activeSelf);
        meni.OnAboutOKClick();
        Assert.True(meni.mainMenu.activeSelf);
        meni.aboutClick();
        Engine.PressKey("escape");
        Engine.Frame();
        Assert.False(meni.aboutMenu.activeSelf);
        Assert.True(meni.mainMenu.activeSelf);
    }

    [Fact]
    public void PlaySavesAndLoadsTheGameScene()
    {
        MainMenu meni = Ucitaj<MainMenu>(0);
        // The click saves preferences at once and shows the loading image. The game scene replaces
        // the menu only after the next frame, when the old menu object compares equal to null.
        meni.playClickAsync(1);
        Assert.True(meni.loadingImage.activeSelf);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt")));

        Engine.Frame();
        Manager igra = Assert.IsType<Manager>(Sceni.skripta);
        Assert.True(igra.levelPackSelectionPanel.activeSelf);
        Assert.True(meni.mainMenu == null);
    }

    [Fact]
    public void QuitShowsTheAdThenQuits()
    {
        MainMenu meni = Ucitaj<MainMenu>(0);
        meni.multiPlayerClick();
        Assert.True(meni.pingAudio.isPlaying);

        // The first quit passes through the interstitial, which the ad stub closes at once.
        // Quitting then proceeds, and the music stops.
        meni.quitClick();
        Assert.True(Engine.quitting);
        Assert.False(meni.bgMusic.isPlaying);

        // the interstitial was shown once: now it is not loaded, and quit goes straight on
        Engine.quitting = false;
        meni.quitClick();
        Assert.True(Engine.quitting);
        // greske must still be an empty text.
        Assert.Equal("", greske.ToString());
    }

    [Fact]
    public void SettingsKeptOnQuitAndFocus()
    {
        MainMenu meni = Ucitaj<MainMenu>(0);
        meni.settingsClick();
        meni.optionsName.text = "Ana";
        meni.toogleTilt.isOn = true;
        meni.OnOptionsOKClick();
        meni.OnOptionsAdvancedClick();
        meni.OnLayoutButtonClick(4);
        // Losing focus alone must carry the name and tilt into the next start. Layout 4 is checked
        // only after the second start, which follows Application.Quit.
        Engine.Broadcast("OnApplicationFocus", false);
        NoviStart();
        meni = Ucitaj<MainMenu>(0);
        meni.settingsClick();
        Assert.Equal("Ana", meni.optionsName.text);
        Assert.True(meni.toogleTilt.isOn);

        meni.optionsName.text = "Bob";
        meni.OnOptionsOKClick();
        Application.Quit();
        NoviStart();
        meni = Ucitaj<MainMenu>(0);
        meni.settingsClick();
        meni.OnOptionsAdvancedClick();
        Assert.Equal("Bob", meni.optionsName.text);
        Assert.True(meni.ctrLayoutImg4.enabled);
    }
}
