/*
 * Drives the game's opening scenes from the console: each scene load goes through Scenes.Build,
 * Player.Frame runs the scripts, and Report prints what Scenes recorded for the scene built last.
 * After loading playScene, Main runs one command per input line and reports again, until quit, end
 * of input or Application.Quit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: does the Unity player's part for the game's first screens. It builds each scene as it
/// loads, runs frames and reads commands: click NAME, wait SECONDS, quit.
/// </summary>
public static class Program
{
    public static void Main()
    {
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            if (!Scenes.Build(scene.name))
                Console.WriteLine("(no layout for scene \"" + scene.name + "\" in this example)");
        };
        SceneManager.LoadScene("playScene");
        // Performs the load if it is still pending and runs each script's Start before the first
        // report.
        Player.Frame();
        Report();

        string line;
        while (!Player.QuitRequested && (line = Console.ReadLine()) != null)
        {
            // Splits at the first space only, so "click rate us" gives the name "rate us"; an
            // empty line gives [""] and is ignored below.
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            if (words[0] == "quit")
                break;
            // Seconds parse with a dot in any locale; Player.Run makes frames of 0.02 s, so "wait
            // 0.5" runs 25 of them.
            if (words[0] == "click" && words.Length == 2)
                Click(words[1]);
            else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                Player.Run(seconds);
            else if (words[0] != "")
                Console.WriteLine("commands: click NAME, wait SECONDS, quit");
            if (!Player.QuitRequested)
                Report();
        }
        if (Player.QuitRequested)
            Console.WriteLine("The game quit.");
    }

    static void Click(string name)
    {
        // Find skips inactive objects, so a button on a hidden panel reads as missing.
        GameObject go = GameObject.Find(name);
        Button button = go == null ? null : go.GetComponent<Button>();
        if (button == null || !Player.Click(button))
            Console.WriteLine("no button \"" + name + "\" to tap here");
        Player.Frame();
    }

    static void Report()
    {
        List<string> shown = new List<string>();
        foreach (GameObject panel in Scenes.panels)
            if (panel.activeInHierarchy)
                shown.Add(panel.name);
        List<string> taps = new List<string>();
        foreach (Button button in Scenes.buttons)
            if (button.enabled && button.gameObject.activeInHierarchy)
                taps.Add(button.name);
        Console.WriteLine("scene: " + SceneManager.GetActiveScene().name + "; shown: " + (shown.Count == 0 ? "-" : string.Join(", ", shown)));
        if (taps.Count > 0)
            Console.WriteLine("  to tap: " + string.Join(", ", taps));
    }
}
