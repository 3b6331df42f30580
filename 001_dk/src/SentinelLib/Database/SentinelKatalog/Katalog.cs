/*
 * Maps one row of the code catalogue Katalog table (codes with their meaning, value type and
 * reference range; the key is Tabel, Kode, KodeType, KodeAnsvarlig) and serialises it as a data
 * contract.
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
    public class Katalog : INotifyPropertyChanging, INotifyPropertyChanged, IKatalog_Common, IsTabelKodeRelateret<Katalog>
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Katalog";
        public const string Field_Tabel = "Tabel";
        public const string Field_Kode = "Kode";
        public const string Field_KodeType = "KodeType";
        public const string Field_KodeAnsvarlig = "KodeAnsvarlig";
        public const string Field_KodeBetydning = "KodeBetydning";
        public const string Field_VaerdiType = "VaerdiType";
        public const string Field_VaerdiLaengde = "VaerdiLaengde";
        public const string Field_BetydendeCifreFoerKomma = "BetydendeCifreFoerKomma";
        public const string Field_BetydendeCifreEfterKomma = "BetydendeCifreEfterKomma";
        public const string Field_Udfaldsrum = "Udfaldsrum";
        public const string Field_Enhed = "Enhed";
        public const string Field_RefFra = "RefFra";
        public const string Field_RefTil = "RefTil";
        public const string Field_RefTekst = "RefTekst";

        private string _Tabel;
        private string _Kode;
        private string _KodeType;
        private string _KodeAnsvarlig;
        private string _KodeBetydning;
        private string _VaerdiType;
        private int? _VaerdiLaengde;
        private int? _BetydendeCifreFoerKomma;
        private int? _BetydendeCifreEfterKomma;
        private string _Udfaldsrum;
        private string _Enhed;
        private string _RefFra;
        private string _RefTil;
        private string _RefTekst;

        [Column(Storage = "_Tabel", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string Tabel
        {
            get { return this._Tabel; }
            set
            {
                if (this._Tabel != value)
                {
                    this.SendPropertyChanging();
                    this._Tabel = value;
                    this.SendPropertyChanged(Katalog.Field_Tabel);
                }
            }
        }

        [Column(Storage = "_Kode", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public string Kode
        {
            get { return this._Kode; }
            set
            {
                if (this._Kode != value)
                {
                    this.SendPropertyChanging();
                    this._Kode = value;
                    this.SendPropertyChanged(Katalog.Field_Kode);
                }
            }
        }

        [Column(Storage = "_KodeType", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 3)]
        public string KodeType
        {
            get { return this._KodeType; }
            set
            {
                if (this._KodeType != value)
                {
                    this.SendPropertyChanging();
                    this._KodeType = value;
                    this.SendPropertyChanged(Katalog.Field_KodeType);
                }
            }
        }

        [Column(Storage = "_KodeAnsvarlig", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 4)]
        public string KodeAnsvarlig
        {
            get { return this._KodeAnsvarlig; }
            set
            {
                if (this._KodeAnsvarlig != value)
                {
                    this.SendPropertyChanging();
                    this._KodeAnsvarlig = value;
                    this.SendPropertyChanged(Katalog.Field_KodeAnsvarlig);
                }
            }
        }

        [Column(Storage = "_KodeBetydning", DbType = "varchar(250)")]
        [DataMember(Order = 5)]
        public string KodeBetydning
        {
            get { return this._KodeBetydning; }
            set
            {
                if (this._KodeBetydning != value)
                {
                    this.SendPropertyChanging();
                    this._KodeBetydning = value;
                    this.SendPropertyChanged(Katalog.Field_KodeBetydning);
                }
            }
        }

        [Column(Storage = "_VaerdiType", DbType = "varchar(20)")]
        [DataMember(Order = 6)]
        public string VaerdiType
        {
            get { return this._VaerdiType; }
            set
            {
                if (this._VaerdiType != value)
                {
                    this.SendPropertyChanging();
                    this._VaerdiType = value;
                    this.SendPropertyChanged(Katalog.Field_VaerdiType);
                }
            }
        }

        [Column(Storage = "_VaerdiLaengde", DbType = "int")]
        [DataMember(Order = 7)]
        public int? VaerdiLaengde
        {
            get { return this._VaerdiLaengde; }
            set
            {
                if (this._VaerdiLaengde != value)
                {
                    this.SendPropertyChanging();
                    this._VaerdiLaengde = value;
                    this.SendPropertyChanged(Katalog.Field_VaerdiLaengde);
                }
            }
        }

        [Column(Storage = "_BetydendeCifreFoerKomma", DbType = "int")]
        [DataMember(Order = 8)]
        public int? BetydendeCifreFoerKomma
        {
            get { return this._BetydendeCifreFoerKomma; }
            set
            {
                if (this._BetydendeCifreFoerKomma != value)
                {
                    this.SendPropertyChanging();
                    this._BetydendeCifreFoerKomma = value;
                    this.SendPropertyChanged(Katalog.Field_BetydendeCifreFoerKomma);
                }
            }
        }

        [Column(Storage = "_BetydendeCifreEfterKomma", DbType = "int")]
        [DataMember(Order = 9)]
        public int? BetydendeCifreEfterKomma
        {
            get { return this._BetydendeCifreEfterKomma; }
            set
            {
                if (this._BetydendeCifreEfterKomma != value)
                {
                    this.SendPropertyChanging();
                    this._BetydendeCifreEfterKomma = value;
                    this.SendPropertyChanged(Katalog.Field_BetydendeCifreEfterKomma);
                }
            }
        }

        [Column(Storage = "_Udfaldsrum", DbType = "varchar(1024)")]
        [DataMember(Order = 10)]
        public string Udfaldsrum
        {
            get { return this._Udfaldsrum; }
            set
            {
                if (this._Udfaldsrum != value)
                {
                    this.SendPropertyChanging();
                    this._Udfaldsrum = value;
                    this.SendPropertyChanged(Katalog.Field_Udfaldsrum);
                }
            }
        }

        [Column(Storage = "_Enhed", DbType = "varchar(20)")]
        [DataMember(Order = 11)]
        public string Enhed
        {
            get { return this._Enhed; }
            set
            {
                if (this._Enhed != value)
                {
                    this.SendPropertyChanging();
                    this._Enhed = value;
                    this.SendPropertyChanged(Katalog.Field_Enhed);
                }
            }
        }

        [Column(Storage = "_RefFra", DbType = "varchar(20)")]
        [DataMember(Order = 12)]
        public string RefFra
        {
            get { return this._RefFra; }
            set
            {
                if (this._RefFra != value)
                {
                    this.SendPropertyChanging();
                    this._RefFra = value;
                    this.SendPropertyChanged(Katalog.Field_RefFra);
                }
            }
        }

        [Column(Storage = "_RefTil", DbType = "varchar(20)")]
        [DataMember(Order = 13)]
        public string RefTil
        {
            get { return this._RefTil; }
            set
            {
                if (this._RefTil != value)
                {
                    this.SendPropertyChanging();
                    this._RefTil = value;
                    this.SendPropertyChanged(Katalog.Field_RefTil);
                }
            }
        }

        [Column(Storage = "_RefTekst", DbType = "varchar(250)")]
        [DataMember(Order = 14)]
        public string RefTekst
        {
            get { return this._RefTekst; }
            set
            {
                if (this._RefTekst != value)
                {
                    this.SendPropertyChanging();
                    this._RefTekst = value;
                    this.SendPropertyChanged(Katalog.Field_RefTekst);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Katalog.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Katalog()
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

        public static IQueryable<Katalog> Query_Tabel(IQueryable<Katalog> q, string tabel)
        {
            return q.Where(r => (r.Tabel == tabel));
        }

        public IQueryable<Katalog> Q_Tabel(IQueryable<Katalog> q, string tabel)
        {
            return Katalog.Query_Tabel(q, tabel);
        }

        public static IQueryable<Katalog> Query_Tabel_B(IQueryable<Katalog> q, string from_tabel, string to_tabel)
        {
            return q.Where(r => (r.Tabel.CompareTo(from_tabel) > 0 && r.Tabel.CompareTo(to_tabel) <= 0));
        }

        public IQueryable<Katalog> Q_Tabel_B(IQueryable<Katalog> q, string from_tabel, string to_tabel)
        {
            return Katalog.Query_Tabel_B(q, from_tabel, to_tabel);
        }

        public static IQueryable<Katalog> Query_Tabel_SW(IQueryable<Katalog> q, string tabel)
        {
            return q.Where(r => (r.Tabel.StartsWith(tabel)));
        }

        public IQueryable<Katalog> Q_Tabel_SW(IQueryable<Katalog> q, string tabel)
        {
            return Katalog.Query_Tabel_SW(q, tabel);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode(IQueryable<Katalog> q, string tabel, string kode)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode));
        }

        public IQueryable<Katalog> Q_Tabel_Kode(IQueryable<Katalog> q, string tabel, string kode)
        {
            return Katalog.Query_Tabel_Kode(q, tabel, kode);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_B(IQueryable<Katalog> q, string tabel, string from_kode, string to_kode)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode.CompareTo(from_kode) > 0 && r.Kode.CompareTo(to_kode) <= 0));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_B(IQueryable<Katalog> q, string tabel, string from_kode, string to_kode)
        {
            return Katalog.Query_Tabel_Kode_B(q, tabel, from_kode, to_kode);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_SW(IQueryable<Katalog> q, string tabel, string kode)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode.StartsWith(kode)));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_SW(IQueryable<Katalog> q, string tabel, string kode)
        {
            return Katalog.Query_Tabel_Kode_SW(q, tabel, kode);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_KodeType(IQueryable<Katalog> q, string tabel, string kode, string kodetype)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_KodeType(IQueryable<Katalog> q, string tabel, string kode, string kodetype)
        {
            return Katalog.Query_Tabel_Kode_KodeType(q, tabel, kode, kodetype);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_KodeType_B(IQueryable<Katalog> q, string tabel, string kode, string from_kodetype, string to_kodetype)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType.CompareTo(from_kodetype) > 0 && r.KodeType.CompareTo(to_kodetype) <= 0));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_KodeType_B(IQueryable<Katalog> q, string tabel, string kode, string from_kodetype, string to_kodetype)
        {
            return Katalog.Query_Tabel_Kode_KodeType_B(q, tabel, kode, from_kodetype, to_kodetype);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_KodeType_SW(IQueryable<Katalog> q, string tabel, string kode, string kodetype)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType.StartsWith(kodetype)));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_KodeType_SW(IQueryable<Katalog> q, string tabel, string kode, string kodetype)
        {
            return Katalog.Query_Tabel_Kode_KodeType_SW(q, tabel, kode, kodetype);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_KodeType_KodeAnsvarlig(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype) && (r.KodeAnsvarlig == kodeansvarlig));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_KodeType_KodeAnsvarlig(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig(q, tabel, kode, kodetype, kodeansvarlig);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype) && (r.KodeAnsvarlig.CompareTo(from_kodeansvarlig) > 0 && r.KodeAnsvarlig.CompareTo(to_kodeansvarlig) <= 0));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_KodeType_KodeAnsvarlig_B(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
        {
            return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(q, tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
        }

        public static IQueryable<Katalog> Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return q.Where(r => (r.Tabel == tabel) && (r.Kode == kode) && (r.KodeType == kodetype) && (r.KodeAnsvarlig.StartsWith(kodeansvarlig)));
        }

        public IQueryable<Katalog> Q_Tabel_Kode_KodeType_KodeAnsvarlig_SW(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
        {
            return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(q, tabel, kode, kodetype, kodeansvarlig);
        }
    }
}
