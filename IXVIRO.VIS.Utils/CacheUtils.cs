using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;

namespace IXVIRO.VIS.Utils
{
    /// <summary>
    /// Utility functions for working with the cache in a central way across the application.
    /// </summary>
    public class CacheUtils
    {
        /// <summary>
        /// Add item to cache where it will remain until it expires because of the secondsToExpire parameter
        /// </summary>
        /// <param name="key">The cache key</param>
        /// <param name="objectToCache">Object to store in the cache</param>
        /// <param name="secondsToExpire">Number of seconds for the object to stay in the cache.</param>
        public static void AddToTimerCache(string key, object objectToCache, Int32 secondsToExpire = 0)
        {

            // Every caller shares the one process-wide default cache, so keys must be unique
            // across the whole application.
            ObjectCache cache = MemoryCache.Default;
            CacheItemPolicy cacheItemPolicy = null;

            // Only set policy if the user requested timer cache.
            if (secondsToExpire != 0)
            {
                // A negative value puts the expiry in the past.
                cacheItemPolicy = new CacheItemPolicy();
                // Example: 300 seconds added at 10:00:00 local time gives a fixed expiry of
                // 10:05:00; reading the item does not extend it.
                DateTimeOffset cacheTime = DateTime.Now.AddSeconds(secondsToExpire);
                cacheItemPolicy.AbsoluteExpiration = cacheTime;
            }
            
            // Add does not replace an existing entry, so a second add with the same key keeps the
            // first object and its expiry; the returned flag is ignored.
            cache.Add(key, objectToCache, cacheItemPolicy);
        }

        /// <summary>
        /// Add item to cache where it will remain in the cache until manually removed.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="objectToCache"></param>
        public static void AddToCache(string key, object objectToCache)
        {
            AddToTimerCache(key, objectToCache, 0);
        }

        /// <summary>
        /// Retrieve an object from the cache
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">THe cache to retrieve</param>
        /// <returns>Returns the cached object or null if it cannot be found in the cache</returns>
        public static T GetFromCache<T>(string key)
        {
            // A missing key gives null, which casts to a reference type but throws for a value
            // type.
            return (T)MemoryCache.Default[key];  
        }

        /// <summary>
        /// Clear all cached items matching keySearchString
        /// </summary>
        /// <param name="keySearchString"></param>
        public static void ClearFromCache(string keySearchString)
        {
            ObjectCache cache = MemoryCache.Default;

            foreach (KeyValuePair<string, object> item in cache)
            {
                // This is a case-sensitive substring match: "Ship" removes both "Ship_1" and
                // "MyShip", and an empty search string matches every key.
                if (item.Key.ToString().Contains(keySearchString))
                {
                    cache.Remove(item.Key.ToString());
                }
            }            
        }
    }
}
