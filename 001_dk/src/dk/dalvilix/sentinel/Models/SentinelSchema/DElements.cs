using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    public class DElements : ICollection<DElement>, IEnumerable<DElement> {
        public DRecord Parent { get; private set; }
        public ObservableCollection<DElement> DataElements { get; private set; }

        public Lazy<Index<string, DElement>> IDXFieldNameCI;
        public Lazy<Index<ColumnDefinition, DElement>> IDXColDef;

        public DElements(DRecord parent) {
            Parent = parent;
            DataElements = new ObservableCollection<DElement>();
            IDXFieldNameCI = new Lazy<Index<string, DElement>>(() => {
                return new Index<string, DElement>(DataElements, null, StringComparer.InvariantCultureIgnoreCase,
                    (DElement de) => { return de.ColumnDefinition.FieldName; });
            });
            IDXColDef = new Lazy<Index<ColumnDefinition, DElement>>(() => {
                return new Index<ColumnDefinition, DElement>(DataElements,
                    (DElement de) => { return de.ColumnDefinition; });
            });
        }

        /// <summary>
        /// Updates the first element whose field name matches ignoring case; otherwise adds one
        /// using the table's column definition for that name.
        /// </summary>
        public DElements SetValue(string columnName, object value) {
            if (IDXFieldNameCI.Get().ContainsKey(columnName))
                IDXFieldNameCI.Get()[columnName].First().Value = value;
            else {
                var colDef = Parent.TableDefinition.GetColumnDef_CI(columnName);
                var de = new DElement(this, colDef, value);
                // The add reaches the index through CollectionChanged, so no manual index update
                // is needed.
                DataElements.Add(de);
            }
            return this;
        }

        /// <summary>
        /// Returns def both when the field is absent and never sets it.
        /// </summary>
        public object GetValue(string columnName, object def) {
            if (IDXFieldNameCI.Get().ContainsKey(columnName))
                return IDXFieldNameCI.Get()[columnName].First().Value;
            return def;
        }

        public object GetValue(ColumnDefinition colDef, object def) {
            if (IDXColDef.Get().ContainsKey(colDef))
                return IDXColDef.Get()[colDef].First().Value;
            return def;
        }

        #region ICollection implementation
        public void Add(DElement item) {
            DataElements.Add(item);
        }

        public void Clear() {
            DataElements.Clear();
        }

        public bool Contains(DElement item) {
            return DataElements.Contains(item);
        }

        public void CopyTo(DElement[] array, int arrayIndex) {
            Array.Copy(DataElements.ToArray(), 0, array, arrayIndex, DataElements.Count());
        }

        public int Count {
            get { return DataElements.Count; }
        }

        public bool IsReadOnly {
            get { return false; }
        }

        public bool Remove(DElement item) {
            return DataElements.Remove(item);
        }

        public IEnumerator<DElement> GetEnumerator() {
            return DataElements.GetEnumerator();
        }

        #endregion
        #region IEnumerable implementation
        IEnumerator IEnumerable.GetEnumerator() {
            return DataElements.GetEnumerator();
        }
        #endregion
    }
}
