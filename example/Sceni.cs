// Unity's part of the start: builds scene 0 (MainMenu) and scene 1 (Manager) the way the editor
// would have, every inspector field filled by an object named after it, under its panel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public static class Sceni
{
    public static MonoBehaviour skripta;
    /// <summary>
    /// Holds 36 level buttons; the loop in Igra runs once per slot, so this length sets how many
    /// buttons are built.
    /// </summary>
    public static Button[] nivoi = new Button[36];
    /// <summary>
    /// Maps a name to the first object built with it in the current scene; Pocni replaces the map,
    /// so names from the other scene are gone.
    /// </summary>
    static Dictionary<string, GameObject> objekti;
    /// <summary>
    /// Maps a child name to its parent name, parsed from the layout string; a name absent here is
    /// built as a root.
    /// </summary>
    static Dictionary<string, string> roditelji;
    /// <summary>
    /// Maps a field name to the extra component types added to each object built for that field,
    /// including every array element.
    /// </summary>
    static Dictionary<string, Type[]> dodaci;

    public static void Register()
    {
        // Engine.LoadScene(0) runs Meni and LoadScene(1) runs Igra, so the array index is the
        // scene number.
        Engine.scenes = new Action[] { Meni, Igra };
    }

    static void Meni()
    {
        Pocni(typeof(MainMenu), new Dictionary<string, Type[]>(),
            "mainMenu: mileageText; optionsMenu: optionsName sliderMusic sliderSound toogleTilt sliderSensitivity; " +
            "ctrlLayoutMenu: ctrLayoutImg0 ctrLayoutImg1 ctrLayoutImg2 ctrLayoutImg3 ctrLayoutImg4 ctrLayoutImg5 " +
            "ctrLayoutImgPreview0 ctrLayoutImgPreview1 ctrLayoutImgPreview2 ctrLayoutImgPreview3 ctrLayoutImgPreview4 ctrLayoutImgPreview5; " +
            "loadingImage: loadingBar");
        Popuni();
        // loadingImage exists by now because Popuni builds every name in the layout; the scene
        // then starts with it hidden.
        objekti["loadingImage"].SetActive(false);
    }

    static void Igra()
    {
        Pocni(typeof(Manager), new Dictionary<string, Type[]>
        {
            ["Track"] = new[] { typeof(tiles), typeof(MeshFilter), typeof(MeshRenderer) },
            ["ColliderTrack"] = new[] { typeof(tiles), typeof(MeshFilter), typeof(MeshCollider) },
            ["player"] = new[] { typeof(Igrac), typeof(Rigidbody) },
            ["tiltInput"] = new[] { typeof(TiltInput), typeof(TrebaLiNam) },
            ["LeftControl"] = new[] { typeof(TrebaLiNam) },
            ["RightControl"] = new[] { typeof(TrebaLiNam) },
            ["MobileControl"] = new[] { typeof(MobileControlRig) },
        },
            "levelPackSelectionPanel: levelPackTileText lockedText levelPackContinueButton textMileagePack textNamePack " +
            "levelPackButton lvlCounter starImages rankGameObject reviewButton; rankGameObject: starImagesRank; " +
            "levelSelectionPanel: levelSelectTileText levelSelectLevelNameText levelSelectInfoText textMileageLevel textNameLevel StarImage; " +
            "trailblazerGame: Track ColliderTrack player finishBanner startBanner freeLookCamera kontejner dimVatraParticle warpSpeedParticle testObjekatZaGasenje; " +
            "gameUIPanel: pausebutton textFact MobileControl; MobileControl: LeftControl RightControl JumpControl BrakeControl tiltInput; " +
            "optionsMenu: optionsName sliderMusic sliderSound toogleTilt sliderSensitivity; " +
            "youWinPanel: wonStarImage nextlevel youwonstatistictext newworldrecord finalLevelReached; " +
            "music: levelPackMusic inGameMusic pauseMenuMusic; sounds: clang disabled newRecord clickAudio GameOverSFX levelLost; " +
            "loadingImage: loadingBar; djubreSabloni: Asteroid Satellite Rocket");
        Manager manager = (Manager)skripta;
        manager.maxDjubreObjekata = 3;

        for (int i = 1; i <= nivoi.Length; i++)
        {
            // Each button goes under levelSelectionPanel, which Nadji creates on first use; only
            // the first button is kept in objekti as LevelButton.
            GameObject dugme = Objekat("LevelButton", "levelSelectionPanel", typeof(Button));
            dugme.tag = "LevelButton";
            nivoi[i - 1] = dugme.GetComponent<Button>();
            Objekat("Text", dugme, typeof(Text));
            // GetComponentInChildren walks the button, then its Text child, then this done child;
            // only done has an Image, so okImage is done's own Image.
            Objekat("done", dugme, typeof(ButtonTextFlash), typeof(Image)).GetComponent<ButtonTextFlash>().okImage = dugme.GetComponentInChildren<Image>();
        }
        // Prefabs has no parent in the layout, so it becomes a root. RT is set before Popuni, and
        // Polje skips fields that are already set.
        manager.RT = Objekat("runningText", "Prefabs", typeof(runningText)).GetComponent<runningText>();
        // No earlier object used the name runningText, so this lookup gives the object built on
        // the line above.
        Objekat("Text", objekti["runningText"], typeof(Text));
        Popuni();
        // Tagging waits until Popuni has built kontejner and the children of sounds.
        objekti["kontejner"].tag = "kontejner";
        foreach (AudioSource zvuk in objekti["sounds"].GetComponentsInChildren<AudioSource>())
            zvuk.tag = "SoundFX";
        // These are hidden during the build, and Engine.LoadScene awakens only active objects, so
        // scripts under them wait until they are activated.
        foreach (string neaktivan in new[] { "loadingImage", "djubreSabloni", "Prefabs" })
            objekti[neaktivan].SetActive(false);
    }

    /// <summary>
    /// The layout syntax is "parent: child child; ...", so "rankGameObject: starImagesRank" puts
    /// starImagesRank under rankGameObject. A child listed twice keeps its last parent, and a group
    /// without a colon throws IndexOutOfRangeException.
    /// </summary>
    static void Pocni(Type tip, Dictionary<string, Type[]> komponente, string raspored)
    {
        objekti = new Dictionary<string, GameObject>();
        dodaci = komponente;
        roditelji = new Dictionary<string, string>();
        foreach (string grupa in raspored.Split(';'))
        {
            string[] delovi = grupa.Split(':');
            foreach (string dete in delovi[1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                roditelji[dete] = delovi[0].Trim();
        }
        // The script's object is a root named after the type; it is created after the maps are
        // reset, so Popuni fills this instance.
        skripta = (MonoBehaviour)new GameObject(tip.Name).AddComponent(tip);
    }

    /// <summary>
    /// Fields are filled first, then layout names that are not fields, so panels without a field
    /// still exist; parent names are built through Nadji when a child needs them.
    /// </summary>
    static void Popuni()
    {
        foreach (FieldInfo polje in skripta.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            Polje(polje);
        foreach (string ime in roditelji.Keys)
            if (skripta.GetType().GetField(ime) == null)
                Nadji(ime);
    }

    static void Polje(FieldInfo polje)
    {
        Type tip = polje.FieldType;
        // Fields that are already set, and fields whose type or element type is not a
        // UnityEngine.Object (numbers, strings), are left as they are.
        if (polje.GetValue(skripta) != null || !typeof(UnityEngine.Object).IsAssignableFrom(tip.IsArray ? tip.GetElementType() : tip))
            return;
        if (!tip.IsArray)
        {
            polje.SetValue(skripta, Vrednost(polje.Name, polje.Name, tip));
            return;
        }
        // Track gets 10 elements, skyboxes 6 and any other array 8. Elements are named Track0 to
        // Track9 and so on, and all share the field's parent.
        int duzina = polje.Name == "Track" ? 10 : polje.Name == "skyboxes" ? 6 : 8;
        Array niz = Array.CreateInstance(tip.GetElementType(), duzina);
        for (int i = 0; i < duzina; i++)
            niz.SetValue(Vrednost(polje.Name + i, polje.Name, tip.GetElementType()), i);
        polje.SetValue(skripta, niz);
    }

    static object Vrednost(string ime, string polje, Type tip)
    {
        if (tip == typeof(Material))
            return new Material();
        if (tip == typeof(AudioMixer))
            return new AudioMixer();
        // Extra components are looked up by the field name, not the element name, so Track3 gets
        // the same types as Track.
        Type[] komponente = dodaci.TryGetValue(polje, out Type[] d) ? d : new Type[0];
        GameObject go = Objekat(ime, roditelji.GetValueOrDefault(polje), tip == typeof(GameObject) ? komponente : komponente.Append(tip).ToArray());
        // Last picks the component appended for the field itself when the extra types already
        // include one of that type.
        return tip == typeof(GameObject) ? go : go.GetComponents<Component>().Last(c => tip.IsInstanceOfType(c));
    }

    static GameObject Nadji(string ime)
    {
        // A missing name is built through its field when there is one, so the script gets the
        // reference; otherwise it becomes a plain object under its layout parent.
        if (!objekti.ContainsKey(ime))
        {
            FieldInfo polje = skripta.GetType().GetField(ime);
            if (polje != null)
                Polje(polje);
            else
                Objekat(ime, roditelji.GetValueOrDefault(ime));
        }
        return objekti[ime];
    }

    static GameObject Objekat(string ime, string roditelj, params Type[] komponente)
    {
        // Nadji resolves the parent first, so a chain such as starImagesRank, rankGameObject,
        // levelPackSelectionPanel is built from the top down.
        return Objekat(ime, roditelj == null ? null : Nadji(roditelj), komponente);
    }

    static GameObject Objekat(string ime, GameObject roditelj, params Type[] komponente)
    {
        GameObject go = new GameObject(ime, typeof(RectTransform));
        foreach (Type tip in komponente)
            go.AddComponent(tip);
        go.transform.SetParent(roditelj?.transform);
        // TryAdd keeps the first object of a name; later ones with the same name, such as each
        // button's Text, are reached only through their parent.
        objekti.TryAdd(ime, go);
        return go;
    }
}
