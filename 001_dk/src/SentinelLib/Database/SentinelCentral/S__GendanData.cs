/*
 * Maps one row of the central S__GendanData table (restore requests per provider number; the key
 * is Ydernr) and serialises it as a data contract.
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
    public class S__GendanData : INotifyPropertyChanging, INotifyPropertyChanged, IS__GendanData_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__GendanData";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_Kode = "Kode";
        public const string Field_Status = "Status";

        private string _Ydernr;
        private DateTime? _Opdateret;
        private string _Kode;
        private string _Status;

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(S__GendanData.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 2)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set
            {
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(S__GendanData.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Kode", DbType = "varchar(20)")]
        [DataMember(Order = 3)]
        public string Kode
        {
            get { return this._Kode; }
            set
            {
                if (this._Kode != value)
                {
                    this.SendPropertyChanging();
                    this._Kode = value;
                    this.SendPropertyChanged(S__GendanData.Field_Kode);
                }
            }
        }

        [Column(Storage = "_Status", DbType = "varchar(70)")]
        [DataMember(Order = 4)]
        public string Status
        {
            get { return this._Status; }
            set
            {
                if (this._Status != value)
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged(S__GendanData.Field_Status);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__GendanData.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__GendanData()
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

        public static IQueryable<S__GendanData> Query_Ydernr(IQueryable<S__GendanData> q, String ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<S__GendanData> Query_Ydernr_B(IQueryable<S__GendanData> q, String from_ydernr, String to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__GendanData> Query_Ydernr_SW(IQueryable<S__GendanData> q, String ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }
    }
}
