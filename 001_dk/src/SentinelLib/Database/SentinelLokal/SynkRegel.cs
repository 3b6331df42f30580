/*
 * Maps one row of the SynkRegel table to an object that LINQ to SQL can track and that
 * DataContract serialization can carry. Each mapped setter does nothing when the value is
 * unchanged; otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged,
 * so a tracking context sees only real edits. The Field_ and TableName constants give column and
 * table names as strings. The static Query_ methods narrow any IQueryable of rules by S_Id, and
 * the instance Q_ methods forward to them.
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

	/// <summary>
	/// No Name is given, so LINQ to SQL maps the class to a table named after the class, which is
	/// the same text as TableName.
	/// </summary>
	[Table]
	[DataContract]
	public class SynkRegel : INotifyPropertyChanging, INotifyPropertyChanged, ISynkRegel_Local, ISynkRegel_Common
	{
		/// <summary>
		/// Backing field of the single-column primary key S_Id; it stays zero until it is set or
		/// loaded.
		/// </summary>
		private int _S_Id;
    #region Column defines
		public const string TableName = "SynkRegel";
    #endregion Column defines

		public SynkRegel()
		{
			Initialize();
		}


    #region Column definitions
		[Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public int S_Id
		{
			get
			{
				return _S_Id;
			}
			set
			{
				if (_S_Id != value)
				{
					// PropertyChanging is raised before the assignment so a tracking DataContext
					// can record the old value first; every setter below keeps this order.
					SendPropertyChanging();
					_S_Id = value;
					SendPropertyChanged("S_Id");
				}
			}
		}
		public const string Field_S_Id = "S_Id";


    private DateTime? _Opdateret;
		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 2)]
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
		/// The nullable bool is stored in an int column, and LINQ to SQL converts between the two
		/// on load and save.
		/// </summary>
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

		private int? _Prioritet;
		[Column(Storage = "_Prioritet", DbType = "int")]
		[DataMember(Order = 4)]
		public int? Prioritet
		{
			get
			{
				return _Prioritet;
			}
			set
			{
				if (_Prioritet != value)
				{
					SendPropertyChanging();
					_Prioritet = value;
					SendPropertyChanged("Prioritet");
				}
			}
		}
		public const string Field_Prioritet = "Prioritet";


    private string _Navn;
		[Column(Storage = "_Navn", DbType = "varchar(40)")]
		[DataMember(Order = 5)]
		public string Navn
		{
			get
			{
				return _Navn;
			}
			set
			{
				if (_Navn != value)
				{
					SendPropertyChanging();
					_Navn = value;
					SendPropertyChanged("Navn");
				}
			}
		}
		public const string Field_Navn = "Navn";


    private string _Beskrivelse;
		/// <summary>
		/// UpdateCheck.Never keeps this text column, like PatientFilter below, out of the
		/// optimistic-concurrency comparison that LINQ to SQL adds to updates and deletes.
		/// </summary>
		[Column(Storage = "_Beskrivelse", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 6)]
		public string Beskrivelse
		{
			get
			{
				return _Beskrivelse;
			}
			set
			{
				if (_Beskrivelse != value)
				{
					SendPropertyChanging();
					_Beskrivelse = value;
					SendPropertyChanged("Beskrivelse");
				}
			}
		}
		public const string Field_Beskrivelse = "Beskrivelse";


    private string _PatientFilter;
		[Column(Storage = "_PatientFilter", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 7)]
		public string PatientFilter
		{
			get
			{
				return _PatientFilter;
			}
			set
			{
				if (_PatientFilter != value)
				{
					SendPropertyChanging();
					_PatientFilter = value;
					SendPropertyChanged("PatientFilter");
				}
			}
		}
		public const string Field_PatientFilter = "PatientFilter";

		private DateTime? _Initialiseret;
		[Column(Storage = "_Initialiseret", DbType = "datetime")]
		[DataMember(Order = 8)]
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
    #endregion Column definitions

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// listeners learn that the record is changing but not which property.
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
		/// DataContract deserialization builds the object without running the constructor, so this
		/// hook calls Initialize in its place. Any setup added to Initialize therefore reaches both
		/// paths.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
		    Initialize();
		}

    #region Queries/Filters
		/// <summary>
		/// This only builds the filter, and nothing runs until the result is enumerated. When q is
		/// the table itself, the result holds at most one row because S_Id is the primary key.
		/// </summary>
		public static IQueryable<SynkRegel> Query_S_Id(IQueryable<SynkRegel> q, int s_id)
		{
			return 
				from r in q
				where r.S_Id == s_id
				select r;
		}

		public IQueryable<SynkRegel> Q_S_Id(IQueryable<SynkRegel> q, int s_id)
		{
			return Query_S_Id(q, s_id);
		}
		
		/// <summary>
		/// Uses this record's own S_Id, so an already loaded rule can fetch its row again from
		/// another query source.
		/// </summary>
		public IQueryable<SynkRegel> Q_S_Id(IQueryable<SynkRegel> q)
		{
			return Query_S_Id(q, this.S_Id );
		}

		/// <summary>
		/// Both bounds are exclusive: from 10 to 20 yields S_Id 11 through 19. If from is not below
		/// to minus one, the result is empty.
		/// </summary>
		public static IQueryable<SynkRegel> Query_S_Id_B(IQueryable<SynkRegel> q, int from_s_id, int to_s_id)
		{
			return 
				from r in q
				where from_s_id < r.S_Id && r.S_Id < to_s_id
				select r;
		}

		public IQueryable<SynkRegel> Q_S_Id_B(IQueryable<SynkRegel> q, int from_s_id, int to_s_id)
		{
			return Query_S_Id_B(q, from_s_id, to_s_id);
		}
    #endregion Queries/Filters
	}
}
#pragma warning restore 1591
