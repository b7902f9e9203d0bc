// The start: does the Unity player's part. It registers the four scenes, loads "Home", runs the
// frames and takes taps as typed commands, one a line, until the input ends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Start must run before any Run call, because it resets both the placeholder table and the engine
/// loop. Each command ends by stepping frames on the engine's simulated clock.
/// </summary>
public static class Player
{
    // Buttons that no script field holds, made at their first press
    static readonly Dictionary<(MonoBehaviour, string), GameObject> buttons = new Dictionary<(MonoBehaviour, string), GameObject>();

    public static void Main(string[] args)
    {
        // Without an argument the save goes to a folder named "save" under the working directory.
        Start(args.Length > 0 ? args[0] : "save");
        // ReadLine returns null at the end of input, which ends the loop.
        for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
            Run(line);
    }

    public static void Start(string saveFolder)
    {
        // CreateDirectory does nothing when the folder exists, so a later Start keeps the earlier
        // save.
        Directory.CreateDirectory(saveFolder);
        Application.persistentDataPath = saveFolder;
        // Placeholders from an earlier run are dropped here.
        buttons.Clear();
        // Reset empties the scene table, so every AddScene must come after it.
        EngineLoop.Reset();
        // The order is the Start order: Initialize loads the save that the others read at Start.
        EngineLoop.AddScene("Home", typeof(SerializeData), typeof(Initialize), typeof(StorylineConversations),
            typeof(ScheduleConversations), typeof(Notifications), typeof(MessageManager), typeof(HomeManager),
            typeof(Typewriter), typeof(ContactsManager), typeof(PhoneManager), typeof(GalleryManager),
            typeof(ShopManager), typeof(IAPManager), typeof(RewardedAd), typeof(SettingsManager),
            typeof(MusicManager), typeof(MP3Manager), typeof(Game));
        // SerializeData is listed first in each scene, so Wire gives every later component's
        // SerializeData field that same instance.
        EngineLoop.AddScene("Message", typeof(SerializeData), typeof(TextManager));
        EngineLoop.AddScene("InOutCall", typeof(SerializeData), typeof(InOutCallManager), typeof(LoadingTypeWriter));
        EngineLoop.AddScene("OnPhone", typeof(SerializeData), typeof(OnPhoneManager), typeof(LoadingTypeWriter));
        // LoadScene only queues the load. Step runs the empty frame that performs it and then
        // Home's first frame, where the Start methods run.
        SceneManager.LoadScene("Home");
        Step();
    }

    public static void Run(string line)
    {
        // Split with a count of 2 keeps all after the first space together: "set TextManager.chat
        // hi there" gives "set" and "TextManager.chat hi there".
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : string.Empty;
        try
        {
            switch (words[0])
            {
                case "tap": Tap(rest); break;
                case "set": Set(rest); break;
                // The invariant culture makes "wait 1.5" one and a half seconds in any locale.
                case "wait": Wait(float.Parse(rest, CultureInfo.InvariantCulture)); break;
                case "show": Show(); break;
                // A blank line leaves words[0] empty and does nothing.
                case "": break;
                default: Console.WriteLine("Unknown command: " + words[0]); break;
            }
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is TargetParameterCountException)
        {
            // Only bad numbers, bools or argument counts are reported here, and reading goes on.
            // Other exceptions are not caught.
            Console.WriteLine("Can't run \"" + line + "\": " + e.Message);
        }
    }

    /// <summary>
    /// One frame, and the new scene's first one when the frame loaded a scene.
    /// </summary>
    static void Step()
    {
        // Frame returns true only when a load ran at its end. The second frame starts the new
        // scene's components before the next command.
        if (EngineLoop.Frame()) EngineLoop.Frame();
    }

    static void Wait(float seconds)
    {
        // The frame count is seconds over the 0.02 step, rounded: "wait 1" runs 50 frames.
        for (int i = 0; i < Math.Round(seconds / EngineLoop.step); i++)
            EngineLoop.Frame();
    }

    /// <summary>
    /// "tap Component.Method[(argument)] [pressed object]"
    /// </summary>
    static void Tap(string rest)
    {
        // "tap TextManager.OnButtonOne button1" gives the handler "TextManager.OnButtonOne" and
        // the pressed name "button1".
        string[] words = rest.Split(' ', 2);
        string pressed = words.Length > 1 ? words[1].Trim() : string.Empty;
        string handler = words[0], argument = null;
        int bracket = handler.IndexOf('(');
        if (bracket >= 0)
        {
            // "Foo.Bar(3)" gives the argument "3". TrimEnd drops every trailing ')'.
            argument = handler.Substring(bracket + 1).TrimEnd(')');
            handler = handler.Substring(0, bracket);
        }
        MonoBehaviour component = Find(handler, out string methodName);
        if (component == null) return;
        // Only public instance methods can be tapped.
        MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public);
        if (method == null)
        {
            Console.WriteLine("Unknown method: " + handler);
            return;
        }

