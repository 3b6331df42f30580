/*
 * Maps one row of the central Speciale table (specialities; the key is Speciale) and serialises it
 * as a data contract.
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
    public class Speciale : INotifyPropertyChanging, INotifyPropertyChanged, ISpeciale_Local, ISpeciale_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Speciale";
        public const string Field_Speciale_ = "Speciale";
        public const string Field_Specialenavn = "Specialenavn";
        public const string Field_Ydertype = "Ydertype";

        private string _Speciale_;
        private string _Specialenavn;
        private string _Ydertype;

        [Column(Storage = "_Speciale_", Name = "Speciale", DbType = "varchar(3)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string Speciale_
        {
            get { return this._Speciale_; }
            set
            {
                if (this._Speciale_ != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale_ = value;
                    this.SendPropertyChanged(Speciale.Field_Speciale_);
                }
            }
        }

        [Column(Storage = "_Specialenavn", DbType = "varchar(70)")]
        [DataMember(Order = 2)]
        public string Specialenavn
        {
            get { return this._Specialenavn; }
            set
            {
                if (this._Specialenavn != value)
                {
                    this.SendPropertyChanging();
                    this._Specialenavn = value;
                    this.SendPropertyChanged(Speciale.Field_Specialenavn);
                }
            }
        }

        [Column(Storage = "_Ydertype", DbType = "varchar(20)")]
        [DataMember(Order = 3)]
        public string Ydertype
        {
            get { return this._Ydertype; }
            set
            {
                if (this._Ydertype != value)
                {
                    this.SendPropertyChanging();
                    this._Ydertype = value;
                    this.SendPropertyChanged(Speciale.Field_Ydertype);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Speciale.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Speciale()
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

        public static IQueryable<Speciale> Query_Speciale(IQueryable<Speciale> q, String speciale)
        {
            return q.Where(r => (r.Speciale_ == speciale));
        }

        public static IQueryable<Speciale> Query_Speciale_B(IQueryable<Speciale> q, String from_speciale, String to_speciale)
        {
            return q.Where(r => (r.Speciale_.CompareTo(from_speciale) > 0 && r.Speciale_.CompareTo(to_speciale) <= 0));
        }

        public static IQueryable<Speciale> Query_Speciale_SW(IQueryable<Speciale> q, String speciale)
        {
            return q.Where(r => (r.Speciale_.StartsWith(speciale)));
        }
    }
}
