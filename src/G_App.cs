using UnityEngine;

namespace G_Engine
{
    /// <summary>
    /// The one object of the game that runs G_Engine's coroutines.
    /// </summary>
    public class G_App : MonoBehaviour
    {
        private static G_App m_Instance = null;

        /// <summary>
        /// Made on the first call, as a component of a GameObject of its own; the same one after.
        /// </summary>
        public static G_App Instance()
        {
            if (m_Instance == null)
            {
                m_Instance = new GameObject().AddComponent<G_App>();
            }
            return m_Instance;
        }
    }
}
