using System.Collections;

namespace dk.welvelio.Property
{
    /// <summary>
    /// A store of named properties.
    /// </summary>
    public interface IProperties
    {
        object this[object key] { get; set; }

        ICollection Keys { get; }

        ICollection Values { get; }

        void Add(object key, object value);

        /// <summary>
        /// With encrypt the value is stored encrypted (CryptUtils.MagicEncrypt).
        /// </summary>
        void Add(object key, object value, bool encrypt);

        /// <summary>
        /// The value, or null when there is none.
        /// </summary>
        object Get(object key);

        void Remove(object key);

        void Clear();

        bool Contains(object key);

        /// <summary>
        /// Writes pending changes to the backing store.
        /// </summary>
        void Flush();

        /// <summary>
        /// Drops what is cached, so the next reads see the backing store.
        /// </summary>
        void Refresh();

        IDictionary GetDictionary();
    }
}
