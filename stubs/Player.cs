// Stand-in for the Unity player, not the player itself: it loads the room as the scene would,
// then reads clicks from standard input, one "Object.Handler" a line, and prints what each click
// changed, with the time after the click for the changes that came from a timer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Player
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
    static readonly Type[] Placeholders = { typeof(GameObject), typeof(Sprite), typeof(AudioClip) };
    List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    Dictionary<string, string> state;

    public static void Main()
    {
        var player = new Player("PlayerPrefs.txt");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            player.Click(line).ForEach(Console.WriteLine);
        }
    }

    /// <summary>
    /// Loads the room on the progress saved in saveFile: the three managers with their scripts,
    /// every Inspector field filled with a blank placeholder named after it, then Start and one
    /// frame.
    /// </summary>
    public Player(string saveFile)
    {
        Engine.Objects.Clear();
        Engine.Invokes.Clear();
        Engine.Log.Clear();
        Engine.Now = 0;
        PlayerPrefs.Load(saveFile);
        foreach (var type in new[] { typeof(MoveManager), typeof(ItemManager), typeof(ButtonPassManager) })
        {
            var gameObject = new GameObject(type.Name);
            gameObject.AddComponent<AudioSource>();
            var script = (MonoBehaviour)gameObject.AddComponent(type);
            Fill(script);
            scripts.Add(script);
        }
        scripts.ForEach(script => Call(script, "Start"));
        Frame();
        state = State();
    }

    /// <summary>
    /// Calls the public handler that the line names, then runs a frame and every queued Invoke
    /// in time order, each followed by a frame. Returns the lines that tell what changed.
    /// </summary>
    public List<string> Click(string line)
    {
        var parts = line.Trim().Split('.');
        var script = scripts.FirstOrDefault(candidate => parts.Length == 2 && candidate.gameObject.name == parts[0]);
        var handler = script?.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
        if (handler == null)
        {
            return new List<string> { "unknown click '" + line + "'" };
        }
        var changes = new List<string>();
        var start = Engine.Now;
        handler.Invoke(script, null);
        Frame();
        Report(changes, "");
        while (Engine.Invokes.Count > 0)
        {
            Engine.RunNextInvoke();
            Frame();
            Report(changes, FormattableString.Invariant($"after {Engine.Now - start:0.00} s: "));
        }
        return changes;
    }

    static void Fill(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
            if (field.FieldType.IsArray && Placeholders.Contains(field.FieldType.GetElementType()))
            {
                var array = (Array)field.GetValue(script);
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(Placeholder(field.FieldType.GetElementType(), field.Name + "[" + i + "]"), i);
                }
            }
            else if (Placeholders.Contains(field.FieldType))
            {
                field.SetValue(script, Placeholder(field.FieldType, field.Name));
            }
        }
        // An image X_Go whose frames are X_Sp starts on frame 0.
        foreach (var field in script.GetType().GetFields().Where(field => field.Name.EndsWith("_Sp")))
        {
            var image = (GameObject)script.GetType().GetField(field.Name.Replace("_Sp", "_Go")).GetValue(script);
            image.GetComponent<Image>().sprite = ((Sprite[])field.GetValue(script))[0];
        }
    }

    static UnityEngine.Object Placeholder(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            // Hidden until a script shows it, as the scene keeps what an event brings up.
            var gameObject = new GameObject(name);
            gameObject.AddComponent<Image>();
            gameObject.SetActive(false);
            return gameObject;
        }
        var asset = (UnityEngine.Object)Activator.CreateInstance(type);
        asset.name = name;
        return asset;
    }

    static void Call(MonoBehaviour script, string method)
    {
        script.GetType().GetMethod(method, Members)?.Invoke(script, null);
    }

    void Frame()
    {
        scripts.ForEach(script => Call(script, "Update"));
    }

    /// <summary>
    /// What the player shows of the room: each script's ints, strings and int arrays, and each
    /// placeholder's visibility, position and sprite.
    /// </summary>
    Dictionary<string, string> State()
    {
        var shown = new Dictionary<string, string>();
        foreach (var script in scripts)
        {
            foreach (var field in script.GetType().GetFields(Members))
            {
                var label = script.gameObject.name + "." + field.Name;
                var value = field.GetValue(script);
                if (field.FieldType == typeof(int) || field.FieldType == typeof(string))
                {
                    shown[label] = Convert.ToString(value);
                }
                else if (value is int[] numbers)
                {
                    for (int i = 0; i < numbers.Length; i++)
                    {
                        shown[label + "[" + i + "]"] = numbers[i].ToString();
                    }
                }
                else if (value is GameObject gameObject)
                {
                    Show(shown, label, gameObject);
                }
                else if (value is GameObject[] gameObjects)
                {
                    for (int i = 0; i < gameObjects.Length; i++)
                    {
                        Show(shown, label + "[" + i + "]", gameObjects[i]);
                    }
                }
            }
        }
        return shown;
    }

    static void Show(Dictionary<string, string> shown, string label, GameObject gameObject)
    {
        shown[label + " active"] = gameObject.activeSelf.ToString();
        shown[label + " position"] = gameObject.transform.localPosition.ToString();
        shown[label + " sprite"] = gameObject.GetComponent<Image>()?.sprite?.name;
    }

    void Report(List<string> changes, string time)
    {
        changes.AddRange(Engine.Log.Select(line => time + line));
        Engine.Log.Clear();
        var now = State();
        changes.AddRange(now.Where(pair => state[pair.Key] != pair.Value)
            .Select(pair => time + pair.Key + ": " + state[pair.Key] + " -> " + pair.Value));
        state = now;
    }
}
