using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    /// <summary>
    /// Maps keys to sets of items and follows the collection through CollectionChanged; each key
    /// function adds one key per item, and items the include predicate rejects are never indexed.
    /// </summary>
    public class Index<TKEY, TOBJ> {
        private ObservableCollection<TOBJ> col;
        private List<Func<TOBJ, TKEY>> keyFuncs;
        private Predicate<TOBJ> include;
        private Dictionary<TKEY, HashSet<TOBJ>> idx;
        public readonly object SyncRoot = new object();
 
        public Index(ObservableCollection<TOBJ> col, Predicate<TOBJ> include, IEqualityComparer<TKEY> comparer, params Func<TOBJ, TKEY>[] keyFuncs) {
            
            this.keyFuncs = new List<Func<TOBJ,TKEY>>(keyFuncs);
            if (comparer != null)
                idx = new Dictionary<TKEY, HashSet<TOBJ>>(comparer);
            else
                idx = new Dictionary<TKEY, HashSet<TOBJ>>();
            this.include = include;
            this.col = col;
            // The handler is never removed, so the collection keeps this index alive.
            col.CollectionChanged += new NotifyCollectionChangedEventHandler(col_CollectionChanged);
            updateIdx();
        }

        public Index(ObservableCollection<TOBJ> col,  params Func<TOBJ, TKEY>[] keyFuncs ) 
            : this(col, null, null, keyFuncs) {
        }


        private void col_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
        
            switch (e.Action) {
                case NotifyCollectionChangedAction.Add:
                    // Add and Remove update only the affected items; Reset, e.g. from Clear,
                    // rebuilds the whole index.
                    updateInIdx(e.NewItems.Cast<TOBJ>());
                    break;

                case NotifyCollectionChangedAction.Remove:
                    removeFromIdx(e.OldItems.Cast<TOBJ>());
                    break;

                case NotifyCollectionChangedAction.Replace:
                    removeFromIdx(e.OldItems.Cast<TOBJ>());
                    updateInIdx(e.NewItems.Cast<TOBJ>());
                    break;

                case NotifyCollectionChangedAction.Reset:
                    updateIdx();
                    break;

                // Moving an item does not change its keys, so nothing is updated.
                case NotifyCollectionChangedAction.Move:
                    break;

                default:
                    break;
            } // switch
        }

        public void Remove(TOBJ obj) {
            col.Remove(obj);
        }

        public void Add(TOBJ obj) {
            col.Add(obj);
        }

        public bool ContainsKey(TKEY key) {
            lock (SyncRoot) {
                return idx.ContainsKey(key);
            }
        }

        public List<TKEY> Keys {
            get {
                lock (SyncRoot) {
                    return idx.Keys.ToList();
                }
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an absent key, and returns the stored set itself, not a
        /// copy.
        /// </summary>
        public HashSet<TOBJ> this[TKEY key] {
            get {
                lock (SyncRoot) {
                    return idx[key];
                }
            }
        }

        public TOBJ SingleOrDefault(TKEY key) {
            lock (SyncRoot) {
                if (!idx.ContainsKey(key))
                    return default(TOBJ);
                // Throws if more than one item shares the key.
                return this[key].Single();

            }
        }

        public TOBJ Single(TKEY key) {
            lock (SyncRoot) {
                return this[key].Single();
            }
        }

        private void removeFromIdx(IEnumerable<TOBJ> objs) {
            foreach (TOBJ obj in objs) {
                removeFromIdx(obj);
            }
        }

        private void removeFromIdx(TOBJ obj) {
            // Keys are computed again on removal, so an item whose key changed while indexed stays
            // under its old key.
            if (include != null && !include(obj))
                return;
            lock(SyncRoot){
            foreach (Func<TOBJ, TKEY> f in keyFuncs) {
                TKEY k = f(obj);
                if (idx.ContainsKey(k)) {
                    HashSet<TOBJ> items = idx[k];
                    if (items.Contains(obj)) {
                        items.Remove(obj);
                        // Empty sets are dropped so ContainsKey only reports keys that still have
                        // items.
                        if (!items.Any())
                            idx.Remove(k);
                    }
                }
            }
            }
        }

        private void updateInIdx(IEnumerable<TOBJ> objs) {
            foreach (TOBJ obj in objs) {
                updateInIdx(obj);
            }
        }

        private void updateInIdx(TOBJ obj) {
            if (include != null && !include(obj))
                return;
            lock (SyncRoot){
                foreach (Func<TOBJ, TKEY> f in keyFuncs) {
                    TKEY k = f(obj);
                    if (!idx.ContainsKey(k))
                        idx.Add(k, new HashSet<TOBJ>());
                    if (!idx[k].Contains(obj))
                        idx[k].Add(obj);
                }
            }
        }

        
        static private HashSet<T> toHashSet<T>(IEnumerable<T> ts) {
            HashSet<T> hs = new HashSet<T>();
            foreach (T t in ts) {
                if (!hs.Contains(t))
                    hs.Add(t);
            }
            return hs;
        }

        private void updateIdx() {
            lock (SyncRoot) {
                // Nested lock on SyncRoot in updateInIdx is allowed because Monitor locks are
                // reentrant.
                idx.Clear();
                foreach (TOBJ obj in col) {
                    updateInIdx(obj);
                }
            }
        }
    
    }
}