        GameObject selected = null;
        if (pressed != string.Empty)
        {
            // The pressed name is looked up as a public field of the same component. A GameObject
            // is used as is, and a Component gives its object. Anything else, an unknown name
            // included, gets a lasting placeholder.
            selected = Field(component, pressed) switch
            {
                GameObject gameObject => gameObject,
                Component part => part.gameObject,
                _ => Button(component, pressed)
            };
            // Placeholders start active, so only a wired object that a script deactivated is
            // refused.
            if (!selected.activeSelf)
            {
                Console.WriteLine(pressed + " is inactive and can't be pressed.");
                return;
            }
        }
        // Set before the call so the handler can read what was pressed, and set to null when
        // nothing was named.
        EventSystem.current.SetSelectedGameObject(selected);

        object[] arguments = null;
        ParameterInfo[] parameters = method.GetParameters();
        // A method with no parameters gets null arguments. A missing argument for an int or bool
        // makes Parse throw ArgumentNullException, which Run reports.
        if (parameters.Length == 1)
        {
            Type type = parameters[0].ParameterType;
            if (type == typeof(int)) arguments = new object[] { int.Parse(argument) };
            else if (type == typeof(bool)) arguments = new object[] { bool.Parse(argument) };
            else if (type == typeof(string)) arguments = new object[] { argument };
            else arguments = new[] { Field(component, argument ?? string.Empty) };
            // This catches an unknown field, and also a string parameter when no brackets were
            // given.
            if (arguments[0] == null)
            {
                Console.WriteLine("Unknown field: " + argument);
                return;
            }
        }
        try
        {
            // Invoke wraps the handler's own exceptions, so the inner one is printed, as
            // EngineLoop prints script errors.
            method.Invoke(component, arguments);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine("Exception: " + e.InnerException);
        }
        // Frames run even after a failed handler, so a scene load it queued still happens.
        Step();
    }

    static GameObject Button(MonoBehaviour component, string name)
    {
        // Keyed by component and name, so repeated taps of one name select the same object.
        if (!buttons.TryGetValue((component, name), out GameObject button))
            buttons[(component, name)] = button = new GameObject(name);
        return button;
    }

    /// <summary>
    /// "set Component.field value": what the player types in a Text, or a Slider's value.
    /// </summary>
    static void Set(string rest)
    {
        string[] words = rest.Split(' ', 2);
        // The value is not trimmed at its start: "TextManager.chat  hi" stores " hi".
        string value = words.Length > 1 ? words[1] : string.Empty;
        MonoBehaviour component = Find(words[0], out string fieldName);
        if (component == null) return;
        // Only Text and Slider fields can be set. No frame runs after a set, so scripts see the
        // change at the next tap or wait.
        switch (Field(component, fieldName))
        {
            case Text text: text.text = value; break;
            case Slider slider: slider.value = float.Parse(value, CultureInfo.InvariantCulture); break;
            default: Console.WriteLine("Unknown field: " + words[0]); break;
        }
    }

    /// <summary>
    /// Prints what a person would see: each object active or not, each text, each image's sprite,
    /// each slider's value and each sound that is playing.
    /// </summary>
    static void Show()
    {
        Console.WriteLine("Scene " + EngineLoop.sceneName);
        // Components print in the order the scene registered them.
        foreach (MonoBehaviour component in EngineLoop.components)
        {
            Console.WriteLine(component.GetType().Name);
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Empty texts, images without a sprite, silent sources and nulls print nothing.
                string state = field.GetValue(component) switch
                {
                    GameObject gameObject => gameObject.activeSelf ? "active" : "inactive",
                    Text text when !string.IsNullOrEmpty(text.text) => "\"" + text.text.Replace("\n", "\n    ") + "\"" + (text.enabled ? "" : " (hidden)"),
                    Image image when image.sprite != null => "sprite " + image.sprite.name + (image.enabled ? "" : " (hidden)"),
                    Slider slider => slider.value.ToString(CultureInfo.InvariantCulture),
                    AudioSource source when source.isPlaying => "playing",
                    _ => null
                };
                if (state != null) Console.WriteLine("  " + field.Name + ": " + state);
            }
        }
    }

    static MonoBehaviour Find(string dotted, out string member)
    {
        int dot = dotted.IndexOf('.');
        string name = dot < 0 ? dotted : dotted.Substring(0, dot);
        member = dot < 0 ? string.Empty : dotted.Substring(dot + 1);
        // The match is by exact type name, and the first match in registration order wins.
        MonoBehaviour found = EngineLoop.components.Find(c => c.GetType().Name == name);
        if (found == null) Console.WriteLine("Unknown component: " + name);
        return found;
    }

    static object Field(MonoBehaviour component, string name)
    {
        // An unknown or non-public name gives null, just like a field that holds null.
        return component.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public)?.GetValue(component);
    }
}
