/*
 * Wraps an IProperties store so that callers see keys translated by MappedKey. Every indexer
 * access, Add, Get, Contains and Remove reaches Parent with the key rewritten. Keys and
 * GetDictionary reverse the mapping and list only parent keys that this wrapper would produce
 * itself. PropertiesPrefixWrapper makes the mapping a plain prefix. Its subclasses build that
 * prefix from the current user name, and optionally the process session id, so different users or
 * sessions use separate keys in one parent store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace dk.welvelio.Property
{
    public abstract class PropertiesMappedKeyWrapper : IProperties
    {
        /// <summary>
        /// UnmappedKey takes MappedKey(string.Empty) as the prefix and checks that the mapping
        /// round-trips. A mapping that is not a prefix of the key therefore hides entries from Keys
        /// and GetDictionary.
        /// </summary>
        protected abstract string MappedKey(object key);

        public IProperties Parent { get; set; }

        public PropertiesMappedKeyWrapper(IProperties parent)
        {
            Parent = parent;
        }
        #region WRAPER


        public object this[object key]
        {
            get { return Parent[MappedKey(key)]; }
            set { Parent[MappedKey(key)] = value; }
        }
        
        public ICollection Keys
        {
            get
            {
                // Parent keys are compared as strings, and keys this wrapper did not produce are
                // dropped.
                return Parent.Keys.Cast<object>().Select<object, string>(k => UnmappedKey(k)).Where(k => k != null).ToList(); ;
            }
        }
        public ICollection Values
        {
            get
            {
                // Built from GetDictionary, so it holds only the values whose keys pass
                // UnmappedKey.
                return GetDictionary().Values.Cast<object>().ToList(); ;
            }
        }
        public void Add(object key, object value)
        {
            Parent.Add(MappedKey(key), value);
        }
        public void Add(object key, object value, bool encrypt)
        {
            Parent.Add(MappedKey(key), value, encrypt);
        }
        
        public void Clear()
        {
        }
        
        public bool Contains(object key)
        {
            return Parent.Contains(MappedKey(key));
        }
        
        public void Flush()
        {
            Parent.Flush();
        }

        public object Get(object key)
        {
            return Parent.Get(MappedKey(key));
        }

        /// <summary>
        /// Returns a new dictionary keyed by unmapped strings. Changing it does not change Parent.
        /// </summary>
        public IDictionary GetDictionary()
        {
            var dic = Parent.GetDictionary();
            var result = new Dictionary<string, object>();
            foreach (var key in dic.Keys)
            {
                var unmapped = UnmappedKey(key);
                if (unmapped != null)
                {
                    result.Add(unmapped, dic[key]);
                }
            }
            return result;
        }

        public void Refresh()
        {
            Parent.Refresh();
        }

        /// <summary>
        /// Example with Prefix "u1_": the parent key "u1_theme" starts with the prefix and unmaps
        /// to "theme", which maps back to "u1_theme", so "theme" is returned. The key "other"
        /// returns null.
        /// </summary>
        private string UnmappedKey(object key)
        {
            var mapped = Convert.ToString(key);
            var prefix = MappedKey(string.Empty);
            if (mapped == null || !mapped.StartsWith(prefix, StringComparison.Ordinal)) return null;
            var unmapped = mapped.Substring(prefix.Length);
            // The round-trip check rejects keys that only look prefixed but would not be produced
            // by MappedKey.
            return MappedKey(unmapped) == mapped ? unmapped : null;
        }

        public void Remove(object key)
        {
            Parent.Remove(MappedKey(key));
        }

        #endregion
    }

    public class PropertiesPrefixWrapper : PropertiesMappedKeyWrapper
    {
        public string Prefix { get; set; }

        public PropertiesPrefixWrapper(IProperties parent, string prefix)
            : base(parent)
        {
            Prefix = prefix;
        }

        protected override string MappedKey(object key)
        {
            // string.Format turns a null Prefix into an empty string, so keys then pass through
            // unchanged.
            return string.Format("{0}{1}", Prefix, key);
        }
    }

    public class PropertiesCurrentUserPrefixWrapper : PropertiesPrefixWrapper
    {
        /// <summary>
        /// The user name is put directly before the key with no separator, so user "u1" and key "x"
        /// give "u1x".
        /// </summary>
        public PropertiesCurrentUserPrefixWrapper(IProperties parent)
            : base(parent, System.Environment.UserName)
        {
        }
    }

    public class PropertiesCurrentUserAndSessionPrefixWrapper : PropertiesPrefixWrapper
    {
        /// <summary>
        /// Example: user "u1" in session 2 gives the prefix "u1_2_", so the key "size" is stored as
        /// "u1_2_size".
        /// </summary>
        public PropertiesCurrentUserAndSessionPrefixWrapper(IProperties parent)
            : base(parent, string.Format("{0}_{1}_", System.Environment.UserName, System.Diagnostics.Process.GetCurrentProcess().SessionId))
        {
        }
    }

    
}
