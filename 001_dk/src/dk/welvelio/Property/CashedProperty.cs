using System;
using dk.dalvilix.Util;

namespace dk.welvelio.Property
{
    /// <summary>
    /// A property of the default store (Props) read as T, kept for cacheMs milliseconds before it
    /// is read again. An absent value, or one that does not convert to T, gives the default.
    /// </summary>
    public class CashedProperty<T>
    {
        private readonly string name;
        private readonly T def;
        private readonly int cacheMs;
        private T value;
        private DateTime readAt = DateTime.MinValue;
        private readonly object synchRoot = new object();

        public CashedProperty(string name, T def, int cacheMs)
        {
            this.name = name;
            this.def = def;
            this.cacheMs = cacheMs;
        }

        public T GetValue()
        {
            lock (synchRoot)
            {
                DateTime now = DateTime.UtcNow;
                if (readAt == DateTime.MinValue || (now - readAt).TotalMilliseconds >= cacheMs)
                {
                    object v = null;
                    try
                    {
                        v = Props.Get(name);
                        if (v != null && !(v is T))
                            v = XmlUtil.FromText(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), typeof(T));
                    }
                    catch (Exception)
                    {
                        v = null;
                    }
                    value = v == null ? def : (T)v;
                    readAt = now;
                }
                return value;
            }
        }
    }
}
