using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// each test in a fresh data folder, on the example's scenes; errors the scripts log are caught
public abstract class Scena : IDisposable
{
    protected readonly StringWriter greske = new StringWriter();
    /// <summary>
    /// Kept so Dispose can restore the real error stream.
    /// </summary>
    readonly TextWriter stderr = Console.Error;
    /// <summary>
    /// Shared by every test, which works only because test parallelization is disabled.
    /// </summary>
    static readonly List<string> folderi = new List<string>();

    protected Scena()
    {
        Application.persistentDataPath = NoviFolder();
        Console.SetError(greske);
        Sceni.Register();
        Time.timeScale = 1f;
        Engine.quitting = false;
    }

    public void Dispose()
    {
        Console.SetError(stderr);
        // Removes every folder this test used, including those NoviStart made.
        folderi.ForEach(f => Directory.Delete(f, true));
        folderi.Clear();
    }

    static string NoviFolder()
    {
        folderi.Add(Directory.CreateTempSubdirectory("trailblazer").FullName);
        return folderi[^1];
    }

    protected static T Ucitaj<T>(int scena) where T : MonoBehaviour
    {
        Engine.LoadScene(scena);
        Engine.Frame();
        return (T)Sceni.skripta;
    }

    // the next start of the game: what was saved is read back from the files
    protected static void NoviStart()
    {
        string novi = NoviFolder();
        // Only files directly in the folder are copied; subfolders do not carry over to the next
        // start.
        foreach (string f in Directory.GetFiles(Application.persistentDataPath))
            File.Copy(f, Path.Combine(novi, Path.GetFileName(f)));
        Application.persistentDataPath = novi;
    }
}
