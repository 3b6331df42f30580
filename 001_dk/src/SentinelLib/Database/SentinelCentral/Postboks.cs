/*
 * Maps one row of the central Postboks table (mailbox messages by id; the key is DB_Id, Id) and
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
    public class Postboks : INotifyPropertyChanging, INotifyPropertyChanged, IPostboks_Local, IPostboks_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Postboks";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_Id = "Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Fra = "Fra";
        public const string Field_Til = "Til";
        public const string Field_Post = "Post";

        private string _DB_Id;
        private string _Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private string _Ydernr;
        private string _Fra;
        private string _Til;
        private string _Post;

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
                    this.SendPropertyChanged(Postboks.Field_DB_Id);
                }
            }
        }

        [Column(Storage = "_Id", DbType = "varchar(70)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                if (this._Id != value)
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(Postboks.Field_Id);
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
                    this.SendPropertyChanged(Postboks.Field_Modtaget);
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
                    this.SendPropertyChanged(Postboks.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)")]
        [DataMember(Order = 5)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(Postboks.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Fra", DbType = "varchar(70)")]
        [DataMember(Order = 6)]
        public string Fra
        {
            get { return this._Fra; }
            set
            {
                if (this._Fra != value)
                {
                    this.SendPropertyChanging();
                    this._Fra = value;
                    this.SendPropertyChanged(Postboks.Field_Fra);
                }
            }
        }

        [Column(Storage = "_Til", DbType = "varchar(70)")]
        [DataMember(Order = 7)]
        public string Til
        {
            get { return this._Til; }
            set
            {
                if (this._Til != value)
                {
                    this.SendPropertyChanging();
                    this._Til = value;
                    this.SendPropertyChanged(Postboks.Field_Til);
                }
            }
        }

        [Column(Storage = "_Post", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public string Post
        {
            get { return this._Post; }
            set
            {
                if (this._Post != value)
                {
                    this.SendPropertyChanging();
                    this._Post = value;
                    this.SendPropertyChanged(Postboks.Field_Post);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Postboks.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Postboks()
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

        public static IQueryable<Postboks> Query_DB_Id(IQueryable<Postboks> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<Postboks> Query_DB_Id_B(IQueryable<Postboks> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<Postboks> Query_DB_Id_SW(IQueryable<Postboks> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<Postboks> Query_DB_Id_Id(IQueryable<Postboks> q, string db_id, string id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.Id == id));
        }

        public static IQueryable<Postboks> Query_DB_Id_Id_B(IQueryable<Postboks> q, string db_id, string from_id, string to_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.Id.CompareTo(from_id) > 0 && r.Id.CompareTo(to_id) <= 0));
        }

        public static IQueryable<Postboks> Query_DB_Id_Id_SW(IQueryable<Postboks> q, string db_id, string id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.Id.StartsWith(id)));
        }

        public static IQueryable<Postboks> Query_Ydernr(IQueryable<Postboks> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<Postboks> Query_Ydernr_B(IQueryable<Postboks> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Postboks> Query_Ydernr_SW(IQueryable<Postboks> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<Postboks> Query_Ydernr_Modtaget(IQueryable<Postboks> q, string ydernr, DateTime modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Modtaget == modtaget));
        }

        public static IQueryable<Postboks> Query_Ydernr_Modtaget_B(IQueryable<Postboks> q, string ydernr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_modtaget < r.Modtaget && r.Modtaget < to_modtaget));
        }
    }
}
