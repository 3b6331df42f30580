/*
 * Maps one row of the central Oversaettelse table (translations of electronic mail; the key is
 * DB_Id, S_Id, Ydernr) and serialises it as a data contract.
 * Setters raise PropertyChanging and PropertyChanged only when a value really changes. The static
 * Query_ methods add a deferred filter to a caller's IQueryable: plain names match each column exactly,
 * _B bounds the last column (text: lower bound excluded, upper included; numbers and times: both
 * excluded) and _SW matches the start of the last column.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;

namespace SentinelLib.Database.SentinelCentral
{
    [Table]
    [DataContract]
    public class Oversaettelse : INotifyPropertyChanging, INotifyPropertyChanged, IOversaettelse_Local, IOversaettelse_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Oversaettelse";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
        public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
        public const string Field_LokalId = "LokalId";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_Initialer = "Initialer";
        public const string Field_Post_Id = "Post_Id";
        public const string Field_Status = "Status";
        public const string Field_ForsoegtMedVersion = "ForsoegtMedVersion";
        public const string Field_OversatMedVersion = "OversatMedVersion";
        public const string Field_Oversat = "Oversat";
        public const string Field_Format = "Format";
        public const string Field_SubFormat = "SubFormat";
        public const string Field_FormatNavn = "FormatNavn";
        public const string Field_FormatNavneklasse = "FormatNavneklasse";
        public const string Field_Type = "Type";
        public const string Field_SubType = "SubType";
        public const string Field_SubSubType = "SubSubType";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private int? _SynkGodkendtRegel;
        private DateTime? _SynkGodkendtTidspunkt;
        private string _LokalId;
        private string _Ydernr;
        private string _Speciale;
        private string _Initialer;
        private int? _Post_Id;
        private int? _Status;
        private int? _ForsoegtMedVersion;
        private int? _OversatMedVersion;
        private DateTime? _Oversat;
        private string _Format;
        private string _SubFormat;
        private string _FormatNavn;
        private string _FormatNavneklasse;
        private string _Type;
        private string _SubType;
        private string _SubSubType;

        [Column(Storage = "_DB_Id", DbType = "varchar(40)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string DB_Id
        {
            get { return this._DB_Id; }
            set
            {
                if (this._DB_Id != value)
                {
                    this.SendPropertyChanging();
                    this._DB_Id = value;
                    this.SendPropertyChanged(Oversaettelse.Field_DB_Id);
                }
            }
        }

        [Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public int S_Id
        {
            get { return this._S_Id; }
            set
            {
                if (this._S_Id != value)
                {
                    this.SendPropertyChanging();
                    this._S_Id = value;
                    this.SendPropertyChanged(Oversaettelse.Field_S_Id);
                }
            }
        }

        [Column(Storage = "_Modtaget", DbType = "datetime")]
        [DataMember(Order = 3)]
        public DateTime? Modtaget
        {
            get { return this._Modtaget; }
            set
            {
                if (this._Modtaget != value)
                {
                    this.SendPropertyChanging();
                    this._Modtaget = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Modtaget);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set
            {
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_SynkGodkendtRegel", DbType = "int")]
        [DataMember(Order = 5)]
        public int? SynkGodkendtRegel
        {
            get { return this._SynkGodkendtRegel; }
            set
            {
                if (this._SynkGodkendtRegel != value)
                {
                    this.SendPropertyChanging();
                    this._SynkGodkendtRegel = value;
                    this.SendPropertyChanged(Oversaettelse.Field_SynkGodkendtRegel);
                }
            }
        }

        [Column(Storage = "_SynkGodkendtTidspunkt", DbType = "datetime")]
        [DataMember(Order = 6)]
        public DateTime? SynkGodkendtTidspunkt
        {
            get { return this._SynkGodkendtTidspunkt; }
            set
            {
                if (this._SynkGodkendtTidspunkt != value)
                {
                    this.SendPropertyChanging();
                    this._SynkGodkendtTidspunkt = value;
                    this.SendPropertyChanged(Oversaettelse.Field_SynkGodkendtTidspunkt);
                }
            }
        }

        [Column(Storage = "_LokalId", DbType = "varchar(70)")]
        [DataMember(Order = 7)]
        public string LokalId
        {
            get { return this._LokalId; }
            set
            {
                if (this._LokalId != value)
                {
                    this.SendPropertyChanging();
                    this._LokalId = value;
                    this.SendPropertyChanged(Oversaettelse.Field_LokalId);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 8)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 9)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_Initialer", DbType = "varchar(10)")]
        [DataMember(Order = 10)]
        public string Initialer
        {
            get { return this._Initialer; }
            set
            {
                if (this._Initialer != value)
                {
                    this.SendPropertyChanging();
                    this._Initialer = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Initialer);
                }
            }
        }

        [Column(Storage = "_Post_Id", DbType = "int")]
        [DataMember(Order = 11)]
        public int? Post_Id
        {
            get { return this._Post_Id; }
            set
            {
                if (this._Post_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Post_Id = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Post_Id);
                }
            }
        }

        [Column(Storage = "_Status", DbType = "int")]
        [DataMember(Order = 12)]
        public int? Status
        {
            get { return this._Status; }
            set
            {
                if (this._Status != value)
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Status);
                }
            }
        }

        [Column(Storage = "_ForsoegtMedVersion", DbType = "int")]
        [DataMember(Order = 13)]
        public int? ForsoegtMedVersion
        {
            get { return this._ForsoegtMedVersion; }
            set
            {
                if (this._ForsoegtMedVersion != value)
                {
                    this.SendPropertyChanging();
                    this._ForsoegtMedVersion = value;
                    this.SendPropertyChanged(Oversaettelse.Field_ForsoegtMedVersion);
                }
            }
        }

        [Column(Storage = "_OversatMedVersion", DbType = "int")]
        [DataMember(Order = 14)]
        public int? OversatMedVersion
        {
            get { return this._OversatMedVersion; }
            set
            {
                if (this._OversatMedVersion != value)
                {
                    this.SendPropertyChanging();
                    this._OversatMedVersion = value;
                    this.SendPropertyChanged(Oversaettelse.Field_OversatMedVersion);
                }
            }
        }

        [Column(Storage = "_Oversat", DbType = "datetime")]
        [DataMember(Order = 15)]
        public DateTime? Oversat
        {
            get { return this._Oversat; }
            set
            {
                if (this._Oversat != value)
                {
                    this.SendPropertyChanging();
                    this._Oversat = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Oversat);
                }
            }
        }

        [Column(Storage = "_Format", DbType = "varchar(70)")]
        [DataMember(Order = 16)]
        public string Format
        {
            get { return this._Format; }
            set
            {
                if (this._Format != value)
                {
                    this.SendPropertyChanging();
                    this._Format = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Format);
                }
            }
        }

        [Column(Storage = "_SubFormat", DbType = "varchar(70)")]
        [DataMember(Order = 17)]
        public string SubFormat
        {
            get { return this._SubFormat; }
            set
            {
                if (this._SubFormat != value)
                {
                    this.SendPropertyChanging();
                    this._SubFormat = value;
                    this.SendPropertyChanged(Oversaettelse.Field_SubFormat);
                }
            }
        }

        [Column(Storage = "_FormatNavn", DbType = "varchar(70)")]
        [DataMember(Order = 18)]
        public string FormatNavn
        {
            get { return this._FormatNavn; }
            set
            {
                if (this._FormatNavn != value)
                {
                    this.SendPropertyChanging();
                    this._FormatNavn = value;
                    this.SendPropertyChanged(Oversaettelse.Field_FormatNavn);
                }
            }
        }

        [Column(Storage = "_FormatNavneklasse", DbType = "varchar(70)")]
        [DataMember(Order = 19)]
        public string FormatNavneklasse
        {
            get { return this._FormatNavneklasse; }
            set
            {
                if (this._FormatNavneklasse != value)
                {
                    this.SendPropertyChanging();
                    this._FormatNavneklasse = value;
                    this.SendPropertyChanged(Oversaettelse.Field_FormatNavneklasse);
                }
            }
        }

        [Column(Storage = "_Type", DbType = "varchar(50)")]
        [DataMember(Order = 20)]
        public string Type
        {
            get { return this._Type; }
            set
            {
                if (this._Type != value)
                {
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged(Oversaettelse.Field_Type);
                }
            }
        }

        [Column(Storage = "_SubType", DbType = "varchar(70)")]
        [DataMember(Order = 21)]
        public string SubType
        {
            get { return this._SubType; }
            set
            {
                if (this._SubType != value)
                {
                    this.SendPropertyChanging();
                    this._SubType = value;
                    this.SendPropertyChanged(Oversaettelse.Field_SubType);
                }
            }
        }

        [Column(Storage = "_SubSubType", DbType = "varchar(70)")]
        [DataMember(Order = 22)]
        public string SubSubType
        {
            get { return this._SubSubType; }
            set
            {
                if (this._SubSubType != value)
                {
                    this.SendPropertyChanging();
                    this._SubSubType = value;
                    this.SendPropertyChanged(Oversaettelse.Field_SubSubType);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Oversaettelse.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Oversaettelse()
        {
            this.Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// DataContractSerializer skips constructors; this runs the same Initialize.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        public static IQueryable<Oversaettelse> Query_DB_Id(IQueryable<Oversaettelse> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_B(IQueryable<Oversaettelse> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_SW(IQueryable<Oversaettelse> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id(IQueryable<Oversaettelse> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_B(IQueryable<Oversaettelse> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_Ydernr(IQueryable<Oversaettelse> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_Ydernr_B(IQueryable<Oversaettelse> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<Oversaettelse> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_Ydernr_Initialer(IQueryable<Oversaettelse> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer == initialer));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<Oversaettelse> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0));
        }

        public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<Oversaettelse> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.StartsWith(initialer)));
        }

        public static IQueryable<Oversaettelse> Query_Opdateret(IQueryable<Oversaettelse> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<Oversaettelse> Query_Opdateret_B(IQueryable<Oversaettelse> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion(IQueryable<Oversaettelse> q, int forsoegtmedversion)
        {
            return q.Where(r => (r.ForsoegtMedVersion == forsoegtmedversion));
        }

        public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion_B(IQueryable<Oversaettelse> q, int from_forsoegtmedversion, int to_forsoegtmedversion)
        {
            return q.Where(r => (from_forsoegtmedversion < r.ForsoegtMedVersion && r.ForsoegtMedVersion < to_forsoegtmedversion));
        }
    }
}
