/*
 * Maps one row of the SynkYdernr table, which links a Regel_Id to a provider number in Ydernr. The
 * row carries the enrolment flag Tilmeldt and the TilmeldingAendret time and text columns beside
 * it. Regel_Id and Ydernr together form the composite primary key, so a provider number appears at
 * most once per rule. The setters raise changing and changed events only on a real change, so LINQ
 * to SQL tracks only edits. The static Query_ methods filter by Regel_Id or a Regel_Id range.
 * Others add an exact, ranged or prefix match on Ydernr, and each of these narrows the Regel_Id
 * filter. The instance Q_ methods forward to them.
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
	public class SynkYdernr : INotifyPropertyChanging, INotifyPropertyChanged, ISynkYdernr_Local, ISynkYdernr_Common
	{
		private int _Regel_Id;
		private string _Ydernr;
    #region Column defines
		public const string TableName = "SynkYdernr";
    #endregion Column defines

		public SynkYdernr()
		{
			Initialize();
		}

    #region Column definitions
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
		/// <summary>
		/// CanBeNull = false makes this a required key part, and the column holds at most 30
		/// characters.
		/// </summary>
		[Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 2)]
		public string Ydernr
		{
			get
			{
				return _Ydernr;
			}
			set
			{
				if (_Ydernr != value)
				{
					SendPropertyChanging();
					_Ydernr = value;
					SendPropertyChanged("Ydernr");
				}
			}
		}
		public const string Field_Ydernr = "Ydernr";


    /// <summary>
    /// Stored in an int column, as are Tilmeldt below; LINQ to SQL converts the nullable bool on
    /// load and save.
    /// </summary>
    private bool? _Slettet;
		[Column(Storage = "_Slettet", DbType = "int")]
		[DataMember(Order = 3)]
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


    private DateTime? _Opdateret;
		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 4)]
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


    private DateTime? _Initialiseret;
		[Column(Storage = "_Initialiseret", DbType = "datetime")]
		[DataMember(Order = 5)]
		public DateTime? Initialiseret
		{
			get
			{
				return _Initialiseret;
			}
			set
			{
				if (_Initialiseret != value)
				{
					SendPropertyChanging();
					_Initialiseret = value;
					SendPropertyChanged("Initialiseret");
				}
			}
		}
		public const string Field_Initialiseret = "Initialiseret";


    private bool? _Tilmeldt;
		/// <summary>
		/// The enrolment flag is nullable, so null is kept apart from false, and code reading it
		/// must handle three states.
		/// </summary>
		[Column(Storage = "_Tilmeldt", DbType = "int")]
		[DataMember(Order = 6)]
		public bool? Tilmeldt
		{
			get
			{
				return _Tilmeldt;
			}
			set
			{
				if (_Tilmeldt != value)
				{
					SendPropertyChanging();
					_Tilmeldt = value;
					SendPropertyChanged("Tilmeldt");
				}
			}
		}
		public const string Field_Tilmeldt = "Tilmeldt";


    private DateTime? _TilmeldingAendretTidspunkt;
		[Column(Storage = "_TilmeldingAendretTidspunkt", DbType = "datetime")]
		[DataMember(Order = 7)]
		public DateTime? TilmeldingAendretTidspunkt
		{
			get
			{
				return _TilmeldingAendretTidspunkt;
			}
			set
			{
				if (_TilmeldingAendretTidspunkt != value)
				{
					SendPropertyChanging();
					_TilmeldingAendretTidspunkt = value;
					SendPropertyChanged("TilmeldingAendretTidspunkt");
				}
			}
		}
		public const string Field_TilmeldingAendretTidspunkt = "TilmeldingAendretTidspunkt";


    private string _TilmeldingAendretAf;
		/// <summary>
		/// varchar(10) limits this text to ten characters in the database.
		/// </summary>
		[Column(Storage = "_TilmeldingAendretAf", DbType = "varchar(10)")]
		[DataMember(Order = 8)]
		public string TilmeldingAendretAf
		{
			get
			{
				return _TilmeldingAendretAf;
			}
			set
			{
				if (_TilmeldingAendretAf != value)
				{
					SendPropertyChanging();
					_TilmeldingAendretAf = value;
					SendPropertyChanged("TilmeldingAendretAf");
				}
			}
		}
		public const string Field_TilmeldingAendretAf = "TilmeldingAendretAf";
    #endregion Column definitions

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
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
		/// Deserialization skips the constructor, so Initialize is called here too.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
		    Initialize();
		}

    #region Queries/Filters
		public static IQueryable<SynkYdernr> Query_Regel_Id(IQueryable<SynkYdernr> q, int regel_id)
		{
			return 
				from r in q
				where r.Regel_Id == regel_id
				select r;
		}

		public IQueryable<SynkYdernr> Q_Regel_Id(IQueryable<SynkYdernr> q, int regel_id)
		{
			return Query_Regel_Id(q, regel_id);
		}
		
		public IQueryable<SynkYdernr> Q_Regel_Id(IQueryable<SynkYdernr> q)
		{
			return Query_Regel_Id(q, this.Regel_Id );
		}

		/// <summary>
		/// Exclusive bounds: from 1 to 4 yields Regel_Id 2 and 3.
		/// </summary>
		public static IQueryable<SynkYdernr> Query_Regel_Id_B(IQueryable<SynkYdernr> q, int from_regel_id, int to_regel_id)
		{
			return 
				from r in q
				where from_regel_id < r.Regel_Id && r.Regel_Id < to_regel_id
				select r;
		}

		public IQueryable<SynkYdernr> Q_Regel_Id_B(IQueryable<SynkYdernr> q, int from_regel_id, int to_regel_id)
		{
			return Query_Regel_Id_B(q, from_regel_id, to_regel_id);
		}


		/// <summary>
		/// When q is the table, this equality runs in the database, so the column's collation
		/// decides whether case matters.
		/// </summary>
		public static IQueryable<SynkYdernr> Query_Regel_Id_Ydernr(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
		{
			return 
				from r in Query_Regel_Id(q, regel_id)
				where r.Ydernr == ydernr
				select r;
		}

		public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
		{
			return Query_Regel_Id_Ydernr(q, regel_id, ydernr);
		}
		
		public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr(IQueryable<SynkYdernr> q)
		{
			// Uses both key parts of this record to find its stored row.
			return Query_Regel_Id_Ydernr(q, this.Regel_Id, this.Ydernr );
		}

		/// <summary>
		/// Unlike the integer ranges, the lower bound is exclusive and the upper bound is
		/// inclusive. For example, from "100" to "200" returns "101" and "200" but not "100". The
		/// order is textual, so "1000" also falls inside that range.
		/// </summary>
		public static IQueryable<SynkYdernr> Query_Regel_Id_Ydernr_B(IQueryable<SynkYdernr> q, int regel_id, string from_ydernr, string to_ydernr)
		{
			return 
				from r in Query_Regel_Id(q, regel_id)
				where r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r;
		}

		public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr_B(IQueryable<SynkYdernr> q, int regel_id, string from_ydernr, string to_ydernr)
		{
			return Query_Regel_Id_Ydernr_B(q, regel_id, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// StartsWith is translated into a prefix LIKE match. Prefix "12" returns "12", "123" and
		/// "129" under the given Regel_Id, and an empty prefix returns every row for that rule.
		/// </summary>
		public static IQueryable<SynkYdernr> Query_Regel_Id_Ydernr_SW(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
		{
			return 
				from r in Query_Regel_Id(q, regel_id)
				where r.Ydernr.StartsWith(ydernr)
				select r;
		}

		public IQueryable<SynkYdernr> Q_Regel_Id_Ydernr_SW(IQueryable<SynkYdernr> q, int regel_id, string ydernr)
		{
			return Query_Regel_Id_Ydernr_SW(q, regel_id, ydernr);
		}
    #endregion Queries/Filters
	}
}
#pragma warning restore 1591
