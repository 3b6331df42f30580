/*
 * Maps one row of the central VersionTilbagemeldinger table (feedback events per program version
 * and provider number; the key is Version, Ydernr) and serialises it as a data contract.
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
    public class VersionTilbagemeldinger : INotifyPropertyChanging, INotifyPropertyChanged, IVersionTilbagemeldinger_Local, IVersionTilbagemeldinger_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "VersionTilbagemeldinger";
        public const string Field_Version = "Version";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_Event = "Event";
        public const string Field_Message = "Message";

        private string _Version;
        private string _Ydernr;
        private string _Speciale;
        private DateTime? _Opdateret;
        private string _Event;
        private string _Message;

        [Column(Storage = "_Version", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string Version
        {
            get { return this._Version; }
            set
            {
                if (this._Version != value)
                {
                    this.SendPropertyChanging();
                    this._Version = value;
                    this.SendPropertyChanged(VersionTilbagemeldinger.Field_Version);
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
                    this.SendPropertyChanged(VersionTilbagemeldinger.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 3)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(VersionTilbagemeldinger.Field_Speciale);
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
                    this.SendPropertyChanged(VersionTilbagemeldinger.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Event", DbType = "varchar(50)")]
        [DataMember(Order = 5)]
        public string Event
        {
            get { return this._Event; }
            set
            {
                if (this._Event != value)
                {
                    this.SendPropertyChanging();
                    this._Event = value;
                    this.SendPropertyChanged(VersionTilbagemeldinger.Field_Event);
                }
            }
        }

        [Column(Storage = "_Message", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string Message
        {
            get { return this._Message; }
            set
            {
                if (this._Message != value)
                {
                    this.SendPropertyChanging();
                    this._Message = value;
                    this.SendPropertyChanged(VersionTilbagemeldinger.Field_Message);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, VersionTilbagemeldinger.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public VersionTilbagemeldinger()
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

        public static IQueryable<VersionTilbagemeldinger> Query_Version(IQueryable<VersionTilbagemeldinger> q, string version)
        {
            return q.Where(r => (r.Version == version));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Version_B(IQueryable<VersionTilbagemeldinger> q, string from_version, string to_version)
        {
            return q.Where(r => (r.Version.CompareTo(from_version) > 0 && r.Version.CompareTo(to_version) <= 0));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Version_SW(IQueryable<VersionTilbagemeldinger> q, string version)
        {
            return q.Where(r => (r.Version.StartsWith(version)));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Version_Ydernr(IQueryable<VersionTilbagemeldinger> q, string version, string ydernr)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr == ydernr));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Version_Ydernr_B(IQueryable<VersionTilbagemeldinger> q, string version, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Version_Ydernr_SW(IQueryable<VersionTilbagemeldinger> q, string version, string ydernr)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Opdateret(IQueryable<VersionTilbagemeldinger> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Opdateret_B(IQueryable<VersionTilbagemeldinger> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Event(IQueryable<VersionTilbagemeldinger> q, string @event)
        {
            return q.Where(r => (r.Event == @event));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Event_B(IQueryable<VersionTilbagemeldinger> q, string from_event, string to_event)
        {
            return q.Where(r => (r.Event.CompareTo(from_event) > 0 && r.Event.CompareTo(to_event) <= 0));
        }

        public static IQueryable<VersionTilbagemeldinger> Query_Event_SW(IQueryable<VersionTilbagemeldinger> q, string @event)
        {
            return q.Where(r => (r.Event.StartsWith(@event)));
        }
    }
}
