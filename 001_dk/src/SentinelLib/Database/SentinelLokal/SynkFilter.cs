/*
 * Maps one row of the SynkFilter table, which is keyed by the pair Regel_Id and Filter_Id and
 * holds a table filter and a record filter as text, together with update and deletion markers. The
 * setters follow the same pattern as SynkRegel: nothing happens on an equal value, otherwise
 * changing, store, then changed. The static Query_ methods build composable filters by Regel_Id
 * alone, by a Regel_Id range, or by Regel_Id plus an exact or ranged Filter_Id. The last two start
 * from the Regel_Id filter. The instance Q_ methods forward to them, optionally with this row's
 * own key.
 */
#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[Table]
	[DataContract]
	public class SynkFilter : INotifyPropertyChanging, INotifyPropertyChanged, ISynkFilter_Local, ISynkFilter_Common
	{
		/// <summary>
		/// Regel_Id and Filter_Id together form the composite primary key. Neither one alone
		/// identifies a row, so several filters can share one Regel_Id.
		/// </summary>
		private int _Regel_Id;
		private int _Filter_Id;
    #region Column defines
		public const string TableName = "SynkFilter";
    #endregion Column defines

		public SynkFilter()
		{
			Initialize();
		}

    #region Column definitions
		/// <summary>
		/// Marked as a primary key column along with Filter_Id, so LINQ to SQL uses both values for
		/// object identity and in the WHERE clause of updates and deletes.
		/// </summary>
		[Column(Storage = "_Regel_Id", DbType = "int", IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public int Regel_Id
		{
			get
			{
				return _Regel_Id;
			}
			set
			{
				if (_Regel_Id != value)
				{
					SendPropertyChanging();
					_Regel_Id = value;
					SendPropertyChanged("Regel_Id");
				}
			}
		}
		public const string Field_Regel_Id = "Regel_Id";
		[Column(Storage = "_Filter_Id", DbType = "int", IsPrimaryKey = true)]
		[DataMember(Order = 2)]
		public int Filter_Id
		{
			get
			{
				return _Filter_Id;
			}
			set
			{
				if (_Filter_Id != value)
				{
					SendPropertyChanging();
					_Filter_Id = value;
					SendPropertyChanged("Filter_Id");
				}
			}
		}
		public const string Field_Filter_Id = "Filter_Id";


    private DateTime? _Opdateret;
		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 3)]
		public DateTime? Opdateret
		{
			get
			{
				return _Opdateret;
			}
			set
			{
				if (_Opdateret != value)
				{
					SendPropertyChanging();
					_Opdateret = value;
					SendPropertyChanged("Opdateret");
				}
			}
		}
		public const string Field_Opdateret = "Opdateret";


    private bool? _Slettet;
		/// <summary>
		/// Stored in an int column; LINQ to SQL converts the nullable bool when it loads and saves
		/// the row.
		/// </summary>
		[Column(Storage = "_Slettet", DbType = "int")]
		[DataMember(Order = 4)]
		public bool? Slettet
		{
			get
			{
				return _Slettet;
			}
			set
			{
				if (_Slettet != value)
				{
					SendPropertyChanging();
					_Slettet = value;
					SendPropertyChanged("Slettet");
				}
			}
		}
		public const string Field_Slettet = "Slettet";


    private string _TabelFilter;
		/// <summary>
		/// UpdateCheck.Never keeps this text column, like RecordFilter below, out of the
		/// concurrency comparison, so a concurrent change to these columns does not make a save
		/// fail.
		/// </summary>
		[Column(Storage = "_TabelFilter", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 5)]
		public string TabelFilter
		{
			get
			{
				return _TabelFilter;
			}
			set
			{
				if (_TabelFilter != value)
				{
					SendPropertyChanging();
					_TabelFilter = value;
					SendPropertyChanged("TabelFilter");
				}
			}
		}
		public const string Field_TabelFilter = "TabelFilter";


    private string _RecordFilter;
		[Column(Storage = "_RecordFilter", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 6)]
		public string RecordFilter
		{
			get
			{
				return _RecordFilter;
			}
			set
			{
				if (_RecordFilter != value)
				{
					SendPropertyChanging();
					_RecordFilter = value;
					SendPropertyChanged("RecordFilter");
				}
			}
		}
		public const string Field_RecordFilter = "RecordFilter";
    #endregion Column definitions

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		/// <summary>
		/// A shared args object with an empty property name, so each change raises PropertyChanging
		/// without allocating.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

	    private void Initialize()
		{
		}

		/// <summary>
		/// Deserialization does not run the constructor, so Initialize is called from here as well.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
		    Initialize();
		}

    #region Queries/Filters
		public static IQueryable<SynkFilter> Query_Regel_Id(IQueryable<SynkFilter> q, int regel_id)
		{
			return 
				from r in q
				where r.Regel_Id == regel_id
				select r;
		}

		public IQueryable<SynkFilter> Q_Regel_Id(IQueryable<SynkFilter> q, int regel_id)
		{
			return Query_Regel_Id(q, regel_id);
		}
		
		public IQueryable<SynkFilter> Q_Regel_Id(IQueryable<SynkFilter> q)
		{
			return Query_Regel_Id(q, this.Regel_Id );
		}

		/// <summary>
		/// Exclusive on both ends: from 3 to 5 yields only Regel_Id 4.
		/// </summary>
		public static IQueryable<SynkFilter> Query_Regel_Id_B(IQueryable<SynkFilter> q, int from_regel_id, int to_regel_id)
		{
			return 
				from r in q
				where from_regel_id < r.Regel_Id && r.Regel_Id < to_regel_id
				select r;
		}

		public IQueryable<SynkFilter> Q_Regel_Id_B(IQueryable<SynkFilter> q, int from_regel_id, int to_regel_id)
		{
			return Query_Regel_Id_B(q, from_regel_id, to_regel_id);
		}


		/// <summary>
		/// Composes on Query_Regel_Id, so both conditions end up joined by AND in one query. When q
		/// is the table, the full key selects at most one row.
		/// </summary>
		public static IQueryable<SynkFilter> Query_Regel_Id_Filter_Id(IQueryable<SynkFilter> q, int regel_id, int filter_id)
		{
			return 
				from r in Query_Regel_Id(q, regel_id)
				where r.Filter_Id == filter_id
				select r;
		}

		public IQueryable<SynkFilter> Q_Regel_Id_Filter_Id(IQueryable<SynkFilter> q, int regel_id, int filter_id)
		{
			return Query_Regel_Id_Filter_Id(q, regel_id, filter_id);
		}
		
		/// <summary>
		/// Takes both key parts from this instance, giving a query for this row's stored copy.
		/// </summary>
		public IQueryable<SynkFilter> Q_Regel_Id_Filter_Id(IQueryable<SynkFilter> q)
		{
			return Query_Regel_Id_Filter_Id(q, this.Regel_Id, this.Filter_Id );
		}

		/// <summary>
		/// Matches Regel_Id exactly and bounds Filter_Id exclusively: rule 7 with bounds 0 and 3
		/// yields filters 1 and 2 of rule 7 only.
		/// </summary>
		public static IQueryable<SynkFilter> Query_Regel_Id_Filter_Id_B(IQueryable<SynkFilter> q, int regel_id, int from_filter_id, int to_filter_id)
		{
			return 
				from r in Query_Regel_Id(q, regel_id)
				where from_filter_id < r.Filter_Id && r.Filter_Id < to_filter_id
				select r;
		}

		public IQueryable<SynkFilter> Q_Regel_Id_Filter_Id_B(IQueryable<SynkFilter> q, int regel_id, int from_filter_id, int to_filter_id)
		{
			return Query_Regel_Id_Filter_Id_B(q, regel_id, from_filter_id, to_filter_id);
		}
    #endregion Queries/Filters
	}
}
#pragma warning restore 1591
