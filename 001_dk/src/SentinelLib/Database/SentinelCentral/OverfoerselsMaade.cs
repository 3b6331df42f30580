/*
 * Maps one row of the central OverfoerselsMaade table (how a provider transfers data, from a start
 * date to an end date; the key is DB_Id, S_Id, Ydernr) and serialises it as a data contract.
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
    public class OverfoerselsMaade : INotifyPropertyChanging, INotifyPropertyChanged, IOverfoerselsMaade_Local, IOverfoerselsMaade_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "OverfoerselsMaade";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_Initialer = "Initialer";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_StartDato = "StartDato";
        public const string Field_SlutDato = "SlutDato";
        public const string Field_Maade = "Maade";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private string _Ydernr;
        private string _Speciale;
        private string _Initialer;
        private DateTime? _Opdateret;
        private DateTime? _StartDato;
        private DateTime? _SlutDato;
        private int? _Maade;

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
                    this.SendPropertyChanged(OverfoerselsMaade.Field_DB_Id);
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
                    this.SendPropertyChanged(OverfoerselsMaade.Field_S_Id);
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
                    this.SendPropertyChanged(OverfoerselsMaade.Field_Modtaget);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 4)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(OverfoerselsMaade.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 5)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(OverfoerselsMaade.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_Initialer", DbType = "varchar(10)")]
        [DataMember(Order = 6)]
        public string Initialer
        {
            get { return this._Initialer; }
            set
            {
                if (this._Initialer != value)
                {
                    this.SendPropertyChanging();
                    this._Initialer = value;
                    this.SendPropertyChanged(OverfoerselsMaade.Field_Initialer);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 7)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set
            {
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(OverfoerselsMaade.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_StartDato", DbType = "datetime")]
        [DataMember(Order = 8)]
        public DateTime? StartDato
        {
            get { return this._StartDato; }
            set
            {
                if (this._StartDato != value)
                {
                    this.SendPropertyChanging();
                    this._StartDato = value;
                    this.SendPropertyChanged(OverfoerselsMaade.Field_StartDato);
                }
            }
        }

        [Column(Storage = "_SlutDato", DbType = "datetime")]
        [DataMember(Order = 9)]
        public DateTime? SlutDato
        {
            get { return this._SlutDato; }
            set
            {
                if (this._SlutDato != value)
                {
                    this.SendPropertyChanging();
                    this._SlutDato = value;
                    this.SendPropertyChanged(OverfoerselsMaade.Field_SlutDato);
                }
            }
        }

        [Column(Storage = "_Maade", DbType = "int")]
        [DataMember(Order = 10)]
        public int? Maade
        {
            get { return this._Maade; }
            set
            {
                if (this._Maade != value)
                {
                    this.SendPropertyChanging();
                    this._Maade = value;
                    this.SendPropertyChanged(OverfoerselsMaade.Field_Maade);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, OverfoerselsMaade.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public OverfoerselsMaade()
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

        public static IQueryable<OverfoerselsMaade> Query_DB_Id(IQueryable<OverfoerselsMaade> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_B(IQueryable<OverfoerselsMaade> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_SW(IQueryable<OverfoerselsMaade> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id(IQueryable<OverfoerselsMaade> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_B(IQueryable<OverfoerselsMaade> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_Ydernr(IQueryable<OverfoerselsMaade> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_Ydernr_B(IQueryable<OverfoerselsMaade> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<OverfoerselsMaade> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_Ydernr_Initialer(IQueryable<OverfoerselsMaade> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer == initialer));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<OverfoerselsMaade> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0));
        }

        public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<OverfoerselsMaade> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.StartsWith(initialer)));
        }

        public static IQueryable<OverfoerselsMaade> Query_Opdateret(IQueryable<OverfoerselsMaade> q, System.DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<OverfoerselsMaade> Query_Opdateret_B(IQueryable<OverfoerselsMaade> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<OverfoerselsMaade> Query_Ydernr(IQueryable<OverfoerselsMaade> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<OverfoerselsMaade> Query_Ydernr_B(IQueryable<OverfoerselsMaade> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<OverfoerselsMaade> Query_Ydernr_SW(IQueryable<OverfoerselsMaade> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato(IQueryable<OverfoerselsMaade> q, string ydernr, System.DateTime startdato)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.StartDato == startdato));
        }

        public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato_B(IQueryable<OverfoerselsMaade> q, string ydernr, System.DateTime from_startdato, System.DateTime to_startdato)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_startdato < r.StartDato && r.StartDato < to_startdato));
        }

        public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato_SlutDato(IQueryable<OverfoerselsMaade> q, string ydernr, System.DateTime startdato, System.DateTime slutdato)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.StartDato == startdato) && (r.SlutDato == slutdato));
        }

        public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato_SlutDato_B(IQueryable<OverfoerselsMaade> q, string ydernr, System.DateTime startdato, System.DateTime from_slutdato, System.DateTime to_slutdato)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.StartDato == startdato) && (from_slutdato < r.SlutDato && r.SlutDato < to_slutdato));
        }
    }
}
