/*
 * Maps one row of the central S__ProjektDefinition table (project definitions by project name; the
 * key is ProjektNavn) and serialises it as a data contract.
 * Same shape as the table of the same name in SentinelLokal.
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
    public class S__ProjektDefinition : INotifyPropertyChanging, INotifyPropertyChanged, IS__ProjektDefinition_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__ProjektDefinition";
        public const string Field_ProjektNavn = "ProjektNavn";
        public const string Field_Projekt = "Projekt";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_ProjektOpdateret = "ProjektOpdateret";
        public const string Field_ProjektStart = "ProjektStart";
        public const string Field_ProjektSlut = "ProjektSlut";

        private string _ProjektNavn;
        private string _Projekt;
        private DateTime? _Opdateret;
        private DateTime? _ProjektOpdateret;
        private DateTime? _ProjektStart;
        private DateTime? _ProjektSlut;

        [Column(Storage = "_ProjektNavn", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string ProjektNavn
        {
            get { return this._ProjektNavn; }
            set
            {
                if (this._ProjektNavn != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged(S__ProjektDefinition.Field_ProjektNavn);
                }
            }
        }

        [Column(Storage = "_Projekt", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public string Projekt
        {
            get { return this._Projekt; }
            set
            {
                if (this._Projekt != value)
                {
                    this.SendPropertyChanging();
                    this._Projekt = value;
                    this.SendPropertyChanged(S__ProjektDefinition.Field_Projekt);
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
                    this.SendPropertyChanged(S__ProjektDefinition.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_ProjektOpdateret", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? ProjektOpdateret
        {
            get { return this._ProjektOpdateret; }
            set
            {
                if (this._ProjektOpdateret != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektOpdateret = value;
                    this.SendPropertyChanged(S__ProjektDefinition.Field_ProjektOpdateret);
                }
            }
        }

        [Column(Storage = "_ProjektStart", DbType = "datetime")]
        [DataMember(Order = 5)]
        public DateTime? ProjektStart
        {
            get { return this._ProjektStart; }
            set
            {
                if (this._ProjektStart != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektStart = value;
                    this.SendPropertyChanged(S__ProjektDefinition.Field_ProjektStart);
                }
            }
        }

        [Column(Storage = "_ProjektSlut", DbType = "datetime")]
        [DataMember(Order = 6)]
        public DateTime? ProjektSlut
        {
            get { return this._ProjektSlut; }
            set
            {
                if (this._ProjektSlut != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektSlut = value;
                    this.SendPropertyChanged(S__ProjektDefinition.Field_ProjektSlut);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__ProjektDefinition.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__ProjektDefinition()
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

        public static IQueryable<S__ProjektDefinition> Query_ProjektNavn(IQueryable<S__ProjektDefinition> q, string projektnavn)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn));
        }

        public static IQueryable<S__ProjektDefinition> Query_ProjektNavn_B(IQueryable<S__ProjektDefinition> q, string from_projektnavn, string to_projektnavn)
        {
            return q.Where(r => (r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0));
        }

        public static IQueryable<S__ProjektDefinition> Query_ProjektNavn_SW(IQueryable<S__ProjektDefinition> q, string projektnavn)
        {
            return q.Where(r => (r.ProjektNavn.StartsWith(projektnavn)));
        }

        public static IQueryable<S__ProjektDefinition> Query_Opdateret(IQueryable<S__ProjektDefinition> q, System.DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<S__ProjektDefinition> Query_Opdateret_B(IQueryable<S__ProjektDefinition> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }
    }
}
