/*
 * Maps one row of the central S__SidstOpdateret table (the last receipt and update per local
 * database and provider number; the key is DB_Id, Ydernr) and serialises it as a data contract.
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
    public class S__SidstOpdateret : INotifyPropertyChanging, INotifyPropertyChanged, IS__SidstOpdateret_Local, IS__SidstOpdateret_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__SidstOpdateret";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";

        private string _DB_Id;
        private string _Ydernr;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;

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
                    this.SendPropertyChanged(S__SidstOpdateret.Field_DB_Id);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(S__SidstOpdateret.Field_Ydernr);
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
                    this.SendPropertyChanged(S__SidstOpdateret.Field_Modtaget);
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
                    this.SendPropertyChanged(S__SidstOpdateret.Field_Opdateret);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__SidstOpdateret.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__SidstOpdateret()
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

        public static IQueryable<S__SidstOpdateret> Query_DB_Id(IQueryable<S__SidstOpdateret> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<S__SidstOpdateret> Query_DB_Id_B(IQueryable<S__SidstOpdateret> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<S__SidstOpdateret> Query_DB_Id_SW(IQueryable<S__SidstOpdateret> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<S__SidstOpdateret> Query_DB_Id_Ydernr(IQueryable<S__SidstOpdateret> q, string db_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<S__SidstOpdateret> Query_DB_Id_Ydernr_B(IQueryable<S__SidstOpdateret> q, string db_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__SidstOpdateret> Query_DB_Id_Ydernr_SW(IQueryable<S__SidstOpdateret> q, string db_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__SidstOpdateret> Query_Opdateret(IQueryable<S__SidstOpdateret> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<S__SidstOpdateret> Query_Opdateret_B(IQueryable<S__SidstOpdateret> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }
    }
}
