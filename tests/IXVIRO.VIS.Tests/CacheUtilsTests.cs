/*
 * Exercises the shared cache: permanent and timed entries, and clearing by substring.
 */
using System.Threading;
using IXVIRO.VIS.Utils;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class CacheUtilsTests
    {
        [Fact]
        public void CachesAndExpires()
        {
            CacheUtils.AddToCache("Permanent", "first");
            // A second add under an existing key does not replace the first value, as the next
            // assertion shows.
            CacheUtils.AddToCache("Permanent", "second");
            CacheUtils.AddToTimerCache("Timed", "soon gone", 1);
            Assert.Equal("first", CacheUtils.GetFromCache<string>("Permanent"));
            Assert.Equal("soon gone", CacheUtils.GetFromCache<string>("Timed"));
            // The sleep of 1.5 seconds outlasts the 1-second lifetime of "Timed" while leaving the
            // permanent entry in place.
            Thread.Sleep(1500);
            Assert.Null(CacheUtils.GetFromCache<string>("Timed"));
            Assert.Equal("first", CacheUtils.GetFromCache<string>("Permanent"));
        }

        [Fact]
        public void ClearsKeysHoldingTheSearchString()
        {
            CacheUtils.AddToCache("Ship_1", 1);
            CacheUtils.AddToCache("MyShip", 2);
            CacheUtils.AddToCache("Port_1", 3);
            // Every key that contains "Ship" anywhere is removed, not only keys that start with
            // it, so "MyShip" goes while "Port_1" stays.
            CacheUtils.ClearFromCache("Ship");
            Assert.Null(CacheUtils.GetFromCache<object>("Ship_1"));
            Assert.Null(CacheUtils.GetFromCache<object>("MyShip"));
            Assert.Equal(3, CacheUtils.GetFromCache<int>("Port_1"));
        }
    }
}
