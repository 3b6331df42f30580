/*
 * A process-wide registry of named performance values, reached through GetInstance. While
 * inactive, it hands out one shared no-op value; while active, it creates one PerformanceValue per
 * name on first request. synchLock guards the dictionary reference, and each dictionary is locked
 * on itself for its contents. DumpValues logs every value sorted by name, then detaches the
 * dictionary so that recording starts over. With recreate, the same names are registered again
 * with fresh counters.
 */
using dk.welvelio.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using dk.dalvilix.Job;

namespace dk.dalvilix.sentinel.Performance
{
    public class PerformanceValues
    {
        /// <summary>
        /// Created on demand by GetValues and set to null by ResetData, so a new dictionary appears
        /// on the next request.
        /// </summary>
        private Dictionary<String, PerformanceValue> values;

        public object SynchLock
        {
            get
            {
                return synchLock;
            }
        }

        public bool IsActive
        {
            get
            {
                return active.Value;
            }
            set
            {
                active.Value = value;
            }
        }
        private object synchLock = new object();
        private ThreadSafeBool active = new ThreadSafeBool(false); 
        private DummyPerformanceValue dummy = new DummyPerformanceValue();

        public IPerformanceValue GetPerformanceValue(string name)
        {
            // A dummy returned while inactive stays a dummy for that caller even after IsActive
            // becomes true.
            if (!IsActive)
                return dummy;

            var list = GetValues();

            lock(list)
            {
                if (!list.ContainsKey(name))
                {
                    list.Add(name, new PerformanceValue(name));
                }

                // This read happens inside the lock. If ResetData swaps in a new dictionary at the
                // same time, list is still the old one.
                return list[name];
            }
        }
			
        private Dictionary<string, PerformanceValue> GetValues()
        {
            lock (synchLock)
            {              
                if (values == null)
                {
                    values = new Dictionary<string, PerformanceValue>();  
                }

                return values;
            }
        }

        public void ResetData(bool recreate)
        {
            // The old dictionary is fetched before the reference is cleared, so the dump and the
            // recreate loop still see the old entries.
            var oldvalues = GetValues();

            lock (synchLock)
            {
                values = null;
            }

            lock(oldvalues)
            {
                if (recreate)
                {
                    foreach (var pf in oldvalues.Values)
                    {
                        // Each call adds the name to the new dictionary with a new
                        // PerformanceValue and a new stopwatch. Callers that hold the old objects
                        // keep writing to detached instances. If the registry is inactive, nothing
                        // is recreated.
                        GetPerformanceValue(pf.name);
                    }
                }                
            }
        }

        public void DumpValues(string header, bool recreate)
        {
            // Centres the header in 66 characters: "Run" gives u = 34, so 31 spaces go before it
            // and 32 after it, inside the two asterisks.
            var u = (66 + header.Length)/2;

            header = "*"+header.PadLeft(u).PadRight(66)+"*";

            if (!IsActive)
                return;

            lock (synchLock)
            {
                // Taken before ResetData, so the values dumped are the ones collected up to this
                // call.
                var pfs = GetValues();

                ResetData(recreate);

                Logs.doTryLog("********************************************************************", LogSeverity.Important);
                Logs.doTryLog(header, LogSeverity.Important);
                Logs.doTryLog("********************************************************************", LogSeverity.Important);

                List<PerformanceValue> l;
                lock (pfs)
                {
                    // Copied under the dictionary lock, then dumped outside it; each Dump takes
                    // its own value's lock.
                    l = pfs.Values.OrderBy(v => v.name).ToList();
                }
                foreach (PerformanceValue v in l)
                {
                    v.Dump();
                }

                Logs.doTryLog("********************************************************************", LogSeverity.Important);
            }		    
        }

        static PerformanceValues instance = null;
        static Object classSynchLock = new Object();

        /// <summary>
        /// Lazily creates the single instance under a static lock, so concurrent first calls get
        /// the same object.
        /// </summary>
        public static PerformanceValues GetInstance()
        {

            lock (classSynchLock)
            {
                if (instance == null)
                    instance = new PerformanceValues();

                return instance;

            }
        }
}
}
