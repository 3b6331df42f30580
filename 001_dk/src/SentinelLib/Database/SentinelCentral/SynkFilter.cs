/*
 * Maps one row of the SynkFilter table, keyed by a rule number plus a filter number, and carries
 * it across service calls as a data contract. Each property setter compares the new value with the
 * stored one. Only on a difference does it raise PropertyChanging, write the field and raise
 * PropertyChanged with the matching Field_ constant, so a LINQ to SQL DataContext can track the
 * edit. The static Query_ helpers add Where clauses to a caller's IQueryable without running it.
 * The instance Q_ helpers forward to them, either with explicit keys or with the object's own key
 * values.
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
    /// No table name is given, so LINQ to SQL takes the class name, which is the same text as
    /// TableName.
    /// </summary>
    [Table]
    [DataContract]
    public class SynkFilter : INotifyPropertyChanging, INotifyPropertyChanged, ISynkFilter_Local, ISynkFilter_Common
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// nothing is allocated per change, but listeners cannot learn from it which property is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "SynkFilter";

        /// <summary>
        /// The Field_ constants are the names passed to PropertyChanged and equal the property
        /// names, so listeners that match events by property name find the right member.
        /// </summary>
        public const string Field_Regel_Id = "Regel_Id";

        public const string Field_Filter_Id = "Filter_Id";

        public const string Field_Opdateret = "Opdateret";

        public const string Field_Slettet = "Slettet";

        public const string Field_TabelFilter = "TabelFilter";

        public const string Field_RecordFilter = "RecordFilter";

        private int _Regel_Id;

        private int _Filter_Id;

        private DateTime? _Opdateret;

        private bool? _Slettet;

        private string _TabelFilter;

        private string _RecordFilter;

        /// <summary>
        /// Regel_Id and Filter_Id together form the composite primary key; DataMember Order fixes
        /// the sequence in which members are serialised.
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
                    this.SendPropertyChanged(SynkFilter.Field_Regel_Id);
                }
            }
        }

        [Column(Storage = "_Filter_Id", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public int Filter_Id
        {
            get
            {
                return this._Filter_Id;
            }
            set
            {
                if (this._Filter_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Filter_Id = value;
                    this.SendPropertyChanged(SynkFilter.Field_Filter_Id);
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
                // Treats the value as unchanged only when both are null or both hold the same
                // time; null to DateTime.MinValue is a change, as only one side has a value.
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(SynkFilter.Field_Opdateret);
                }
            }
        }

        /// <summary>
        /// The nullable flag is mapped to an int column, so LINQ to SQL converts between bool and
        /// integer, and null stays distinct from false.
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
                // Null to false counts as a change, as only one side has a value.
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(SynkFilter.Field_Slettet);
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this column out of the optimistic-concurrency comparison LINQ to
        /// SQL adds to UPDATE and DELETE, since SQL Server cannot compare text columns with =.
        /// </summary>
        [Column(Storage = "_TabelFilter", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public string TabelFilter
        {
            get
            {
                return this._TabelFilter;
            }
            set
            {
                // String != compares content ordinally, so null and an empty string count as
                // different and raise a change.
                if (this._TabelFilter != value)
                {
                    this.SendPropertyChanging();
                    this._TabelFilter = value;
                    this.SendPropertyChanged(SynkFilter.Field_TabelFilter);
                }
            }
        }

        [Column(Storage = "_RecordFilter", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string RecordFilter
        {
            get
            {
                return this._RecordFilter;
            }
            set
            {
                if (this._RecordFilter != value)
                {
                    this.SendPropertyChanging();
                    this._RecordFilter = value;
                    this.SendPropertyChanged(SynkFilter.Field_RecordFilter);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can hook in before every property write.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, SynkFilter.emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public SynkFilter()
        {
            this.Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this callback gives deserialised
        /// objects the same Initialize step that new ones get.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// The filter is deferred and runs only when the result is enumerated; regel_id is
        /// captured, so LINQ to SQL sends it as a query parameter.
        /// </summary>
        public static IQueryable<SynkFilter> Query_Regel_Id(IQueryable<SynkFilter> q, int regel_id)
        {
            return q.Where((SynkFilter r) => r.Regel_Id == regel_id);
        }

        public IQueryable<SynkFilter> Q_Regel_Id(IQueryable<SynkFilter> q, int regel_id)
        {
            return SynkFilter.Query_Regel_Id(q, regel_id);
        }

        /// <summary>
        /// Reads this object's Regel_Id at call time, so changing the property later does not alter
        /// the returned query.
        /// </summary>
        public IQueryable<SynkFilter> Q_Regel_Id(IQueryable<SynkFilter> q)
        {
            return SynkFilter.Query_Regel_Id(q, Regel_Id);
        }

        /// <summary>
        /// Both bounds are exclusive: from 5 to 8 keeps rules 6 and 7 only, and from 5 to 6 returns
        /// nothing.
        /// </summary>
        public static IQueryable<SynkFilter> Query_Regel_Id_B(IQueryable<SynkFilter> q, int from_regel_id, int to_regel_id)
        {
            return q.Where((SynkFilter r) => (from_regel_id < r.Regel_Id) && (r.Regel_Id < to_regel_id));
        }

        public IQueryable<SynkFilter> Q_Regel_Id_B(IQueryable<SynkFilter> q, int from_regel_id, int to_regel_id)
        {
            return SynkFilter.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
        }

        /// <summary>
        /// The two Where clauses combine as an AND; with both key parts fixed at most one row can
        /// match.
        /// </summary>
        public static IQueryable<SynkFilter> Query_Regel_Id_Filter_Id(IQueryable<SynkFilter> q, int regel_id, int filter_id)
        {
            return SynkFilter.Query_Regel_Id(q, regel_id).Where((SynkFilter r) => r.Filter_Id == filter_id);
        }

        public IQueryable<SynkFilter> Q_Regel_Id_Filter_Id(IQueryable<SynkFilter> q, int regel_id, int filter_id)
        {
            return SynkFilter.Query_Regel_Id_Filter_Id(q, regel_id, filter_id);
        }

        /// <summary>
        /// Finds the stored row for this object by its own two key values.
        /// </summary>
        public IQueryable<SynkFilter> Q_Regel_Id_Filter_Id(IQueryable<SynkFilter> q)
        {
            return SynkFilter.Query_Regel_Id_Filter_Id(q, Regel_Id, Filter_Id);
        }

        /// <summary>
        /// Filters are bounded exclusively on both ends within one rule: from 0 to 10 yields filter
        /// numbers 1 through 9.
        /// </summary>
        public static IQueryable<SynkFilter> Query_Regel_Id_Filter_Id_B(IQueryable<SynkFilter> q, int regel_id, int from_filter_id, int to_filter_id)
        {
            return SynkFilter.Query_Regel_Id(q, regel_id).Where((SynkFilter r) => (from_filter_id < r.Filter_Id) && (r.Filter_Id < to_filter_id));
        }

        /// <summary>
        /// Uses only its arguments, never this object's fields.
        /// </summary>
        public IQueryable<SynkFilter> Q_Regel_Id_Filter_Id_B(IQueryable<SynkFilter> q, int regel_id, int from_filter_id, int to_filter_id)
        {
            return SynkFilter.Query_Regel_Id_Filter_Id_B(q, regel_id, from_filter_id, to_filter_id);
        }
    }
}
