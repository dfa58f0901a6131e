using UnityEngine;
using Newtonsoft.Json.Linq;

namespace G_Engine
{
    public class G_Json
    {
        /// <summary>
        /// The text of the JSON resource at that Resources path, "" where there is none.
        /// </summary>
        public static string GetJsonPathString(string path)
        {
            TextAsset textAsset = Resources.Load<TextAsset>(path);
            if (textAsset == null)
            {
                return "";
            }
            return textAsset.text;
        }

        /// <summary>
        /// The string under key in the JSON object, "" where there is none.
        /// </summary>
        public static string GetJsonKeyString(string json, string key)
        {
            if (string.IsNullOrEmpty(json))
            {
                return "";
            }
            return (string)JObject.Parse(json)[key] ?? "";
        }
    }
}
