using System;
using System.Collections.Generic;

namespace dk.welvelio.Property
{
    /// <summary>
    /// The program's property stores: the default one under HKEY_CURRENT_USER\Software\Sentinel and
    /// named ones (e.g. "Client") in sub keys of it.
    /// </summary>
    public static partial class Props
    {
        public const string RootKeyPath = @"Software\Sentinel";

        private static readonly Dictionary<string, IProperties> named = new Dictionary<string, IProperties>(StringComparer.OrdinalIgnoreCase);

        public static IProperties GetProps(string name)
        {
            lock (named)
            {
                IProperties p;
                if (!named.TryGetValue(name ?? "", out p))
                    named[name ?? ""] = p = new RegistryProperties(string.IsNullOrEmpty(name) ? RootKeyPath : RootKeyPath + @"\" + name);
                return p;
            }
        }

        /// <summary>
        /// A value of the default store, or null.
        /// </summary>
        public static object Get(string key)
        {
            return GetProps(null).Get(key);
        }

        public static string GetStr(string key, string def)
        {
            object v = Get(key);
            return v == null ? def : v.ToString();
        }
    }
}
