/*
 * Maps one row of the central Status table (status values per local database and provider number;
 * the key is DB_Id, S_Id, Ydernr) and serialises it as a data contract.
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
    public class Status : INotifyPropertyChanging, INotifyPropertyChanged, IStatus_Local, IStatus_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Status";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_Statustype = "Statustype";
        public const string Field_Undertype1 = "Undertype1";
        public const string Field_Undertype2 = "Undertype2";
        public const string Field_StatusInt = "StatusInt";
        public const string Field_StatusFloat = "StatusFloat";
        public const string Field_StatusDato = "StatusDato";
        public const string Field_StatusTekst = "StatusTekst";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private string _Ydernr;
        private string _Speciale;
        private string _Statustype;
        private string _Undertype1;
        private string _Undertype2;
        private int? _StatusInt;
        private double? _StatusFloat;
        private DateTime? _StatusDato;
        private string _StatusTekst;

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
                    this.SendPropertyChanged(Status.Field_DB_Id);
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
                    this.SendPropertyChanged(Status.Field_S_Id);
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
                    this.SendPropertyChanged(Status.Field_Modtaget);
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
                    this.SendPropertyChanged(Status.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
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
                    this.SendPropertyChanged(Status.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 6)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(Status.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_Statustype", DbType = "varchar(50)")]
        [DataMember(Order = 7)]
        public string Statustype
        {
            get { return this._Statustype; }
            set
            {
                if (this._Statustype != value)
                {
                    this.SendPropertyChanging();
                    this._Statustype = value;
                    this.SendPropertyChanged(Status.Field_Statustype);
                }
            }
        }

        [Column(Storage = "_Undertype1", DbType = "varchar(50)")]
        [DataMember(Order = 8)]
        public string Undertype1
        {
            get { return this._Undertype1; }
            set
            {
                if (this._Undertype1 != value)
                {
                    this.SendPropertyChanging();
                    this._Undertype1 = value;
                    this.SendPropertyChanged(Status.Field_Undertype1);
                }
            }
        }

        [Column(Storage = "_Undertype2", DbType = "varchar(50)")]
        [DataMember(Order = 9)]
        public string Undertype2
        {
            get { return this._Undertype2; }
            set
            {
                if (this._Undertype2 != value)
                {
                    this.SendPropertyChanging();
                    this._Undertype2 = value;
                    this.SendPropertyChanged(Status.Field_Undertype2);
                }
            }
        }

        [Column(Storage = "_StatusInt", DbType = "int")]
        [DataMember(Order = 10)]
        public int? StatusInt
        {
            get { return this._StatusInt; }
            set
            {
                if (this._StatusInt != value)
                {
                    this.SendPropertyChanging();
                    this._StatusInt = value;
                    this.SendPropertyChanged(Status.Field_StatusInt);
                }
            }
        }

        [Column(Storage = "_StatusFloat", DbType = "float")]
        [DataMember(Order = 11)]
        public double? StatusFloat
        {
            get { return this._StatusFloat; }
            set
            {
                if (this._StatusFloat != value)
                {
                    this.SendPropertyChanging();
                    this._StatusFloat = value;
                    this.SendPropertyChanged(Status.Field_StatusFloat);
                }
            }
        }

        [Column(Storage = "_StatusDato", DbType = "datetime")]
        [DataMember(Order = 12)]
        public DateTime? StatusDato
        {
            get { return this._StatusDato; }
            set
            {
                if (this._StatusDato != value)
                {
                    this.SendPropertyChanging();
                    this._StatusDato = value;
                    this.SendPropertyChanged(Status.Field_StatusDato);
                }
            }
        }

        [Column(Storage = "_StatusTekst", DbType = "varchar(250)")]
        [DataMember(Order = 13)]
        public string StatusTekst
        {
            get { return this._StatusTekst; }
            set
            {
                if (this._StatusTekst != value)
                {
                    this.SendPropertyChanging();
                    this._StatusTekst = value;
                    this.SendPropertyChanged(Status.Field_StatusTekst);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Status.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Status()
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

        public static IQueryable<Status> Query_DB_Id(IQueryable<Status> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<Status> Query_DB_Id_B(IQueryable<Status> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<Status> Query_DB_Id_SW(IQueryable<Status> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<Status> Query_DB_Id_S_Id(IQueryable<Status> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<Status> Query_DB_Id_S_Id_B(IQueryable<Status> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<Status> Query_DB_Id_S_Id_Ydernr(IQueryable<Status> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<Status> Query_DB_Id_S_Id_Ydernr_B(IQueryable<Status> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Status> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<Status> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<Status> Query_Opdateret(IQueryable<Status> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<Status> Query_Opdateret_B(IQueryable<Status> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<Status> Query_Statustype(IQueryable<Status> q, string statustype)
        {
            return q.Where(r => (r.Statustype == statustype));
        }

        public static IQueryable<Status> Query_Statustype_B(IQueryable<Status> q, string from_statustype, string to_statustype)
        {
            return q.Where(r => (r.Statustype.CompareTo(from_statustype) > 0 && r.Statustype.CompareTo(to_statustype) <= 0));
        }

        public static IQueryable<Status> Query_Statustype_SW(IQueryable<Status> q, string statustype)
        {
            return q.Where(r => (r.Statustype.StartsWith(statustype)));
        }

        public static IQueryable<Status> Query_Statustype_Undertype1(IQueryable<Status> q, string statustype, string undertype1)
        {
            return q.Where(r => (r.Statustype == statustype) && (r.Undertype1 == undertype1));
        }

        public static IQueryable<Status> Query_Statustype_Undertype1_B(IQueryable<Status> q, string statustype, string from_undertype1, string to_undertype1)
        {
            return q.Where(r => (r.Statustype == statustype) && (r.Undertype1.CompareTo(from_undertype1) > 0 && r.Undertype1.CompareTo(to_undertype1) <= 0));
        }

        public static IQueryable<Status> Query_Statustype_Undertype1_SW(IQueryable<Status> q, string statustype, string undertype1)
        {
            return q.Where(r => (r.Statustype == statustype) && (r.Undertype1.StartsWith(undertype1)));
        }

        public static IQueryable<Status> Query_Statustype_Undertype1_Undertype2(IQueryable<Status> q, string statustype, string undertype1, string undertype2)
        {
            return q.Where(r => (r.Statustype == statustype) && (r.Undertype1 == undertype1) && (r.Undertype2 == undertype2));
        }

        public static IQueryable<Status> Query_Statustype_Undertype1_Undertype2_B(IQueryable<Status> q, string statustype, string undertype1, string from_undertype2, string to_undertype2)
        {
            return q.Where(r => (r.Statustype == statustype) && (r.Undertype1 == undertype1) && (r.Undertype2.CompareTo(from_undertype2) > 0 && r.Undertype2.CompareTo(to_undertype2) <= 0));
        }

        public static IQueryable<Status> Query_Statustype_Undertype1_Undertype2_SW(IQueryable<Status> q, string statustype, string undertype1, string undertype2)
        {
            return q.Where(r => (r.Statustype == statustype) && (r.Undertype1 == undertype1) && (r.Undertype2.StartsWith(undertype2)));
        }
    }
}
