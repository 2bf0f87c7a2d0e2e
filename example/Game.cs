// The engine's part of the game, which Unity's player does on a device: it builds the scenes "menu"
// and "level1" to "level40", wires every field a script leaves unassigned with a blank placeholder
// named after it, runs the frames, feeds the player's taps and tells what changed on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class Game
{
    /// <summary>
    /// Where the load rides, seen from the truck, until it falls off.
    /// </summary>
    static readonly Vector3 LoadOffset = new Vector3(0, 0, 2);

    int placeholders;
    GameObject droppedLoad;
    string lastScene;
    int lastLoads;
    int lastClips;
    readonly Dictionary<string, bool> shown = new Dictionary<string, bool>();
    readonly Dictionary<string, string> sprites = new Dictionary<string, string>();
    readonly Dictionary<string, int> prefs = new Dictionary<string, int>();

    /// <summary>
    /// Starts the game on the PlayerPrefs kept in that file and runs its first frame.
    /// </summary>
    public Game(string prefsPath)
    {
        Engine.Reset(prefsPath);
        Engine.AddScene("menu", BuildMenu);
        for (int level = 1; level <= 40; level++) Engine.AddScene("level" + level, BuildLevel);
        foreach (KeyValuePair<string, int> entry in PlayerPrefs.Entries) prefs[entry.Key] = entry.Value;
        Step();
    }

    void BuildMenu()
    {
        placeholders = 0;
        new GameObject("Main Camera").AddComponent<Camera>();
        Wire(new GameObject("Menu").AddComponent<Menu_global>());
    }

    /// <summary>
    /// One layout for every level: the truck with the load on it, the finish spot ahead, the
    /// pause, camera and loading-screen scripts, the music and the headlight, off at the start.
    /// </summary>
    void BuildLevel()
    {
        placeholders = 0;
        new GameObject("Main Camera").AddComponent<Camera>();
        GameObject truck = new GameObject("truck");
        CarControllerV2 driving = truck.AddComponent<CarControllerV2>();
        GameObject load = new GameObject("load");
        load.transform.position = LoadOffset;
        gruzdistance loadWatch = load.AddComponent<gruzdistance>();
        GameObject finish = new GameObject("finish");
        finish.transform.position = new Vector3(0, 0, 22);
        Finish goal = finish.AddComponent<Finish>();
        GameObject loadingScreen = new GameObject("LoadingScreen");
        loadingScreen.AddComponent<LoadingScr>();
        new GameObject("Music_level001").AddComponent<AudioSource>();
        GAME_PAUSED pause = new GameObject("Pause").AddComponent<GAME_PAUSED>();
        pause.LoadingScreen1 = loadingScreen;
        pause.light_truck_object = new GameObject("light_truck_object").AddComponent<Light>();
        pause.light_truck_object.enabled = false;
        MODE_CAMERA_truck_parking views = new GameObject("Camera_views").AddComponent<MODE_CAMERA_truck_parking>();
        Wire(driving);
        Wire(loadWatch);
        Wire(goal);
        Wire(pause);
        Wire(views);
    }

    /// <summary>
    /// Each public GameObject, Transform, Sprite or AudioClip field left empty gets the object of
    /// the scene with the field's name, or else a blank placeholder of that name.
    /// </summary>
    void Wire(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(script) != null) continue;
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, Placeholder(field.Name));
            else if (field.FieldType == typeof(Transform)) field.SetValue(script, Placeholder(field.Name).transform);
            else if (field.FieldType == typeof(Sprite)) field.SetValue(script, new Sprite { name = field.Name });
            else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
        }
    }

    /// <summary>
    /// A placeholder can be tapped: it has a sprite renderer and a collider at a screen point of
    /// its own.
    /// </summary>
    GameObject Placeholder(string name)
    {
        GameObject found = Find(name);
        if (found != null) return found;
        GameObject placeholder = new GameObject(name);
        placeholder.AddComponent<SpriteRenderer>();
        placeholder.AddComponent<Collider>();
        placeholders++;
        placeholder.transform.position = new Vector3(placeholders * 2, 100, 0);
        return placeholder;
    }

    /// <summary>
    /// The first object of the open scene with that name, or null.
    /// </summary>
    public GameObject Find(string name)
    {
        foreach (GameObject gameObject in Engine.Objects)
        {
            if (gameObject.name == name) return gameObject;
        }
        return null;
    }

    /// <summary>
    /// One frame. The load rides on the truck, as the engine's physics would keep it, until it
    /// has fallen off.
    /// </summary>
    void Step()
    {
        GameObject load = Find("load");
        GameObject truck = Find("truck");
        if (load != null && truck != null && load != droppedLoad) load.transform.position = truck.transform.position + LoadOffset;
        Engine.Frame();
    }

    /// <summary>
    /// Releases the mouse over the object, then runs one more frame so that what the scripts show
    /// on the next frame appears. False where the scene has no such object.
    /// </summary>
    public bool Tap(string name)
    {
        GameObject target = Find(name);
        if (target == null) return false;
        Input.ReleaseMouse(target.transform.position);
        Step();
        Step();
        return true;
    }

    public void Escape()
    {
        Input.ReleaseKey(KeyCode.Escape);
        Step();
        Step();
    }

    public void Wait(float seconds)
    {
        for (int frame = 0; frame < seconds * 60; frame++) Step();
    }

    /// <summary>
    /// Holds the vertical axis forward, or back for a negative distance, until the truck has gone
    /// that far or stopped; returns where it stopped and its speed then.
    /// </summary>
    public string Drive(float metres)
    {
        GameObject truck = Find("truck");
        if (truck == null) return "no truck here";
        float start = truck.transform.position.z;
        float last;
        Input.SetAxis("Vertical", Math.Sign(metres));
        do
        {
            last = truck.transform.position.z;
            Step();
        }
        while (truck && Math.Abs(truck.transform.position.z - start) < Math.Abs(metres) && truck.transform.position.z != last);
        float speed = CarControllerV2.Speed;
        Input.SetAxis("Vertical", 0);
        Step();
        return "truck at z = " + Number(truck.transform.position.z) + ", speed " + Number(speed);
    }

    /// <summary>
    /// The load falls off where it is.
    /// </summary>
    public string Drop()
    {
        droppedLoad = Find("load");
        if (droppedLoad == null) return "no load here";
        return "the load falls off at z = " + Number(droppedLoad.transform.position.z);
    }

    /// <summary>
    /// Runs one typed command and returns what it printed and what changed.
    /// </summary>
    public List<string> Run(string command)
    {
        List<string> lines = new List<string>();
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float number = 0;
        bool numbered = words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        if (words.Length == 2 && words[0] == "tap")
        {
            if (!Tap(words[1])) lines.Add("no " + words[1] + " here");
        }
        else if (words.Length == 1 && words[0] == "escape") Escape();
        else if (numbered && words[0] == "wait") Wait(number);
        else if (numbered && words[0] == "drive") lines.Add(Drive(number));
        else if (words.Length == 1 && words[0] == "drop") lines.Add(Drop());
        else lines.Add("commands: tap NAME, escape, wait SECONDS, drive METRES, drop, quit");
        lines.AddRange(Changes());
        return lines;
    }

    /// <summary>
    /// What changed since the last call: the scene when it changed, each object shown (+NAME) or
    /// hidden (-NAME), each sprite, each PlayerPrefs key, each sound and a request to quit.
    /// </summary>
    public List<string> Changes()
    {
        List<string> lines = new List<string>();
        if (Engine.loads != lastLoads)
        {
            lines.Add("scene " + Engine.SceneName);
            if (Engine.SceneName != lastScene)
            {
                shown.Clear();
                sprites.Clear();
            }
            lastLoads = Engine.loads;
            lastScene = Engine.SceneName;
        }
        List<string> spriteLines = new List<string>();
        HashSet<string> seen = new HashSet<string>();
        foreach (GameObject gameObject in Engine.Objects)
        {
            if (!seen.Add(gameObject.name)) continue;
            bool wasShown;
            shown.TryGetValue(gameObject.name, out wasShown);
            if (gameObject.activeSelf != wasShown) lines.Add((gameObject.activeSelf ? "+" : "-") + gameObject.name);
            shown[gameObject.name] = gameObject.activeSelf;
            SpriteRenderer renderer = gameObject.GetComponent<SpriteRenderer>();
            string sprite = renderer != null && renderer.sprite != null ? renderer.sprite.name : null;
            string before;
            sprites.TryGetValue(gameObject.name, out before);
            if (sprite != before) spriteLines.Add(gameObject.name + " = " + sprite);
            sprites[gameObject.name] = sprite;
        }
        lines.AddRange(spriteLines);
        foreach (KeyValuePair<string, int> entry in PlayerPrefs.Entries)
        {
            int before;
            if (!prefs.TryGetValue(entry.Key, out before) || before != entry.Value) lines.Add(entry.Key + "=" + entry.Value);
            prefs[entry.Key] = entry.Value;
        }
        for (; lastClips < Engine.clipsPlayed.Count; lastClips++) lines.Add("sound " + Engine.clipsPlayed[lastClips].name);
        if (Engine.quitRequested) lines.Add("quit");
        return lines;
    }

    /// <summary>
    /// The end of the run, on which PlayerPrefs are written.
    /// </summary>
    public void End()
    {
        Engine.End();
    }

    static string Number(float value)
    {
        return value.ToString("0.00", CultureInfo.InvariantCulture);
    }
}
