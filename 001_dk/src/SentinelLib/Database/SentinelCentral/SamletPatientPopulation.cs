/*
 * Maps one row of the central SamletPatientPopulation table (the combined patient population; the
 * key is S_Id) and serialises it as a data contract.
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
using Sentinel.Database.Common.Interfaces;

namespace SentinelLib.Database.SentinelCentral
{
    [Table]
    [DataContract]
    public class SamletPatientPopulation : INotifyPropertyChanging, INotifyPropertyChanged, ISamletPatientPopulation_Common, IPatient, IPatientRelated
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "SamletPatientPopulation";
        public const string Field_S_Id = "S_Id";
        public const string Field_Cpr_Id = "Cpr_Id";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_StartDato = "StartDato";
        public const string Field_SlutDato = "SlutDato";
        public const string Field_Cpr = "Cpr";
        public const string Field_Koen = "Koen";
        public const string Field_Foedselsdag = "Foedselsdag";
        public const string Field_Fornavn = "Fornavn";
        public const string Field_Efternavn = "Efternavn";
        public const string Field_EgenLaegesYdernr = "EgenLaegesYdernr";
        public const string Field_Adresse = "Adresse";
        public const string Field_Postnr = "Postnr";
        public const string Field_ByNavn = "ByNavn";
        public const string Field_Kommune = "Kommune";
        public const string Field_SikrGruppe = "SikrGruppe";

        private int _S_Id;
        private int? _Cpr_Id;
        private DateTime? _Opdateret;
        private DateTime? _StartDato;
        private DateTime? _SlutDato;
        private string _Cpr;
        private int? _Koen;
        private DateTime? _Foedselsdag;
        private string _Fornavn;
        private string _Efternavn;
        private string _EgenLaegesYdernr;
        private string _Adresse;
        private int? _Postnr;
        private string _ByNavn;
        private string _Kommune;
        private string _SikrGruppe;

        [Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public int S_Id
        {
            get { return this._S_Id; }
            set
            {
                if (this._S_Id != value)
                {
                    this.SendPropertyChanging();
                    this._S_Id = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_S_Id);
                }
            }
        }

        [Column(Storage = "_Cpr_Id", DbType = "int")]
        [DataMember(Order = 2)]
        public int? Cpr_Id
        {
            get { return this._Cpr_Id; }
            set
            {
                if (this._Cpr_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr_Id = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Cpr_Id);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 3)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set
            {
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_StartDato", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? StartDato
        {
            get { return this._StartDato; }
            set
            {
                if (this._StartDato != value)
                {
                    this.SendPropertyChanging();
                    this._StartDato = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_StartDato);
                }
            }
        }

        [Column(Storage = "_SlutDato", DbType = "datetime")]
        [DataMember(Order = 5)]
        public DateTime? SlutDato
        {
            get { return this._SlutDato; }
            set
            {
                if (this._SlutDato != value)
                {
                    this.SendPropertyChanging();
                    this._SlutDato = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_SlutDato);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "varchar(20)")]
        [DataMember(Order = 6)]
        public string Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_Koen", DbType = "int")]
        [DataMember(Order = 7)]
        public int? Koen
        {
            get { return this._Koen; }
            set
            {
                if (this._Koen != value)
                {
                    this.SendPropertyChanging();
                    this._Koen = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Koen);
                }
            }
        }

        [Column(Storage = "_Foedselsdag", DbType = "datetime")]
        [DataMember(Order = 8)]
        public DateTime? Foedselsdag
        {
            get { return this._Foedselsdag; }
            set
            {
                if (this._Foedselsdag != value)
                {
                    this.SendPropertyChanging();
                    this._Foedselsdag = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Foedselsdag);
                }
            }
        }

        [Column(Storage = "_Fornavn", DbType = "varchar(70)")]
        [DataMember(Order = 9)]
        public string Fornavn
        {
            get { return this._Fornavn; }
            set
            {
                if (this._Fornavn != value)
                {
                    this.SendPropertyChanging();
                    this._Fornavn = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Fornavn);
                }
            }
        }

        [Column(Storage = "_Efternavn", DbType = "varchar(70)")]
        [DataMember(Order = 10)]
        public string Efternavn
        {
            get { return this._Efternavn; }
            set
            {
                if (this._Efternavn != value)
                {
                    this.SendPropertyChanging();
                    this._Efternavn = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Efternavn);
                }
            }
        }

        [Column(Storage = "_EgenLaegesYdernr", DbType = "varchar(30)")]
        [DataMember(Order = 11)]
        public string EgenLaegesYdernr
        {
            get { return this._EgenLaegesYdernr; }
            set
            {
                if (this._EgenLaegesYdernr != value)
                {
                    this.SendPropertyChanging();
                    this._EgenLaegesYdernr = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_EgenLaegesYdernr);
                }
            }
        }

        [Column(Storage = "_Adresse", DbType = "varchar(70)")]
        [DataMember(Order = 12)]
        public string Adresse
        {
            get { return this._Adresse; }
            set
            {
                if (this._Adresse != value)
                {
                    this.SendPropertyChanging();
                    this._Adresse = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Adresse);
                }
            }
        }

        [Column(Storage = "_Postnr", DbType = "int")]
        [DataMember(Order = 13)]
        public int? Postnr
        {
            get { return this._Postnr; }
            set
            {
                if (this._Postnr != value)
                {
                    this.SendPropertyChanging();
                    this._Postnr = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Postnr);
                }
            }
        }

        [Column(Storage = "_ByNavn", DbType = "varchar(70)")]
        [DataMember(Order = 14)]
        public string ByNavn
        {
            get { return this._ByNavn; }
            set
            {
                if (this._ByNavn != value)
                {
                    this.SendPropertyChanging();
                    this._ByNavn = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_ByNavn);
                }
            }
        }

        [Column(Storage = "_Kommune", DbType = "varchar(10)")]
        [DataMember(Order = 15)]
        public string Kommune
        {
            get { return this._Kommune; }
            set
            {
                if (this._Kommune != value)
                {
                    this.SendPropertyChanging();
                    this._Kommune = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_Kommune);
                }
            }
        }

        [Column(Storage = "_SikrGruppe", DbType = "varchar(10)")]
        [DataMember(Order = 16)]
        public string SikrGruppe
        {
            get { return this._SikrGruppe; }
            set
            {
                if (this._SikrGruppe != value)
                {
                    this.SendPropertyChanging();
                    this._SikrGruppe = value;
                    this.SendPropertyChanged(SamletPatientPopulation.Field_SikrGruppe);
                }
            }
        }

        /// <summary>
        /// IPatient spells the own doctor's provider number EgenLaegeYdernr; this table calls it EgenLaegesYdernr.
        /// </summary>
        string IPatient.EgenLaegeYdernr { get { return this.EgenLaegesYdernr; } }

        /// <summary>
        /// As a patient-related record the population gives its integer patient id, Cpr_Id; Cpr holds the CPR text.
        /// </summary>
        int? IPatientRelated.Cpr { get { return this.Cpr_Id; } set { this.Cpr_Id = value; } }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, SamletPatientPopulation.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public SamletPatientPopulation()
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

        public static IQueryable<SamletPatientPopulation> Query_S_Id(IQueryable<SamletPatientPopulation> q, int s_id)
        {
            return q.Where(r => (r.S_Id == s_id));
        }

        public static IQueryable<SamletPatientPopulation> Query_S_Id_B(IQueryable<SamletPatientPopulation> q, int from_s_id, int to_s_id)
        {
            return q.Where(r => (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<SamletPatientPopulation> Query_Cpr(IQueryable<SamletPatientPopulation> q, String cpr)
        {
            return q.Where(r => (r.Cpr == cpr));
        }

        public static IQueryable<SamletPatientPopulation> Query_Cpr_B(IQueryable<SamletPatientPopulation> q, String from_cpr, String to_cpr)
        {
            return q.Where(r => (r.Cpr.CompareTo(from_cpr) > 0 && r.Cpr.CompareTo(to_cpr) <= 0));
        }

        public static IQueryable<SamletPatientPopulation> Query_Cpr_SW(IQueryable<SamletPatientPopulation> q, String cpr)
        {
            return q.Where(r => (r.Cpr.StartsWith(cpr)));
        }
    }
}
