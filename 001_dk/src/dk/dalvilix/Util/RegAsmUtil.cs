using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace dk.dalvilix.Util
{
    /// <summary>
    /// the ActiveX part of a COM registration: marks each COM-visible class of an assembly as a control that is safe
    /// for scripting and initialisation, beside what RegistrationServices writes
    /// </summary>
    public static class RegAsmUtil
    {
        private const string CatSafeForScripting = "{7DD95801-9882-11CF-9FA9-00AA006C42C4}";
        private const string CatSafeForInitializing = "{7DD95802-9882-11CF-9FA9-00AA006C42C4}";

        public static void RegisterActiveX(Assembly assembly)
        {
            foreach (Type type in ComClasses(assembly))
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(ClassKey(type)))
                {
                    key.CreateSubKey("Control").Close();
                    key.CreateSubKey(@"Implemented Categories\" + CatSafeForScripting).Close();
                    key.CreateSubKey(@"Implemented Categories\" + CatSafeForInitializing).Close();
                }
            }
        }

        public static void UnregisterActiveX(Assembly assembly)
        {
            foreach (Type type in ComClasses(assembly))
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(ClassKey(type), true))
                {
                    if (key == null)
                        continue;
                    key.DeleteSubKey("Control", false);
                    key.DeleteSubKeyTree("Implemented Categories", false);
                }
            }
        }

        private static string ClassKey(Type type)
        {
            return @"CLSID\" + type.GUID.ToString("B").ToUpperInvariant();
        }

        private static System.Collections.Generic.IEnumerable<Type> ComClasses(Assembly assembly)
        {
            foreach (Type type in assembly.GetExportedTypes())
            {
                if (!type.IsClass || type.IsAbstract)
                    continue;
                var visible = (ComVisibleAttribute)Attribute.GetCustomAttribute(type, typeof(ComVisibleAttribute));
                if (visible != null && visible.Value)
                    yield return type;
            }
        }
    }
}
