/*
 * Maps one row of the central PatientPopulation table (patients reported by each local database;
 * the key is DB_Id, S_Id) and serialises it as a data contract.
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
    public class PatientPopulation : INotifyPropertyChanging, INotifyPropertyChanged, IPatientPopulation_Local, IPatientPopulation_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "PatientPopulation";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_Fra = "Fra";
        public const string Field_Check = "Check";
        public const string Field_StartDato = "StartDato";
        public const string Field_SlutDato = "SlutDato";
        public const string Field_Version = "Version";
        public const string Field_Cpr = "Cpr";
        public const string Field_Koen = "Koen";
        public const string Field_Foedselsdag = "Foedselsdag";
        public const string Field_Fornavn = "Fornavn";
        public const string Field_Efternavn = "Efternavn";
        public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_AmtsKode = "AmtsKode";
        public const string Field_EmailAdresse = "EmailAdresse";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private string _Fra;
        private int? _Check;
        private DateTime? _StartDato;
        private DateTime? _SlutDato;
        private string _Version;
        private int _Cpr;
        private int? _Koen;
        private DateTime? _Foedselsdag;
        private string _Fornavn;
        private string _Efternavn;
        private string _EgenLaegeYdernr;
        private string _Speciale;
        private string _AmtsKode;
        private string _EmailAdresse;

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
                    this.SendPropertyChanged(PatientPopulation.Field_DB_Id);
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
                    this.SendPropertyChanged(PatientPopulation.Field_S_Id);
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
                    this.SendPropertyChanged(PatientPopulation.Field_Modtaget);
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
                    this.SendPropertyChanged(PatientPopulation.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Fra", DbType = "varchar(70)")]
        [DataMember(Order = 5)]
        public string Fra
        {
            get { return this._Fra; }
            set
            {
                if (this._Fra != value)
                {
                    this.SendPropertyChanging();
                    this._Fra = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Fra);
                }
            }
        }

        [Column(Storage = "_Check", DbType = "int")]
        [DataMember(Order = 6)]
        public int? Check
        {
            get { return this._Check; }
            set
            {
                if (this._Check != value)
                {
                    this.SendPropertyChanging();
                    this._Check = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Check);
                }
            }
        }

        [Column(Storage = "_StartDato", DbType = "datetime")]
        [DataMember(Order = 7)]
        public DateTime? StartDato
        {
            get { return this._StartDato; }
            set
            {
                if (this._StartDato != value)
                {
                    this.SendPropertyChanging();
                    this._StartDato = value;
                    this.SendPropertyChanged(PatientPopulation.Field_StartDato);
                }
            }
        }

        [Column(Storage = "_SlutDato", DbType = "datetime")]
        [DataMember(Order = 8)]
        public DateTime? SlutDato
        {
            get { return this._SlutDato; }
            set
            {
                if (this._SlutDato != value)
                {
                    this.SendPropertyChanging();
                    this._SlutDato = value;
                    this.SendPropertyChanged(PatientPopulation.Field_SlutDato);
                }
            }
        }

        [Column(Storage = "_Version", DbType = "varchar(50)")]
        [DataMember(Order = 9)]
        public string Version
        {
            get { return this._Version; }
            set
            {
                if (this._Version != value)
                {
                    this.SendPropertyChanging();
                    this._Version = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Version);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int")]
        [DataMember(Order = 10)]
        public int Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_Koen", DbType = "int")]
        [DataMember(Order = 11)]
        public int? Koen
        {
            get { return this._Koen; }
            set
            {
                if (this._Koen != value)
                {
                    this.SendPropertyChanging();
                    this._Koen = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Koen);
                }
            }
        }

        [Column(Storage = "_Foedselsdag", DbType = "datetime")]
        [DataMember(Order = 12)]
        public DateTime? Foedselsdag
        {
            get { return this._Foedselsdag; }
            set
            {
                if (this._Foedselsdag != value)
                {
                    this.SendPropertyChanging();
                    this._Foedselsdag = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Foedselsdag);
                }
            }
        }

        [Column(Storage = "_Fornavn", DbType = "varchar(70)")]
        [DataMember(Order = 13)]
        public string Fornavn
        {
            get { return this._Fornavn; }
            set
            {
                if (this._Fornavn != value)
                {
                    this.SendPropertyChanging();
                    this._Fornavn = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Fornavn);
                }
            }
        }

        [Column(Storage = "_Efternavn", DbType = "varchar(70)")]
        [DataMember(Order = 14)]
        public string Efternavn
        {
            get { return this._Efternavn; }
            set
            {
                if (this._Efternavn != value)
                {
                    this.SendPropertyChanging();
                    this._Efternavn = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Efternavn);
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
                    this.SendPropertyChanged(PatientPopulation.Field_EgenLaegeYdernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 16)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(PatientPopulation.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_AmtsKode", DbType = "varchar(10)")]
        [DataMember(Order = 17)]
        public string AmtsKode
        {
            get { return this._AmtsKode; }
            set
            {
                if (this._AmtsKode != value)
                {
                    this.SendPropertyChanging();
                    this._AmtsKode = value;
                    this.SendPropertyChanged(PatientPopulation.Field_AmtsKode);
                }
            }
        }

        [Column(Storage = "_EmailAdresse", DbType = "varchar(70)")]
        [DataMember(Order = 18)]
        public string EmailAdresse
        {
            get { return this._EmailAdresse; }
            set
            {
                if (this._EmailAdresse != value)
                {
                    this.SendPropertyChanging();
                    this._EmailAdresse = value;
                    this.SendPropertyChanged(PatientPopulation.Field_EmailAdresse);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, PatientPopulation.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public PatientPopulation()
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

        public static IQueryable<PatientPopulation> Query_DB_Id(IQueryable<PatientPopulation> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_B(IQueryable<PatientPopulation> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_SW(IQueryable<PatientPopulation> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_S_Id(IQueryable<PatientPopulation> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_S_Id_B(IQueryable<PatientPopulation> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_S_Id_Cpr(IQueryable<PatientPopulation> q, string db_id, int s_id, int cpr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Cpr == cpr));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_S_Id_Cpr_B(IQueryable<PatientPopulation> q, string db_id, int s_id, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_S_Id_Cpr_EgenLaegeYdernr(IQueryable<PatientPopulation> q, string db_id, int s_id, int cpr, string egenlaegeydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Cpr == cpr) && (r.EgenLaegeYdernr == egenlaegeydernr));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_S_Id_Cpr_EgenLaegeYdernr_B(IQueryable<PatientPopulation> q, string db_id, int s_id, int cpr, string from_egenlaegeydernr, string to_egenlaegeydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Cpr == cpr) && (r.EgenLaegeYdernr.CompareTo(from_egenlaegeydernr) > 0 && r.EgenLaegeYdernr.CompareTo(to_egenlaegeydernr) <= 0));
        }

        public static IQueryable<PatientPopulation> Query_DB_Id_S_Id_Cpr_EgenLaegeYdernr_SW(IQueryable<PatientPopulation> q, string db_id, int s_id, int cpr, string egenlaegeydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Cpr == cpr) && (r.EgenLaegeYdernr.StartsWith(egenlaegeydernr)));
        }

        public static IQueryable<PatientPopulation> Query_Opdateret(IQueryable<PatientPopulation> q, System.DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<PatientPopulation> Query_Opdateret_B(IQueryable<PatientPopulation> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<PatientPopulation> Query_Cpr(IQueryable<PatientPopulation> q, System.Int32 cpr)
        {
            return q.Where(r => (r.Cpr == cpr));
        }

        public static IQueryable<PatientPopulation> Query_Cpr_B(IQueryable<PatientPopulation> q, System.Int32 from_cpr, System.Int32 to_cpr)
        {
            return q.Where(r => (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }
    }
}
