/*
 * Maps one row of the SynkProjekt table, linking a rule number to a project name, and exposes it
 * as a serialisable data contract. Property setters compare old and new values and raise
 * PropertyChanging, then PropertyChanged with a Field_ name, only on a real change, which lets a
 * LINQ to SQL DataContext track updates. Static Query_ methods compose deferred Where clauses on a
 * caller's IQueryable, always narrowing by rule first. Instance Q_ methods forward to them with
 * given values or with the object's own key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The table name defaults to the class name, which equals TableName.
    /// </summary>
    [Table]
    [DataContract]
    public class SynkProjekt : INotifyPropertyChanging, INotifyPropertyChanged, ISynkProjekt_Local, ISynkProjekt_Common
    {
        /// <summary>
        /// Shared for every PropertyChanging event; its empty property name means "something will
        /// change" without saying what.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "SynkProjekt";

        public const string Field_Regel_Id = "Regel_Id";

        public const string Field_ProjektNavn = "ProjektNavn";

        public const string Field_Slettet = "Slettet";

        /// <summary>
        /// The Field_ constants name the properties in PropertyChanged events and must match the
        /// property names.
        /// </summary>
        public const string Field_Opdateret = "Opdateret";

        private int _Regel_Id;

        private string _ProjektNavn;

        private bool? _Slettet;

        private DateTime? _Opdateret;

        /// <summary>
        /// Together with ProjektNavn this forms the composite primary key.
        /// </summary>
        [Column(Storage = "_Regel_Id", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public int Regel_Id
        {
            get
            {
                return this._Regel_Id;
            }
            set
            {
                if (this._Regel_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Regel_Id = value;
                    this.SendPropertyChanged(SynkProjekt.Field_Regel_Id);
                }
            }
        }

        /// <summary>
        /// A non-null varchar(50) key column; the setter enforces neither rule, so a null or longer
        /// name reaches the database as given.
        /// </summary>
        [Column(Storage = "_ProjektNavn", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public string ProjektNavn
        {
            get
            {
                return this._ProjektNavn;
            }
            set
            {
                if (this._ProjektNavn != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged(SynkProjekt.Field_ProjektNavn);
                }
            }
        }

        /// <summary>
        /// Serialised third, before Opdateret; SynkFilter and SynkYdernr use the reverse order.
        /// Mapped to an int column.
        /// </summary>
        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 3)]
        public bool? Slettet
        {
            get
            {
                return this._Slettet;
            }
            set
            {
                // Raises a change when the flags differ or when only one is null, so null to false
                // notifies even though both default to false.
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(SynkProjekt.Field_Slettet);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? Opdateret
        {
            get
            {
                return this._Opdateret;
            }
            set
            {
                // Equal only when both are null or both carry the same time; any move between null
                // and a value, even DateTime.MinValue, is reported.
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(SynkProjekt.Field_Opdateret);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived type can act before every property write.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, SynkProjekt.emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public SynkProjekt()
        {
            this.Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// DataContractSerializer creates objects without a constructor call, so this runs
        /// Initialize for deserialised instances too.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Builds a deferred filter; regel_id is captured and sent as a parameter when the query
        /// runs.
        /// </summary>
        public static IQueryable<SynkProjekt> Query_Regel_Id(IQueryable<SynkProjekt> q, int regel_id)
        {
            return q.Where((SynkProjekt r) => r.Regel_Id == regel_id);
        }

        public IQueryable<SynkProjekt> Q_Regel_Id(IQueryable<SynkProjekt> q, int regel_id)
        {
            return SynkProjekt.Query_Regel_Id(q, regel_id);
        }

        /// <summary>
        /// Uses the current Regel_Id, read once when called.
        /// </summary>
        public IQueryable<SynkProjekt> Q_Regel_Id(IQueryable<SynkProjekt> q)
        {
            return SynkProjekt.Query_Regel_Id(q, Regel_Id);
        }

        /// <summary>
        /// Exclusive on both ends: from 1 to 4 keeps rules 2 and 3.
        /// </summary>
        public static IQueryable<SynkProjekt> Query_Regel_Id_B(IQueryable<SynkProjekt> q, int from_regel_id, int to_regel_id)
        {
            return q.Where((SynkProjekt r) => (from_regel_id < r.Regel_Id) && (r.Regel_Id < to_regel_id));
        }

        public IQueryable<SynkProjekt> Q_Regel_Id_B(IQueryable<SynkProjekt> q, int from_regel_id, int to_regel_id)
        {
            return SynkProjekt.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
        }

        /// <summary>
        /// Exact name match inside one rule; since rule and name are the key, at most one row
        /// results.
        /// </summary>
        public static IQueryable<SynkProjekt> Query_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
        {
            return SynkProjekt.Query_Regel_Id(q, regel_id).Where((SynkProjekt r) => r.ProjektNavn == projektnavn);
        }

        public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
        {
            return SynkProjekt.Query_Regel_Id_ProjektNavn(q, regel_id, projektnavn);
        }

        /// <summary>
        /// Finds the stored row for this object's own rule and project name.
        /// </summary>
        public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q)
        {
            return SynkProjekt.Query_Regel_Id_ProjektNavn(q, Regel_Id, ProjektNavn);
        }

        public static IQueryable<SynkProjekt> Query_Regel_Id_ProjektNavn_B(IQueryable<SynkProjekt> q, int regel_id, string from_projektnavn, string to_projektnavn)
        {
            // The lower bound is exclusive and the upper inclusive, in string order: from "A" to
            // "B" keeps "Alpha" and "B" but not "A" or "Beta". Under LINQ to SQL the column's
            // collation decides the order.
            return SynkProjekt.Query_Regel_Id(q, regel_id).Where((SynkProjekt r) => (r.ProjektNavn.CompareTo(from_projektnavn) > 0) && (r.ProjektNavn.CompareTo(to_projektnavn) <= 0));
        }

        public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn_B(IQueryable<SynkProjekt> q, int regel_id, string from_projektnavn, string to_projektnavn)
        {
            return SynkProjekt.Query_Regel_Id_ProjektNavn_B(q, regel_id, from_projektnavn, to_projektnavn);
        }

        public static IQueryable<SynkProjekt> Query_Regel_Id_ProjektNavn_SW(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
        {
            // Becomes a LIKE prefix match in SQL; an empty prefix returns every project of the
            // rule.
            return SynkProjekt.Query_Regel_Id(q, regel_id).Where((SynkProjekt r) => r.ProjektNavn.StartsWith(projektnavn));
        }

        /// <summary>
        /// Uses only its arguments, never this object's fields.
        /// </summary>
        public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn_SW(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
        {
            return SynkProjekt.Query_Regel_Id_ProjektNavn_SW(q, regel_id, projektnavn);
        }
    }
}
