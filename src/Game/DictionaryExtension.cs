using System.Collections.Generic;

namespace Game
{
    public static class DictionaryExtension
    {
        /// <summary>
        /// The value under key, or the type's default when the key is missing.
        /// </summary>
        public static V Get<K, V>(this Dictionary<K, V> dict, K key)
        {
            V value;
            dict.TryGetValue(key, out value);
            return value;
        }
    }
}
