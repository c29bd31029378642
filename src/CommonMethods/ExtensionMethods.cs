/*
 * Adds a key-value AddOrUpdate that always stores the given value, replacing any existing one.
 */
using System.Collections.Concurrent;

namespace FrameWork.GlobalCommon.CommonMethods
{
    public static class ExtensionMethods
    {
        public static void AddOrUpdate<K, V>(this ConcurrentDictionary<K, V> dictionary, K key, V value)
        {
            dictionary.AddOrUpdate(key, value, (oldkey, oldvalue) => value);
        }
    }
}
