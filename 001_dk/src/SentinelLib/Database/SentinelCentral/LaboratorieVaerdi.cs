/*
 * Maps one row of the central LaboratorieVaerdi table (laboratory values; the key is DB_Id, S_Id,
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
    public class LaboratorieVaerdi : INotifyPropertyChanging, INotifyPropertyChanged, ILaboratorieVaerdi_Local, ILaboratorieVaerdi_Common, IPatientRelated
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "LaboratorieVaerdi";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
        public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
        public const string Field_Fra = "Fra";
        public const string Field_Brev_Id = "Brev_Id";
        public const string Field_LokalId = "LokalId";
        public const string Field_Slettet = "Slettet";
        public const string Field_HaendelsesTidspunkt = "HaendelsesTidspunkt";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_Initialer = "Initialer";
        public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
        public const string Field_EgenLaegeInitialer = "EgenLaegeInitialer";
        public const string Field_Cpr = "Cpr";
        public const string Field_Kode = "Kode";
        public const string Field_KodeAnsvarlig = "KodeAnsvarlig";
        public const string Field_KodeBetydning = "KodeBetydning";
        public const string Field_ProducentKode = "ProducentKode";
        public const string Field_Producent = "Producent";
        public const string Field__Operator = "_Operator";
        public const string Field_Vaerdi = "Vaerdi";
        public const string Field_Enhed = "Enhed";
        public const string Field_RefFra = "RefFra";
        public const string Field_RefTil = "RefTil";
        public const string Field_RefTekst = "RefTekst";
        public const string Field_Abnorm = "Abnorm";
        public const string Field_ProevetagningsTidspunkt = "ProevetagningsTidspunkt";
        public const string Field_Kommentarer = "Kommentarer";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private int? _SynkGodkendtRegel;
        private DateTime? _SynkGodkendtTidspunkt;
        private string _Fra;
        private int? _Brev_Id;
        private string _LokalId;
        private bool? _Slettet;
        private DateTime? _HaendelsesTidspunkt;
        private string _Ydernr;
        private string _Speciale;
        private string _Initialer;
        private string _EgenLaegeYdernr;
        private string _EgenLaegeInitialer;
        private int? _Cpr;
        private string _Kode;
        private string _KodeAnsvarlig;
        private string _KodeBetydning;
        private string _ProducentKode;
        private string _Producent;
        private int? __Operator;
        private string _Vaerdi;
        private string _Enhed;
        private string _RefFra;
        private string _RefTil;
        private string _RefTekst;
        private string _Abnorm;
        private DateTime? _ProevetagningsTidspunkt;
        private string _Kommentarer;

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
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_DB_Id);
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
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_S_Id);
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
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Modtaget);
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
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Opdateret);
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
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_SynkGodkendtRegel);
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
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_SynkGodkendtTidspunkt);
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
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Fra);
                }
            }
        }

        [Column(Storage = "_Brev_Id", DbType = "int")]
        [DataMember(Order = 8)]
        public int? Brev_Id
        {
            get { return this._Brev_Id; }
            set
            {
                if (this._Brev_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Brev_Id = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Brev_Id);
                }
            }
        }

        [Column(Storage = "_LokalId", DbType = "varchar(70)")]
        [DataMember(Order = 9)]
        public string LokalId
        {
            get { return this._LokalId; }
            set
            {
                if (this._LokalId != value)
                {
                    this.SendPropertyChanging();
                    this._LokalId = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_LokalId);
                }
            }
        }

        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 10)]
        public bool? Slettet
        {
            get { return this._Slettet; }
            set
            {
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Slettet);
                }
            }
        }

        [Column(Storage = "_HaendelsesTidspunkt", DbType = "datetime")]
        [DataMember(Order = 11)]
        public DateTime? HaendelsesTidspunkt
        {
            get { return this._HaendelsesTidspunkt; }
            set
            {
                if (this._HaendelsesTidspunkt != value)
                {
                    this.SendPropertyChanging();
                    this._HaendelsesTidspunkt = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_HaendelsesTidspunkt);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 12)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 13)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_Initialer", DbType = "varchar(10)")]
        [DataMember(Order = 14)]
        public string Initialer
        {
            get { return this._Initialer; }
            set
            {
                if (this._Initialer != value)
                {
                    this.SendPropertyChanging();
                    this._Initialer = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Initialer);
                }
            }
        }

        [Column(Storage = "_EgenLaegeYdernr", DbType = "varchar(30)")]
        [DataMember(Order = 15)]
        public string EgenLaegeYdernr
        {
            get { return this._EgenLaegeYdernr; }
            set
            {
                if (this._EgenLaegeYdernr != value)
                {
                    this.SendPropertyChanging();
                    this._EgenLaegeYdernr = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_EgenLaegeYdernr);
                }
            }
        }

        [Column(Storage = "_EgenLaegeInitialer", DbType = "varchar(30)")]
        [DataMember(Order = 16)]
        public string EgenLaegeInitialer
        {
            get { return this._EgenLaegeInitialer; }
            set
            {
                if (this._EgenLaegeInitialer != value)
                {
                    this.SendPropertyChanging();
                    this._EgenLaegeInitialer = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_EgenLaegeInitialer);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int")]
        [DataMember(Order = 17)]
        public int? Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_Kode", DbType = "varchar(20)")]
        [DataMember(Order = 18)]
        public string Kode
        {
            get { return this._Kode; }
            set
            {
                if (this._Kode != value)
                {
                    this.SendPropertyChanging();
                    this._Kode = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Kode);
                }
            }
        }

        [Column(Storage = "_KodeAnsvarlig", DbType = "varchar(20)")]
        [DataMember(Order = 19)]
        public string KodeAnsvarlig
        {
            get { return this._KodeAnsvarlig; }
            set
            {
                if (this._KodeAnsvarlig != value)
                {
                    this.SendPropertyChanging();
                    this._KodeAnsvarlig = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_KodeAnsvarlig);
                }
            }
        }

        [Column(Storage = "_KodeBetydning", DbType = "varchar(70)")]
        [DataMember(Order = 20)]
        public string KodeBetydning
        {
            get { return this._KodeBetydning; }
            set
            {
                if (this._KodeBetydning != value)
                {
                    this.SendPropertyChanging();
                    this._KodeBetydning = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_KodeBetydning);
                }
            }
        }

        [Column(Storage = "_ProducentKode", DbType = "varchar(20)")]
        [DataMember(Order = 21)]
        public string ProducentKode
        {
            get { return this._ProducentKode; }
            set
            {
                if (this._ProducentKode != value)
                {
                    this.SendPropertyChanging();
                    this._ProducentKode = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_ProducentKode);
                }
            }
        }

        [Column(Storage = "_Producent", DbType = "varchar(70)")]
        [DataMember(Order = 22)]
        public string Producent
        {
            get { return this._Producent; }
            set
            {
                if (this._Producent != value)
                {
                    this.SendPropertyChanging();
                    this._Producent = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Producent);
                }
            }
        }

        [Column(Storage = "__Operator", DbType = "int")]
        [DataMember(Order = 23)]
        public int? _Operator
        {
            get { return this.__Operator; }
            set
            {
                if (this.__Operator != value)
                {
                    this.SendPropertyChanging();
                    this.__Operator = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field__Operator);
                }
            }
        }

        [Column(Storage = "_Vaerdi", DbType = "varchar(70)")]
        [DataMember(Order = 24)]
        public string Vaerdi
        {
            get { return this._Vaerdi; }
            set
            {
                if (this._Vaerdi != value)
                {
                    this.SendPropertyChanging();
                    this._Vaerdi = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Vaerdi);
                }
            }
        }

        [Column(Storage = "_Enhed", DbType = "varchar(20)")]
        [DataMember(Order = 25)]
        public string Enhed
        {
            get { return this._Enhed; }
            set
            {
                if (this._Enhed != value)
                {
                    this.SendPropertyChanging();
                    this._Enhed = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Enhed);
                }
            }
        }

        [Column(Storage = "_RefFra", DbType = "varchar(70)")]
        [DataMember(Order = 26)]
        public string RefFra
        {
            get { return this._RefFra; }
            set
            {
                if (this._RefFra != value)
                {
                    this.SendPropertyChanging();
                    this._RefFra = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_RefFra);
                }
            }
        }

        [Column(Storage = "_RefTil", DbType = "varchar(70)")]
        [DataMember(Order = 27)]
        public string RefTil
        {
            get { return this._RefTil; }
            set
            {
                if (this._RefTil != value)
                {
                    this.SendPropertyChanging();
                    this._RefTil = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_RefTil);
                }
            }
        }

        [Column(Storage = "_RefTekst", DbType = "varchar(70)")]
        [DataMember(Order = 28)]
        public string RefTekst
        {
            get { return this._RefTekst; }
            set
            {
                if (this._RefTekst != value)
                {
                    this.SendPropertyChanging();
                    this._RefTekst = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_RefTekst);
                }
            }
        }

        [Column(Storage = "_Abnorm", DbType = "varchar(70)")]
        [DataMember(Order = 29)]
        public string Abnorm
        {
            get { return this._Abnorm; }
            set
            {
                if (this._Abnorm != value)
                {
                    this.SendPropertyChanging();
                    this._Abnorm = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Abnorm);
                }
            }
        }

        [Column(Storage = "_ProevetagningsTidspunkt", DbType = "datetime")]
        [DataMember(Order = 30)]
        public DateTime? ProevetagningsTidspunkt
        {
            get { return this._ProevetagningsTidspunkt; }
            set
            {
                if (this._ProevetagningsTidspunkt != value)
                {
                    this.SendPropertyChanging();
                    this._ProevetagningsTidspunkt = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_ProevetagningsTidspunkt);
                }
            }
        }

        [Column(Storage = "_Kommentarer", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 31)]
        public string Kommentarer
        {
            get { return this._Kommentarer; }
            set
            {
                if (this._Kommentarer != value)
                {
                    this.SendPropertyChanging();
                    this._Kommentarer = value;
                    this.SendPropertyChanged(LaboratorieVaerdi.Field_Kommentarer);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, LaboratorieVaerdi.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public LaboratorieVaerdi()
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

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id(IQueryable<LaboratorieVaerdi> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_B(IQueryable<LaboratorieVaerdi> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_SW(IQueryable<LaboratorieVaerdi> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id(IQueryable<LaboratorieVaerdi> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id_B(IQueryable<LaboratorieVaerdi> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id_Ydernr(IQueryable<LaboratorieVaerdi> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id_Ydernr_B(IQueryable<LaboratorieVaerdi> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<LaboratorieVaerdi> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id_Ydernr_Initialer(IQueryable<LaboratorieVaerdi> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer == initialer));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<LaboratorieVaerdi> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0));
        }

        public static IQueryable<LaboratorieVaerdi> Query_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<LaboratorieVaerdi> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.StartsWith(initialer)));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Cpr(IQueryable<LaboratorieVaerdi> q, System.Int32 cpr)
        {
            return q.Where(r => (r.Cpr == cpr));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Cpr_B(IQueryable<LaboratorieVaerdi> q, int from_cpr, int to_cpr)
        {
            return q.Where(r => (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Cpr_Kode(IQueryable<LaboratorieVaerdi> q, int cpr, string kode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.Kode == kode));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Cpr_Kode_B(IQueryable<LaboratorieVaerdi> q, int cpr, string from_kode, string to_kode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.Kode.CompareTo(from_kode) > 0 && r.Kode.CompareTo(to_kode) <= 0));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Cpr_Kode_SW(IQueryable<LaboratorieVaerdi> q, int cpr, string kode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.Kode.StartsWith(kode)));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Opdateret(IQueryable<LaboratorieVaerdi> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Opdateret_B(IQueryable<LaboratorieVaerdi> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr(IQueryable<LaboratorieVaerdi> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_B(IQueryable<LaboratorieVaerdi> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_SW(IQueryable<LaboratorieVaerdi> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_Cpr(IQueryable<LaboratorieVaerdi> q, string ydernr, int cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_Cpr_B(IQueryable<LaboratorieVaerdi> q, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_Cpr_Modtaget(IQueryable<LaboratorieVaerdi> q, string ydernr, int cpr, DateTime modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Modtaget == modtaget));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_Cpr_Modtaget_B(IQueryable<LaboratorieVaerdi> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_modtaget < r.Modtaget && r.Modtaget < to_modtaget));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_S_Id(IQueryable<LaboratorieVaerdi> q, string ydernr, int s_id)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.S_Id == s_id));
        }

        public static IQueryable<LaboratorieVaerdi> Query_Ydernr_S_Id_B(IQueryable<LaboratorieVaerdi> q, string ydernr, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }
    }
}
