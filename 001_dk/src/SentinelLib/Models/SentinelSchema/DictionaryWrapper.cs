/*
 * Sends every IDictionary operation straight to the dictionary passed to the constructor and adds
 * no behaviour of its own. The constructor keeps that reference, so changes made through either
 * object show in both. It does not check for null. With a null argument every later member access
 * throws NullReferenceException.
 */
namespace SentinelLib.Models.SentinelSchema
{
    using System.Collections.Generic;

    internal class DictionaryWrapper<TKEY, TVALUE> : IDictionary<TKEY, TVALUE>
    {
        /// <summary>
        /// The wrapped dictionary. Every member reads or changes it directly.
        /// </summary>
        private IDictionary<TKEY, TVALUE> dict;
        public DictionaryWrapper(IDictionary<TKEY, TVALUE> dict)
        {
            this.dict = dict;
        }

        /// <summary>
        /// Keeps the wrapped dictionary's duplicate rule. Dictionary&lt;TKEY, TVALUE&gt;, for
        /// example, throws ArgumentException on an existing key.
        /// </summary>
        public void Add(TKEY key, TVALUE value)
        {
            dict.Add(key, value);
        }

        public bool ContainsKey(TKEY key)
        {
            return dict.ContainsKey(key);
        }

        public ICollection<TKEY> Keys => dict.Keys;

        public bool Remove(TKEY key)
        {
            return dict.Remove(key);
        }

        public bool TryGetValue(TKEY key, out TVALUE value)
        {
            return dict.TryGetValue(key, out value);
        }

        public ICollection<TVALUE> Values => dict.Values;

        /// <summary>
        /// The getter fails as the wrapped dictionary does on a missing key, for example with
        /// KeyNotFoundException. The setter adds the key or overwrites its value.
        /// </summary>
        public TVALUE this[TKEY key]
        {
            get => dict[key];
            set => dict[key] = value;
        }

        public void Add(KeyValuePair<TKEY, TVALUE> item)
        {
            dict.Add(item);
        }

        public void Clear()
        {
            dict.Clear();
        }

        public bool Contains(KeyValuePair<TKEY, TVALUE> item)
        {
            return dict.Contains(item);
        }

        public void CopyTo(KeyValuePair<TKEY, TVALUE>[] array, int arrayIndex)
        {
            dict.CopyTo(array, arrayIndex);
        }

        public int Count => dict.Count;

        /// <summary>
        /// Reports the wrapped dictionary's flag, so writes fail only when that dictionary rejects
        /// them.
        /// </summary>
        public bool IsReadOnly => dict.IsReadOnly;

        public bool Remove(KeyValuePair<TKEY, TVALUE> item)
        {
            return dict.Remove(item);
        }

        public IEnumerator<KeyValuePair<TKEY, TVALUE>> GetEnumerator()
        {
            return dict.GetEnumerator();
        }


        /// <summary>
        /// The non-generic enumerator is the same generic enumerator returned from the wrapped
        /// dictionary.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return dict.GetEnumerator();
        }
    }
}
