// Stand-in for the parts of the Unity engine that src/ uses, written from those callers; it is not
// Unity. Nothing is rendered: what stands for a device or a service writes one line to stdout of what
// it was asked. PlayerLoop.cs beside it runs the components as the Unity player does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        private bool m_Enabled = true;

        // Turning a component on or off on an active object sends it OnEnable or OnDisable.
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                {
                    return;
                }
                m_Enabled = value;
                if (gameObject != null && gameObject.activeSelf)
                {
                    PlayerLoop.SendMessage(this, value ? "OnEnable" : "OnDisable");
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Started;

        // Runs the coroutine at once up to its first yield; the player loop resumes it from there.
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Resume(this, routine);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();

        public GameObject()
        {
            PlayerLoop.s_Objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            m_Components.Add(component);
            if (activeSelf && component is Behaviour behaviour && behaviour.enabled)
            {
                PlayerLoop.SendMessage(behaviour, "OnEnable");
            }
            return component;
        }

        // Deactivating an object stops its components' coroutines and sends OnDisable to the enabled
        // ones; activating it sends them OnEnable.
        public void SetActive(bool value)
        {
            if (activeSelf == value)
            {
                return;
            }
            activeSelf = value;
            if (!value)
            {
                PlayerLoop.s_Coroutines.RemoveAll(coroutine => coroutine.m_Owner.gameObject == this);
            }
            foreach (Component component in m_Components.ToArray())
            {
                if (component is Behaviour behaviour && behaviour.enabled)
                {
                    PlayerLoop.SendMessage(behaviour, value ? "OnEnable" : "OnDisable");
                }
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
    }

    public static class Random
    {
        private static readonly System.Random s_Random = new System.Random();

        // The upper bound is left out.
        public static int Range(int min, int max)
        {
            return s_Random.Next(min, max);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android,
        IPhonePlayer,
    }

    public enum SystemLanguage
    {
        Chinese,
        English,
        French,
        German,
        Italian,
        Japanese,
        Korean,
        Portuguese,
        Russian,
        Spanish,
        Unknown,
    }

    public static class Application
    {
        // This machine's player unless the host sets another.
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static bool isPlaying
        {
            get { return true; }
        }

        public static bool isMobilePlatform
        {
            get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; }
        }

        // The language of this machine's culture, "English (United States)" giving English.
        public static SystemLanguage systemLanguage
        {
            get
            {
                string name = CultureInfo.CurrentUICulture.EnglishName.Split(" (")[0];
                SystemLanguage language;
                return Enum.TryParse(name, out language) ? language : SystemLanguage.Unknown;
            }
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL: " + url);
        }
    }

    public static class SystemInfo
    {
        // This machine's own id, as a device gives its own.
        public static string deviceUniqueIdentifier
        {
            get
            {
                return File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            }
        }
    }

    // A phone's screen held upright; there is no display here.
    public static class Screen
    {
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public enum TextAnchor
    {
        UpperLeft,
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public static class GUI
    {
        // Nothing is drawn: the player loop keeps the text of each label of the frame.
        public static void Label(Rect position, string text, GUIStyle style)
        {
            PlayerLoop.Labels.Add(text);
        }
    }

    public class AnimationState
    {
        public float speed = 1;
        public float time;
        public float length;
    }

    public class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

        public AnimationState this[string name]
        {
            get { return m_States[name]; }
        }

        // The host adds each clip by name and length, as a scene lists them.
        public void AddClip(string name, float length)
        {
            m_States[name] = new AnimationState { length = length };
        }

        public void Rewind()
        {
            foreach (AnimationState state in m_States.Values)
            {
                state.time = 0;
            }
        }

        // Nothing is drawn, so playing moves nothing here.
        public void Play()
        {
        }
    }

    public class Texture : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
    }

    public class Text : Behaviour
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        // No service here: writes the event's name and each parameter with its value.
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            List<string> parameters = new List<string>();
            foreach (KeyValuePair<string, object> pair in eventData)
            {
                parameters.Add(pair.Key + "=" + pair.Value);
            }
            Console.WriteLine("Analytics.CustomEvent: " + customEventName + " {" + string.Join(", ", parameters) + "}");
        }
    }
}
