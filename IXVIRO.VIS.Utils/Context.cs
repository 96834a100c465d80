/*
 * Hands out one SecurityContext per managed thread id, creating it on first access and keeping it
 * in a static dictionary that is guarded by a lock.
 */
using System;
using System.Collections.Generic;

namespace IXVIRO.VIS.Utils
{
    public class Context
    {
        private static readonly Object lockObject = new object();
        private static Dictionary<int, SecurityContext> securityContextList = new Dictionary<int, SecurityContext>();
        
        public static SecurityContext SecurityContext
        {
            get
            {
                lock (lockObject)
                {
                    int managedThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;

                    // Entries are never removed, so a later thread that reuses an id gets the same
                    // object unless its Clear is called.
                    if (!securityContextList.ContainsKey(managedThreadId))
                        securityContextList.Add(managedThreadId, new SecurityContext());

                    return securityContextList[managedThreadId];
                }
            }
        }
    }
}
