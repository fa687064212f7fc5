// The start: does Unity's part. Loads the menu scene, then reads typed lines until end of input or
// `quit`; after each it runs a frame and prints the screen. Optional argument: the data folder.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// The data folder is set before anything loads, so saved preferences come from it. One frame
    /// runs before the first screen, and each typed line adds one frame and one screen.
    /// </summary>
    public static void Main(string[] args)
    {
        if (args.Length > 0)
            Application.persistentDataPath = args[0];
        Sceni.Register();
        Engine.LoadScene(0);
        Engine.Frame();
        Ekran();
        string linija;
        // The loop ends at end of input, when ReadLine gives null, or once a command has set
        // Engine.quitting.
        while (!Engine.quitting && (linija = Console.ReadLine()) != null)
        {
            try
            {
                // RemoveEmptyEntries collapses runs of spaces, and it turns a blank line into an
                // empty array, which Izvrsi ignores.
                Izvrsi(linija.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries));
            }
            catch (FormatException e)
            {
                // A bad number or bool from a Parse call is reported and the session goes on. The
                // frame below still runs.
                Console.WriteLine(e.Message);
            }
            // After quit, no further frame or screen is produced.
            if (Engine.quitting)
                break;
            Engine.Frame();
            Ekran();
        }
    }

    /// <summary>
    /// The commands are quit, focus, key NAME, wait SECONDS, NAME = VALUE, or a public handler name
    /// with an optional integer. wait runs SECONDS × 60 frames, counting the one Main adds: wait
    /// 0.5 gives 30, and 29 of them run here because the loop stops at i &gt; 1.
    /// </summary>
    static void Izvrsi(string[] reci)
    {
        if (reci.Length == 0)
            return;
        // Application.Quit broadcasts OnApplicationQuit and sets Engine.quitting, which Main
        // checks before the next frame.
        if (reci[0] == "quit")
            Application.Quit();
        else if (reci[0] == "focus")
        {
            // the user switches away from the game and back
            Engine.Broadcast("OnApplicationFocus", false);
            Engine.Broadcast("OnApplicationFocus", true);
        }
        else if (reci[0] == "key" && reci.Length == 2)
            Engine.PressKey(reci[1]);
        else if (reci[0] == "wait" && reci.Length == 2)
            for (int i = (int)(float.Parse(reci[1], CultureInfo.InvariantCulture) * 60); i > 1; i--)
                Engine.Frame();
        else if (reci.Length >= 3 && reci[1] == "=")
            Postavi(reci[0], string.Join(" ", reci, 2, reci.Length - 2));
        else
            Klik(reci[0], reci.Length > 1 ? int.Parse(reci[1]) : (int?)null);
    }

    // a UI value, as the user sets it, then its handler, as the scene's event calls it
    static void Postavi(string ime, string vrednost)
    {
        // The field is found by reflection on the scene script. A missing field, a null value or
        // any other type ends in the default case. Numbers use the invariant culture, so 0.5 is
        // accepted and 0,5 is not.
        switch (Sceni.skripta.GetType().GetField(ime)?.GetValue(Sceni.skripta))
        {
            case Slider s: s.value = float.Parse(vrednost, CultureInfo.InvariantCulture); break;
            case Toggle t: t.isOn = bool.Parse(vrednost); break;
            case InputField f: f.text = vrednost; break;
            default: Console.WriteLine("no such value: " + ime); return;
        }
        // Only these four fields have a handler, which is called with no argument. Other fields,
        // such as an InputField, are only set.
        string handler = ime == "sliderMusic" ? "OnMusicValueChanged" : ime == "sliderSound" ? "OnSoundValueChanged"
            : ime == "sliderSensitivity" ? "OnSensitivityValueChanged" : ime == "toogleTilt" ? "OnTiltChange" : null;
        if (handler != null)
            Klik(handler, null);
    }

    static void Klik(string ime, int? broj)
    {
        MethodInfo handler = Sceni.skripta.GetType().GetMethod(ime, BindingFlags.Public | BindingFlags.Instance);
        // The parameter count must match: no parameter without a number, one parameter with one.
        // So levelSelectOnClick without a number is refused here, and broj.Value below is never
        // null.
        if (handler == null || handler.GetParameters().Length != (broj == null ? 0 : 1))
        {
            Console.WriteLine("no such handler: " + ime);
            return;
        }
        // a disabled or hidden button takes no click, as in Unity
        if (ime == "levelPackOnStartClick" || ime == "levelSelectOnClick")
        {
            // For levelSelectOnClick n, the nth level button is checked, counted from 1. A number
            // below 1 or past the list gives null and is refused.
            Button dugme = ime == "levelPackOnStartClick" ? ((Manager)Sceni.skripta).levelPackContinueButton : Sceni.nivoi.ElementAtOrDefault(broj.Value - 1);
            if (dugme == null || !dugme.interactable || !dugme.gameObject.activeInHierarchy)
            {
                Console.WriteLine("the button of " + ime + " takes no click");
                return;
            }
        }
        try
        {
            // An exception inside the handler arrives wrapped in TargetInvocationException. Its
            // inner exception goes to standard error and the session continues.
            handler.Invoke(Sceni.skripta, broj == null ? null : new object[] { broj });
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine(e.InnerException);
        }
    }

    // every active object with what it shows
    static void Ekran()
    {
        Console.WriteLine("----");
        foreach (GameObject go in Engine.Roots())
            Prikazi(go, 0);
    }

    static void Prikazi(GameObject go, int dubina)
    {
        // An inactive object hides its whole subtree.
        if (!go.activeSelf)
            return;
        string opis = "";
        foreach (Component c in go.GetComponents<Component>())
        {
            switch (c)
            {
                case Text t: opis += " \"" + t.text + "\""; break;
                case Image i: opis += i.enabled ? " [shown]" : ""; break;
                case Button b: opis += b.interactable ? " (button)" : " (button, disabled)"; break;
                case Slider s: opis += string.Format(CultureInfo.InvariantCulture, " = {0:0.00}", s.value) + (s.interactable ? "" : " (disabled)"); break;
                case Toggle t: opis += t.isOn ? " = on" : " = off"; break;
                case InputField f: opis += " = \"" + f.text + "\""; break;
                // tiles.BuildMesh writes six indices per tile, so 72 indices print as 12 tiles.
                case MeshFilter m: opis += m.mesh != null ? " " + m.mesh.triangles.Length / 6 + " tiles" : ""; break;
                case AudioSource a: opis += a.isPlaying ? " (playing)" : ""; break;
                case RectTransform r: opis += r.anchoredPosition.x != 0 || r.anchoredPosition.y != 0 ? string.Format(CultureInfo.InvariantCulture, " at ({0}, {1})", r.anchoredPosition.x, r.anchoredPosition.y) : ""; break;
            }
        }
        // A button's children are folded into its own line rather than printed below it. A child
        // Text adds its text, and a child whose Image is enabled adds its object name.
        bool dugme = go.GetComponent<Button>() != null;
        foreach (Transform dete in go.transform)
        {
            // a level button shows its number and its done mark on one line
            if (dugme && dete.GetComponent<Text>() != null)
                opis += " \"" + dete.GetComponent<Text>().text + "\"";
            if (dugme && dete.GetComponent<Image>() != null && dete.GetComponent<Image>().enabled)
                opis += " " + dete.gameObject.name;
        }
        Console.WriteLine(new string(' ', dubina * 2) + go.name + opis);
        if (!dugme)
            foreach (Transform dete in go.transform)
                Prikazi(dete.gameObject, dubina + 1);
    }
}
