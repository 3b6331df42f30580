using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;

using dk.dalvilix.Util;

using dk.dalvilix.sentinel.Models.SentinelSchema;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    public class ColumnDefinition {
        public string FieldName { get; set; }
        public FieldTypes FieldType { get; set; }
        public int FieldLength { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsInPrimaryKey { get; set; }
        public bool IsCrypt { get; set; }
        public string Default { get; set; }
        public bool IsLocal { get; set; }
        public string Expression { get; set; }
        /// <summary>
        /// A column counts as computed whenever an Expression is set, even an empty one.
        /// </summary>
        public bool IsComputed { get { return Expression != null; } }

        /// <summary>
        /// Only primary key and identity columns are non-nullable; every other column maps to a
        /// nullable .NET type.
        /// </summary>
        public bool IsNullable { get { return !IsInPrimaryKey && !IsIdentity; } }

        public bool IsWriteable { get { return !IsIdentity && !IsComputed; } }

        public bool FieldNameLikeTableName(string TableName) {
            return FieldName.Equals(TableName);
        }

        /// <summary>
        /// A suffix of "_" is added when the field name equals the table name, so the generated
        /// property name differs from its class name, e.g. table "Order" with field "Order" gives
        /// "Order_".
        /// </summary>
        public string PropName(string TableName) { return FieldName + (FieldNameLikeTableName(TableName) ? "_" : ""); }
        public string PropStoreName(string TableName) { return "_" + PropName(TableName); }
        
        public string DBType { get { return ToDbType(this.FieldType, this.FieldLength, this.IsCrypt); } }
        public string SystemTypeName { get { return ToSystemTypeName(this.FieldType, this.IsCrypt, this.IsNullable); } }
        public string SystemTypeNameIgnoreNullable { get { return ToSystemTypeName(this.FieldType, this.IsCrypt, false); } }
        public Type SystemType { get { return ToSystemType(this.FieldType, this.IsCrypt, this.IsNullable); } }
        public Type SystemTypeIgnoreIsCrypt { get { return ToSystemType(this.FieldType, false, this.IsNullable); } }

        public bool SystemTypeIsGenericNullable { get { return IsGenericNullable(SystemType); } }


        public static bool IsGenericNullable(Type type) {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        public static ColumnDefinition Read(XElement columnDefintion) {
            if (columnDefintion == null)
                return null;

            var columnDef = new ColumnDefinition() {
                FieldName = (string)columnDefintion.LElm("FieldName"),
                FieldType = (FieldTypes)Enum.Parse(typeof(FieldTypes), ((string)columnDefintion.LElm("FieldType")).ToUpper()),
                FieldLength = ((int?)columnDefintion.LElm("FieldLength")) ?? 0,
                IsCrypt = ((bool?)columnDefintion.LElm("IsCrypt")) ?? false,
                IsInPrimaryKey = ((bool?)columnDefintion.LElm("IsInPrimaryKey")) ?? false,
                IsIdentity = ((bool?)columnDefintion.LElm("IsIdentity")) ?? false,
                IsLocal = ((bool?)columnDefintion.LElm("IsLocal")) ?? false,
                Expression = (string)columnDefintion.LElm("Expression")
            };
            return columnDef;
        }

        public XElement Write() {
            XElement e = new XElement("ColumnDefinition");

            e.Add(new XElement("FieldName", FieldName));
            // Written lower-case; Read upper-cases it again, so round trips agree.
            e.Add(new XElement("FieldType", FieldType.ToString().ToLower()));
            e.Add(new XElement("FieldLength", FieldLength));
            e.Add(new XElement("IsIdentity", IsIdentity));
            e.Add(new XElement("IsInPrimaryKey", IsInPrimaryKey));
            e.Add(new XElement("IsCrypt", IsCrypt));
            e.Add(new XElement("Default", Default));
            e.Add(new XElement("IsLocal", IsLocal));
            // Expression is left out when null, so reading it back keeps IsComputed false.
            if (Expression != null)
                e.Add(new XElement("Expression", Expression));

            return e;
        }

        /// <summary>
        /// Crypt columns are always named as int, nullable or not, unlike ToSystemType, which gives
        /// Nullable&lt;int&gt; for nullable crypt columns.
        /// </summary>
        static string ToSystemTypeName(FieldTypes FieldType, bool IsCrypt, bool IsNullable) {
            string systemTypeName = "";
            if (IsCrypt) {
                systemTypeName = typeof(int).FullName;
            } else {
                if (IsNullable) {
                    switch (FieldType) {
                        case FieldTypes.DATE:
                            // The nullable forms are short C# names, e.g. "Nullable<DateTime>",
                            // while the non-nullable branch gives full names such as
                            // "System.DateTime".
                            systemTypeName = "Nullable<" + typeof(DateTime).Name + ">";
                            break;
                        case FieldTypes.DATETIME:
                            systemTypeName = "Nullable<" + typeof(DateTime).Name + ">";
                            break;
                        case FieldTypes.BOOLEAN:
                            systemTypeName = "Nullable<bool>";
                            break;
                        case FieldTypes.FLOAT:
                            systemTypeName = "Nullable<double>";
                            break;
                        case FieldTypes.INT:
                            systemTypeName = "Nullable<int>";
                            break;
                        case FieldTypes.TEXT:
                            systemTypeName = "string";
                            break;
                        case FieldTypes.CHAR:
                            systemTypeName = "string";
                            break;
                    } // switch
                } else {
                    switch (FieldType) {
                        case FieldTypes.DATE:
                            systemTypeName = typeof(DateTime).FullName;
                            break;
                        case FieldTypes.DATETIME:
                            systemTypeName = typeof(DateTime).FullName;
                            break;
                        case FieldTypes.BOOLEAN:
                            systemTypeName = typeof(bool).FullName;
                            break;
                        case FieldTypes.FLOAT:
                            systemTypeName = typeof(double).FullName;
                            break;
                        case FieldTypes.INT:
                            systemTypeName = typeof(Int32).FullName;
                            break;
                        case FieldTypes.TEXT:
                            systemTypeName = typeof(string).FullName;
                            break;
                        case FieldTypes.CHAR:
                            systemTypeName = typeof(string).FullName;
                            break;
                    } // switch
                } // else
            }
            // A FieldTypes value not listed in a switch yields an empty string.
            return systemTypeName;
        } // ToSystemTypeName


        static Type ToSystemType(FieldTypes FieldType, bool IsCrypt, bool IsNullable) {
            // A FieldTypes value not listed in a switch falls back to string.
            Type systemType = typeof(string); // default
            if (IsCrypt) {
                if (IsNullable)
                    systemType = typeof(Nullable<int>);
                else
                    systemType = typeof(int);
            } else {
                if (IsNullable) {
                    switch (FieldType) {
                        case FieldTypes.DATE:
                            systemType = typeof(Nullable<DateTime>);
                            break;
                        case FieldTypes.DATETIME:
                            systemType = typeof(Nullable<DateTime>);
                            break;
                        case FieldTypes.BOOLEAN:
                            systemType = typeof(Nullable<bool>); 
                            break;
                        case FieldTypes.FLOAT:
                            systemType = typeof(Nullable<double>);
                            break;
                        case FieldTypes.INT:
                            systemType = typeof(Nullable<int>);
                            break;
                        case FieldTypes.TEXT:
                            systemType = typeof(string);
                            break;
                        case FieldTypes.CHAR:
                            systemType = typeof(string);
                            break;
                    } // switch
                } else {
                    switch (FieldType) {
                        case FieldTypes.DATE:
                            systemType = typeof(DateTime);
                            break;
                        case FieldTypes.DATETIME:
                            systemType = typeof(DateTime);
                            break;
                        case FieldTypes.BOOLEAN:
                            systemType = typeof(bool);
                            break;
                        case FieldTypes.FLOAT:
                            systemType = typeof(double);
                            break;
                        case FieldTypes.INT:
                            systemType = typeof(int);
                            break;
                        case FieldTypes.TEXT:
                            systemType = typeof(string);
                            break;
                        case FieldTypes.CHAR:
                            systemType = typeof(string);
                            break;
                    } // switch
                } // else
            }
            return systemType;
        } // ToSystemType

        static string ToDbType(FieldTypes FieldType, int FieldLength, bool IsCrypt) {
            string dbType = null;
            if (IsCrypt) {
                dbType = "int";
            } else {
                switch (FieldType) {
                    case FieldTypes.DATE:
                        dbType = "datetime";
                        break;
                    case FieldTypes.DATETIME:
                        dbType = "datetime";
                        break;
                    case FieldTypes.BOOLEAN:
                        // BOOLEAN is stored as an int column.
                        dbType = "int";
                        break;
                    case FieldTypes.FLOAT:
                        dbType = "float";
                        break;
                    case FieldTypes.INT:
                        dbType = "int";
                        break;
                    case FieldTypes.TEXT:
                        dbType = "text";
                        break;
                    case FieldTypes.CHAR:
                        // FieldLength goes into the type as is, e.g. length 50 gives
                        // "varchar(50)"; an absent length gives "varchar(0)".
                        dbType = "varchar("+FieldLength.ToString()+")";
                        break;
                } // switch
            }
            // A FieldTypes value not listed in the switch gives null.
            return dbType;
        } // ToDbType
    }

    /// <summary>
    /// The lookups below are cached on first use and are not rebuilt when columns are added or
    /// removed later; call Reset on them after changing the list.
    /// </summary>
    public class ColumnDefinitions : List<ColumnDefinition> {
        public static ColumnDefinitions Read(XElement columnDefintions) {
            if (columnDefintions == null)
                return null;
            var columns = new ColumnDefinitions();
            foreach (XElement e in columnDefintions.LElms("ColumnDefinition")) {
                columns.Add(ColumnDefinition.Read(e));
            }
            return columns;
        }

        public System.Xml.Linq.XElement Write() {
            XElement xColumnDefinitions = new XElement("ColumnDefinitions");
            foreach (var cd in this) {
                xColumnDefinitions.Add(cd.Write());
            }
            return xColumnDefinitions;
        }
        public Lazy<Dictionary<string, ColumnDefinition>> ColumnDefs { get; private set; }
        public Lazy<Dictionary<string, ColumnDefinition>> ColumnDefs_CI { get; private set; }
        public Lazy<List<ColumnDefinition>> PrimKeyColumns { get; private set; }
        public Lazy<List<ColumnDefinition>> CryptColumns { get; private set; }
        public Lazy<List<ColumnDefinition>> IdentityColumns { get; private set; }
        public Lazy<List<ColumnDefinition>> NonNullableColumns { get; private set; }

        public ColumnDefinitions() {
            ColumnDefs = new Lazy<Dictionary<string, ColumnDefinition>>(() => {
                // ToDictionary throws on duplicate field names, on the first Get.
                return this.ToDictionary(cd => cd.FieldName);
            });
            ColumnDefs_CI = new Lazy<Dictionary<string, ColumnDefinition>>(() => {
                    // Case-insensitive lookup; field names differing only by case make this throw.
                    return this.ToDictionary(cd => cd.FieldName, StringComparer.OrdinalIgnoreCase );
                });
            PrimKeyColumns = new Lazy<List<ColumnDefinition>>(() => {
                return this.Where(cd => cd.IsInPrimaryKey).ToList();
            });
            CryptColumns = new Lazy<List<ColumnDefinition>>(() => {
                return this.Where(cd => cd.IsCrypt).ToList();
            });
            IdentityColumns = new Lazy<List<ColumnDefinition>>(() => {
                return this.Where(cd => cd.IsIdentity).ToList();
            });
            NonNullableColumns = new Lazy<List<ColumnDefinition>>(() => {
                return this.Where(cd => !cd.IsNullable).ToList();
            });
        }

    }
}
