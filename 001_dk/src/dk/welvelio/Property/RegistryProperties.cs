using System;
using System.Collections;
using dk.dalvilix.Cryptography;
using Microsoft.Win32;

namespace dk.welvelio.Property
{
    /// <summary>
    /// Properties kept as the values of one registry key under HKEY_CURRENT_USER (under Mono the
    /// registry lives in ~/.mono/registry). Integers are stored as DWORD, everything else as text.
    /// </summary>
    public class RegistryProperties : IProperties
    {
        public string KeyPath { get; private set; }

        public RegistryProperties(string keyPath)
        {
            KeyPath = keyPath;
        }

        private RegistryKey Open(bool write)
        {
            return write ? Registry.CurrentUser.CreateSubKey(KeyPath) : Registry.CurrentUser.OpenSubKey(KeyPath);
        }

        public object this[object key]
        {
            get { return Get(key); }
            set { Add(key, value); }
        }

        public ICollection Keys
        {
            get { return GetDictionary().Keys; }
        }

        public ICollection Values
        {
            get { return GetDictionary().Values; }
        }

        public void Add(object key, object value)
        {
            using (RegistryKey k = Open(true))
            {
                if (value == null)
                    k.DeleteValue(key.ToString(), false);
                else if (value is int)
                    k.SetValue(key.ToString(), value, RegistryValueKind.DWord);
                else
                    k.SetValue(key.ToString(), dk.dalvilix.Util.XmlUtil.ToText(value), RegistryValueKind.String);
            }
        }

        public void Add(object key, object value, bool encrypt)
        {
            if (encrypt && value != null)
                value = CryptUtils.MagicEncrypt(value.ToString());
            Add(key, value);
        }

        public object Get(object key)
        {
            using (RegistryKey k = Open(false))
                return k == null ? null : k.GetValue(key.ToString());
        }

        public void Remove(object key)
        {
            Add(key, null);
        }

        public void Clear()
        {
            using (RegistryKey k = Open(false))
                if (k == null) return;
            using (RegistryKey k = Open(true))
                foreach (string name in k.GetValueNames())
                    k.DeleteValue(name, false);
        }

        public bool Contains(object key)
        {
            return Get(key) != null;
        }

        public void Flush()
        {
            using (RegistryKey k = Open(false))
                if (k != null) k.Flush();
        }

        public void Refresh()
        {
        }

        public IDictionary GetDictionary()
        {
            Hashtable result = new Hashtable();
            using (RegistryKey k = Open(false))
                if (k != null)
                    foreach (string name in k.GetValueNames())
                        result[name] = k.GetValue(name);
            return result;
        }
    }
}
