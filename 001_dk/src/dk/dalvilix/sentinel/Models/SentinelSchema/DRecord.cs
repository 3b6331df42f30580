using System;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    public class DRecord {

        public TableDefinition TableDefinition { get; private set; }

        public DElements DataElements { get; private set; }
        public WElements WhereElements { get; private set; }
        
        public DRecord(TableDefinition tableDef) {
            this.TableDefinition = tableDef;

            DataElements = new DElements(this);
            WhereElements = new WElements(this);
        }

        public object this[string fieldName] {
            get {
                return DataElements.GetValue(fieldName, null);
            }
            set {
                DataElements.SetValue(fieldName, value);
            }
        }

        /// <summary>
        /// Any cast failure, including a stored value of another type, falls back to def instead of
        /// throwing.
        /// </summary>
        public T GetValue<T>(string fieldName, T def) {
            try {
                return (T)(DataElements.GetValue(fieldName, def));
            } catch (Exception) { }
            return def;
        }

        public T GetValue<T>(ColumnDefinition colDef, T def) {
            try {
                return (T)(DataElements.GetValue(colDef, def));
            } catch (Exception) { }
            return def;
        }

        public Index<ColumnDefinition, DElement> IDXColDef { get { return DataElements.IDXColDef.Get(); } }
        public Index<string, DElement> IDXFieldName { get { return DataElements.IDXFieldNameCI.Get(); } }
    }
}
