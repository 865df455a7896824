/*
 * Keeps one process-wide key-to-object store behind static methods, so every caller shares the
 * same entries: Add inserts or overwrites, Get reads, Delete removes one key and Reset empties it.
 */
using System.Collections.Generic;

namespace Nordabex.Infrastructure.Cache
{
    public static class CacheManager
    {
        private static Dictionary<string, object> _cache = new Dictionary<string, object>();

        public static bool Add(string key, object data)
        {
            try
            {
                // A duplicate key is overwritten rather than rejected; a null key throws, and the
                // catch turns it into false.
                if(_cache.ContainsKey(key))
                {
                    _cache[key] = data;
                }
                else
                {
                    _cache.Add(key, data);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static object Get(string key)
        {
            try
            {
                // A missing key, a null key and a stored null all come back as null.
                if (_cache.ContainsKey(key))
                {
                    return _cache[key];
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        public static bool Delete(string key)
        {
            // There is no try here, so a null key's exception reaches the caller.
            if (_cache.ContainsKey(key))
            {
                _cache.Remove(key);
                return true;
            }
            return false;
        }

        public static bool Reset()
        {
            _cache.Clear();
            return true;
        }

    }
}
