using dk.dalvilix.sentinel.Models;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    public class DElement {
        public DElements Parent { get; private set; }
        public ColumnDefinition ColumnDefinition { get; private set; }

        private object value;
        public object Value {
            get {
                return GetValue();
            }
            set {
                SetValue(value);
            }
        }

        private void SetValue(object value) {
            this.value = value;
        }

        private object GetValue(){
            return this.value;
        }

        /// <summary>
        /// A crypt column holds an int while encrypted and any other type once decrypted; a null
        /// value counts as neither.
        /// </summary>
        public bool IsEncrypted { get { return this.ColumnDefinition.IsCrypt && value != null && value.GetType() == typeof(int); } }
        public bool IsDecrypted { get { return this.ColumnDefinition.IsCrypt && value != null && value.GetType() != typeof(int); } }

        public DElement(DElements parent, ColumnDefinition columnDefinition) {
            this.Parent = parent;
            this.ColumnDefinition = columnDefinition;
        }

        public DElement(DElements parent, ColumnDefinition columnDefinition, object value) 
            : this(parent, columnDefinition) {
                this.Value = value;
        }
    }
}
