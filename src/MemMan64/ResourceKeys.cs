using System;
using System.Collections.Generic;

namespace MemMan64
{
    /// <summary>
    /// Strings that the assembly loader asks for by their keys.
    /// </summary>
    internal static class ResourceKeys
    {
        private static readonly Dictionary<int, String> m_Strings = new Dictionary<int, String>
        {
            // Prefix of the manifest-resource names of embedded assemblies.
            { 1648, "EmbeddedAssemblies." }
        };

        /// <summary>
        /// Returns the string kept under the given key.
        /// </summary>
        /// <param name="key">Key of the string.</param>
        /// <returns></returns>
        internal static String GetString(int key)
        {
            return m_Strings[key];
        }
    }
}
