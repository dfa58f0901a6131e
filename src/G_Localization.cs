/*
 * Returns localized text for the device's system language. StrLanguage chooses the Chinese source
 * for any of the three Chinese system languages and the English source otherwise. It fetches that
 * source through G_Json.GetJsonPathString on first use and caches it in a static field.
 * GetLocalization reads keys from that cached source: numeric keys become "Language_Error_<n>"
 * entries and other keys without "Language_" are returned unchanged. The overload taking an int
 * formats one value into the looked-up text.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

namespace G_Engine
{
    public class G_Localization
    {
        /// <summary>
        /// There is one cache per language. An empty value means "not loaded yet", so a fetch that
        /// returns empty is repeated on the next access.
        /// </summary>
        private static string m_strLanguageChinese = string.Empty;
        private static string m_strLanguageEnglish = string.Empty;

        private static string StrLanguage
        {
            get
            {
                // Chinese
                if (Application.systemLanguage == SystemLanguage.ChineseSimplified ||
                    Application.systemLanguage == SystemLanguage.Chinese ||
                    Application.systemLanguage == SystemLanguage.ChineseTraditional)
                {
                    if (string.IsNullOrEmpty(m_strLanguageChinese))
                    {
                        m_strLanguageChinese = G_Json.GetJsonPathString("Language/Language_chinese");
                    }
                    return m_strLanguageChinese;
                }

                // English
                if (Application.systemLanguage == SystemLanguage.English)
                {
                    if (string.IsNullOrEmpty(m_strLanguageEnglish))
                    {
                        m_strLanguageEnglish = G_Json.GetJsonPathString("Language/Language_english");
                    }
                    return m_strLanguageEnglish;
                }

                // Default  -- English
                if (string.IsNullOrEmpty(m_strLanguageEnglish))
                {
                    m_strLanguageEnglish = G_Json.GetJsonPathString("Language/Language_english");
                }
                return m_strLanguageEnglish;
            }
        }

        public static string GetLocalization(string key)
        {
            string strLocalization = "";

            // Keys that contain "Language_" anywhere (case-sensitive) are looked up directly. The
            // key must not be null, since Contains is called on it.
            if (key.Contains("Language_"))
            {
                strLocalization = G_Json.GetJsonKeyString(StrLanguage, key);

                return strLocalization;
            }
            else
            {
                int nResult = -1;

                // Numeric keys are treated as error codes: "404" is looked up as
                // "Language_Error_404", and "-1" also parses.
                if (int.TryParse(key, out nResult))
                {
                    string strLanguageKey = "Language_Error_" + key;
                    strLocalization = G_Json.GetJsonKeyString(StrLanguage, strLanguageKey);

                    return strLocalization;
                }
                else
                {
                    // Any other key is returned as its own text, so plain strings pass through
                    // untranslated.
                    return key;
                }
            }
        }
        public static string GetLocalization(string key, int arg0)
        {
            string strLocalization = GetLocalization(key);
            // The looked-up text should use only {0}. For example, "Wait {0}s" with 5 gives "Wait
            // 5s", while a {1} in the text makes Format throw FormatException.
            return string.Format(strLocalization, arg0);
        }
    }
}
