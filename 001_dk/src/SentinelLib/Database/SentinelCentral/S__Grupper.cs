/*
 * Maps one row of the central S__Grupper table (named groups with their query text; the key is
 * GruppeNavn) and serialises it as a data contract.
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
    public class S__Grupper : INotifyPropertyChanging, INotifyPropertyChanged, IS__Grupper_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__Grupper";
        public const string Field_GruppeNavn = "GruppeNavn";
        public const string Field_GruppeQuery = "GruppeQuery";
        public const string Field_Opdateret = "Opdateret";

        private string _GruppeNavn;
        private string _GruppeQuery;
        private DateTime? _Opdateret;

        [Column(Storage = "_GruppeNavn", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string GruppeNavn
        {
            get { return this._GruppeNavn; }
            set
            {
                if (this._GruppeNavn != value)
                {
                    this.SendPropertyChanging();
                    this._GruppeNavn = value;
                    this.SendPropertyChanged(S__Grupper.Field_GruppeNavn);
                }
            }
        }

        [Column(Storage = "_GruppeQuery", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public string GruppeQuery
        {
            get { return this._GruppeQuery; }
            set
            {
                if (this._GruppeQuery != value)
                {
                    this.SendPropertyChanging();
                    this._GruppeQuery = value;
                    this.SendPropertyChanged(S__Grupper.Field_GruppeQuery);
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
                    this.SendPropertyChanged(S__Grupper.Field_Opdateret);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__Grupper.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__Grupper()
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

        public static IQueryable<S__Grupper> Query_GruppeNavn(IQueryable<S__Grupper> q, String gruppenavn)
        {
            return q.Where(r => (r.GruppeNavn == gruppenavn));
        }

        public static IQueryable<S__Grupper> Query_GruppeNavn_B(IQueryable<S__Grupper> q, String from_gruppenavn, String to_gruppenavn)
        {
            return q.Where(r => (r.GruppeNavn.CompareTo(from_gruppenavn) > 0 && r.GruppeNavn.CompareTo(to_gruppenavn) <= 0));
        }

        public static IQueryable<S__Grupper> Query_GruppeNavn_SW(IQueryable<S__Grupper> q, String gruppenavn)
        {
            return q.Where(r => (r.GruppeNavn.StartsWith(gruppenavn)));
        }

        public static IQueryable<S__Grupper> Query_Opdateret(IQueryable<S__Grupper> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<S__Grupper> Query_Opdateret_B(IQueryable<S__Grupper> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }
    }
}
