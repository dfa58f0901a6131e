/*
 * Builds HTTP query strings and parameter dictionaries from string dictionaries. One GetData
 * overload writes "?key=value&..." as given. The other wraps each key as prefix[key], and
 * DataSwitch produces those same bracketed keys as a dictionary instead of a string. DataUnion
 * merges several dictionaries into one. Keys and values are inserted exactly as given.
 */
using System.Collections.Generic;
using System.Text;

namespace G_Engine
{
    /// <summary>
    /// 网络请求类
    /// </summary>
    public class G_HttpGet
    {
        /// <summary>
        /// 返回带方括号的数据
        /// </summary>
        /// <param name="strParams"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string GetData(string strParams, Dictionary<string, string> data)
        {
            StringBuilder param = new StringBuilder();

            param.Append("?");

            foreach (KeyValuePair<string, string> kv in data)
            {
                // With strParams "user" and {id: 5, name: bob}, the loop builds
                // "?user[id]=5&user[name]=bob&".
                param.Append(strParams + "[" + kv.Key + "]=" + kv.Value + "&");
            }
            // This drops the trailing '&' left by the loop. With an empty dictionary the builder
            // holds only "?", so that is removed instead and the result is an empty string.
            param.Remove(param.Length - 1, 1);
            return param.ToString();
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="strParams"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Dictionary<string, string> DataSwitch(string strParams, Dictionary<string, string> data)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> kv in data)
            {
                // Result keys stay unique because the source keys are unique and all share one
                // prefix, so this Add does not collide.
                result.Add(strParams + "[" + kv.Key + "]", kv.Value);
            }

            return result;
        }

        /// <summary>
        /// 返回普通数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string GetData(Dictionary<string, string> data)
        {
            StringBuilder param = new StringBuilder();

            param.Append("?");

            foreach (KeyValuePair<string, string> kv in data)
            {
                // For {a: 1, b: 2}, the loop builds "?a=1&b=2&" before the trim below.
                param.Append(kv.Key + "=" + kv.Value + "&");
            }
            param.Remove(param.Length - 1, 1);
            return param.ToString();
        }

        /// <summary>
        /// 合并数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Dictionary<string, string> DataUnion(params Dictionary<string, string>[] data)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            for (int i = 0; i < data.Length; i++)
            {
                foreach (KeyValuePair<string, string> kv in data[i])
                {
                    // Add throws ArgumentException when a key appears in more than one input
                    // dictionary, so inputs must have disjoint keys. A later dictionary never
                    // overwrites an earlier one.
                    result.Add(kv.Key, kv.Value);
                }
            }

            return result;
        }
    }
}
