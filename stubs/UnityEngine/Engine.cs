// Stand-in for the Unity player: scenes in build order, the frame loop, the application, time and
// input. The host (a program standing in for the engine's player) registers the scenes, steps the
// frames and feeds the input through the members marked as the host's.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();

        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>
        /// Behaviours added while a scene is being built; they are woken once it is complete.
        /// </summary>
        static List<MonoBehaviour> building;

        static int requested = -1;

        internal static int loaded = -1;

        /// <summary>
        /// Host's: how many scenes have been loaded, so a reload of the same scene can be told.
        /// </summary>
        public static int loads;

        /// <summary>
        /// Host's: set once the application has asked to quit.
        /// </summary>
        public static bool quitRequested;

        /// <summary>
        /// Host's: every clip that AudioSource.PlayClipAtPoint has played, in order.
        /// </summary>
        public static readonly List<AudioClip> clipsPlayed = new List<AudioClip>();

        /// <summary>
        /// Host's: a fresh start of the player, with no scenes and the saved PlayerPrefs read from
        /// the given file.
        /// </summary>
        public static void Reset(string prefsPath)
        {
            foreach (GameObject gameObject in objects) Destroy(gameObject);
            objects.Clear();
            scenes.Clear();
            requested = -1;
            loaded = -1;
            loads = 0;
            quitRequested = false;
            clipsPlayed.Clear();
            Time.timeScale = 1;
            Time.frameCount = 0;
            AudioListener.pause = false;
            Input.Reset();
            PlayerPrefs.Load(prefsPath);
        }

        /// <summary>
        /// Host's: adds a scene to the build; the first one added opens at the first frame.
        /// </summary>
        public static void AddScene(string name, Action build)
        {
            scenes.Add(new KeyValuePair<string, Action>(name, build));
        }

        /// <summary>
        /// Host's: the objects of the open scene.
        /// </summary>
        public static IReadOnlyList<GameObject> Objects
        {
            get { return objects; }
        }

        /// <summary>
        /// Host's: the name of the open scene, or null before the first frame.
        /// </summary>
        public static string SceneName
        {
            get { return loaded < 0 ? null : scenes[loaded].Key; }
        }

        /// <summary>
        /// Host's: one frame. A scene load asked for during the last frame happens first; then
        /// Start runs on each new behaviour, Update on every enabled behaviour of an active
        /// object, then LateUpdate on each.
        /// </summary>
        public static void Frame()
        {
            if (loaded < 0 && requested < 0) requested = 0;
            if (requested >= 0) Load();
            Time.frameCount++;
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects)
            {
                foreach (Component component in gameObject.components)
                {
                    if (component is MonoBehaviour behaviour) behaviours.Add(behaviour);
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (Runs(behaviour) && !behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (Runs(behaviour)) Send(behaviour, "Update");
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (Runs(behaviour)) Send(behaviour, "LateUpdate");
            }
            Input.Clear();
        }

        /// <summary>
        /// Host's: the end of the run; as Unity does on quitting, PlayerPrefs are written.
        /// </summary>
        public static void End()
        {
            PlayerPrefs.Save();
        }

        internal static void Added(MonoBehaviour behaviour)
        {
            if (building != null) building.Add(behaviour);
            else Send(behaviour, "Awake");
        }

        internal static void Request(string name)
        {
            int index = scenes.FindIndex(scene => string.Equals(scene.Key, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0) Console.WriteLine("Scene '" + name + "' couldn't be loaded: it is not in the build");
            else requested = index;
        }

        internal static void Request(int index)
        {
            if (index < 0 || index >= scenes.Count) Console.WriteLine("Scene " + index + " couldn't be loaded: it is not in the build");
            else requested = index;
        }

        static void Load()
        {
            foreach (GameObject gameObject in objects) Destroy(gameObject);
            objects.Clear();
            loaded = requested;
            requested = -1;
            loads++;
            building = new List<MonoBehaviour>();
            scenes[loaded].Value();
            List<MonoBehaviour> built = building;
            building = null;
            foreach (MonoBehaviour behaviour in built) Send(behaviour, "Awake");
        }

        static void Destroy(GameObject gameObject)
        {
            gameObject.destroyed = true;
            foreach (Component component in gameObject.components) component.destroyed = true;
        }

        static bool Runs(MonoBehaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.activeSelf && !behaviour.destroyed;
        }

        /// <summary>
        /// Calls the script's own method of that name, public or not, where it has one.
        /// </summary>
        static void Send(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null) ((Action)method.CreateDelegate(typeof(Action), behaviour))();
        }
    }

    public static class Application
    {
        /// <summary>
        /// The build index of the open scene.
        /// </summary>
        public static int loadedLevel
        {
            get { return Engine.loaded; }
        }

        /// <summary>
        /// Loads the scene at the start of the next frame; the rest of this frame runs on. Names
        /// match without regard to case.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Engine.Request(name);
        }

        public static void LoadLevel(int index)
        {
            Engine.Request(index);
        }

        public static void Quit()
        {
            Engine.quitRequested = true;
        }
    }

    /// <summary>
    /// Frames are a fixed 1/60 s, scaled by timeScale.
    /// </summary>
    public static class Time
    {
        public static float timeScale = 1;

        public static float deltaTime
        {
            get { return timeScale / 60f; }
        }

        public static int frameCount { get; internal set; }
    }

    public enum KeyCode
    {
        Escape
    }

    /// <summary>
    /// A release of the mouse button or of a key holds for the one frame that follows it; an axis
    /// keeps the value set until it is set again.
    /// </summary>
    public static class Input
    {
        static bool mouseReleased;

        static KeyCode? keyReleased;

        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseReleased;
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return keyReleased == key;
        }

        public static float GetAxis(string axisName)
        {
            float value;
            return axes.TryGetValue(axisName, out value) ? value : 0;
        }

        /// <summary>
        /// Host's: the mouse button is released at this screen point.
        /// </summary>
        public static void ReleaseMouse(Vector3 screenPoint)
        {
            mousePosition = screenPoint;
            mouseReleased = true;
        }

        /// <summary>
        /// Host's: the key is released.
        /// </summary>
        public static void ReleaseKey(KeyCode key)
        {
            keyReleased = key;
        }

        /// <summary>
        /// Host's: the axis is held at this value.
        /// </summary>
        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        internal static void Clear()
        {
            mouseReleased = false;
            keyReleased = null;
        }

        /// <summary>
        /// A fresh start: nothing released and no axis held.
        /// </summary>
        internal static void Reset()
        {
            Clear();
            axes.Clear();
        }
    }
}
