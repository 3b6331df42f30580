/*
 * Maps one row of the Forloeb table to an object that LINQ to SQL can track and DataContract
 * serialisation can exchange, and bundles reusable query filters over that table. Each of the
 * twenty columns has a private field and a property. The setter raises PropertyChanging before a
 * real change and PropertyChanged after it, which is how a DataContext learns about edits. The
 * row's identity is the three key columns DB_Id, S_Id and Ydernr, and the DataMember orders fix
 * the serialised member order from 1 to 20. Each static Query_ method only adds a Where clause to
 * a caller's IQueryable. Its instance Q_ wrappers either pass arguments through or take the filter
 * values from this object's own fields.
 */
namespace SentinelLib.Database.SentinelCentral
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
	/// Table: Forløb
	/// </summary>
	[Table()]
	[DataContract()]
	public class Forloeb
		: INotifyPropertyChanging, INotifyPropertyChanged, ISynchPatientRequiresApproval<Forloeb>, ISynchPatientRequiresApproval, IForloeb_Local, IForloeb_Common, IPatientRelated
	{

		/// <summary>
		/// First of the three key parts. As a string it is null in a new object until assigned,
		/// even though its column mapping says CanBeNull=false.
		/// </summary>
		private string _DB_Id;

		/// <summary>
		/// Second key part. Being a plain int it starts at 0 in a new object, so an S_Id of 0
		/// cannot be told apart from one that was never set.
		/// </summary>
		private int _S_Id;

		/// <summary>
		/// Timestamp used by the Ydernr/Cpr/Modtaget filters. Rows where it is null never satisfy
		/// those equality or range tests.
		/// </summary>
		private System.Nullable<System.DateTime> _Modtaget;

		/// <summary>
		/// Timestamp behind the Query_Opdateret filters. The parameterless Q_Opdateret reads its
		/// Value, so it must be set before that call.
		/// </summary>
		private System.Nullable<System.DateTime> _Opdateret;

		private System.Nullable<int> _SynkGodkendtRegel;

		private System.Nullable<System.DateTime> _SynkGodkendtTidspunkt;

		private string _Fra;

		private System.Nullable<int> _Brev_Id;

		private string _LokalId;

		/// <summary>
		/// Nullable bool stored in a column whose DbType is int, with LINQ to SQL converting
		/// between the two. Null, false and true are three distinct states, so a test such as
		/// Slettet == true leaves out both false rows and null rows.
		/// </summary>
		private System.Nullable<bool> _Slettet;

		private System.Nullable<System.DateTime> _HaendelsesTidspunkt;

		/// <summary>
		/// Third key part and the column most filters below start from. It is non-null in the
		/// mapping but null in a new object until assigned.
		/// </summary>
		private string _Ydernr;

		private string _Speciale;

		private string _Initialer;

		private string _EgenLaegeYdernr;

		private string _EgenLaegeInitialer;

		/// <summary>
		/// Nullable int. The Cpr filters compare it with a plain int argument, so rows whose Cpr is
		/// null never match any of them.
		/// </summary>
		private System.Nullable<int> _Cpr;

		private string _ForloebsId;

		/// <summary>
		/// Stored like Slettet: a nullable bool in an int column, with null kept apart from false.
		/// </summary>
		private System.Nullable<bool> _Privat;

		private System.Nullable<System.DateTime> _SlutTidspunkt;


		#region Table informations
		/// <summary>
		/// Table and column name constants. Each Field_ string equals its property's name and is
		/// also the name passed to PropertyChanged, so renaming a property without its constant
		/// would send listeners a name that matches no property.
		/// </summary>
		public const string TableName = "Forloeb";

	  	public const string Field_DB_Id = "DB_Id";
	  	public const string Field_S_Id = "S_Id";
	  	public const string Field_Modtaget = "Modtaget";
	  	public const string Field_Opdateret = "Opdateret";
	  	public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
	  	public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
	  	public const string Field_Fra = "Fra";
	  	public const string Field_Brev_Id = "Brev_Id";
	  	public const string Field_LokalId = "LokalId";
	  	public const string Field_Slettet = "Slettet";
	  	public const string Field_HaendelsesTidspunkt = "HaendelsesTidspunkt";
	  	public const string Field_Ydernr = "Ydernr";
	  	public const string Field_Speciale = "Speciale";
	  	public const string Field_Initialer = "Initialer";
	  	public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
	  	public const string Field_EgenLaegeInitialer = "EgenLaegeInitialer";
	  	public const string Field_Cpr = "Cpr";
	  	public const string Field_ForloebsId = "ForloebsId";
	  	public const string Field_Privat = "Privat";
	  	public const string Field_SlutTidspunkt = "SlutTidspunkt";

		#endregion

		/// <summary>
		/// The constructor assigns no field itself. Every reference field starts null, S_Id starts
		/// at 0 and every Nullable starts without a value. Any setup placed in Initialize also runs
		/// for deserialised objects.
		/// </summary>
		public Forloeb()
		{
			Initialize();
		}
	
		/// <summary>
		/// Field: Database Id
		/// Type(s): varchar(40); Nullable: False;
		/// </summary>
		[Column(Storage="_DB_Id", DbType="varchar(40)", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order = 1)]
		public string DB_Id
		{
			get
			{
				return _DB_Id;
			}
			set
			{
				// This is the setter pattern every property uses. If the new value equals the
				// stored one, nothing is raised, so assigning the same value twice produces one
				// pair of notifications at most. String inequality here compares text, so a
				// different string instance holding the same characters is not a change.
				if ((_DB_Id != value))
				{
					// PropertyChanging must fire while the old value is still in the field. LINQ
					// to SQL change tracking uses it to keep the original state of an attached
					// object, so raising it after the assignment would record the new value as the
					// original.
					this.SendPropertyChanging();
					_DB_Id = value;
					this.SendPropertyChanged(Field_DB_Id);
				}
			}
		}
	
 		/// <summary>
		/// Field: Source Id
		/// Type(s): int; Nullable: False;
		/// </summary>
		[Column(Storage="_S_Id", DbType="int", IsPrimaryKey=true)]
		[DataMember(Order = 2)]
		public int S_Id
		{
			get
			{
				return _S_Id;
			}
			// S_Id, DB_Id and Ydernr together form the object's identity. LINQ to SQL rejects a
			// change to an identity member of an object it already tracks, so these three should
			// only be set before the object is attached or inserted.
			set
			{
				if ((_S_Id != value))
				{
					this.SendPropertyChanging();
					_S_Id = value;
					this.SendPropertyChanged(Field_S_Id);
				}
			}
		}
	
 		/// <summary>
		/// Field: Modtaget
		/// Type(s): datetime; Nullable: True;
		/// </summary>
		[Column(Storage="_Modtaget", DbType="datetime")]
		[DataMember(Order = 3)]
		public System.Nullable<System.DateTime> Modtaget
		{
			get
			{
				return _Modtaget;
			}
			set
			{
				// Nullable<DateTime> inequality treats null as equal to null and as different from
				// any date. Clearing a set value to null is therefore reported as a change, and
				// assigning null to a null field is not.
				if ((_Modtaget != value))
				{
					this.SendPropertyChanging();
					_Modtaget = value;
					this.SendPropertyChanged(Field_Modtaget);
				}
			}
		}
	
 		/// <summary>
		/// Field: Opdateret
		/// Type(s): datetime; Nullable: True;
		/// </summary>
		[Column(Storage="_Opdateret", DbType="datetime")]
		[DataMember(Order = 4)]
		public System.Nullable<System.DateTime> Opdateret
		{
			get
			{
				return _Opdateret;
			}
			set
			{
				if ((_Opdateret != value))
				{
					this.SendPropertyChanging();
					_Opdateret = value;
					this.SendPropertyChanged(Field_Opdateret);
				}
			}
		}
	
 		/// <summary>
		/// Field: SynkGodkendtRegel
		/// Type(s): int; Nullable: True;
		/// </summary>
		[Column(Storage="_SynkGodkendtRegel", DbType="int")]
		[DataMember(Order = 5)]
		public System.Nullable<int> SynkGodkendtRegel
		{
			get
			{
				return _SynkGodkendtRegel;
			}
			set
			{
				if ((_SynkGodkendtRegel != value))
				{
					this.SendPropertyChanging();
					_SynkGodkendtRegel = value;
					this.SendPropertyChanged(Field_SynkGodkendtRegel);
				}
			}
		}
	
 		/// <summary>
		/// Field: SynkGodkendtTidspunkt
		/// Type(s): datetime; Nullable: True;
		/// </summary>
		[Column(Storage="_SynkGodkendtTidspunkt", DbType="datetime")]
		[DataMember(Order = 6)]
		public System.Nullable<System.DateTime> SynkGodkendtTidspunkt
		{
			get
			{
				return _SynkGodkendtTidspunkt;
			}
			set
			{
				if ((_SynkGodkendtTidspunkt != value))
				{
					this.SendPropertyChanging();
					_SynkGodkendtTidspunkt = value;
					this.SendPropertyChanged(Field_SynkGodkendtTidspunkt);
				}
			}
		}
	
 		/// <summary>
		/// Field: From
		/// Type(s): varchar(70); Nullable: True;
		/// </summary>
		[Column(Storage="_Fra", DbType="varchar(70)")]
		[DataMember(Order = 7)]
		public string Fra
		{
			get
			{
				return _Fra;
			}
			set
			{
				if ((_Fra != value))
				{
					this.SendPropertyChanging();
					_Fra = value;
					this.SendPropertyChanged(Field_Fra);
				}
			}
		}
	
 		/// <summary>
		/// Field: Letter Id
		/// Type(s): int; Nullable: True;
		/// </summary>
		[Column(Storage="_Brev_Id", DbType="int")]
		[DataMember(Order = 8)]
		public System.Nullable<int> Brev_Id
		{
			get
			{
				return _Brev_Id;
			}
			set
			{
				if ((_Brev_Id != value))
				{
					this.SendPropertyChanging();
					_Brev_Id = value;
					this.SendPropertyChanged(Field_Brev_Id);
				}
			}
		}
	
 		/// <summary>
		/// Field: Local Id
		/// Type(s): varchar(70); Nullable: True;
		/// </summary>
		[Column(Storage="_LokalId", DbType="varchar(70)")]
		[DataMember(Order = 9)]
		public string LokalId
		{
			get
			{
				return _LokalId;
			}
			set
			{
				if ((_LokalId != value))
				{
					this.SendPropertyChanging();
					_LokalId = value;
					this.SendPropertyChanged(Field_LokalId);
				}
			}
		}
	
 		/// <summary>
		/// Field: Deleted
		/// Type(s): int; Nullable: True;
		/// </summary>
		[Column(Storage="_Slettet", DbType="int")]
		[DataMember(Order = 10)]
		public System.Nullable<bool> Slettet
		{
			get
			{
				return _Slettet;
			}
			// Setting false on an object whose value is null counts as a change here, because a
			// missing value and false differ.
			set
			{
				if ((_Slettet != value))
				{
					this.SendPropertyChanging();
					_Slettet = value;
					this.SendPropertyChanged(Field_Slettet);
				}
			}
		}
	
 		/// <summary>
		/// Field: EventTime
		/// Type(s): datetime; Nullable: True;
		/// </summary>
		[Column(Storage="_HaendelsesTidspunkt", DbType="datetime")]
		[DataMember(Order = 11)]
		public System.Nullable<System.DateTime> HaendelsesTidspunkt
		{
			get
			{
				return _HaendelsesTidspunkt;
			}
			set
			{
				if ((_HaendelsesTidspunkt != value))
				{
					this.SendPropertyChanging();
					_HaendelsesTidspunkt = value;
					this.SendPropertyChanged(Field_HaendelsesTidspunkt);
				}
			}
		}
	
 		/// <summary>
		/// Field: Ydernr
		/// Type(s): varchar(30); Nullable: False;
		/// </summary>
		[Column(Storage="_Ydernr", DbType="varchar(30)", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order = 12)]
		public string Ydernr
		{
			get
			{
				return _Ydernr;
			}
			set
			{
				// Ydernr is an identity member, so the same restriction on changing it applies as
				// for S_Id.
				if ((_Ydernr != value))
				{
					this.SendPropertyChanging();
					_Ydernr = value;
					this.SendPropertyChanged(Field_Ydernr);
				}
			}
		}
	
 		/// <summary>
		/// Field: Speciality
		/// Type(s): varchar(3); Nullable: True;
		/// </summary>
		[Column(Storage="_Speciale", DbType="varchar(3)")]
		[DataMember(Order = 13)]
		public string Speciale
		{
			get
			{
				return _Speciale;
			}
			set
			{
				if ((_Speciale != value))
				{
					this.SendPropertyChanging();
					_Speciale = value;
					this.SendPropertyChanged(Field_Speciale);
				}
			}
		}
	
 		/// <summary>
		/// Field: Initials
		/// Type(s): varchar(10); Nullable: True;
		/// </summary>
		[Column(Storage="_Initialer", DbType="varchar(10)")]
		[DataMember(Order = 14)]
		public string Initialer
		{
			get
			{
				return _Initialer;
			}
			set
			{
				if ((_Initialer != value))
				{
					this.SendPropertyChanging();
					_Initialer = value;
					this.SendPropertyChanged(Field_Initialer);
				}
			}
		}
	
 		/// <summary>
		/// Field: Own doctor Ydernr
		/// Type(s): varchar(30); Nullable: True;
		/// </summary>
		[Column(Storage="_EgenLaegeYdernr", DbType="varchar(30)")]
		[DataMember(Order = 15)]
		public string EgenLaegeYdernr
		{
			get
			{
				return _EgenLaegeYdernr;
			}
			set
			{
				if ((_EgenLaegeYdernr != value))
				{
					this.SendPropertyChanging();
					_EgenLaegeYdernr = value;
					this.SendPropertyChanged(Field_EgenLaegeYdernr);
				}
			}
		}
	
 		/// <summary>
		/// Field: Own doctor Initials
		/// Type(s): varchar(30); Nullable: True;
		/// </summary>
		[Column(Storage="_EgenLaegeInitialer", DbType="varchar(30)")]
		[DataMember(Order = 16)]
		public string EgenLaegeInitialer
		{
			get
			{
				return _EgenLaegeInitialer;
			}
			set
			{
				if ((_EgenLaegeInitialer != value))
				{
					this.SendPropertyChanging();
					_EgenLaegeInitialer = value;
					this.SendPropertyChanged(Field_EgenLaegeInitialer);
				}
			}
		}
	
 		/// <summary>
		/// Field: CPR
		/// Type(s): int; Nullable: True;
		/// </summary>
		[Column(Storage="_Cpr", DbType="int")]
		[DataMember(Order = 17)]
		public System.Nullable<int> Cpr
		{
			get
			{
				return _Cpr;
			}
			set
			{
				if ((_Cpr != value))
				{
					this.SendPropertyChanging();
					_Cpr = value;
					this.SendPropertyChanged(Field_Cpr);
				}
			}
		}
	
 		/// <summary>
		/// Field: Episode Id
		/// Type(s): varchar(70); Nullable: True;
		/// </summary>
		[Column(Storage="_ForloebsId", DbType="varchar(70)")]
		[DataMember(Order = 18)]
		public string ForloebsId
		{
			get
			{
				return _ForloebsId;
			}
			set
			{
				if ((_ForloebsId != value))
				{
					this.SendPropertyChanging();
					_ForloebsId = value;
					this.SendPropertyChanged(Field_ForloebsId);
				}
			}
		}
	
 		/// <summary>
		/// Field: Is Private
		/// Type(s): int; Nullable: True;
		/// </summary>
		[Column(Storage="_Privat", DbType="int")]
		[DataMember(Order = 19)]
		public System.Nullable<bool> Privat
		{
			get
			{
				return _Privat;
			}
			set
			{
				if ((_Privat != value))
				{
					this.SendPropertyChanging();
					_Privat = value;
					this.SendPropertyChanged(Field_Privat);
				}
			}
		}
	
 		/// <summary>
		/// Field: EndTime
		/// Type(s): datetime; Nullable: True;
		/// </summary>
		[Column(Storage="_SlutTidspunkt", DbType="datetime")]
		[DataMember(Order = 20)]
		public System.Nullable<System.DateTime> SlutTidspunkt
		{
			get
			{
				return _SlutTidspunkt;
			}
			set
			{
				if ((_SlutTidspunkt != value))
				{
					this.SendPropertyChanging();
					_SlutTidspunkt = value;
					this.SendPropertyChanged(Field_SlutTidspunkt);
				}
			}
		}
	
		/// <summary>
		/// The row alteration event subscribers queue
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// The another event subscribers queue
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Notify subscribers
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Every call passes one shared args object that names no particular property.
			// Listeners learn only that this object is about to change, not which member. With no
			// subscribers, nothing is raised.
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		/// <summary>
		/// A new args object carrying the Field_ constant is created for each real change. When
		/// nobody is subscribed, the method returns before allocating anything.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Empty hook shared by the constructor and OnDeserializing. Code added here runs both for
		/// objects built with new and for objects read back by the serializer.
		/// </summary>
		private void Initialize() {
			
			
		}


		/// <summary>
		/// DataContractSerializer creates objects without running a constructor. This callback
		/// fires before any member is read, which makes it the only point where Initialize runs for
		/// deserialised instances. EditorBrowsable(Never) hides it from code completion.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id(IQueryable<Forloeb> q, string db_id)
		{
			// The static filters only add a Where clause and return the composed query. Nothing
			// executes until the result is enumerated, so filters can be chained: Query_Cpr
			// applied to the output of Query_Ydernr selects the same rows as Query_Ydernr_Cpr.
			return q
					.Where(r => (r.DB_Id == db_id));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id(IQueryable<Forloeb> q, string db_id)
		{
			// The argument-taking instance wrappers forward unchanged to the static filter and
			// read no state of this object.
			return Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id(IQueryable<Forloeb> q)
		{
			// Uses this object's own DB_Id as the value to match. It finds stored rows that share
			// the first key part, which can be many, since S_Id and Ydernr also belong to the key.
			return Query_DB_Id(q, DB_Id);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Between (string from_db_id and string to_db_id)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_B(IQueryable<Forloeb> q, string from_db_id, string to_db_id)
		{
			// Text range that excludes the lower bound and includes the upper one. From "A" to
			// "C", it drops "A", keeps "B", "Bz" and "C", and drops "Ca". When run through LINQ to
			// SQL, the ordering is the database's string ordering.
			return q
					.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0) && (r.DB_Id.CompareTo(to_db_id) <= 0));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Between (string from_db_id and string to_db_id)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_B(IQueryable<Forloeb> q, string from_db_id, string to_db_id)
		{
			return Query_DB_Id_B(q, from_db_id,  to_db_id);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Starts with (string db_id)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_SW(IQueryable<Forloeb> q, string db_id)
		{
			// Prefix test on the text of DB_Id, which LINQ to SQL turns into a LIKE pattern with a
			// trailing wildcard.
			return q
					.Where(r => (r.DB_Id.StartsWith(db_id)));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Starts with (string db_id)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_SW(IQueryable<Forloeb> q, string db_id)
		{
			return Query_DB_Id_SW(q, db_id);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id, int s_id)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_S_Id(IQueryable<Forloeb> q, string db_id, int s_id)
		{
			// Matches two of the three key parts, so the result can still hold several rows that
			// differ in Ydernr.
			return q
					.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id, int s_id)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_S_Id(IQueryable<Forloeb> q, string db_id, int s_id)
		{
			return Query_DB_Id_S_Id(q, db_id,  s_id);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id, int s_id)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_S_Id(IQueryable<Forloeb> q)
		{
			// Takes both values from this object, giving every stored row with the same DB_Id and
			// S_Id regardless of Ydernr.
			return Query_DB_Id_S_Id(q, DB_Id, S_Id);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Between (string db_id, int from_s_id and int to_s_id)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_S_Id_B(IQueryable<Forloeb> q, string db_id, int from_s_id, int to_s_id)
		{
			// Unlike the text ranges, integer ranges exclude both ends. From 5 to 10 returns S_Id
			// 6 through 9, and from 5 to 6 returns nothing.
			return q
					.Where(r => (r.DB_Id == db_id) && ((from_s_id < r.S_Id) && (r.S_Id < to_s_id)));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Between (string db_id, int from_s_id and int to_s_id)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_S_Id_B(IQueryable<Forloeb> q, string db_id, int from_s_id, int to_s_id)
		{
			return Query_DB_Id_S_Id_B(q, db_id, from_s_id,  to_s_id);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id, int s_id, string ydernr)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_S_Id_Ydernr(IQueryable<Forloeb> q, string db_id, int s_id, string ydernr)
		{
			// Fixes all three key columns, so at most one row can match.
			return q
					.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id, int s_id, string ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_S_Id_Ydernr(IQueryable<Forloeb> q, string db_id, int s_id, string ydernr)
		{
			return Query_DB_Id_S_Id_Ydernr(q, db_id,  s_id,  ydernr);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: (string db_id, int s_id, string ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_S_Id_Ydernr(IQueryable<Forloeb> q)
		{
			// Builds the lookup for the single stored row with this object's identity. The result
			// is empty when no such row exists.
			return Query_DB_Id_S_Id_Ydernr(q, DB_Id, S_Id, Ydernr);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Between (string db_id, int s_id, string from_ydernr and string to_ydernr)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_S_Id_Ydernr_B(IQueryable<Forloeb> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
		{
			// Within one DB_Id and S_Id, Ydernr is compared as text, not as a number. From "100"
			// to "200", the value "100" is dropped, while "1000", "150" and "200" are kept.
			return q
					.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && ((r.Ydernr.CompareTo(from_ydernr) > 0) && (r.Ydernr.CompareTo(to_ydernr) <= 0)));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Between (string db_id, int s_id, string from_ydernr and string to_ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_S_Id_Ydernr_B(IQueryable<Forloeb> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
		{
			return Query_DB_Id_S_Id_Ydernr_B(q, db_id, s_id, from_ydernr,  to_ydernr);
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Starts with (string db_id, int s_id, string ydernr)
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<Forloeb> q, string db_id, int s_id, string ydernr)
		{
			// Prefix match on Ydernr, limited to one DB_Id and S_Id pair.
			return q
					.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
		}

		/// <summary>
		/// Query: Primary Key
		/// Type: Starts with (string db_id, int s_id, string ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id_S_Id_Ydernr_SW(IQueryable<Forloeb> q, string db_id, int s_id, string ydernr)
		{
			return Query_DB_Id_S_Id_Ydernr_SW(q, db_id, s_id, ydernr);
		}

		//
		// QUERIES FOR FIELD Opdateret
		//

		/// <summary>
		/// Query for field: Opdateret
		/// Type: (System.DateTime opdateret)
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret(IQueryable<Forloeb> q, System.DateTime opdateret)
		{
			// Exact match on the timestamp, so the argument must equal the stored value. Rows with
			// a null Opdateret never match.
			return q
					.Where(r => (r.Opdateret == opdateret));
		}

		/// <summary>
		/// Query for field: Opdateret
		/// Type: (System.DateTime opdateret)
		/// </summary>
		public IQueryable<Forloeb> Q_Opdateret(IQueryable<Forloeb> q, System.DateTime opdateret)
		{
			return Query_Opdateret(q,  opdateret);
		}

		/// <summary>
		/// Query for field: Opdateret
		/// Type: (System.DateTime opdateret)
		/// </summary>
		public IQueryable<Forloeb> Q_Opdateret(IQueryable<Forloeb> q)
		{
			// Opdateret.Value throws InvalidOperationException when this object's Opdateret is
			// null, so this overload only works on objects whose timestamp is set.
			return Query_Opdateret(q, Opdateret.Value);
		}

		/// <summary>
		/// Query for field: Opdateret
		/// Type: Between (System.DateTime from_opdateret and System.DateTime to_opdateret)
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_B(IQueryable<Forloeb> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			// Both ends are excluded, and null timestamps fail both comparisons. A row stamped
			// exactly at from_opdateret or at to_opdateret is left out, so consecutive windows
			// that share a boundary both miss the rows on it.
			return q
					.Where(r => (from_opdateret < r.Opdateret) && (r.Opdateret < to_opdateret));
		}

		/// <summary>
		/// Query for field: Opdateret
		/// Type: Between (System.DateTime from_opdateret and System.DateTime to_opdateret)
		/// </summary>
		public IQueryable<Forloeb> Q_Opdateret_B(IQueryable<Forloeb> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret,  to_opdateret);
		}

		//
		// QUERIES FOR FIELD Cpr
		//

		/// <summary>
		/// Query for field: Cpr
		/// Type: (int cpr)
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr(IQueryable<Forloeb> q, int cpr)
		{
			// The int argument is compared with the nullable column, so rows without a Cpr drop
			// out.
			return q
					.Where(r => (r.Cpr == cpr));
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: (int cpr)
		/// </summary>
		public IQueryable<Forloeb> Q_Cpr(IQueryable<Forloeb> q, int cpr)
		{
			return Query_Cpr(q,  cpr);
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: (int cpr)
		/// </summary>
		public IQueryable<Forloeb> Q_Cpr(IQueryable<Forloeb> q)
		{
			// Cpr.Value throws InvalidOperationException when this object has no Cpr, instead of
			// searching for null.
			return Query_Cpr(q, Cpr.Value);
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: Between (int from_cpr and int to_cpr)
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr_B(IQueryable<Forloeb> q, int from_cpr, int to_cpr)
		{
			// Exclusive on both ends. From 100 to 103 returns Cpr 101 and 102 only, and bounds
			// that differ by one return nothing.
			return q
					.Where(r => (from_cpr < r.Cpr) && (r.Cpr < to_cpr));
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: Between (int from_cpr and int to_cpr)
		/// </summary>
		public IQueryable<Forloeb> Q_Cpr_B(IQueryable<Forloeb> q, int from_cpr, int to_cpr)
		{
			return Query_Cpr_B(q, from_cpr,  to_cpr);
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: (int cpr, string forloebsid)
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr_ForloebsId(IQueryable<Forloeb> q, int cpr, string forloebsid)
		{
			// Both conditions must hold. A row whose ForloebsId is null is excluded for any
			// non-null forloebsid argument.
			return q
					.Where(r => (r.Cpr == cpr) && (r.ForloebsId == forloebsid));
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: (int cpr, string forloebsid)
		/// </summary>
		public IQueryable<Forloeb> Q_Cpr_ForloebsId(IQueryable<Forloeb> q, int cpr, string forloebsid)
		{
			return Query_Cpr_ForloebsId(q,  cpr,  forloebsid);
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: (int cpr, string forloebsid)
		/// </summary>
		public IQueryable<Forloeb> Q_Cpr_ForloebsId(IQueryable<Forloeb> q)
		{
			// Cpr goes through .Value, which throws if it is null, while ForloebsId is passed as
			// it stands.
			return Query_Cpr_ForloebsId(q, Cpr.Value, ForloebsId);
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: Between (int cpr and string from_forloebsid and string to_forloebsid)
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr_ForloebsId_B(IQueryable<Forloeb> q, int cpr, string from_forloebsid, string to_forloebsid)
		{
			// Text range on ForloebsId within one Cpr, excluding from_forloebsid and including
			// to_forloebsid, in the same way as the other string ranges.
			return q
					.Where(r => (r.Cpr == cpr) && ((r.ForloebsId.CompareTo(from_forloebsid) > 0) && (r.ForloebsId.CompareTo(to_forloebsid) <= 0)));
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: Between (int cpr and string from_forloebsid and string to_forloebsid)
		/// </summary>
		public IQueryable<Forloeb> Q_Cpr_ForloebsId_B(IQueryable<Forloeb> q, int cpr, string from_forloebsid, string to_forloebsid)
		{
			return Query_Cpr_ForloebsId_B(q, cpr, from_forloebsid,  to_forloebsid);
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: Starts with (int cpr and string Forloebsid)
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr_ForloebsId_SW(IQueryable<Forloeb> q, int cpr, string forloebsid)
		{
			// In the translated query, a null ForloebsId makes the LIKE test unknown, so such rows
			// are not returned.
			return q
					.Where(r => (r.Cpr == cpr) && (r.ForloebsId.StartsWith(forloebsid)));
		}

		/// <summary>
		/// Query for field: Cpr
		/// Type: Starts with (int cpr and string Forloebsid)
		/// </summary>
		public IQueryable<Forloeb> Q_Cpr_ForloebsId_SW(IQueryable<Forloeb> q, int cpr, string forloebsid)
		{
			return Query_Cpr_ForloebsId_SW(q, cpr,  forloebsid);
		}

		//
		// QUERIES FOR FIELD Ydernr
		//

		/// <summary>
		/// Query for field: Ydernr
		/// Type: (string ydernr)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr(IQueryable<Forloeb> q, string ydernr)
		{
			// Plain equality on the third key column, which may match rows under any DB_Id and
			// S_Id.
			return q
					.Where(r => (r.Ydernr == ydernr));
		}

		/// <summary>
		/// Query for field: Ydernr
		/// Type: (string ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr(IQueryable<Forloeb> q, string ydernr)
		{
			return Query_Ydernr(q,  ydernr);
		}

		/// <summary>
		/// Query for field: Ydernr
		/// Type: (string ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr(IQueryable<Forloeb> q)
		{
			// Takes Ydernr from this object; if it is still null, the filter compares with null
			// instead of a provider number.
			return Query_Ydernr(q, Ydernr);
		}

		/// <summary>
		/// Query for field: Ydernr
		/// Type: Between (string from_ydernr and string to_ydernr)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_B(IQueryable<Forloeb> q, string from_ydernr, string to_ydernr)
		{
			// Text range on Ydernr alone. From "100" to "200", it keeps "1000" and "200" but not
			// "100".
			return q
					.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0) && (r.Ydernr.CompareTo(to_ydernr) <= 0));
		}

		/// <summary>
		/// Query for field: Ydernr
		/// Type: Between (string from_ydernr and string to_ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_B(IQueryable<Forloeb> q, string from_ydernr, string to_ydernr)
		{
			return Query_Ydernr_B(q, from_ydernr,  to_ydernr);
		}

		/// <summary>
		/// Query for field: Ydernr
		/// Type: Starts with (string ydernr)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_SW(IQueryable<Forloeb> q, string ydernr)
		{
			// Prefix match on Ydernr across all DB_Id and S_Id values.
			return q
					.Where(r => (r.Ydernr.StartsWith(ydernr)));
		}

		/// <summary>
		/// Query for field: Ydernr
		/// Type: Starts with (string ydernr)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_SW(IQueryable<Forloeb> q, string ydernr)
		{
			return Query_Ydernr_SW(q, ydernr);
		}

		//
		// QUERIES FOR FIELD Ydernr_Cpr
		//

		/// <summary>
		/// Query for fields: Ydernr, Cpr
		/// Type: (string ydernr, int cpr)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_Cpr(IQueryable<Forloeb> q, string ydernr, int cpr)
		{
			// Equality on Ydernr and Cpr together. Null Cpr rows drop out as in Query_Cpr.
			return q
					.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr
		/// Type: (string ydernr, int cpr)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_Cpr(IQueryable<Forloeb> q, string ydernr, int cpr)
		{
			return Query_Ydernr_Cpr(q,  ydernr,  cpr);
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr
		/// Type: (string ydernr, int cpr)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_Cpr(IQueryable<Forloeb> q)
		{
			// Ydernr is used as it stands, while Cpr.Value throws when this object's Cpr is null.
			return Query_Ydernr_Cpr(q, Ydernr, Cpr.Value);
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr
		/// Type: Between (string ydernr and int from_cpr and int to_cpr)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_Cpr_B(IQueryable<Forloeb> q, string ydernr, int from_cpr, int to_cpr)
		{
			// Ydernr must match exactly, and Cpr must lie strictly between the bounds. From 100 to
			// 103 within one Ydernr gives 101 and 102.
			return q
					.Where(r => (r.Ydernr == ydernr) && ((from_cpr < r.Cpr) && (r.Cpr < to_cpr)));
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr
		/// Type: Between (string ydernr and int from_cpr and int to_cpr)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_Cpr_B(IQueryable<Forloeb> q, string ydernr, int from_cpr, int to_cpr)
		{
			return Query_Ydernr_Cpr_B(q, ydernr, from_cpr,  to_cpr);
		}

		//
		// QUERIES FOR FIELD Ydernr_Cpr_Modtaget
		//

		/// <summary>
		/// Query for fields: Ydernr, Cpr, Modtaget
		/// Type: (string ydernr, int cpr, System.DateTime modtaget)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_Cpr_Modtaget(IQueryable<Forloeb> q, string ydernr, int cpr, System.DateTime modtaget)
		{
			// All three tests must hold, and rows with a null Cpr or a null Modtaget never match.
			return q
					.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Modtaget == modtaget));
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr, Modtaget
		/// Type: (string ydernr, int cpr, System.DateTime modtaget)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_Cpr_Modtaget(IQueryable<Forloeb> q, string ydernr, int cpr, System.DateTime modtaget)
		{
			return Query_Ydernr_Cpr_Modtaget(q,  ydernr,  cpr,  modtaget);
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr, Modtaget
		/// Type: (string ydernr, int cpr, System.DateTime modtaget)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_Cpr_Modtaget(IQueryable<Forloeb> q)
		{
			// Needs both Cpr and Modtaget set on this object. Either .Value call throws
			// InvalidOperationException when its field is null.
			return Query_Ydernr_Cpr_Modtaget(q, Ydernr, Cpr.Value, Modtaget.Value);
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr, Modtaget
		/// Type: Between (string ydernr and int cpr and System.DateTime from_modtaget and System.DateTime to_modtaget)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_Cpr_Modtaget_B(IQueryable<Forloeb> q, string ydernr, int cpr, System.DateTime from_modtaget, System.DateTime to_modtaget)
		{
			// The Modtaget window excludes both ends, like the Opdateret range, so rows received
			// exactly at a bound are left out.
			return q
					.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && ((from_modtaget < r.Modtaget) && (r.Modtaget < to_modtaget)));
		}

		/// <summary>
		/// Query for fields: Ydernr, Cpr, Modtaget
		/// Type: Between (string ydernr and int cpr and System.DateTime from_modtaget and System.DateTime to_modtaget)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_Cpr_Modtaget_B(IQueryable<Forloeb> q, string ydernr, int cpr, System.DateTime from_modtaget, System.DateTime to_modtaget)
		{
			return Query_Ydernr_Cpr_Modtaget_B(q, ydernr, cpr, from_modtaget,  to_modtaget);
		}

		//
		// QUERIES FOR FIELD Ydernr_S_Id
		//

		/// <summary>
		/// Query for fields: Ydernr, S_Id
		/// Type: (string ydernr, int s_id)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_S_Id(IQueryable<Forloeb> q, string ydernr, int s_id)
		{
			// Same columns as part of the key, but without DB_Id. It can therefore match rows with
			// this Ydernr and S_Id under any DB_Id.
			return q
					.Where(r => (r.Ydernr == ydernr) && (r.S_Id == s_id));
		}

		/// <summary>
		/// Query for fields: Ydernr, S_Id
		/// Type: (string ydernr, int s_id)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_S_Id(IQueryable<Forloeb> q, string ydernr, int s_id)
		{
			return Query_Ydernr_S_Id(q,  ydernr,  s_id);
		}

		/// <summary>
		/// Query for fields: Ydernr, S_Id
		/// Type: (string ydernr, int s_id)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_S_Id(IQueryable<Forloeb> q)
		{
			// Takes Ydernr and S_Id from this object. An unsaved object with S_Id still 0 looks
			// for rows whose S_Id is 0.
			return Query_Ydernr_S_Id(q, Ydernr, S_Id);
		}

		/// <summary>
		/// Query for fields: Ydernr, S_Id
		/// Type: Between (string ydernr and int from_s_id and int to_s_id)
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_S_Id_B(IQueryable<Forloeb> q, string ydernr, int from_s_id, int to_s_id)
		{
			// Exclusive integer range on S_Id within one Ydernr. From 5 to 10 gives S_Id 6 through
			// 9.
			return q
					.Where(r => (r.Ydernr == ydernr) && ((from_s_id < r.S_Id) && (r.S_Id < to_s_id)));
		}

		/// <summary>
		/// Query for fields: Ydernr, S_Id
		/// Type: Between (string ydernr and int from_s_id and int to_s_id)
		/// </summary>
		public IQueryable<Forloeb> Q_Ydernr_S_Id_B(IQueryable<Forloeb> q, string ydernr, int from_s_id, int to_s_id)
		{
			return Query_Ydernr_S_Id_B(q, ydernr, from_s_id,  to_s_id);
		}

		/// <summary>
		/// One shared, read-only args object reused by every SendPropertyChanging call on every
		/// Forloeb, so raising PropertyChanging never allocates. Static initialisation completes
		/// before any instance can use it, so placing it at the end of the class has no effect on
		/// order.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	}
}
