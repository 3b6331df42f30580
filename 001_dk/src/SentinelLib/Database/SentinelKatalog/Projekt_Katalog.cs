/*
 * Maps one row of the code catalogue Projekt_Katalog table (the catalogue code behind each field
 * of a project; the key is ProjektNavn, Felt) and serialises it as a data contract.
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

namespace SentinelLib.Database.SentinelKatalog
{
    [Table]
    [DataContract]
    public class Projekt_Katalog : INotifyPropertyChanging, INotifyPropertyChanged, IProjekt_Katalog_Common, IsTabelKodeRelateret<Projekt_Katalog>
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Projekt_Katalog";
        public const string Field_ProjektNavn = "ProjektNavn";
        public const string Field_Felt = "Felt";
        public const string Field_Indfoert = "Indfoert";
        public const string Field_Afskaffet = "Afskaffet";
        public const string Field_TekniskFelt = "TekniskFelt";
        public const string Field_OverfoerFraJournal = "OverfoerFraJournal";
        public const string Field_OverfoerTilJournal = "OverfoerTilJournal";
        public const string Field_Tabel = "Tabel";
        public const string Field_Kode = "Kode";
        public const string Field_KodeType = "KodeType";
        public const string Field_KodeAnsvarlig = "KodeAnsvarlig";
        public const string Field_UdfaldsrumMapning = "UdfaldsrumMapning";
        public const string Field_RegEx = "RegEx";
        public const string Field_RecordId = "RecordId";
        public const string Field_Kollonne = "Kollonne";

        private string _ProjektNavn;
        private string _Felt;
        private DateTime? _Indfoert;
        private DateTime? _Afskaffet;
        private bool? _TekniskFelt;
        private bool? _OverfoerFraJournal;
        private bool? _OverfoerTilJournal;
        private string _Tabel;
        private string _Kode;
        private string _KodeType;
        private string _KodeAnsvarlig;
        private string _UdfaldsrumMapning;
        private string _RegEx;
        private string _RecordId;
        private string _Kollonne;

        [Column(Storage = "_ProjektNavn", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string ProjektNavn
        {
            get { return this._ProjektNavn; }
            set
            {
                if (this._ProjektNavn != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_ProjektNavn);
                }
            }
        }

        [Column(Storage = "_Felt", DbType = "varchar(128)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public string Felt
        {
            get { return this._Felt; }
            set
            {
                if (this._Felt != value)
                {
                    this.SendPropertyChanging();
                    this._Felt = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_Felt);
                }
            }
        }

        [Column(Storage = "_Indfoert", DbType = "datetime")]
        [DataMember(Order = 3)]
        public DateTime? Indfoert
        {
            get { return this._Indfoert; }
            set
            {
                if (this._Indfoert != value)
                {
                    this.SendPropertyChanging();
                    this._Indfoert = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_Indfoert);
                }
            }
        }

        [Column(Storage = "_Afskaffet", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? Afskaffet
        {
            get { return this._Afskaffet; }
            set
            {
                if (this._Afskaffet != value)
                {
                    this.SendPropertyChanging();
                    this._Afskaffet = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_Afskaffet);
                }
            }
        }

        [Column(Storage = "_TekniskFelt", DbType = "int")]
        [DataMember(Order = 5)]
        public bool? TekniskFelt
        {
            get { return this._TekniskFelt; }
            set
            {
                if (this._TekniskFelt != value)
                {
                    this.SendPropertyChanging();
                    this._TekniskFelt = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_TekniskFelt);
                }
            }
        }

        [Column(Storage = "_OverfoerFraJournal", DbType = "int")]
        [DataMember(Order = 6)]
        public bool? OverfoerFraJournal
        {
            get { return this._OverfoerFraJournal; }
            set
            {
                if (this._OverfoerFraJournal != value)
                {
                    this.SendPropertyChanging();
                    this._OverfoerFraJournal = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_OverfoerFraJournal);
                }
            }
        }

        [Column(Storage = "_OverfoerTilJournal", DbType = "int")]
        [DataMember(Order = 7)]
        public bool? OverfoerTilJournal
        {
            get { return this._OverfoerTilJournal; }
            set
            {
                if (this._OverfoerTilJournal != value)
                {
                    this.SendPropertyChanging();
                    this._OverfoerTilJournal = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_OverfoerTilJournal);
                }
            }
        }

        [Column(Storage = "_Tabel", DbType = "varchar(50)")]
        [DataMember(Order = 8)]
        public string Tabel
        {
            get { return this._Tabel; }
            set
            {
                if (this._Tabel != value)
                {
                    this.SendPropertyChanging();
                    this._Tabel = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_Tabel);
                }
            }
        }

        [Column(Storage = "_Kode", DbType = "varchar(50)")]
        [DataMember(Order = 9)]
        public string Kode
        {
            get { return this._Kode; }
            set
            {
                if (this._Kode != value)
                {
                    this.SendPropertyChanging();
                    this._Kode = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_Kode);
                }
            }
        }

        [Column(Storage = "_KodeType", DbType = "varchar(50)")]
        [DataMember(Order = 10)]
        public string KodeType
        {
            get { return this._KodeType; }
            set
            {
                if (this._KodeType != value)
                {
                    this.SendPropertyChanging();
                    this._KodeType = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_KodeType);
                }
            }
        }

        [Column(Storage = "_KodeAnsvarlig", DbType = "varchar(50)")]
        [DataMember(Order = 11)]
        public string KodeAnsvarlig
        {
            get { return this._KodeAnsvarlig; }
            set
            {
                if (this._KodeAnsvarlig != value)
                {
                    this.SendPropertyChanging();
                    this._KodeAnsvarlig = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_KodeAnsvarlig);
                }
            }
        }

        [Column(Storage = "_UdfaldsrumMapning", DbType = "varchar(1024)")]
        [DataMember(Order = 12)]
        public string UdfaldsrumMapning
        {
            get { return this._UdfaldsrumMapning; }
            set
            {
                if (this._UdfaldsrumMapning != value)
                {
                    this.SendPropertyChanging();
                    this._UdfaldsrumMapning = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_UdfaldsrumMapning);
                }
            }
        }

        [Column(Storage = "_RegEx", DbType = "varchar(250)")]
        [DataMember(Order = 13)]
        public string RegEx
        {
            get { return this._RegEx; }
            set
            {
                if (this._RegEx != value)
                {
                    this.SendPropertyChanging();
                    this._RegEx = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_RegEx);
                }
            }
        }

        [Column(Storage = "_RecordId", DbType = "varchar(128)")]
        [DataMember(Order = 14)]
        public string RecordId
        {
            get { return this._RecordId; }
            set
            {
                if (this._RecordId != value)
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_RecordId);
                }
            }
        }

        [Column(Storage = "_Kollonne", DbType = "varchar(128)")]
        [DataMember(Order = 15)]
        public string Kollonne
        {
            get { return this._Kollonne; }
            set
            {
                if (this._Kollonne != value)
                {
                    this.SendPropertyChanging();
                    this._Kollonne = value;
                    this.SendPropertyChanged(Projekt_Katalog.Field_Kollonne);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Projekt_Katalog.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Projekt_Katalog()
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

        public static IQueryable<Projekt_Katalog> Query_ProjektNavn(IQueryable<Projekt_Katalog> q, string projektnavn)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn));
        }

        public static IQueryable<Projekt_Katalog> Query_ProjektNavn_B(IQueryable<Projekt_Katalog> q, string from_projektnavn, string to_projektnavn)
        {
            return q.Where(r => (r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0));
        }

        public static IQueryable<Projekt_Katalog> Query_ProjektNavn_SW(IQueryable<Projekt_Katalog> q, string projektnavn)
        {
            return q.Where(r => (r.ProjektNavn.StartsWith(projektnavn)));
        }

        public static IQueryable<Projekt_Katalog> Query_ProjektNavn_Felt(IQueryable<Projekt_Katalog> q, string projektnavn, string felt)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Felt == felt));
        }

        public static IQueryable<Projekt_Katalog> Query_ProjektNavn_Felt_B(IQueryable<Projekt_Katalog> q, string projektnavn, string from_felt, string to_felt)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Felt.CompareTo(from_felt) > 0 && r.Felt.CompareTo(to_felt) <= 0));
        }

        public static IQueryable<Projekt_Katalog> Query_ProjektNavn_Felt_SW(IQueryable<Projekt_Katalog> q, string projektnavn, string felt)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Felt.StartsWith(felt)));
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel(IQueryable<Projekt_Katalog> q, string tabel)
        {
            return q.Where(r => (r.Tabel == tabel));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel(IQueryable<Projekt_Katalog> q, string tabel)
        {
            return Projekt_Katalog.Query_Tabel(q, tabel);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_B(IQueryable<Projekt_Katalog> q, string from_tabel, string to_tabel)
        {
            return q.Where(r => (r.Tabel.CompareTo(from_tabel) > 0 && r.Tabel.CompareTo(to_tabel) <= 0));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_B(IQueryable<Projekt_Katalog> q, string from_tabel, string to_tabel)
        {
            return Projekt_Katalog.Query_Tabel_B(q, from_tabel, to_tabel);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_SW(IQueryable<Projekt_Katalog> q, string tabel)
        {
            return q.Where(r => (r.Tabel.StartsWith(tabel)));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_SW(IQueryable<Projekt_Katalog> q, string tabel)
        {
            return Projekt_Katalog.Query_Tabel_SW(q, tabel);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode(IQueryable<Projekt_Katalog> q, string tabel, string kode)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode(IQueryable<Projekt_Katalog> q, string tabel, string kode)
        {
            return Projekt_Katalog.Query_Tabel_Kode(q, tabel, kode);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_B(IQueryable<Projekt_Katalog> q, string tabel, string from_kode, string to_kode)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode.CompareTo(from_kode) > 0 && r.Kode.CompareTo(to_kode) <= 0));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_B(IQueryable<Projekt_Katalog> q, string tabel, string from_kode, string to_kode)
        {
            return Projekt_Katalog.Query_Tabel_Kode_B(q, tabel, from_kode, to_kode);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode.StartsWith(kode)));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode)
        {
            return Projekt_Katalog.Query_Tabel_Kode_SW(q, tabel, kode);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_KodeType(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_KodeType(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype)
        {
            return Projekt_Katalog.Query_Tabel_Kode_KodeType(q, tabel, kode, kodetype);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_KodeType_B(IQueryable<Projekt_Katalog> q, string tabel, string kode, string from_kodetype, string to_kodetype)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType.CompareTo(from_kodetype) > 0 && r.KodeType.CompareTo(to_kodetype) <= 0));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_KodeType_B(IQueryable<Projekt_Katalog> q, string tabel, string kode, string from_kodetype, string to_kodetype)
        {
            return Projekt_Katalog.Query_Tabel_Kode_KodeType_B(q, tabel, kode, from_kodetype, to_kodetype);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_KodeType_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType.StartsWith(kodetype)));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_KodeType_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype)
        {
            return Projekt_Katalog.Query_Tabel_Kode_KodeType_SW(q, tabel, kode, kodetype);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_KodeType_KodeAnsvarlig(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype) && (r.KodeAnsvarlig == kodeansvarlig));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_KodeType_KodeAnsvarlig(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig(q, tabel, kode, kodetype, kodeansvarlig);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype) && (r.KodeAnsvarlig.CompareTo(from_kodeansvarlig) > 0 && r.KodeAnsvarlig.CompareTo(to_kodeansvarlig) <= 0));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_KodeType_KodeAnsvarlig_B(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
        {
            return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(q, tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
        }

        public static IQueryable<Projekt_Katalog> Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype) && (r.KodeAnsvarlig.StartsWith(kodeansvarlig)));
        }

        public IQueryable<Projekt_Katalog> Q_Tabel_Kode_KodeType_KodeAnsvarlig_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(q, tabel, kode, kodetype, kodeansvarlig);
        }
    }
}
