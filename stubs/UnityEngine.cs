// Stand-in for the Unity engine (UnityEngine and the sub-namespaces that src/ names), which can't
// be had here. It holds only what src/ calls: objects, a coroutine runner driven by a host frame
// loop, resources read from files, and the system language.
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

    public class GameObject : Object
    {
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            return new T();
        }
    }

    public class Coroutine
    {
        internal IEnumerator m_Routine;
        internal double m_dResumeTime;
    }

    public class WaitForSeconds
    {
        internal float m_fSeconds;

        public WaitForSeconds(float seconds)
        {
            m_fSeconds = seconds;
        }
    }

    public class MonoBehaviour : Object
    {
        private static double m_dTime = 0;
        private static List<Coroutine> m_CoroutineList = new List<Coroutine>();

        /// <summary>
        /// Runs the routine up to its first yield at once; the host's frames resume it after.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine();
            coroutine.m_Routine = routine;
            Resume(coroutine);
            return coroutine;
        }

        /// <summary>
        /// The host's frame loop: plays one frame of deltaTime seconds and resumes each started
        /// coroutine whose wait has run out.
        /// </summary>
        public static void PlayFrame(float deltaTime)
        {
            m_dTime += deltaTime;
            foreach (Coroutine coroutine in m_CoroutineList.ToArray())
            {
                if (coroutine.m_dResumeTime <= m_dTime)
                {
                    m_CoroutineList.Remove(coroutine);
                    Resume(coroutine);
                }
            }
        }

        private static void Resume(Coroutine coroutine)
        {
            if (coroutine.m_Routine.MoveNext())
            {
                WaitForSeconds wait = coroutine.m_Routine.Current as WaitForSeconds;
                coroutine.m_dResumeTime = m_dTime + (wait == null ? 0 : wait.m_fSeconds);
                m_CoroutineList.Add(coroutine);
            }
        }
    }

    public class TextAsset : Object
    {
        public string text { get; }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }

    public static class Resources
    {
        /// <summary>
        /// Reads the file at path, whatever its extension, under the Resources folder beside the
        /// running program; null where there is none.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            if (!Directory.Exists(folder))
            {
                return null;
            }

            foreach (string file in Directory.GetFiles(folder, Path.GetFileName(path) + ".*"))
            {
                return new TextAsset(File.ReadAllText(file)) as T;
            }
            return null;
        }
    }

    public enum SystemLanguage
    {
        Chinese,
        English,
        ChineseSimplified,
        ChineseTraditional,
        Unknown
    }

    public static class Application
    {
        /// <summary>
        /// Taken from the running system's UI culture.
        /// </summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                string name = culture.Name;
                if (culture.TwoLetterISOLanguageName == "en")
                {
                    return SystemLanguage.English;
                }
                if (culture.TwoLetterISOLanguageName != "zh")
                {
                    return SystemLanguage.Unknown;
                }
                if (name == "zh-CN" || name.StartsWith("zh-Hans"))
                {
                    return SystemLanguage.ChineseSimplified;
                }
                if (name == "zh-TW" || name.StartsWith("zh-Hant"))
                {
                    return SystemLanguage.ChineseTraditional;
                }
                return SystemLanguage.Chinese;
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.EventSystems
{
}

namespace UnityEngine.UI
{
}
