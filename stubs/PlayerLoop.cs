// Stand-in for the Unity player's loop, the part that Unity does itself for a scene; it is not Unity's
// API. A host builds its scene with GameObject and AddComponent, then calls RunFrame once a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal class Coroutine
        {
            public MonoBehaviour m_Owner;
            public IEnumerator m_Routine;
            public float m_ResumeTime;
        }

        internal static readonly List<GameObject> s_Objects = new List<GameObject>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();

        // The text of each label drawn in the last frame's OnGUI.
        public static readonly List<string> Labels = new List<string>();

        // Advances time by one step without sleeping, then sends Start once before a component's
        // first Update, Update, resumes the coroutines whose wait is over, and sends OnGUI.
        public static void RunFrame(float step)
        {
            Time.deltaTime = step;
            Time.time += step;
            Time.unscaledTime += step;

            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.m_Started && IsRunning(behaviour))
                {
                    behaviour.m_Started = true;
                    SendMessage(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.m_Started && IsRunning(behaviour))
                {
                    SendMessage(behaviour, "Update");
                }
            }
            foreach (Coroutine coroutine in s_Coroutines.ToArray())
            {
                if (coroutine.m_ResumeTime <= Time.time && s_Coroutines.Remove(coroutine))
                {
                    Resume(coroutine.m_Owner, coroutine.m_Routine);
                }
            }
            Labels.Clear();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (IsRunning(behaviour))
                {
                    SendMessage(behaviour, "OnGUI");
                }
            }
        }

        // Unloads the scene: each object is deactivated, so its components get OnDisable, and is
        // forgotten; time starts again at 0.
        public static void Clear()
        {
            foreach (GameObject gameObject in s_Objects.ToArray())
            {
                gameObject.SetActive(false);
            }
            s_Objects.Clear();
            s_Coroutines.Clear();
            Labels.Clear();
            Time.deltaTime = Time.time = Time.unscaledTime = 0;
        }

        // Runs the coroutine up to its next yield, and keeps it until a WaitForSeconds it yields is
        // over, or until the next frame for any other value.
        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            try
            {
                if (!routine.MoveNext())
                {
                    return;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return;
            }
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            float seconds = wait == null ? 0 : wait.m_Seconds;
            s_Coroutines.Add(new Coroutine { m_Owner = owner, m_Routine = routine, m_ResumeTime = Time.time + seconds });
        }

        // Calls the component's method of that name with no arguments, private ones and those of its
        // base classes included; an exception it throws is written to stderr.
        internal static void SendMessage(Component component, string message)
        {
            for (Type type = component.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(component, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Console.Error.WriteLine(e.InnerException);
                    }
                    return;
                }
            }
        }

        private static bool IsRunning(MonoBehaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.activeSelf;
        }

        private static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject gameObject in s_Objects.ToArray())
            {
                foreach (Component component in gameObject.m_Components)
                {
                    if (component is MonoBehaviour behaviour)
                    {
                        behaviours.Add(behaviour);
                    }
                }
            }
            return behaviours;
        }
    }
}
