using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays on its own PlayerPrefs file, through the scenes and commands of example/.
public abstract class GameTest : IDisposable
{
    protected readonly List<string> Log = new List<string>();
    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        Engine.Reset();
        Engine.Output = Log.Add;
        Scenes.Register();
    }

    // A saved profile: "key int 5" or "key float 1.5" lines.
    protected void Profile(params string[] lines) => File.WriteAllLines(prefs, lines);

    // A profile that a first run of the Menu saved, then changed: "key int 5" or "key float 1.5".
    protected void SavedProfile(params string[] changes)
    {
        Engine.Load("Menu");
        foreach (string change in changes)
        {
            string[] part = change.Split(' ');
            if (part[1] == "int") PlayerPrefs.SetInt(part[0], int.Parse(part[2]));
            else PlayerPrefs.SetFloat(part[0], float.Parse(part[2], System.Globalization.CultureInfo.InvariantCulture));
        }
        Restart();
        Log.Clear();
    }

    // Ends the game, as the player closing it, and starts the engine again on the same profile.
    protected void Restart()
    {
        Engine.End();
        Engine.Reset();
    }

    protected void Play(string scene, params string[] commands)
    {
        Engine.Load(scene);
        Do(commands);
    }

    protected void Do(params string[] commands)
    {
        foreach (string command in commands) Host.Execute(command);
    }

    protected string Show(string target)
    {
        Host.Execute("show " + target);
        return Log.Last().Substring(target.Length + 3);
    }

    protected void NoErrors() => Assert.DoesNotContain(Log, l => l.StartsWith("error") || l.StartsWith("cannot"));

    public void Dispose()
    {
        Engine.Output = Console.WriteLine;
        File.Delete(prefs);
    }
}
