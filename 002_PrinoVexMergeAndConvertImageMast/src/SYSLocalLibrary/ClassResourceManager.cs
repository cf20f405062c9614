using System.Collections.Generic;
using System.Reflection;

namespace SYSLocalLibrary
{
    /// <summary>
    /// A program's resources: the shortcut keys that its screens read (this program defines none).
    /// </summary>
    public class ClassResourceManager
    {
        #region Data Members
        /// <summary>
        /// Nothing fills this dictionary, so the indexer throws KeyNotFoundException and
        /// TryGetValue returns false.
        /// </summary>
        public Dictionary<int, string> m_dictShortcutKeys = new Dictionary<int, string>();
        #endregion

        #region Constructor
        public ClassResourceManager(string p_strBaseName, Assembly p_objAssembly)
        {
        }
        #endregion
    }
}
