/*
 * Maps one row of the SynkYdernr table, which ties a rule number to a string key held in Ydernr,
 * and serialises it as a data contract. Setters raise PropertyChanging and PropertyChanged only
 * when a value really changes, so a LINQ to SQL DataContext sees each edit once. The static Query_
 * methods build deferred filters on a caller's IQueryable: by rule, by rule range, by exact key,
 * by key range or by key prefix. The instance Q_ methods forward to them. Each key-based helper
 * first narrows by rule and then by Ydernr.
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
    /// With no table name given, LINQ to SQL uses the class name, which matches TableName.
    /// </summary>
    [Table]
    [DataContract]
    public class SynkYdernr : INotifyPropertyChanging, INotifyPropertyChanged, ISynkYdernr_Local, ISynkYdernr_Common
    {
        /// <summary>
        /// A single empty-named PropertyChanging argument is reused for every change, so listeners
        /// are told a change is coming but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "SynkYdernr";

        public const string Field_Regel_Id = "Regel_Id";

        public const string Field_Ydernr = "Ydernr";

        public const string Field_Opdateret = "Opdateret";

        public const string Field_Slettet = "Slettet";

        private int _Regel_Id;

        private string _Ydernr;

        private DateTime? _Opdateret;

        private bool? _Slettet;

        /// <summary>
        /// First half of the composite primary key; DataMember Order sets the serialisation
        /// sequence.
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
                    this.SendPropertyChanged(SynkYdernr.Field_Regel_Id);
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, mapped as a non-null varchar(30) column; the setter
        /// itself checks neither null nor length, leaving that to the database.
        /// </summary>
        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public string Ydernr
        {
            get
            {
                return this._Ydernr;
            }
            set
            {
                // Compares string content, so replacing a value with an equal string raises
                // nothing, while null versus an empty string does.
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(SynkYdernr.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 3)]
        public DateTime? Opdateret
        {
            get
            {
                return this._Opdateret;
            }
            set
            {
                // Unchanged only when both sides are null or both hold the same time; null to
                // DateTime.MinValue still raises a change because only one side has a value.
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(SynkYdernr.Field_Opdateret);
                }
            }
        }

        /// <summary>
        /// Stored in an int column; null, false and true are three distinct states here.
        /// </summary>
        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 4)]
        public bool? Slettet
        {
            get
            {
                return this._Slettet;
            }
            set
            {
                // A change is raised when the values differ or only one side is null, so clearing
                // a false flag to null notifies listeners.
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(SynkYdernr.Field_Slettet);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, SynkYdernr.emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public SynkYdernr()
        {
            this.Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Needed because DataContractSerializer skips constructors; it runs the same Initialize as
        /// the constructor does.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Nothing executes here; the returned query is translated and run only when enumerated.
        /// </summary>
        public static IQueryable<SynkYdernr> Query_Regel_Id(IQueryable<SynkYdernr> q, int regel_id)
        {
            return q.Where((SynkYdernr r) => r.Regel_Id == regel_id);
        }

        public IQueryable<SynkYdernr> Q_Regel_Id(IQueryable<SynkYdernr> q, int regel_id)
        {
            return SynkYdernr.Query_Regel_Id(q, regel_id);
        }

        /// <summary>
        /// Passes the current Regel_Id by value, so the query keeps that number even if the
        /// property changes later.
        /// </summary>
        public IQueryable<SynkYdernr> Q_Regel_Id(IQueryable<SynkYdernr> q)
        {
            return SynkYdernr.Query_Regel_Id(q, Regel_Id);
        }

        /// <summary>
        /// Integer bounds, both exclusive: from 10 to 13 returns rules 11 and 12.
        /// </summary>
        public static IQueryable<SynkYdernr> Query_Regel_Id_B(IQueryable<SynkYdernr> q, int from_regel_id, int to_regel_id)
        {
            return q.Where((SynkYdernr r) => (from_regel_id < r.Regel_Id) && (r.Regel_Id < to_regel_id));
        }

        public IQueryable<SynkYdernr> Q_Regel_Id_B(IQueryable<SynkYdernr> q, int from_regel_id, int to_regel_id)
        {
            return SynkYdernr.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
        }

        public static IQueryable<SynkYdernr> Query_Regel_Id_Ydernr(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
        {
            return SynkYdernr.Query_Regel_Id(q, regel_id).Where((SynkYdernr r) => r.Ydernr == ydernr);
        }

        public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
        {
            return SynkYdernr.Query_Regel_Id_Ydernr(q, regel_id, ydernr);
        }

        /// <summary>
        /// Uses this object's own rule and Ydernr to find the row it stands for, at most one since
        /// the pair is the primary key.
        /// </summary>
        public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr(IQueryable<SynkYdernr> q)
        {
            return SynkYdernr.Query_Regel_Id_Ydernr(q, Regel_Id, Ydernr);
        }

        public static IQueryable<SynkYdernr> Query_Regel_Id_Ydernr_B(IQueryable<SynkYdernr> q, int regel_id, string from_ydernr, string to_ydernr)
        {
            // Unlike the rule range, the lower bound is exclusive and the upper inclusive, and
            // values compare as strings: from "100" to "200" keeps "1000" and "200" but not "100",
            // "2000" or "99". With LINQ to SQL the comparison runs in SQL under the column's
            // collation.
            return SynkYdernr.Query_Regel_Id(q, regel_id).Where((SynkYdernr r) => (r.Ydernr.CompareTo(from_ydernr) > 0) && (r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr_B(IQueryable<SynkYdernr> q, int regel_id, string from_ydernr, string to_ydernr)
        {
            return SynkYdernr.Query_Regel_Id_Ydernr_B(q, regel_id, from_ydernr, to_ydernr);
        }

        public static IQueryable<SynkYdernr> Query_Regel_Id_Ydernr_SW(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
        {
            // LINQ to SQL turns StartsWith into a LIKE prefix pattern; an empty prefix matches
            // every Ydernr under the rule.
            return SynkYdernr.Query_Regel_Id(q, regel_id).Where((SynkYdernr r) => r.Ydernr.StartsWith(ydernr));
        }

        public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr_SW(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
        {
            return SynkYdernr.Query_Regel_Id_Ydernr_SW(q, regel_id, ydernr);
        }
    }
}
