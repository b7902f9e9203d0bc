using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the player on a save folder of its own, as a person at its prompt would.
/// </summary>
static class Phone
{
    public static string NewFolder() => Path.Combine(Path.GetTempPath(), "phone-tests", Guid.NewGuid().ToString("N"));

    /// <summary>
    /// A returning player's save: Ana, with JK as bias and V as bias wrecker.
    /// </summary>
    public static string Save(Action<SerializeData> change = null)
    {
        string folder = NewFolder();
        Directory.CreateDirectory(folder);
        Application.persistentDataPath = folder;
        SerializeData data = new SerializeData
        {
            intro = true, playerName = "Ana", bias = "JK", biasWrecker = "V",
            homeWallpaper = "wp8", messageScreenWallpaper = "", ringtone = "Ddaeng"
        };
        change?.Invoke(data);
        data.Save();
        return folder;
    }

    public static void Start(string folder = null)
    {
        TextManager.phoneCall = false;
        InOutCallManager.declined = false;
        Player.Start(folder ?? NewFolder());
    }

    /// <summary>
    /// A first run through setup and the intro messages.
    /// </summary>
    public static void SetUp()
    {
        Start();
        Do("set Initialize.inputText Ana", "tap Initialize.OnEnter", "tap Initialize.OnMemberClick JK",
            "tap Initialize.OnMemberClick V", "wait 8");
    }

    public static void Do(params string[] commands)
    {
        foreach (string command in commands) Player.Run(command);
    }

    public static T Get<T>() => EngineLoop.components.OfType<T>().Single();

    public static string Scene => EngineLoop.sceneName;

    public static SerializeData Saved()
    {
        SerializeData data = new SerializeData();
        data.Load();
        return data;
    }

    /// <summary>
    /// What the commands print.
    /// </summary>
    public static string Printed(params string[] commands)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            Do(commands);
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    public static DateTime Ago(double hours) => DateTime.Now.AddHours(-hours);

    public static Dictionary<string, DateTime> Times(params (string convo, DateTime time)[] times) =>
        times.ToDictionary(t => t.convo, t => t.time);
}
