/*
 * Maps one row of the central Ydernr table (provider numbers and their practices; the key is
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
    public class Ydernr : INotifyPropertyChanging, INotifyPropertyChanged, IYdernr_Local, IYdernr_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Ydernr";
        public const string Field_Ydernr_ = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_System = "System";
        public const string Field_Praksisnavn = "Praksisnavn";
        public const string Field_Adresse = "Adresse";
        public const string Field_Postnr = "Postnr";
        public const string Field_Bynavn = "Bynavn";
        public const string Field_Region = "Region";
        public const string Field_Telefon = "Telefon";
        public const string Field_Kommunekode = "Kommunekode";
        public const string Field_Amt = "Amt";
        public const string Field_Lokationsnr = "Lokationsnr";
        public const string Field_Udgaaet = "Udgaaet";

        private string _Ydernr_;
        private string _Speciale;
        private string _System;
        private string _Praksisnavn;
        private string _Adresse;
        private string _Postnr;
        private string _Bynavn;
        private string _Region;
        private string _Telefon;
        private string _Kommunekode;
        private string _Amt;
        private string _Lokationsnr;
        private int? _Udgaaet;

        [Column(Storage = "_Ydernr_", Name = "Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string Ydernr_
        {
            get { return this._Ydernr_; }
            set
            {
                if (this._Ydernr_ != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr_ = value;
                    this.SendPropertyChanged(Ydernr.Field_Ydernr_);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 2)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(Ydernr.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_System", DbType = "varchar(50)")]
        [DataMember(Order = 3)]
        public string System
        {
            get { return this._System; }
            set
            {
                if (this._System != value)
                {
                    this.SendPropertyChanging();
                    this._System = value;
                    this.SendPropertyChanged(Ydernr.Field_System);
                }
            }
        }

        [Column(Storage = "_Praksisnavn", DbType = "varchar(70)")]
        [DataMember(Order = 4)]
        public string Praksisnavn
        {
            get { return this._Praksisnavn; }
            set
            {
                if (this._Praksisnavn != value)
                {
                    this.SendPropertyChanging();
                    this._Praksisnavn = value;
                    this.SendPropertyChanged(Ydernr.Field_Praksisnavn);
                }
            }
        }

        [Column(Storage = "_Adresse", DbType = "varchar(70)")]
        [DataMember(Order = 5)]
        public string Adresse
        {
            get { return this._Adresse; }
            set
            {
                if (this._Adresse != value)
                {
                    this.SendPropertyChanging();
                    this._Adresse = value;
                    this.SendPropertyChanged(Ydernr.Field_Adresse);
                }
            }
        }

        [Column(Storage = "_Postnr", DbType = "varchar(10)")]
        [DataMember(Order = 6)]
        public string Postnr
        {
            get { return this._Postnr; }
            set
            {
                if (this._Postnr != value)
                {
                    this.SendPropertyChanging();
                    this._Postnr = value;
                    this.SendPropertyChanged(Ydernr.Field_Postnr);
                }
            }
        }

        [Column(Storage = "_Bynavn", DbType = "varchar(70)")]
        [DataMember(Order = 7)]
        public string Bynavn
        {
            get { return this._Bynavn; }
            set
            {
                if (this._Bynavn != value)
                {
                    this.SendPropertyChanging();
                    this._Bynavn = value;
                    this.SendPropertyChanged(Ydernr.Field_Bynavn);
                }
            }
        }

        [Column(Storage = "_Region", DbType = "varchar(10)")]
        [DataMember(Order = 8)]
        public string Region
        {
            get { return this._Region; }
            set
            {
                if (this._Region != value)
                {
                    this.SendPropertyChanging();
                    this._Region = value;
                    this.SendPropertyChanged(Ydernr.Field_Region);
                }
            }
        }

        [Column(Storage = "_Telefon", DbType = "varchar(20)")]
        [DataMember(Order = 9)]
        public string Telefon
        {
            get { return this._Telefon; }
            set
            {
                if (this._Telefon != value)
                {
                    this.SendPropertyChanging();
                    this._Telefon = value;
                    this.SendPropertyChanged(Ydernr.Field_Telefon);
                }
            }
        }

        [Column(Storage = "_Kommunekode", DbType = "varchar(10)")]
        [DataMember(Order = 10)]
        public string Kommunekode
        {
            get { return this._Kommunekode; }
            set
            {
                if (this._Kommunekode != value)
                {
                    this.SendPropertyChanging();
                    this._Kommunekode = value;
                    this.SendPropertyChanged(Ydernr.Field_Kommunekode);
                }
            }
        }

        [Column(Storage = "_Amt", DbType = "varchar(10)")]
        [DataMember(Order = 11)]
        public string Amt
        {
            get { return this._Amt; }
            set
            {
                if (this._Amt != value)
                {
                    this.SendPropertyChanging();
                    this._Amt = value;
                    this.SendPropertyChanged(Ydernr.Field_Amt);
                }
            }
        }

        [Column(Storage = "_Lokationsnr", DbType = "varchar(20)")]
        [DataMember(Order = 12)]
        public string Lokationsnr
        {
            get { return this._Lokationsnr; }
            set
            {
                if (this._Lokationsnr != value)
                {
                    this.SendPropertyChanging();
                    this._Lokationsnr = value;
                    this.SendPropertyChanged(Ydernr.Field_Lokationsnr);
                }
            }
        }

        [Column(Storage = "_Udgaaet", DbType = "int")]
        [DataMember(Order = 13)]
        public int? Udgaaet
        {
            get { return this._Udgaaet; }
            set
            {
                if (this._Udgaaet != value)
                {
                    this.SendPropertyChanging();
                    this._Udgaaet = value;
                    this.SendPropertyChanged(Ydernr.Field_Udgaaet);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Ydernr.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Ydernr()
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

        public static IQueryable<Ydernr> Query_Ydernr(IQueryable<Ydernr> q, String ydernr)
        {
            return q.Where(r => (r.Ydernr_ == ydernr));
        }

        public static IQueryable<Ydernr> Query_Ydernr_B(IQueryable<Ydernr> q, String from_ydernr, String to_ydernr)
        {
            return q.Where(r => (r.Ydernr_.CompareTo(from_ydernr) > 0 && r.Ydernr_.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Ydernr> Query_Ydernr_SW(IQueryable<Ydernr> q, String ydernr)
        {
            return q.Where(r => (r.Ydernr_.StartsWith(ydernr)));
        }
    }
}
