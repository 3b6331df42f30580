/*
 * Maps one row of the central Medicin table (prescriptions; the key is DB_Id, S_Id, Ydernr) and
 * serialises it as a data contract.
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
    public class Medicin : INotifyPropertyChanging, INotifyPropertyChanged, IMedicin_Local, IMedicin_Common, IPatientRelated
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Medicin";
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
        public const string Field_Varenummer = "Varenummer";
        public const string Field_AtcKode = "AtcKode";
        public const string Field_Form = "Form";
        public const string Field_Navn = "Navn";
        public const string Field_Styrke = "Styrke";
        public const string Field_StyrkeEnhed = "StyrkeEnhed";
        public const string Field_StyrkeTekst = "StyrkeTekst";
        public const string Field_Pakning = "Pakning";
        public const string Field_DosKode = "DosKode";
        public const string Field_DosKort = "DosKort";
        public const string Field_DosLang = "DosLang";
        public const string Field_DosPeriodeIDage = "DosPeriodeIDage";
        public const string Field_IndKode = "IndKode";
        public const string Field_Indikation = "Indikation";
        public const string Field_AntalPakn = "AntalPakn";
        public const string Field_AntalIte = "AntalIte";
        public const string Field_IteIntervalIDage = "IteIntervalIDage";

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
        private string _Varenummer;
        private string _AtcKode;
        private string _Form;
        private string _Navn;
        private double? _Styrke;
        private string _StyrkeEnhed;
        private string _StyrkeTekst;
        private string _Pakning;
        private string _DosKode;
        private string _DosKort;
        private string _DosLang;
        private int? _DosPeriodeIDage;
        private string _IndKode;
        private string _Indikation;
        private int? _AntalPakn;
        private int? _AntalIte;
        private int? _IteIntervalIDage;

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
                    this.SendPropertyChanged(Medicin.Field_DB_Id);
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
                    this.SendPropertyChanged(Medicin.Field_S_Id);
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
                    this.SendPropertyChanged(Medicin.Field_Modtaget);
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
                    this.SendPropertyChanged(Medicin.Field_Opdateret);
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
                    this.SendPropertyChanged(Medicin.Field_SynkGodkendtRegel);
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
                    this.SendPropertyChanged(Medicin.Field_SynkGodkendtTidspunkt);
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
                    this.SendPropertyChanged(Medicin.Field_Fra);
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
                    this.SendPropertyChanged(Medicin.Field_Brev_Id);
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
                    this.SendPropertyChanged(Medicin.Field_LokalId);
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
                    this.SendPropertyChanged(Medicin.Field_Slettet);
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
                    this.SendPropertyChanged(Medicin.Field_HaendelsesTidspunkt);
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
                    this.SendPropertyChanged(Medicin.Field_Ydernr);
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
                    this.SendPropertyChanged(Medicin.Field_Speciale);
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
                    this.SendPropertyChanged(Medicin.Field_Initialer);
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
                    this.SendPropertyChanged(Medicin.Field_EgenLaegeYdernr);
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
                    this.SendPropertyChanged(Medicin.Field_EgenLaegeInitialer);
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
                    this.SendPropertyChanged(Medicin.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_Varenummer", DbType = "varchar(20)")]
        [DataMember(Order = 18)]
        public string Varenummer
        {
            get { return this._Varenummer; }
            set
            {
                if (this._Varenummer != value)
                {
                    this.SendPropertyChanging();
                    this._Varenummer = value;
                    this.SendPropertyChanged(Medicin.Field_Varenummer);
                }
            }
        }

        [Column(Storage = "_AtcKode", DbType = "varchar(20)")]
        [DataMember(Order = 19)]
        public string AtcKode
        {
            get { return this._AtcKode; }
            set
            {
                if (this._AtcKode != value)
                {
                    this.SendPropertyChanging();
                    this._AtcKode = value;
                    this.SendPropertyChanged(Medicin.Field_AtcKode);
                }
            }
        }

        [Column(Storage = "_Form", DbType = "varchar(50)")]
        [DataMember(Order = 20)]
        public string Form
        {
            get { return this._Form; }
            set
            {
                if (this._Form != value)
                {
                    this.SendPropertyChanging();
                    this._Form = value;
                    this.SendPropertyChanged(Medicin.Field_Form);
                }
            }
        }

        [Column(Storage = "_Navn", DbType = "varchar(40)")]
        [DataMember(Order = 21)]
        public string Navn
        {
            get { return this._Navn; }
            set
            {
                if (this._Navn != value)
                {
                    this.SendPropertyChanging();
                    this._Navn = value;
                    this.SendPropertyChanged(Medicin.Field_Navn);
                }
            }
        }

        [Column(Storage = "_Styrke", DbType = "float")]
        [DataMember(Order = 22)]
        public double? Styrke
        {
            get { return this._Styrke; }
            set
            {
                if (this._Styrke != value)
                {
                    this.SendPropertyChanging();
                    this._Styrke = value;
                    this.SendPropertyChanged(Medicin.Field_Styrke);
                }
            }
        }

        [Column(Storage = "_StyrkeEnhed", DbType = "varchar(20)")]
        [DataMember(Order = 23)]
        public string StyrkeEnhed
        {
            get { return this._StyrkeEnhed; }
            set
            {
                if (this._StyrkeEnhed != value)
                {
                    this.SendPropertyChanging();
                    this._StyrkeEnhed = value;
                    this.SendPropertyChanged(Medicin.Field_StyrkeEnhed);
                }
            }
        }

        [Column(Storage = "_StyrkeTekst", DbType = "varchar(70)")]
        [DataMember(Order = 24)]
        public string StyrkeTekst
        {
            get { return this._StyrkeTekst; }
            set
            {
                if (this._StyrkeTekst != value)
                {
                    this.SendPropertyChanging();
                    this._StyrkeTekst = value;
                    this.SendPropertyChanged(Medicin.Field_StyrkeTekst);
                }
            }
        }

        [Column(Storage = "_Pakning", DbType = "varchar(70)")]
        [DataMember(Order = 25)]
        public string Pakning
        {
            get { return this._Pakning; }
            set
            {
                if (this._Pakning != value)
                {
                    this.SendPropertyChanging();
                    this._Pakning = value;
                    this.SendPropertyChanged(Medicin.Field_Pakning);
                }
            }
        }

        [Column(Storage = "_DosKode", DbType = "varchar(20)")]
        [DataMember(Order = 26)]
        public string DosKode
        {
            get { return this._DosKode; }
            set
            {
                if (this._DosKode != value)
                {
                    this.SendPropertyChanging();
                    this._DosKode = value;
                    this.SendPropertyChanged(Medicin.Field_DosKode);
                }
            }
        }

        [Column(Storage = "_DosKort", DbType = "varchar(70)")]
        [DataMember(Order = 27)]
        public string DosKort
        {
            get { return this._DosKort; }
            set
            {
                if (this._DosKort != value)
                {
                    this.SendPropertyChanging();
                    this._DosKort = value;
                    this.SendPropertyChanged(Medicin.Field_DosKort);
                }
            }
        }

        [Column(Storage = "_DosLang", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 28)]
        public string DosLang
        {
            get { return this._DosLang; }
            set
            {
                if (this._DosLang != value)
                {
                    this.SendPropertyChanging();
                    this._DosLang = value;
                    this.SendPropertyChanged(Medicin.Field_DosLang);
                }
            }
        }

        [Column(Storage = "_DosPeriodeIDage", DbType = "int")]
        [DataMember(Order = 29)]
        public int? DosPeriodeIDage
        {
            get { return this._DosPeriodeIDage; }
            set
            {
                if (this._DosPeriodeIDage != value)
                {
                    this.SendPropertyChanging();
                    this._DosPeriodeIDage = value;
                    this.SendPropertyChanged(Medicin.Field_DosPeriodeIDage);
                }
            }
        }

        [Column(Storage = "_IndKode", DbType = "varchar(20)")]
        [DataMember(Order = 30)]
        public string IndKode
        {
            get { return this._IndKode; }
            set
            {
                if (this._IndKode != value)
                {
                    this.SendPropertyChanging();
                    this._IndKode = value;
                    this.SendPropertyChanged(Medicin.Field_IndKode);
                }
            }
        }

        [Column(Storage = "_Indikation", DbType = "varchar(70)")]
        [DataMember(Order = 31)]
        public string Indikation
        {
            get { return this._Indikation; }
            set
            {
                if (this._Indikation != value)
                {
                    this.SendPropertyChanging();
                    this._Indikation = value;
                    this.SendPropertyChanged(Medicin.Field_Indikation);
                }
            }
        }

        [Column(Storage = "_AntalPakn", DbType = "int")]
        [DataMember(Order = 32)]
        public int? AntalPakn
        {
            get { return this._AntalPakn; }
            set
            {
                if (this._AntalPakn != value)
                {
                    this.SendPropertyChanging();
                    this._AntalPakn = value;
                    this.SendPropertyChanged(Medicin.Field_AntalPakn);
                }
            }
        }

        [Column(Storage = "_AntalIte", DbType = "int")]
        [DataMember(Order = 33)]
        public int? AntalIte
        {
            get { return this._AntalIte; }
            set
            {
                if (this._AntalIte != value)
                {
                    this.SendPropertyChanging();
                    this._AntalIte = value;
                    this.SendPropertyChanged(Medicin.Field_AntalIte);
                }
            }
        }

        [Column(Storage = "_IteIntervalIDage", DbType = "int")]
        [DataMember(Order = 34)]
        public int? IteIntervalIDage
        {
            get { return this._IteIntervalIDage; }
            set
            {
                if (this._IteIntervalIDage != value)
                {
                    this.SendPropertyChanging();
                    this._IteIntervalIDage = value;
                    this.SendPropertyChanged(Medicin.Field_IteIntervalIDage);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Medicin.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Medicin()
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

        public static IQueryable<Medicin> Query_DB_Id(IQueryable<Medicin> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<Medicin> Query_DB_Id_B(IQueryable<Medicin> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<Medicin> Query_DB_Id_SW(IQueryable<Medicin> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id(IQueryable<Medicin> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id_B(IQueryable<Medicin> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id_Ydernr(IQueryable<Medicin> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id_Ydernr_B(IQueryable<Medicin> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<Medicin> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id_Ydernr_Initialer(IQueryable<Medicin> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer == initialer));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<Medicin> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0));
        }

        public static IQueryable<Medicin> Query_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<Medicin> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.StartsWith(initialer)));
        }

        public static IQueryable<Medicin> Query_Opdateret(IQueryable<Medicin> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<Medicin> Query_Opdateret_B(IQueryable<Medicin> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<Medicin> Query_Cpr(IQueryable<Medicin> q, int cpr)
        {
            return q.Where(r => (r.Cpr == cpr));
        }

        public static IQueryable<Medicin> Query_Cpr_B(IQueryable<Medicin> q, int from_cpr, int to_cpr)
        {
            return q.Where(r => (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<Medicin> Query_Cpr_AtcKode(IQueryable<Medicin> q, int cpr, string atckode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.AtcKode == atckode));
        }

        public static IQueryable<Medicin> Query_Cpr_AtcKode_B(IQueryable<Medicin> q, int cpr, string from_atckode, string to_atckode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.AtcKode.CompareTo(from_atckode) > 0 && r.AtcKode.CompareTo(to_atckode) <= 0));
        }

        public static IQueryable<Medicin> Query_Cpr_AtcKode_SW(IQueryable<Medicin> q, int cpr, string atckode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.AtcKode.StartsWith(atckode)));
        }

        public static IQueryable<Medicin> Query_Ydernr(IQueryable<Medicin> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<Medicin> Query_Ydernr_B(IQueryable<Medicin> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Medicin> Query_Ydernr_SW(IQueryable<Medicin> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<Medicin> Query_Ydernr_Cpr(IQueryable<Medicin> q, string ydernr, int cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<Medicin> Query_Ydernr_Cpr_B(IQueryable<Medicin> q, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<Medicin> Query_Ydernr_Cpr_Modtaget(IQueryable<Medicin> q, string ydernr, int cpr, DateTime modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Modtaget == modtaget));
        }

        public static IQueryable<Medicin> Query_Ydernr_Cpr_Modtaget_B(IQueryable<Medicin> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_modtaget < r.Modtaget && r.Modtaget < to_modtaget));
        }

        public static IQueryable<Medicin> Query_Ydernr_S_Id(IQueryable<Medicin> q, string ydernr, int s_id)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.S_Id == s_id));
        }

        public static IQueryable<Medicin> Query_Ydernr_S_Id_B(IQueryable<Medicin> q, string ydernr, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }
    }
}
