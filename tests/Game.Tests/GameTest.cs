using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is one static world, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from nothing, with the example's scene layouts and the console captured.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        Player.Reset();
        Level.timerSeconds = 100f;
        Level.bakeSeconds = 62;
        Level.recipe = null;
        Console.SetOut(output);
        SceneManager.sceneLoaded += (scene, mode) => Scenes.Build(scene.name);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        // GAME_LOG=file keeps what the game printed, exceptions included, for a look after a run.
        string log = Environment.GetEnvironmentVariable("GAME_LOG");
        if (log != null)
            File.AppendAllText(log, GetType().Name + Environment.NewLine + output);
    }

    protected static void Load(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
        Player.Frame();
    }

    protected static string Scene()
    {
        return SceneManager.GetActiveScene().name;
    }

    protected static T Find<T>(string name)
    {
        return GameObject.Find(name).GetComponent<T>();
    }
}
