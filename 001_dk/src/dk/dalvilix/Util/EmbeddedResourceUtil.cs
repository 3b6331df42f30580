using System;
using System.IO;
using System.Reflection;

namespace dk.dalvilix.Util
{
    /// <summary>
    /// Text resources embedded in an assembly. A resource is named relative to the namespace of an
    /// anchor type or one of its parent namespaces: for an anchor in dk.dalvilix.Sql the name
    /// "Sql.X.sql" finds dk.dalvilix.Sql.Sql.X.sql, else dk.dalvilix.Sql.X.sql, and so on up.
    /// </summary>
    public static partial class EmbeddedResourceUtil
    {
        /// <summary>
        /// The resource's text, or null when the anchor's assembly has no such resource.
        /// </summary>
        public static string GetEmbeddedString(Type anchor, string name)
        {
            Assembly asm = anchor.Assembly;
            string ns = anchor.Namespace ?? "";
            while (true)
            {
                string full = ns.Length == 0 ? name : ns + "." + name;
                using (Stream s = asm.GetManifestResourceStream(full))
                {
                    if (s != null)
                        using (StreamReader r = new StreamReader(s))
                            return r.ReadToEnd();
                }
                if (ns.Length == 0) return null;
                int dot = ns.LastIndexOf('.');
                ns = dot < 0 ? "" : ns.Substring(0, dot);
            }
        }
    }
}
