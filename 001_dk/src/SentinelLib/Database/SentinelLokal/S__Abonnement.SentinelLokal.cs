/*
 * Maps one row of the S__Abonnement table to an object that LINQ to SQL can load, track and save,
 * and that DataContractSerializer can transfer. Each property setter first compares the new value
 * with its backing field. Only when they differ does it raise PropertyChanging, store the value,
 * then raise PropertyChanged with the matching Field_ constant. When reading rows, LINQ to SQL
 * fills the backing fields directly. The constructor and the deserialization hook both run
 * Initialize, so both ways of creating an instance get the same setup. The static Query_ methods
 * add key filters to any IQueryable of this type, and the instance Q_ methods forward to them.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Sentinel.Database.Common.Interfaces;
namespace SentinelLib.Database.SentinelLokal
{
    /// <summary>
    /// There are no comments for Sentinel.Database.Definitions.S__AbonnementDTO in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class S__Abonnement : INotifyPropertyChanging, INotifyPropertyChanged, IS__Abonnement, IS__Abonnement_Local, IS__Abonnement_Common
    {
        #region Setup 

        /// <summary>
        /// One shared instance serves every PropertyChanging event raised by any object of this
        /// type. Nothing is allocated per change, and its empty property name tells listeners only
        /// that some property is about to change, not which one.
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
        /// Each backing field is named in its Column attribute's Storage, so LINQ to SQL writes it
        /// directly when it materializes a row and no change events fire while loading. Renaming a
        /// field means updating the Storage string as well.
        /// </summary>
        private string _Id;
        private string _Navn;
        private global::System.Nullable<System.DateTime> _Opdateret;
        /// <summary>
        /// Nullable int columns hold null when the database value is NULL. The setters compare them
        /// with lifted !=, so null to null is no change, while null to 0 is a change that raises
        /// both events.
        /// </summary>
        private global::System.Nullable<int> _Aktivt;
        private global::System.Nullable<int> _KanAfsendeData;
        private string _AfsendelsesAdaptor;
        private string _AfsendelsesForbindelse;
        private global::System.Nullable<int> _KanModtageData;
        private global::System.Nullable<int> _KraeverAbonnement;
        private string _AbonnementAdapter;
        private string _AbonnementForbindelse;
        private string _SystemNavn;
        private string _SystemKodeord;
        private global::System.Nullable<int> _AutoTilmeldYder;
        private string _TilmeldYderViaProjekt;
        private global::System.Nullable<int> _AutoTilmeldPatient;

        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "varchar(70)", CanBeNull = false, IsPrimaryKey = true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            // Id is the primary key (varchar(70), CanBeNull = false). LINQ to SQL does not allow
            // the identity member of an entity it already tracks to change, so set Id before the
            // object is inserted or attached.
            set
            {
                // String != compares by value, so assigning an equal string from another instance
                // raises no events and leaves the row unmarked as changed.
                if ((this._Id != value))
                {
                    // PropertyChanging must go out before the field is written, because LINQ to
                    // SQL's change tracker uses this event to copy the original values. Raising it
                    // after the assignment would record the new value as the original.
                    this.SendPropertyChanging();
                    this._Id = value;
                    // PropertyChanged is raised only after the new value is stored, so a handler
                    // that reads Id sees the new value.
                    this.SendPropertyChanged(Field_Id);
                }
            }
        }
        /// <summary>
        /// Each Field_ constant equals its property name and is the string PropertyChanged carries,
        /// so listeners that match by name keep working. Keep the constant in step if the property
        /// is renamed.
        /// </summary>
        public const string Field_Id = "Id";

        /// <summary>
        /// There are no comments for Navn in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Navn", DbType = "varchar(50)")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string Navn
        {
            // The DataMember Order values 1 to 16 fix each member's position in serialized output.
            // Changing or reusing a number changes the format the receiving side must read.
            get
            {
                return this._Navn;
            }
            set
            {
                if ((this._Navn != value))
                {
                    this.SendPropertyChanging();
                    this._Navn = value;
                    this.SendPropertyChanged(Field_Navn);
                }
            }
        }
        public const string Field_Navn = "Navn";

        /// <summary>
        /// There are no comments for Opdateret in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Opdateret", DbType = "datetime")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public global::System.Nullable<System.DateTime> Opdateret
        {
            get
            {
                return this._Opdateret;
            }
            set
            {
                // Nullable DateTime != compares both HasValue and the value, so a difference of a
                // single tick still counts as a change and raises both events.
                if ((this._Opdateret != value))
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(Field_Opdateret);
                }
            }
        }
        public const string Field_Opdateret = "Opdateret";

        /// <summary>
        /// There are no comments for Aktivt in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Aktivt", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public global::System.Nullable<int> Aktivt
        {
            get
            {
                return this._Aktivt;
            }
            set
            {
                if ((this._Aktivt != value))
                {
                    this.SendPropertyChanging();
                    this._Aktivt = value;
                    this.SendPropertyChanged(Field_Aktivt);
                }
            }
        }
        public const string Field_Aktivt = "Aktivt";

        /// <summary>
        /// There are no comments for KanAfsendeData in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KanAfsendeData", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public global::System.Nullable<int> KanAfsendeData
        {
            get
            {
                return this._KanAfsendeData;
            }
            set
            {
                if ((this._KanAfsendeData != value))
                {
                    this.SendPropertyChanging();
                    this._KanAfsendeData = value;
                    this.SendPropertyChanged(Field_KanAfsendeData);
                }
            }
        }
        public const string Field_KanAfsendeData = "KanAfsendeData";

        /// <summary>
        /// There are no comments for AfsendelsesAdaptor in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfsendelsesAdaptor", DbType = "varchar(250)")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string AfsendelsesAdaptor
        {
            get
            {
                return this._AfsendelsesAdaptor;
            }
            set
            {
                if ((this._AfsendelsesAdaptor != value))
                {
                    this.SendPropertyChanging();
                    this._AfsendelsesAdaptor = value;
                    this.SendPropertyChanged(Field_AfsendelsesAdaptor);
                }
            }
        }
        public const string Field_AfsendelsesAdaptor = "AfsendelsesAdaptor";

        /// <summary>
        /// There are no comments for AfsendelsesForbindelse in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfsendelsesForbindelse", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string AfsendelsesForbindelse
        {
            get
            {
                return this._AfsendelsesForbindelse;
            }
            // UpdateCheck.Never keeps this text column out of the original-value comparison that
            // LINQ to SQL adds to the WHERE clause of UPDATE and DELETE statements. SQL Server
            // cannot compare text values with =, so a concurrent edit that touches only this
            // column is not reported as a conflict.
            set
            {
                if ((this._AfsendelsesForbindelse != value))
                {
                    this.SendPropertyChanging();
                    this._AfsendelsesForbindelse = value;
                    this.SendPropertyChanged(Field_AfsendelsesForbindelse);
                }
            }
        }
        public const string Field_AfsendelsesForbindelse = "AfsendelsesForbindelse";

        /// <summary>
        /// There are no comments for KanModtageData in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KanModtageData", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public global::System.Nullable<int> KanModtageData
        {
            get
            {
                return this._KanModtageData;
            }
            set
            {
                if ((this._KanModtageData != value))
                {
                    this.SendPropertyChanging();
                    this._KanModtageData = value;
                    this.SendPropertyChanged(Field_KanModtageData);
                }
            }
        }
        public const string Field_KanModtageData = "KanModtageData";

        /// <summary>
        /// There are no comments for KraeverAbonnement in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KraeverAbonnement", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public global::System.Nullable<int> KraeverAbonnement
        {
            get
            {
                return this._KraeverAbonnement;
            }
            set
            {
                if ((this._KraeverAbonnement != value))
                {
                    this.SendPropertyChanging();
                    this._KraeverAbonnement = value;
                    this.SendPropertyChanged(Field_KraeverAbonnement);
                }
            }
        }
        public const string Field_KraeverAbonnement = "KraeverAbonnement";

        /// <summary>
        /// There are no comments for AbonnementAdapter in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AbonnementAdapter", DbType = "varchar(250)")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string AbonnementAdapter
        {
            get
            {
                return this._AbonnementAdapter;
            }
            set
            {
                if ((this._AbonnementAdapter != value))
                {
                    this.SendPropertyChanging();
                    this._AbonnementAdapter = value;
                    this.SendPropertyChanged(Field_AbonnementAdapter);
                }
            }
        }
        public const string Field_AbonnementAdapter = "AbonnementAdapter";

        /// <summary>
        /// There are no comments for AbonnementForbindelse in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AbonnementForbindelse", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string AbonnementForbindelse
        {
            get
            {
                return this._AbonnementForbindelse;
            }
            // This text column follows the same concurrency rule as AfsendelsesForbindelse: it
            // never takes part in the update check.
            set
            {
                if ((this._AbonnementForbindelse != value))
                {
                    this.SendPropertyChanging();
                    this._AbonnementForbindelse = value;
                    this.SendPropertyChanged(Field_AbonnementForbindelse);
                }
            }
        }
        public const string Field_AbonnementForbindelse = "AbonnementForbindelse";

        /// <summary>
        /// There are no comments for SystemNavn in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SystemNavn", DbType = "varchar(70)")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public string SystemNavn
        {
            get
            {
                return this._SystemNavn;
            }
            set
            {
                if ((this._SystemNavn != value))
                {
                    this.SendPropertyChanging();
                    this._SystemNavn = value;
                    this.SendPropertyChanged(Field_SystemNavn);
                }
            }
        }
        public const string Field_SystemNavn = "SystemNavn";

        /// <summary>
        /// There are no comments for SystemKodeord in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SystemKodeord", DbType = "varchar(70)")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public string SystemKodeord
        {
            get
            {
                return this._SystemKodeord;
            }
            set
            {
                if ((this._SystemKodeord != value))
                {
                    this.SendPropertyChanging();
                    this._SystemKodeord = value;
                    this.SendPropertyChanged(Field_SystemKodeord);
                }
            }
        }
        public const string Field_SystemKodeord = "SystemKodeord";

        /// <summary>
        /// There are no comments for AutoTilmeldYder in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AutoTilmeldYder", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public global::System.Nullable<int> AutoTilmeldYder
        {
            get
            {
                return this._AutoTilmeldYder;
            }
            set
            {
                if ((this._AutoTilmeldYder != value))
                {
                    this.SendPropertyChanging();
                    this._AutoTilmeldYder = value;
                    this.SendPropertyChanged(Field_AutoTilmeldYder);
                }
            }
        }
        public const string Field_AutoTilmeldYder = "AutoTilmeldYder";

        /// <summary>
        /// There are no comments for TilmeldYderViaProjekt in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TilmeldYderViaProjekt", DbType = "varchar(50)")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public string TilmeldYderViaProjekt
        {
            get
            {
                return this._TilmeldYderViaProjekt;
            }
            set
            {
                if ((this._TilmeldYderViaProjekt != value))
                {
                    this.SendPropertyChanging();
                    this._TilmeldYderViaProjekt = value;
                    this.SendPropertyChanged(Field_TilmeldYderViaProjekt);
                }
            }
        }
        public const string Field_TilmeldYderViaProjekt = "TilmeldYderViaProjekt";

        /// <summary>
        /// There are no comments for AutoTilmeldPatient in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AutoTilmeldPatient", DbType = "int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public global::System.Nullable<int> AutoTilmeldPatient
        {
            get
            {
                return this._AutoTilmeldPatient;
            }
            set
            {
                if ((this._AutoTilmeldPatient != value))
                {
                    this.SendPropertyChanging();
                    this._AutoTilmeldPatient = value;
                    this.SendPropertyChanged(Field_AutoTilmeldPatient);
                }
            }
        }
        public const string Field_AutoTilmeldPatient = "AutoTilmeldPatient";
        #endregion

        #region Notify property changing/changed
        /// <summary>
        /// Every call passes the shared empty-named args, so a listener cannot tell from this event
        /// which property is changing. The method is virtual, but an override must still raise the
        /// event, or the change tracker loses its copy of the original values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call allocates new args carrying the Field_ name passed by the setter. With no
        /// subscribers it does nothing, so setters on untracked objects cost only the comparison.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The Table attribute has no Name, so LINQ to SQL maps the class name, which is the same
        /// string as this constant.
        /// </summary>
        public const string TableName = "S__Abonnement";

        /// <summary>
        /// DataContractSerializer creates instances without running this constructor. That is why
        /// OnDeserializing repeats the Initialize call.
        /// </summary>
        public S__Abonnement()
        {
            Initialize();
        }

        #region Deserialization handling
        /// <summary>
        /// Runs before any member is read from the stream, so serialized data overwrites whatever
        /// Initialize sets, not the other way round. It is hidden from editors because only the
        /// serializer is meant to call it.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        #endregion

        /// <summary>
        /// The single place for setup shared by both construction paths. Anything set here must
        /// suit a fresh object as well as one about to be filled by deserialization.
        /// </summary>
        private void Initialize()
        {
        }

        #region Queries
        /// <summary>
        /// This is a data strong typed method for fetching rows from the table S__Abonnement, using field Id
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="id">field value</param>
        /// <returns></returns>
        public static IQueryable<S__Abonnement> Query_Id(IQueryable<S__Abonnement> q,string id) {
            // Builds a deferred filter that runs nothing until the result is enumerated. Against a
            // DataContext the equality becomes a SQL WHERE on the primary key, so at most one row
            // can match.
            return from r in q
                   where r.Id == id
                   select r;
        }

        /// <summary>
        /// Instance form of Query_Id for callers that hold an object or its interface rather than
        /// the type. It ignores this object's own Id.
        /// </summary>
        public IQueryable<S__Abonnement> Q_Id(IQueryable<S__Abonnement> q,string id) {
            return S__Abonnement.Query_Id(q, id);
        }
        public IQueryable<S__Abonnement> Q_Id(IQueryable<S__Abonnement> q) {
            // Filters on this object's current Id, so the result is the stored row with the same
            // key, for example to reload it. If Id was changed and not yet saved, it looks for the
            // new key.
            return S__Abonnement.Query_Id(q, Id);
        }
        /// <summary>
        /// This is a data between typed method for fetching rows from the table S__Abonnement, using field Id between from and to
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="from_id">field lower limit</param>
        /// <param name="to_id">field upper limit</param>
        /// <returns></returns>
        public static IQueryable<S__Abonnement> Query_Id_B
                (IQueryable<S__Abonnement> q,string from_id, string to_id) {
            // The lower bound is exclusive and the upper bound inclusive. For example, with
            // from_id "A" and to_id "C", "A" is left out, "B" and "C" pass, and "C1" is left out
            // because it sorts after "C". In SQL the comparison follows the column's collation,
            // and if from_id sorts at or after to_id nothing matches.
            return from r in q
                   where r.Id.CompareTo(from_id) > 0 && r.Id.CompareTo(to_id) <= 0
                   select r;
        }

        public IQueryable<S__Abonnement> Q_Id_B
                (IQueryable<S__Abonnement> q,string from_id, string to_id) {
            // Forwards unchanged, so both forms share the same exclusive-lower, inclusive-upper
            // bounds.
            return S__Abonnement.Query_Id_B(q, from_id, to_id);
        }
        /// <summary>
        /// This is a data startswith typed method for fetching rows from the table S__Abonnement, using field Id startwith
        /// </summary>
        /// <param name="q">query to filter</param>
        /// <param name="id">field prefix</param>
        /// <returns></returns>
        public static IQueryable<S__Abonnement> Query_Id_SW(IQueryable<S__Abonnement> q, string id) {
            // StartsWith becomes a LIKE prefix match in SQL. With prefix "AB", the Ids "AB" and
            // "ABC" pass but "XAB" does not, and an empty prefix lets every row through.
            return from r in q
                   where r.Id.StartsWith(id)
                   select r;
        }

        /// <summary>
        /// Forwards without using this object's Id. Unlike Q_Id, there is no parameterless prefix
        /// form.
        /// </summary>
        public IQueryable<S__Abonnement> Q_Id_SW(IQueryable<S__Abonnement> q, string id) {
            return S__Abonnement.Query_Id_SW(q, id);
        }
        #endregion
    }

}
