/*
 * Keeps one process-wide list of scene names that are bound to asset bundles.
 * AddAssetBundleSceneName writes to this list and IsAssetBundleSceneName reads from it, so a
 * lookup only succeeds after that name has been added.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

namespace G_Engine
{
    public class G_AssetBundleSceneName
    {
        /// <summary>
        /// This list is shared by all callers and nothing shown removes from it. Lookups scan it in
        /// order and are case-sensitive, so "Main" and "main" count as different scenes.
        /// </summary>
        private static List<string> m_AssetBundleSceneNameList = new List<string>();

        /// <summary>
        /// 初始化已经绑定Ab包的游戏场景名
        /// </summary>
        public static void InitAssetBundleSceneName()
        {
            
        }

        /// <summary>
        /// 是否是已经绑定Ab包的游戏场景名
        /// </summary>
        /// <param name="sceneName"></param>
        /// <returns></returns>
        public static bool IsAssetBundleSceneName(string sceneName)
        {
            // Null or empty names can never be stored, so they always report false.
            if (string.IsNullOrEmpty(sceneName))
            {
                return false;
            }

            if (m_AssetBundleSceneNameList.Contains(sceneName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 添加已经绑定Ab包的游戏场景名
        /// </summary>
        /// <param name="sceneName"></param>
        public static void AddAssetBundleSceneName(string sceneName)
        {
            if (string.IsNullOrEmpty(sceneName))
            {
                return;
            }

            // Each name is stored once. Adding "Level1" twice leaves a single entry.
            if (!m_AssetBundleSceneNameList.Contains(sceneName))
            {
                m_AssetBundleSceneNameList.Add(sceneName);
            }
        }
    }
}
