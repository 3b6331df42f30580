/*
 * Maps one row of the central ElektroniskBrev table (electronic letters; the key is DB_Id, S_Id,
 * Ydernr) and serialises it as a data contract.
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
    public class ElektroniskBrev : INotifyPropertyChanging, INotifyPropertyChanged, IElektroniskBrev_Local, IElektroniskBrev_Common, IPatientRelated
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "ElektroniskBrev";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
        public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
        public const string Field_Fra = "Fra";
        public const string Field_LokalId = "LokalId";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Initialer = "Initialer";
        public const string Field_Cpr = "Cpr";
        public const string Field_Slettet = "Slettet";
        public const string Field_HaendelsesTidspunkt = "HaendelsesTidspunkt";
        public const string Field_Post_Id = "Post_Id";
        public const string Field_Udgaaende = "Udgaaende";
        public const string Field_FormatNavn = "FormatNavn";
        public const string Field_FormatNavneklasse = "FormatNavneklasse";
        public const string Field_Type = "Type";
        public const string Field_SubType = "SubType";
        public const string Field_SubSubType = "SubSubType";
        public const string Field_ErKopiModtager = "ErKopiModtager";
        public const string Field_AfsenderEAN = "AfsenderEAN";
        public const string Field_AfsenderKodeType = "AfsenderKodeType";
        public const string Field_AfsenderKode = "AfsenderKode";
        public const string Field_AfsenderSpecialeKode = "AfsenderSpecialeKode";
        public const string Field_ModtagerKodeType = "ModtagerKodeType";
        public const string Field_ModtagerKode = "ModtagerKode";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private int? _SynkGodkendtRegel;
        private DateTime? _SynkGodkendtTidspunkt;
        private string _Fra;
        private string _LokalId;
        private string _Ydernr;
        private string _Initialer;
        private int? _Cpr;
        private bool? _Slettet;
        private DateTime? _HaendelsesTidspunkt;
        private int? _Post_Id;
        private bool? _Udgaaende;
        private string _FormatNavn;
        private string _FormatNavneklasse;
        private string _Type;
        private string _SubType;
        private string _SubSubType;
        private bool? _ErKopiModtager;
        private string _AfsenderEAN;
        private string _AfsenderKodeType;
        private string _AfsenderKode;
        private string _AfsenderSpecialeKode;
        private string _ModtagerKodeType;
        private string _ModtagerKode;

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
                    this.SendPropertyChanged(ElektroniskBrev.Field_DB_Id);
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
                    this.SendPropertyChanged(ElektroniskBrev.Field_S_Id);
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
                    this.SendPropertyChanged(ElektroniskBrev.Field_Modtaget);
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
                    this.SendPropertyChanged(ElektroniskBrev.Field_Opdateret);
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
                    this.SendPropertyChanged(ElektroniskBrev.Field_SynkGodkendtRegel);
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
                    this.SendPropertyChanged(ElektroniskBrev.Field_SynkGodkendtTidspunkt);
                }
            }
        }

        [Column(Storage = "_Fra", DbType = "varchar(70)")]
        [DataMember(Order = 7)]
        public string Fra
        {
            get { return this._Fra; }
            set
            {
                if (this._Fra != value)
                {
                    this.SendPropertyChanging();
                    this._Fra = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_Fra);
                }
            }
        }

        [Column(Storage = "_LokalId", DbType = "varchar(70)")]
        [DataMember(Order = 8)]
        public string LokalId
        {
            get { return this._LokalId; }
            set
            {
                if (this._LokalId != value)
                {
                    this.SendPropertyChanging();
                    this._LokalId = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_LokalId);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 9)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_Ydernr);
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
                    this.SendPropertyChanged(ElektroniskBrev.Field_Initialer);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int")]
        [DataMember(Order = 11)]
        public int? Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 12)]
        public bool? Slettet
        {
            get { return this._Slettet; }
            set
            {
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_Slettet);
                }
            }
        }

        [Column(Storage = "_HaendelsesTidspunkt", DbType = "datetime")]
        [DataMember(Order = 13)]
        public DateTime? HaendelsesTidspunkt
        {
            get { return this._HaendelsesTidspunkt; }
            set
            {
                if (this._HaendelsesTidspunkt != value)
                {
                    this.SendPropertyChanging();
                    this._HaendelsesTidspunkt = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_HaendelsesTidspunkt);
                }
            }
        }

        [Column(Storage = "_Post_Id", DbType = "int")]
        [DataMember(Order = 14)]
        public int? Post_Id
        {
            get { return this._Post_Id; }
            set
            {
                if (this._Post_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Post_Id = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_Post_Id);
                }
            }
        }

        [Column(Storage = "_Udgaaende", DbType = "int")]
        [DataMember(Order = 15)]
        public bool? Udgaaende
        {
            get { return this._Udgaaende; }
            set
            {
                if (this._Udgaaende != value)
                {
                    this.SendPropertyChanging();
                    this._Udgaaende = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_Udgaaende);
                }
            }
        }

        [Column(Storage = "_FormatNavn", DbType = "varchar(70)")]
        [DataMember(Order = 16)]
        public string FormatNavn
        {
            get { return this._FormatNavn; }
            set
            {
                if (this._FormatNavn != value)
                {
                    this.SendPropertyChanging();
                    this._FormatNavn = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_FormatNavn);
                }
            }
        }

        [Column(Storage = "_FormatNavneklasse", DbType = "varchar(70)")]
        [DataMember(Order = 17)]
        public string FormatNavneklasse
        {
            get { return this._FormatNavneklasse; }
            set
            {
                if (this._FormatNavneklasse != value)
                {
                    this.SendPropertyChanging();
                    this._FormatNavneklasse = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_FormatNavneklasse);
                }
            }
        }

        [Column(Storage = "_Type", DbType = "varchar(50)")]
        [DataMember(Order = 18)]
        public string Type
        {
            get { return this._Type; }
            set
            {
                if (this._Type != value)
                {
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_Type);
                }
            }
        }

        [Column(Storage = "_SubType", DbType = "varchar(70)")]
        [DataMember(Order = 19)]
        public string SubType
        {
            get { return this._SubType; }
            set
            {
                if (this._SubType != value)
                {
                    this.SendPropertyChanging();
                    this._SubType = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_SubType);
                }
            }
        }

        [Column(Storage = "_SubSubType", DbType = "varchar(70)")]
        [DataMember(Order = 20)]
        public string SubSubType
        {
            get { return this._SubSubType; }
            set
            {
                if (this._SubSubType != value)
                {
                    this.SendPropertyChanging();
                    this._SubSubType = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_SubSubType);
                }
            }
        }

        [Column(Storage = "_ErKopiModtager", DbType = "int")]
        [DataMember(Order = 21)]
        public bool? ErKopiModtager
        {
            get { return this._ErKopiModtager; }
            set
            {
                if (this._ErKopiModtager != value)
                {
                    this.SendPropertyChanging();
                    this._ErKopiModtager = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_ErKopiModtager);
                }
            }
        }

        [Column(Storage = "_AfsenderEAN", DbType = "varchar(70)")]
        [DataMember(Order = 22)]
        public string AfsenderEAN
        {
            get { return this._AfsenderEAN; }
            set
            {
                if (this._AfsenderEAN != value)
                {
                    this.SendPropertyChanging();
                    this._AfsenderEAN = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_AfsenderEAN);
                }
            }
        }

        [Column(Storage = "_AfsenderKodeType", DbType = "varchar(70)")]
        [DataMember(Order = 23)]
        public string AfsenderKodeType
        {
            get { return this._AfsenderKodeType; }
            set
            {
                if (this._AfsenderKodeType != value)
                {
                    this.SendPropertyChanging();
                    this._AfsenderKodeType = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_AfsenderKodeType);
                }
            }
        }

        [Column(Storage = "_AfsenderKode", DbType = "varchar(70)")]
        [DataMember(Order = 24)]
        public string AfsenderKode
        {
            get { return this._AfsenderKode; }
            set
            {
                if (this._AfsenderKode != value)
                {
                    this.SendPropertyChanging();
                    this._AfsenderKode = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_AfsenderKode);
                }
            }
        }

        [Column(Storage = "_AfsenderSpecialeKode", DbType = "varchar(70)")]
        [DataMember(Order = 25)]
        public string AfsenderSpecialeKode
        {
            get { return this._AfsenderSpecialeKode; }
            set
            {
                if (this._AfsenderSpecialeKode != value)
                {
                    this.SendPropertyChanging();
                    this._AfsenderSpecialeKode = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_AfsenderSpecialeKode);
                }
            }
        }

        [Column(Storage = "_ModtagerKodeType", DbType = "varchar(70)")]
        [DataMember(Order = 26)]
        public string ModtagerKodeType
        {
            get { return this._ModtagerKodeType; }
            set
            {
                if (this._ModtagerKodeType != value)
                {
                    this.SendPropertyChanging();
                    this._ModtagerKodeType = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_ModtagerKodeType);
                }
            }
        }

        [Column(Storage = "_ModtagerKode", DbType = "varchar(70)")]
        [DataMember(Order = 27)]
        public string ModtagerKode
        {
            get { return this._ModtagerKode; }
            set
            {
                if (this._ModtagerKode != value)
                {
                    this.SendPropertyChanging();
                    this._ModtagerKode = value;
                    this.SendPropertyChanged(ElektroniskBrev.Field_ModtagerKode);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, ElektroniskBrev.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public ElektroniskBrev()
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

        public static IQueryable<ElektroniskBrev> Query_DB_Id(IQueryable<ElektroniskBrev> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<ElektroniskBrev> Query_DB_Id_B(IQueryable<ElektroniskBrev> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<ElektroniskBrev> Query_DB_Id_SW(IQueryable<ElektroniskBrev> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<ElektroniskBrev> Query_DB_Id_S_Id(IQueryable<ElektroniskBrev> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<ElektroniskBrev> Query_DB_Id_S_Id_B(IQueryable<ElektroniskBrev> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<ElektroniskBrev> Query_DB_Id_S_Id_Ydernr(IQueryable<ElektroniskBrev> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<ElektroniskBrev> Query_DB_Id_S_Id_Ydernr_B(IQueryable<ElektroniskBrev> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<ElektroniskBrev> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<ElektroniskBrev> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<ElektroniskBrev> Query_Opdateret(IQueryable<ElektroniskBrev> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<ElektroniskBrev> Query_Opdateret_B(IQueryable<ElektroniskBrev> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<ElektroniskBrev> Query_Ydernr(IQueryable<ElektroniskBrev> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<ElektroniskBrev> Query_Ydernr_B(IQueryable<ElektroniskBrev> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<ElektroniskBrev> Query_Ydernr_SW(IQueryable<ElektroniskBrev> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<ElektroniskBrev> Query_Ydernr_Cpr(IQueryable<ElektroniskBrev> q, string ydernr, int cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<ElektroniskBrev> Query_Ydernr_Cpr_B(IQueryable<ElektroniskBrev> q, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<ElektroniskBrev> Query_Ydernr_Cpr_Modtaget(IQueryable<ElektroniskBrev> q, string ydernr, int cpr, DateTime modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Modtaget == modtaget));
        }

        public static IQueryable<ElektroniskBrev> Query_Ydernr_Cpr_Modtaget_B(IQueryable<ElektroniskBrev> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_modtaget < r.Modtaget && r.Modtaget < to_modtaget));
        }
    }
}
