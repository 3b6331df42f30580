/*
 * Maps three database tables to LINQ to SQL entity classes that can also be serialized as data
 * contracts. Every mapped property setter raises PropertyChanging, stores the value, and then
 * raises PropertyChanged. This lets a change tracker capture the old state before it is
 * overwritten. Each class also has static Query_ filter builders that add Where clauses to a
 * caller's IQueryable without running it. The instance Q_ methods forward to those builders, and
 * their one-argument overloads take the key values from the object itself.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SentinelLib.Database.SentinelCentral
{
	/// <summary>
	/// Entity whose composite primary key is Test, Ydernr and Cpr. UdtraekForaeldet is not written
	/// by the application; the database computes it and it is read back after every insert and
	/// update.
	/// </summary>
	[Table]
	[DataContract]
	public class S__SpecialistPracticeSEI2Ind : INotifyPropertyChanging, INotifyPropertyChanged, IS__SpecialistPracticeSEI2Ind_Local, IS__SpecialistPracticeSEI2Ind_Common // S__SpecialistPracticeSEI2Ind
	{
		//-------------------------- fields --------------------------------
		private int    _Test                        = default(int);
		private string _Ydernr                      = default(string);
		private int    _Cpr                         = default(int);
		private DateTime? _Opdateret                = null;
		private DateTime? _SidstModtaget            = null;
		private DateTime? _SidstUdtrukket           = null;
		private string _ForloebsIds                 = default(string);
		private int? _Status                        = null;
		private string _StatusTekst                 = default(string);
		private string _FileNames                   = default(string);
		/// <summary>
		/// Stays null on a new object until a database round trip fills it from the computed
		/// column.
		/// </summary>
		private int?   _UdtraekForaeldet            = default(int?);


		/// <summary>
		/// Runs the same setup as OnDeserializing, so objects that are constructed and objects that
		/// are deserialized start out alike.
		/// </summary>
		public S__SpecialistPracticeSEI2Ind()
		{
			Initialize();
		}

		/// <summary>
		/// TableName equals the class name, which a bare [Table] attribute also uses as the table
		/// name. Each Field_ constant is the property name passed to PropertyChanged, so renaming a
		/// property means changing its constant too.
		/// </summary>
		public const string TableName            = "S__SpecialistPracticeSEI2Ind";
		public const string Field_Test           = "Test";
		public const string Field_Ydernr         = "Ydernr";
		public const string Field_Cpr            = "Cpr";
		public const string Field_Opdateret      = "Opdateret";
		public const string Field_SidstModtaget  = "SidstModtaget";
		public const string Field_SidstUdtrukket = "SidstUdtrukket";
		public const string Field_ForloebsIds    = "ForloebsIds";
		public const string Field_Status         = "Status";
		public const string Field_StatusTekst    = "StatusTekst";
		public const string Field_FileNames      = "FileNames";
		public const string Field_UdtraekForaeldet = "UdtraekForaeldet";

		/// <summary>
		/// First part of the three-column primary key; the DataMember Order values fix the sequence
		/// of members in serialized output.
		/// </summary>
		[Column(Storage="_Test", DbType="int", IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public int Test
		{
			get { return _Test; }
			set
			{
				// Nothing is raised when the new value equals the current one, so assigning the
				// same value leaves the object unmodified for change tracking.
				if( _Test != value )
				{
					// PropertyChanging must fire before the field is written, so a listener can
					// still read the old value; reversing these two steps would hand the tracker
					// the new value as the original.
					SendPropertyChanging();
					_Test = value;
					SendPropertyChanged(Field_Test);
				}
			}
		}
		/// <summary>
		/// String key part limited to 30 characters that may not be null; != on strings compares
		/// contents, not references.
		/// </summary>
		[Column(Storage="_Ydernr", DbType="varchar(30)", IsPrimaryKey=true, CanBeNull=false)]
		[DataMember(Order=2)]
		public string Ydernr
		{
			get { return _Ydernr; }
			set
			{
				if( _Ydernr != value )
				{
					SendPropertyChanging();
					_Ydernr = value;
					SendPropertyChanged(Field_Ydernr);
				}
			}
		}
		[Column(Storage="_Cpr", DbType="int", IsPrimaryKey=true)]
		[DataMember(Order=3)]
		public int Cpr
		{
			get { return _Cpr; }
			set
			{
				if( _Cpr != value )
				{
					SendPropertyChanging();
					_Cpr = value;
					SendPropertyChanged(Field_Cpr);
				}
			}
		}
		[Column(Storage="_Opdateret", DbType="datetime")]
		[DataMember(Order=4)]
		public DateTime? Opdateret
		{
			get { return _Opdateret; }
			set
			{
				// Lifted comparison on DateTime?: null against null counts as equal and raises no
				// events, while null against a value counts as a change.
				if( _Opdateret != value )
				{
					SendPropertyChanging();
					_Opdateret = value;
					SendPropertyChanged(Field_Opdateret);
				}
			}
		}
		[Column(Storage="_SidstModtaget", DbType="datetime")]
		[DataMember(Order=5)]
		public DateTime? SidstModtaget
		{
			get { return _SidstModtaget; }
			set
			{
				if( _SidstModtaget != value )
				{
					SendPropertyChanging();
					_SidstModtaget = value;
					SendPropertyChanged(Field_SidstModtaget);
				}
			}
		}

		[Column(Storage="_SidstUdtrukket", DbType="datetime")]
		[DataMember(Order=6)]
		public DateTime? SidstUdtrukket
		{
			get { return _SidstUdtrukket; }
			set
			{
				if( _SidstUdtrukket != value )
				{
					SendPropertyChanging();
					_SidstUdtrukket = value;
					SendPropertyChanged(Field_SidstUdtrukket);
				}
			}
		}

		[Column(Storage="_ForloebsIds", DbType="varchar(1024)")]
		[DataMember(Order=7)]
		public string ForloebsIds
		{
			get { return _ForloebsIds; }
			set
			{
				if( _ForloebsIds != value )
				{
					SendPropertyChanging();
					_ForloebsIds = value;
					SendPropertyChanged(Field_ForloebsIds);
				}
			}
		}
		[Column(Storage="_Status", DbType="int")]
		[DataMember(Order=8)]
		public int? Status
		{
			get { return _Status; }
			set
			{
				if( _Status != value )
				{
					SendPropertyChanging();
					_Status = value;
					SendPropertyChanged(Field_Status);
				}
			}
		}
		[Column(Storage="_StatusTekst", DbType="varchar(250)")]
		[DataMember(Order=9)]
		public string StatusTekst
		{
			get { return _StatusTekst; }
			set
			{
				if( _StatusTekst != value )
				{
					SendPropertyChanging();
					_StatusTekst = value;
					SendPropertyChanged(Field_StatusTekst);
				}
			}
		}
		[Column(Storage="_FileNames", DbType="varchar(1024)")]
		[DataMember(Order=10)]
		public string FileNames
		{
			get { return _FileNames; }
			set
			{
				if( _FileNames != value )
				{
					SendPropertyChanging();
					_FileNames = value;
					SendPropertyChanged(Field_FileNames);
				}
			}
		}
		/// <summary>
		/// Database-computed flag: 1 when SidstModtaget is set and SidstUdtrukket is null, or when
		/// SidstModtaget is later than SidstUdtrukket, otherwise 0. For example, if SidstModtaget
		/// is a day after SidstUdtrukket the result is 1. If both are null, the first test fails,
		/// the comparison is unknown, and ELSE gives 0. UpdateCheck.Never keeps it out of
		/// concurrency checks.
		/// </summary>
		[Column(Storage="_UdtraekForaeldet", AutoSync=AutoSync.Always, DbType="int", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="CASE WHEN (NOT(SidstModtaget IS NULL) and (SidstUdtrukket IS NULL)) THEN 1 WHEN (SidstModtaget>SidstUdtrukket) THEN 1 ELSE 0 END")]
		[DataMember(Order=11)]
		public int? UdtraekForaeldet { get { return _UdtraekForaeldet; } set { if( _UdtraekForaeldet != value  ) { { SendPropertyChanging(); _UdtraekForaeldet = value; SendPropertyChanged(Field_UdtraekForaeldet); } } } }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler  PropertyChanged;

		/// <summary>
		/// Has no effect when nobody is subscribed. Passes the shared static argument object
		/// instead of allocating a new one each time, and is virtual so subclasses can override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if( PropertyChanging != null )
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Sends the name supplied by the setter, which is one of the Field_ constants; it creates
		/// a new event args object for each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if( PropertyChanged != null )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Shared setup step; both the constructor and OnDeserializing reach it, so anything added
		/// here also applies to deserialized objects.
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so this callback is the only
		/// path by which deserialized objects go through Initialize.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Adds an equality filter and returns the composed query; nothing runs until the result is
		/// enumerated.
		/// </summary>
		public static IQueryable<S__SpecialistPracticeSEI2Ind> Query_Test(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test)
		{
			return q.Where(r => r.Test == test);
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test)
		{
			return Query_Test(q, test);
		}

		/// <summary>
		/// Uses this object's own Test value, so the query finds rows that share its Test.
		/// </summary>
		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test(IQueryable<S__SpecialistPracticeSEI2Ind> q)
		{
			return Query_Test(q, Test);
		}

		/// <summary>
		/// Both bounds are exclusive: from_test 10 and to_test 13 match Test 11 and 12 only.
		/// </summary>
		public static IQueryable<S__SpecialistPracticeSEI2Ind> Query_Test_B(IQueryable<S__SpecialistPracticeSEI2Ind> q, int from_test, int to_test)
		{
			return q.Where(r => from_test < r.Test && r.Test < to_test);
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_B(IQueryable<S__SpecialistPracticeSEI2Ind> q, int from_test, int to_test)
		{
			return Query_Test_B(q, from_test, to_test);
		}

		/// <summary>
		/// Builds on Query_Test, so the Ydernr condition is ANDed onto the Test filter.
		/// </summary>
		public static IQueryable<S__SpecialistPracticeSEI2Ind> Query_Test_Ydernr(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr)
		{
			return Query_Test(q, test).Where(r => r.Ydernr == ydernr);
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_Ydernr(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr)
		{
			return Query_Test_Ydernr(q, test, ydernr);
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_Ydernr(IQueryable<S__SpecialistPracticeSEI2Ind> q)
		{
			return Query_Test_Ydernr(q, Test, Ydernr);
		}

		/// <summary>
		/// Unlike the integer range, this string range excludes the lower bound and includes the
		/// upper one. With from "A" and to "C", it matches "AB", "B" and "C" but not "A". The Test
		/// filter still applies.
		/// </summary>
		public static IQueryable<S__SpecialistPracticeSEI2Ind> Query_Test_Ydernr_B(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String from_ydernr, String to_ydernr)
		{
			return Query_Test(q, test).Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_Ydernr_B(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String from_ydernr, String to_ydernr)
		{
			return Query_Test_Ydernr_B(q, test, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// Prefix match on Ydernr within one Test value; an empty prefix keeps every row with that
		/// Test.
		/// </summary>
		public static IQueryable<S__SpecialistPracticeSEI2Ind> Query_Test_Ydernr_SW(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr)
		{
			return Query_Test(q, test).Where(r => r.Ydernr.StartsWith(ydernr));
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_Ydernr_SW(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr)
		{
			return Query_Test_Ydernr_SW(q, test, ydernr);
		}

		public static IQueryable<S__SpecialistPracticeSEI2Ind> Query_Test_Ydernr_Cpr(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr, int cpr)
		{
			return Query_Test_Ydernr(q, test, ydernr).Where(r => r.Cpr == cpr);
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_Ydernr_Cpr(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr, int cpr)
		{
			return Query_Test_Ydernr_Cpr(q, test, ydernr, cpr);
		}

		/// <summary>
		/// Passes all three key values of this object, so the filter matches its full composite
		/// primary key.
		/// </summary>
		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_Ydernr_Cpr(IQueryable<S__SpecialistPracticeSEI2Ind> q)
		{
			return Query_Test_Ydernr_Cpr(q, Test, Ydernr, Cpr);
		}

		/// <summary>
		/// Exact Test and Ydernr combined with an exclusive Cpr range: from_cpr 5 and to_cpr 8
		/// match 6 and 7.
		/// </summary>
		public static IQueryable<S__SpecialistPracticeSEI2Ind> Query_Test_Ydernr_Cpr_B(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr, int from_cpr, int to_cpr)
		{
			return Query_Test_Ydernr(q, test, ydernr).Where(r => from_cpr < r.Cpr && r.Cpr < to_cpr);
		}

		public IQueryable<S__SpecialistPracticeSEI2Ind> Q_Test_Ydernr_Cpr_B(IQueryable<S__SpecialistPracticeSEI2Ind> q, int test, String ydernr, int from_cpr, int to_cpr)
		{
			return Query_Test_Ydernr_Cpr_B(q, test, ydernr, from_cpr, to_cpr);
		}

		/// <summary>
		/// A single static instance shared by every setter of every object of this class, so change
		/// notifications allocate nothing for PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	} // S__SpecialistPracticeSEI2Ind

	/// <summary>
	/// Entity keyed by the single column Kode, with an optional Navn; it follows the same
	/// notification and query-builder pattern as the class above.
	/// </summary>
	[Table]
	[DataContract]
	public class UnderSpeciale : INotifyPropertyChanging, INotifyPropertyChanged, IUnderSpeciale_Local, IUnderSpeciale_Common // UnderSpeciale
	{
		//-------------------------- fields --------------------------------
		private string _Kode        = default(string);
		private string _Navn        = default(string);


		public UnderSpeciale()
		{
			Initialize();
		}

		public const string TableName = "UnderSpeciale";
		public const string Field_Kode = "Kode";
		public const string Field_Navn = "Navn";

		/// <summary>
		/// Key of at most three characters that may not be null; it has the same width as
		/// YdernrUnderSpeciale.UnderspecialeKode.
		/// </summary>
		[Column(Storage="_Kode", DbType="varchar(3)", IsPrimaryKey=true, CanBeNull=false)]
		[DataMember(Order=1)]
		public string Kode
		{
			get { return _Kode; }
			set
			{
				if( _Kode != value )
				{
					SendPropertyChanging();
					_Kode = value;
					SendPropertyChanged(Field_Kode);
				}
			}
		}
		[Column(Storage="_Navn", DbType="varchar(50)")]
		[DataMember(Order=2)]
		public string Navn
		{
			get { return _Navn; }
			set
			{
				if( _Navn != value )
				{
					SendPropertyChanging();
					_Navn = value;
					SendPropertyChanged(Field_Navn);
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler  PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if( PropertyChanging != null )
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if( PropertyChanged != null )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void Initialize()
		{
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		public static IQueryable<UnderSpeciale> Query_Kode(IQueryable<UnderSpeciale> q, String kode)
		{
			return q.Where(r => r.Kode == kode);
		}

		public IQueryable<UnderSpeciale> Q_Kode(IQueryable<UnderSpeciale> q, String kode)
		{
			return Query_Kode(q, kode);
		}

		public IQueryable<UnderSpeciale> Q_Kode(IQueryable<UnderSpeciale> q)
		{
			return Query_Kode(q, Kode);
		}

		/// <summary>
		/// Lower bound exclusive, upper bound inclusive: from "A" and to "B" matches "AA" and "B"
		/// but not "A".
		/// </summary>
		public static IQueryable<UnderSpeciale> Query_Kode_B(IQueryable<UnderSpeciale> q, String from_kode, String to_kode)
		{
			return q.Where(r => r.Kode.CompareTo(from_kode) > 0 && r.Kode.CompareTo(to_kode) <= 0);
		}

		public IQueryable<UnderSpeciale> Q_Kode_B(IQueryable<UnderSpeciale> q, String from_kode, String to_kode)
		{
			return Query_Kode_B(q, from_kode, to_kode);
		}

		/// <summary>
		/// Prefix filter on Kode; an empty prefix returns the whole query unchanged in effect.
		/// </summary>
		public static IQueryable<UnderSpeciale> Query_Kode_SW(IQueryable<UnderSpeciale> q, String kode)
		{
			return q.Where(r => r.Kode.StartsWith(kode));
		}

		public IQueryable<UnderSpeciale> Q_Kode_SW(IQueryable<UnderSpeciale> q, String kode)
		{
			return Query_Kode_SW(q, kode);
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	} // UnderSpeciale

	/// <summary>
	/// Entity whose composite key pairs Ydernr with UnderspecialeKode, so one Ydernr can appear
	/// once for each UnderspecialeKode.
	/// </summary>
	[Table]
	[DataContract]
	public class YdernrUnderSpeciale : INotifyPropertyChanging, INotifyPropertyChanged, IYdernrUnderSpeciale_Local, IYdernrUnderSpeciale_Common // YdernrUnderSpeciale
	{
		//-------------------------- fields --------------------------------
		private string _Ydernr               = default(string);
		private string _UnderspecialeKode    = default(string);


		public YdernrUnderSpeciale()
		{
			Initialize();
		}

		public const string TableName = "YdernrUnderSpeciale";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_UnderspecialeKode = "UnderspecialeKode";

		/// <summary>
		/// Here Ydernr is limited to six characters, unlike the 30 allowed in
		/// S__SpecialistPracticeSEI2Ind.
		/// </summary>
		[Column(Storage="_Ydernr", DbType="varchar(6)", IsPrimaryKey=true, CanBeNull=false)]
		[DataMember(Order=1)]
		public string Ydernr
		{
			get { return _Ydernr; }
			set
			{
				if( _Ydernr != value )
				{
					SendPropertyChanging();
					_Ydernr = value;
					SendPropertyChanged(Field_Ydernr);
				}
			}
		}
		/// <summary>
		/// Second key part; with Ydernr it identifies a row, and it may not be null.
		/// </summary>
		[Column(Storage="_UnderspecialeKode", DbType="varchar(3)", IsPrimaryKey=true, CanBeNull=false)]
		[DataMember(Order=2)]
		public string UnderspecialeKode
		{
			get { return _UnderspecialeKode; }
			set
			{
				if( _UnderspecialeKode != value )
				{
					SendPropertyChanging();
					_UnderspecialeKode = value;
					SendPropertyChanged(Field_UnderspecialeKode);
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler  PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if( PropertyChanging != null )
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if( PropertyChanged != null )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void Initialize()
		{
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		public static IQueryable<YdernrUnderSpeciale> Query_Ydernr(IQueryable<YdernrUnderSpeciale> q, String ydernr)
		{
			return q.Where(r => r.Ydernr == ydernr);
		}

		public IQueryable<YdernrUnderSpeciale> Q_Ydernr(IQueryable<YdernrUnderSpeciale> q, String ydernr)
		{
			return Query_Ydernr(q, ydernr);
		}

		public IQueryable<YdernrUnderSpeciale> Q_Ydernr(IQueryable<YdernrUnderSpeciale> q)
		{
			return Query_Ydernr(q, Ydernr);
		}

		public static IQueryable<YdernrUnderSpeciale> Query_Ydernr_B(IQueryable<YdernrUnderSpeciale> q, String from_ydernr, String to_ydernr)
		{
			return q.Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
		}

		public IQueryable<YdernrUnderSpeciale> Q_Ydernr_B(IQueryable<YdernrUnderSpeciale> q, String from_ydernr, String to_ydernr)
		{
			return Query_Ydernr_B(q, from_ydernr, to_ydernr);
		}

		public static IQueryable<YdernrUnderSpeciale> Query_Ydernr_SW(IQueryable<YdernrUnderSpeciale> q, String ydernr)
		{
			return q.Where(r => r.Ydernr.StartsWith(ydernr));
		}

		public IQueryable<YdernrUnderSpeciale> Q_Ydernr_SW(IQueryable<YdernrUnderSpeciale> q, String ydernr)
		{
			return Query_Ydernr_SW(q, ydernr);
		}

		/// <summary>
		/// Exact match on both key columns, built by adding the second condition onto Query_Ydernr.
		/// </summary>
		public static IQueryable<YdernrUnderSpeciale> Query_Ydernr_UnderspecialeKode(IQueryable<YdernrUnderSpeciale> q, String ydernr, String underspecialekode)
		{
			return Query_Ydernr(q, ydernr).Where(r => r.UnderspecialeKode == underspecialekode);
		}

		public IQueryable<YdernrUnderSpeciale> Q_Ydernr_UnderspecialeKode(IQueryable<YdernrUnderSpeciale> q, String ydernr, String underspecialekode)
		{
			return Query_Ydernr_UnderspecialeKode(q, ydernr, underspecialekode);
		}

		/// <summary>
		/// Uses this object's two key values, so it matches the row with the same composite key.
		/// </summary>
		public IQueryable<YdernrUnderSpeciale> Q_Ydernr_UnderspecialeKode(IQueryable<YdernrUnderSpeciale> q)
		{
			return Query_Ydernr_UnderspecialeKode(q, Ydernr, UnderspecialeKode);
		}

		/// <summary>
		/// Fixed Ydernr, then an UnderspecialeKode range that excludes from and includes to, as in
		/// the other string ranges.
		/// </summary>
		public static IQueryable<YdernrUnderSpeciale> Query_Ydernr_UnderspecialeKode_B(IQueryable<YdernrUnderSpeciale> q, String ydernr, String from_underspecialekode, String to_underspecialekode)
		{
			return Query_Ydernr(q, ydernr).Where(r => r.UnderspecialeKode.CompareTo(from_underspecialekode) > 0 && r.UnderspecialeKode.CompareTo(to_underspecialekode) <= 0);
		}

		public IQueryable<YdernrUnderSpeciale> Q_Ydernr_UnderspecialeKode_B(IQueryable<YdernrUnderSpeciale> q, String ydernr, String from_underspecialekode, String to_underspecialekode)
		{
			return Query_Ydernr_UnderspecialeKode_B(q, ydernr, from_underspecialekode, to_underspecialekode);
		}

		public static IQueryable<YdernrUnderSpeciale> Query_Ydernr_UnderspecialeKode_SW(IQueryable<YdernrUnderSpeciale> q, String ydernr, String underspecialekode)
		{
			return Query_Ydernr(q, ydernr).Where(r => r.UnderspecialeKode.StartsWith(underspecialekode));
		}

		public IQueryable<YdernrUnderSpeciale> Q_Ydernr_UnderspecialeKode_SW(IQueryable<YdernrUnderSpeciale> q, String ydernr, String underspecialekode)
		{
			return Query_Ydernr_UnderspecialeKode_SW(q, ydernr, underspecialekode);
		}

		/// <summary>
		/// Shared by all YdernrUnderSpeciale objects; the other two classes each keep their own
		/// separate instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	} // YdernrUnderSpeciale
}
