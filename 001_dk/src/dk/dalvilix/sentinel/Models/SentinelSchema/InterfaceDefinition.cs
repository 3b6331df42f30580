/*
 * Describes interface definitions with their columns, indexes and the interfaces they list, and
 * converts them to and from XML. The list class keeps three lazily built maps over its own items:
 * definitions by full name, each definition to every definition reachable through its Interfaces,
 * and each definition to the merged columns of that set. Each map's factory reads the list as it
 * stands when it runs. The later maps resolve through the earlier ones.
 */
using dk.dalvilix.sentinel.Models;
using dk.dalvilix.Util;
using dk.winformsui.FlexControlsAndNet;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class InterfaceDefinition
    {
        public string Name { get; set; }

        public string Namespace { get; set; }

        public string FullName => ((Namespace != null) ? Namespace + "." : "") + Name;

        public ColumnDefinitions ColumnDefinitions { get; set; }

        public IndexDefinitions IndexDefinitions { get; set; }

        public Interfaces Interfaces { get; set; }

        public static InterfaceDefinition Read(XElement interfaceDefinition)
        {
            if (interfaceDefinition == null) return null;
            return new InterfaceDefinition()
            {
                Name = (string)Extensions.LElm(interfaceDefinition, "Name"),
                Namespace = (string)Extensions.LElm(interfaceDefinition, "Namespace"),
                ColumnDefinitions = ColumnDefinitions.Read(Extensions.LElm(interfaceDefinition, "ColumnDefinitions")),
                IndexDefinitions = IndexDefinitions.Read(Extensions.LElm(interfaceDefinition, "IndexDefinitions")),
                Interfaces = Interfaces.Read(Extensions.LElm(interfaceDefinition, "Interfaces"))
            };
        }

        /// <summary>
        /// ColumnDefinitions.Write() is called without a null check, so ColumnDefinitions must be
        /// set. The index and interface lists are only offered when non-null, and their Write
        /// returns null for an empty list.
        /// </summary>
        public XElement Write()
        {
            var result = new XElement("InterfaceDefinition");
            result.Add(new XElement("Name", Name));
            if (Namespace != null)
                result.Add(new XElement("Namespace", Namespace));
            result.Add(ColumnDefinitions.Write());
            if (IndexDefinitions != null)
                result.AddIfNotNull(IndexDefinitions.Write());
            if (Interfaces != null)
                result.AddIfNotNull(Interfaces.Write());
            return result;
        }

        /// <summary>
        /// Returns null when there are no primary-key columns, otherwise a unique index over them
        /// in PrimKeyColumns order. For Namespace Sales, Name Order and key fields Id, Line, it is
        /// PK_Sales.Order on table Sales.Order over Id then Line.
        /// </summary>
        public IndexDefinition PrimKey2IndexDefinition()
        {
            var pkcols = ColumnDefinitions.PrimKeyColumns.Get();
            if (pkcols == null || pkcols.Count == 0) return null;
            return IndexDefinition.Create("PK_" + FullName, FullName, true, 
                IndexColumns.Create(pkcols.Select(c => IndexColumn.Create(c.FieldName))));
        }
    }

    public class InterfaceDefinitions : List<InterfaceDefinition>
    {
        /// <summary>
        /// Keyed by instance: InterfaceDefinition overrides no equality here, so lookups need the
        /// very object held in this list.
        /// </summary>
        public Lazy<Dictionary<InterfaceDefinition, Dictionary<string,InterfaceDefinition>>> RecursiveInterfaceDefs { get; private set; }

        public Lazy<Dictionary<InterfaceDefinition, Dictionary<string, ColumnDefinition>>> RecursiveColumnDefs { get; private set; }

        public Lazy<Dictionary<string,InterfaceDefinition>> InterfaceDefs { get; private set; }

        public InterfaceDefinitions()
        {
            // ToDictionary throws on duplicate keys. Two items with the same FullName therefore
            // make InterfaceDefs, and the two maps that resolve names through it, fail when first
            // read.
            InterfaceDefs = new Lazy<Dictionary<string, InterfaceDefinition>>(() => this.ToDictionary(itfdef => itfdef.FullName));
            RecursiveInterfaceDefs = new Lazy<Dictionary<InterfaceDefinition, Dictionary<string, InterfaceDefinition>>>(() => this.ToDictionary(itfdef => itfdef, itfdef => GetRecursiveInterfaceDefinitions(itfdef)));
            // Its factory calls GetRecursiveColumnDefinitions, which reads RecursiveInterfaceDefs,
            // so on a non-empty list reading this map builds the other two first.
            RecursiveColumnDefs = new Lazy<Dictionary<InterfaceDefinition, Dictionary<string, ColumnDefinition>>>(() => this.ToDictionary(itfdef => itfdef, itfdef => GetRecursiveColumnDefinitions(itfdef)));
        }

        public static InterfaceDefinitions Read(XElement interfaceDefinitions)
        {
            if (interfaceDefinitions == null) return null;
            var result = new InterfaceDefinitions();
            foreach (var interfaceDefinition in interfaceDefinitions.LElms("InterfaceDefinition"))
            {
                result.Add(InterfaceDefinition.Read(interfaceDefinition));
            }
            return result;
        }

        public XElement Write()
        {
            if (this.Count == 0) return null;
            var result = new XElement("InterfaceDefinitions");
            foreach (var interfaceDefinition in this)
            {
                result.Add(interfaceDefinition.Write());
            }
            return result;
        }

        Dictionary<string, InterfaceDefinition> GetRecursiveInterfaceDefinitions(string itffullname)
        {
            var itfdefs = InterfaceDefs.Get();
            if (itfdefs.ContainsKey(itffullname))
            {
                var itfdef = itfdefs[itffullname];
                return GetRecursiveInterfaceDefinitions(itfdef);
            }
            return null;
        }

        Dictionary<string, InterfaceDefinition> GetRecursiveInterfaceDefinitions(InterfaceDefinition itfdef)
        {
            var result = new Dictionary<string, InterfaceDefinition>();
            GetRecursiveInterfaceDefinitions(result, itfdef);
            return result;
        }

        /// <summary>
        /// Depth-first walk that adds itfdef before the interfaces it lists. Checking result first
        /// stops cycles and repeated bases: if A lists B, and B lists A and C, the walk from A adds
        /// A, B, then C and stops on reaching A again. Listed interfaces with no definition in this
        /// list are skipped.
        /// </summary>
        void GetRecursiveInterfaceDefinitions(Dictionary<string, InterfaceDefinition> result, InterfaceDefinition itfdef)
        {
            var itfdefs = InterfaceDefs.Get();
            if (!result.ContainsKey(itfdef.FullName))
            {
                result.Add(itfdef.FullName, itfdef);
                if (itfdef.Interfaces != null)
                {
                    foreach (var itf in itfdef.Interfaces)
                    {
                        if (itfdefs.ContainsKey(itf.FullName))
                        {
                            var recitfdef = itfdefs[itf.FullName];
                            GetRecursiveInterfaceDefinitions(result, recitfdef);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unknown names return null. Known ones go through GetRecursiveColumnDefinitions, which
        /// merges the columns afresh instead of reading RecursiveColumnDefs.
        /// </summary>
        Dictionary<string, ColumnDefinition> GetAllColumnDefinitions(string itffullname)
        {
            var itfdefs = InterfaceDefs.Get();
            if (itfdefs.ContainsKey(itffullname))
            {
                var itfdef = itfdefs[itffullname];
                return GetRecursiveColumnDefinitions(itfdef);
            }                
            return null;
        }

        /// <summary>
        /// Merges the columns of every definition reachable from itfdef, keyed by FieldName. A
        /// definition not held in RecursiveInterfaceDefs yields null.
        /// </summary>
        Dictionary<string, ColumnDefinition> GetRecursiveColumnDefinitions(InterfaceDefinition itfdef)
        {
            if (RecursiveInterfaceDefs.Get().ContainsKey(itfdef))
            {
                var itfdefs = RecursiveInterfaceDefs.Get()[itfdef];
                var result = new Dictionary<string, ColumnDefinition>();
                foreach (var itfdefcol in itfdefs.Values)
                {
                    if (itfdefcol.ColumnDefinitions != null)
                    {
                        foreach (var coldef in itfdefcol.ColumnDefinitions)
                        {
                            // The first column met while enumerating the reachable definitions
                            // wins. Later ones with the same FieldName are dropped rather than
                            // throwing on Add.
                            if (!result.ContainsKey(coldef.FieldName))
                                result.Add(coldef.FieldName, coldef);
                        }
                    }
                }
                return result;
            }
            return null;
        }
    }
}
