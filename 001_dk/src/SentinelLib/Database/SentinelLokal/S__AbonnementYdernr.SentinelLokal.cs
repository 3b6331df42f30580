/*
 * Maps one row of S__AbonnementYdernr, keyed jointly by Abonnement and Ydernr, for LINQ to SQL
 * tracking and DataContract serialization. It uses the same change-notification pattern as the
 * subscription record: a setter raises PropertyChanging, stores the value and raises
 * PropertyChanged, but only when the value differs. The query helpers are built in layers, with
 * the Abonnement filter as the base. The combined-key, range and prefix filters on Ydernr each
 * start from that base, so every Ydernr filter is confined to one subscription. Instance Q_
 * methods forward to the static ones, and the parameterless forms use this object's own key.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Sentinel.Database.Common.Interfaces;
namespace SentinelLib.Database.SentinelLokal {
    /// <summary>
    /// There are no comments for Sentinel.Database.Definitions.S__AbonnementYdernrDTO in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class S__AbonnementYdernr : INotifyPropertyChanging, INotifyPropertyChanged, IS__AbonnementYdernr_Local, IS__AbonnementYdernr_Common {
        #region Setup 

        /// <summary>
        /// Reused for every PropertyChanging event of this type, so raising the event allocates
        /// nothing and carries no property name.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        // PropertyChanging is used to communicate that a change is _about_ to happen and
        // is mostly used to playback the change during recording. It must use BeforePropertyChanging
        // to guarantee that the change is actually recorded
        public event PropertyChangingEventHandler PropertyChanging;
        // PropertyChanged is used to communicate that a change has occurred and
        // will be invoked from all individual property setters in order to catch
        // any silent changes that were missed with PropertyChanging. It must
        // use AfterPropertyChanged to ensure that the change has been recorded already.
        // PropertyChanged is also used for normal non-change related reasons such as
        // specification of properties relations and should thus be invoked explicitly.
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region Properties and fields

        /// <summary>
        /// Abonnement has the same varchar(70) type as S__Abonnement.Id, but no association is
        /// mapped here. A query that needs both tables must join them explicitly.
        /// </summary>
        private string _Abonnement;
        private string _Ydernr;
        private global::System.Nullable<System.DateTime> _Opdateret;
        /// <summary>
        /// Tilmeldt and HarTagetAbonnement are nullable int columns, so a row can hold NULL as
        /// distinct from 0. The lifted != in their setters treats a move from null to 0 as a
        /// change.
        /// </summary>
        private global::System.Nullable<int> _Tilmeldt;
        private global::System.Nullable<int> _HarTagetAbonnement;

        /// <summary>
        /// There are no comments for Abonnement in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Abonnement", DbType = "varchar(70)", CanBeNull = false, IsPrimaryKey = true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string Abonnement {
            get {
                return this._Abonnement;
            }
            // Abonnement and Ydernr together form the primary key, and neither can be null. LINQ
            // to SQL rejects a change to either part once the object is tracked, so set both
            // before insert or attach.
            set {
                if ((this._Abonnement != value)) {
                    // Raised before the assignment so that the change tracker can copy the
                    // original values first.
                    this.SendPropertyChanging();
                    this._Abonnement = value;
                    this.SendPropertyChanged(Field_Abonnement);
                }
            }
        }
        public const string Field_Abonnement = "Abonnement";

        /// <summary>
        /// There are no comments for Ydernr in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string Ydernr {
            get {
                return this._Ydernr;
            }
            set {
                // The column is varchar(30). This setter does not check length, so an over-long
                // value is only rejected when the database receives it.
                if ((this._Ydernr != value)) {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(Field_Ydernr);
                }
            }
        }
        public const string Field_Ydernr = "Ydernr";

        /// <summary>
        /// There are no comments for Opdateret in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Opdateret", DbType = "datetime")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public global::System.Nullable<System.DateTime> Opdateret {
            get {
                return this._Opdateret;
            }
            set {
                if ((this._Opdateret != value)) {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(Field_Opdateret);
                }
            }
        }
        public const string Field_Opdateret = "Opdateret";

        /// <summary>
        /// There are no comments for Tilmeldt in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tilmeldt", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public global::System.Nullable<int> Tilmeldt {
            get {
                return this._Tilmeldt;
            }
            set {
                if ((this._Tilmeldt != value)) {
                    this.SendPropertyChanging();
                    this._Tilmeldt = value;
                    this.SendPropertyChanged(Field_Tilmeldt);
                }
            }
        }
        public const string Field_Tilmeldt = "Tilmeldt";

        /// <summary>
        /// There are no comments for HarTagetAbonnement in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HarTagetAbonnement", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public global::System.Nullable<int> HarTagetAbonnement {
            get {
                return this._HarTagetAbonnement;
            }
            set {
                if ((this._HarTagetAbonnement != value)) {
                    this.SendPropertyChanging();
                    this._HarTagetAbonnement = value;
                    this.SendPropertyChanged(Field_HarTagetAbonnement);
                }
            }
        }
        public const string Field_HarTagetAbonnement = "HarTagetAbonnement";
        #endregion
        #region Notify property changing/changed
        /// <summary>
        /// The empty property name tells listeners only that some change is coming. An override
        /// must keep raising the event, or LINQ to SQL loses its copy of the original values.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Carries the Field_ name from the setter and is raised after the field is written, so
        /// handlers read the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        /// <summary>
        /// The unnamed Table attribute maps to the class name, which matches this constant.
        /// </summary>
        public const string TableName = "S__AbonnementYdernr";

        /// <summary>
        /// DataContractSerializer skips this constructor, so OnDeserializing repeats the Initialize
        /// call to give both paths the same setup.
        /// </summary>
        public S__AbonnementYdernr() {
            Initialize();
        }

        #region Deserialization handling
        /// <summary>
        /// Runs before serialized members are read, so stored values overwrite anything Initialize
        /// sets.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context) {
            Initialize();
        }
        #endregion
        /// <summary>
        /// The shared setup point for constructed and deserialized instances alike.
        /// </summary>
        private void Initialize() {
        }

        #region Queries
        /// <summary>
        /// This is a data strong typed method for fetching rows from the table S__AbonnementYdernr, using field Abonnement
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="abonnement">field value</param>
        /// <returns></returns>
        public static IQueryable<S__AbonnementYdernr> Query_Abonnement(IQueryable<S__AbonnementYdernr> q,string abonnement) {
            // Filters on the first key column only, so it returns every Ydernr row of one
            // subscription, or no rows if that subscription has none.
            return from r in q
                   where r.Abonnement == abonnement
                   select r;
        }

        public IQueryable<S__AbonnementYdernr> Q_Abonnement(IQueryable<S__AbonnementYdernr> q,string abonnement) {
            return S__AbonnementYdernr.Query_Abonnement(q, abonnement);
        }
        public IQueryable<S__AbonnementYdernr> Q_Abonnement(IQueryable<S__AbonnementYdernr> q) {
            // Uses this object's Abonnement, so the result is every row of its subscription, this
            // row included once stored.
            return S__AbonnementYdernr.Query_Abonnement(q, Abonnement);
        }
        /// <summary>
        /// This is a data between typed method for fetching rows from the table S__AbonnementYdernr, using field Abonnement between from and to
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="from_abonnement">field lower limit</param>
        /// <param name="to_abonnement">field upper limit</param>
        /// <returns></returns>
        public static IQueryable<S__AbonnementYdernr> Query_Abonnement_B
                (IQueryable<S__AbonnementYdernr> q,string from_abonnement, string to_abonnement) {
            // The lower bound is exclusive and the upper bound inclusive. For example, with from
            // "S1" to "S3", "S2" and "S3" are kept and "S1" is dropped.
            return from r in q
                   where r.Abonnement.CompareTo(from_abonnement) > 0 && r.Abonnement.CompareTo(to_abonnement) <= 0
                   select r;
        }

        public IQueryable<S__AbonnementYdernr> Q_Abonnement_B
                (IQueryable<S__AbonnementYdernr> q,string from_abonnement, string to_abonnement) {
            return S__AbonnementYdernr.Query_Abonnement_B(q, from_abonnement, to_abonnement);
        }
        /// <summary>
        /// This is a data startswith typed method for fetching rows from the table S__AbonnementYdernr, using field Abonnement startwith
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="abonnement">field prefix</param>
        /// <returns></returns>
        public static IQueryable<S__AbonnementYdernr> Query_Abonnement_SW(IQueryable<S__AbonnementYdernr> q, string abonnement) {
            return from r in q
                   where r.Abonnement.StartsWith(abonnement)
                   select r;
        }

        public IQueryable<S__AbonnementYdernr> Q_Abonnement_SW(IQueryable<S__AbonnementYdernr> q, string abonnement) {
            return S__AbonnementYdernr.Query_Abonnement_SW(q, abonnement);
        }
        /// <summary>
        /// This is a data strong typed method for fetching rows from the table S__AbonnementYdernr, using fields Abonnement and Ydernr
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="abonnement">Abonnement value</param>
        /// <param name="ydernr">Ydernr value</param>
        /// <returns></returns>
        public static IQueryable<S__AbonnementYdernr> Query_Abonnement_Ydernr(IQueryable<S__AbonnementYdernr> q,string abonnement, string ydernr) {
            // Composes on Query_Abonnement and adds the Ydernr test. With both key parts given, at
            // most one row matches, and because composing IQueryables runs nothing, both
            // conditions end up in a single SQL WHERE.
            return from r in
                       S__AbonnementYdernr.Query_Abonnement(q, abonnement)
                   where r.Ydernr == ydernr
                   select r;
        }

        public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr) {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr(q, abonnement, ydernr);
        }
        public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr(IQueryable<S__AbonnementYdernr> q) {
            // Uses both parts of this object's key, so the result is its own stored row, or empty
            // if it has not been saved.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr(q, Abonnement, Ydernr);
        }
        /// <summary>
        /// This is a data between typed method for fetching rows from the table S__AbonnementYdernr, using field Abonnement and field Ydernr between from and to
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="abonnement">Abonnement value</param>
        /// <param name="from_ydernr">field lower limit</param>
        /// <param name="to_ydernr">field upper limit</param>
        /// <returns></returns>
        public static IQueryable<S__AbonnementYdernr> Query_Abonnement_Ydernr_B
                (IQueryable<S__AbonnementYdernr> q,string abonnement, string from_ydernr, string to_ydernr) {
            // The range applies to Ydernr within the given subscription only, with the same
            // exclusive-lower, inclusive-upper rule. For example, from "100" to "200" keeps "150"
            // and "200" and drops "100". It also keeps "1000", because strings compare character
            // by character, not as numbers.
            return from r in
                       S__AbonnementYdernr.Query_Abonnement(q, abonnement)
                   where r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0
                   select r;
        }

        public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr_B
                (IQueryable<S__AbonnementYdernr> q,string abonnement, string from_ydernr, string to_ydernr) {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_B(q, abonnement, from_ydernr, to_ydernr);
        }
        /// <summary>
        /// This is a data startswith typed method for fetching rows from the table S__AbonnementYdernr, using field Abonnement and field Ydernr startwith
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="abonnement">Abonnement value</param>
        /// <param name="ydernr">Ydernr prefix</param>
        /// <returns></returns>
        public static IQueryable<S__AbonnementYdernr> Query_Abonnement_Ydernr_SW(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr) {
            // Starts from the subscription filter, so the prefix match on Ydernr never reaches
            // rows of other subscriptions. For example, prefix "12" keeps "12" and "1234" but not
            // "312".
            IQueryable<S__AbonnementYdernr> Query = S__AbonnementYdernr.Query_Abonnement(q, abonnement);
            return from r in Query
                   where r.Ydernr.StartsWith(ydernr)
                   select r;
        }

        public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr_SW(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr) {
            // Forwards unchanged. There is no parameterless form, because a prefix cannot be taken
            // from this object's key.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_SW(q, abonnement, ydernr);
        }
        #endregion
    }
}
