/*
 * Maps one row of the Forloeb table for LINQ to SQL and data-contract serialization, and supplies
 * a large set of composable query filters over that table. Every property setter follows one
 * sequence: skip if the value is unchanged, raise PropertyChanging, store the field, then raise
 * PropertyChanged with the matching Field_ constant, so a tracking context can capture the old
 * state before each write. The filters come in three layers. Static Query_ methods add Where
 * clauses to any IQueryable<Forloeb>, instance Q_ overloads forward explicit arguments to them,
 * and parameterless Q_ overloads filter by this record's own current values. Longer filter chains
 * call the shorter chain first and then add one more condition, and nothing reaches the database
 * until the final query is enumerated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Sentinel.Common.Extensions;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Sentinel.Database.Common.Domain;
using Sentinel.Database.Common.Interfaces;
using SentinelLib.Database.Common.Domain.Exceptions;

#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	#region IForloeb Interfaces

	/// <summary>
	/// Common interface for: Forloeb_Local, Forloeb_Common
	/// </summary>
	public partial interface IForloeb_Common
	{
		/// <summary>
		/// Declaring both notification events on the shared interface lets code that holds only an
		/// IForloeb_Common subscribe to the same change notifications that the class raises from
		/// its setters.
		/// </summary>
		event PropertyChangingEventHandler PropertyChanging;
		event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// These members match the public column properties of Forloeb by name and type, so the
		/// class satisfies the interface through its ordinary properties and needs no explicit
		/// interface implementations.
		/// </summary>
		string DB_Id { get; set; }
		int S_Id { get; set; }
		DateTime? Opdateret { get; set; }
		int? SynkGodkendtRegel { get; set; }
		DateTime? SynkGodkendtTidspunkt { get; set; }
		string Fra { get; set; }
		int? Brev_Id { get; set; }
		string LokalId { get; set; }
		/// <summary>
		/// Slettet and Privat are three-state flags: true, false or null. In every filter below
		/// that compares them to a plain bool, a null row matches neither true nor false.
		/// </summary>
		bool? Slettet { get; set; }
		DateTime? HaendelsesTidspunkt { get; set; }
		string Ydernr { get; set; }
		string Initialer { get; set; }
		string EgenLaegeYdernr { get; set; }
		string EgenLaegeInitialer { get; set; }
		string Cpr { get; set; }
		string ForloebsId { get; set; }
		bool? Privat { get; set; }
		DateTime? SlutTidspunkt { get; set; }
	}

    /// <summary>
    /// Interface for: Forloeb (Local)
    /// </summary>
    public partial interface IForloeb_Local : IForloeb_Common
    {
    }

    #endregion 

	#region Forloeb

	/// <summary>
	/// The Table attribute gives no Name, so LINQ to SQL uses the class name as the table name.
	/// That name equals the TableName constant only while the class is called Forloeb.
	/// </summary>
	[Table]
	[DataContract]
	public class Forloeb : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IPatientInfo, IPatientRelatedSyncInfo, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IDBRelated, ISupportDBHistory
		, IHasSimpleUniqueId, IClinicRelated, IPractitionerRelated, IPractitionerClinicRelated
		, ISynchPatientRequiresApproval<Forloeb>, ISynchPatientRequiresApproval
		, IForloeb_Local, IForloeb_Common
	{
		#region TableName

		/// <summary>
		/// The name of the table in the database
		/// </summary>
		public const string TableName = "Forloeb";

		#endregion

		#region Field Names

		/// <summary>
		/// Each constant equals the name of its property and is the string SendPropertyChanged
		/// reports, so handlers can compare the event's PropertyName against these constants
		/// instead of literals. Renaming a property without its constant would make notifications
		/// name a member that no longer exists.
		/// </summary>
		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		public const string Field_Fra = "Fra";
		public const string Field_Brev_Id = "Brev_Id";
		public const string Field_LokalId = "LokalId";
		public const string Field_Slettet = "Slettet";
		public const string Field_HaendelsesTidspunkt = "HaendelsesTidspunkt";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
		public const string Field_EgenLaegeInitialer = "EgenLaegeInitialer";
		public const string Field_Cpr = "Cpr";
		public const string Field_ForloebsId = "ForloebsId";
		public const string Field_Privat = "Privat";
		public const string Field_SlutTidspunkt = "SlutTidspunkt";

		#endregion

		#region Private Static Members
		
		/// <summary>
		/// A single static instance with an empty property name is shared by every Forloeb and
		/// every setter. It saves an allocation per change, and it means PropertyChanging never
		/// says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#endregion

		#region Private Fields
		
		/// <summary>
		/// The Column attributes name these fields through Storage, so LINQ to SQL reads and writes
		/// them directly when it materializes rows or copies back generated values. Those writes
		/// bypass the setters and raise no notifications.
		/// </summary>
		private string _DB_Id;
		
		/// <summary>
		/// Together with _DB_Id this forms the composite primary key. It holds 0 on a new instance
		/// until the database-generated value is copied back after insert.
		/// </summary>
		private int _S_Id;
		
		private System.Nullable<System.DateTime> _Opdateret;
		
		private System.Nullable<int> _SynkGodkendtRegel;
		
		private System.Nullable<System.DateTime> _SynkGodkendtTidspunkt;
		
		private string _Fra;
		
		private System.Nullable<int> _Brev_Id;
		
		private string _LokalId;
		
		/// <summary>
		/// The column behind this field is typed int in the database while the field is a nullable
		/// bool, so the mapping converts between the two on load and submit.
		/// </summary>
		private System.Nullable<bool> _Slettet;
		
		private System.Nullable<System.DateTime> _HaendelsesTidspunkt;
		
		private string _Ydernr;
		
		private string _Initialer;
		
		private string _EgenLaegeYdernr;
		
		private string _EgenLaegeInitialer;
		
		private string _Cpr;
		
		private string _ForloebsId;
		
		private System.Nullable<bool> _Privat;
		
		private System.Nullable<System.DateTime> _SlutTidspunkt;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Forloeb" /> class.
		/// </summary>
		public Forloeb()
		{
			// Both construction and deserialization go through Initialize, so any per-instance
			// setup placed there reaches new and deserialized records alike.
			Initialize();
		}

		#endregion

		#region DB_Id

		/// <summary>
		/// Primary Key.
		/// </summary>
		[Column(
			Storage = "_DB_Id", 
			DbType = "varchar(40)", 
			CanBeNull = false, 
			IsPrimaryKey = true)]
		[DataMember(
			Order = 1)]
		public string DB_Id
		{
			get
			{
				return _DB_Id;
			}
			set
			{
				// String != compares by value, ordinal and case-sensitive, so assigning an equal
				// string, even a different instance, is a no-op and raises no events. That keeps a
				// context from marking the row as modified.
				if (_DB_Id != value)
				{
					// PropertyChanging has to fire while the field still holds the old value, so a
					// change-tracking listener can snapshot the original row. PropertyChanged
					// fires only after the store, so its handlers read the new value.
					SendPropertyChanging();
					_DB_Id = value;
					SendPropertyChanged(Field_DB_Id);
				}
			}
		}

		#endregion

		#region S_Id

		/// <summary>
		/// Primary Key.
		/// </summary>
		[Column(
			Storage = "_S_Id", 
			AutoSync = AutoSync.OnInsert, 
			DbType = "int", 
			IsPrimaryKey = true, 
			IsDbGenerated = true)]
		[DataMember(
			Order = 2)]
		public int S_Id
		{
			// Because the column is database generated, LINQ to SQL leaves it out of the INSERT,
			// and AutoSync.OnInsert copies the new number back into _S_Id afterwards. A value set
			// here before submitting a new row is therefore not what gets stored.
			get
			{
				return _S_Id;
			}
			set
			{
				if (_S_Id != value)
				{
					SendPropertyChanging();
					_S_Id = value;
					SendPropertyChanged(Field_S_Id);
				}
			}
		}

		#endregion

		#region Opdateret

		/// <summary>
		/// The DataMember Order values run from 1 to 18 in declaration order. The data contract
		/// serializes members by these numbers, so changing or reusing one changes the wire layout
		/// that other endpoints expect.
		/// </summary>
		[Column(
			Storage = "_Opdateret", 
			DbType = "datetime")]
		[DataMember(
			Order = 3)]
		public DateTime? Opdateret
		{
			get
			{
				return _Opdateret;
			}
			set
			{
				// For nullable values the lifted != treats null and a date as different and two
				// nulls as equal. Clearing a set date therefore raises both events, while
				// assigning null to a field that is already null raises none.
				if (_Opdateret != value)
				{
					SendPropertyChanging();
					_Opdateret = value;
					SendPropertyChanged(Field_Opdateret);
				}
			}
		}

		#endregion

		#region SynkGodkendtRegel

		[Column(
			Storage = "_SynkGodkendtRegel", 
			DbType = "int")]
		[DataMember(
			Order = 4)]
		public int? SynkGodkendtRegel
		{
			get
			{
				return _SynkGodkendtRegel;
			}
			set
			{
				// The same nullable comparison applies to this int. Setting 5 over 5, or null over
				// null, is skipped, while 5 over null raises both events.
				if (_SynkGodkendtRegel != value)
				{
					SendPropertyChanging();
					_SynkGodkendtRegel = value;
					SendPropertyChanged(Field_SynkGodkendtRegel);
				}
			}
		}

		#endregion

		#region SynkGodkendtTidspunkt

		[Column(
			Storage = "_SynkGodkendtTidspunkt", 
			DbType = "datetime")]
		[DataMember(
			Order = 5)]
		public System.Nullable<System.DateTime> SynkGodkendtTidspunkt
		{
			get
			{
				return _SynkGodkendtTidspunkt;
			}
			set
			{
				if (_SynkGodkendtTidspunkt != value)
				{
					SendPropertyChanging();
					_SynkGodkendtTidspunkt = value;
					SendPropertyChanged(Field_SynkGodkendtTidspunkt);
				}
			}
		}

		#endregion

		#region Fra

		[Column(
			Storage = "_Fra", 
			DbType = "varchar(70)")]
		[DataMember(
			Order = 6)]
		public string Fra
		{
			get
			{
				return _Fra;
			}
			set
			{
				// No length check happens in the setter. A value longer than the declared varchar
				// size is kept in memory as given and first meets the column limit when changes
				// are submitted.
				if (_Fra != value)
				{
					SendPropertyChanging();
					_Fra = value;
					SendPropertyChanged(Field_Fra);
				}
			}
		}

		#endregion

		#region Brev_Id

		[Column(
			Storage = "_Brev_Id", 
			DbType = "int")]
		[DataMember(
			Order = 7)]
		public int? Brev_Id
		{
			get
			{
				return _Brev_Id;
			}
			set
			{
				if (_Brev_Id != value)
				{
					SendPropertyChanging();
					_Brev_Id = value;
					SendPropertyChanged(Field_Brev_Id);
				}
			}
		}

		#endregion

		#region LokalId

		[Column(
			Storage = "_LokalId", 
			DbType = "varchar(70)")]
		[DataMember(
			Order = 8)]
		public string LokalId
		{
			get
			{
				return _LokalId;
			}
			set
			{
				if (_LokalId != value)
				{
					SendPropertyChanging();
					_LokalId = value;
					SendPropertyChanged(Field_LokalId);
				}
			}
		}

		#endregion

		#region Slettet

		[Column(
			Storage = "_Slettet", 
			DbType = "int")]
		[DataMember(
			Order = 9)]
		public bool? Slettet
		{
			get
			{
				return _Slettet;
			}
			set
			{
				// Going from false to null counts as a change here and raises both events, because
				// the lifted comparison treats null and false as different values.
				if (_Slettet != value)
				{
					SendPropertyChanging();
					_Slettet = value;
					SendPropertyChanged(Field_Slettet);
				}
			}
		}

		#endregion

		#region HaendelsesTidspunkt

		[Column(
			Storage = "_HaendelsesTidspunkt", 
			DbType = "datetime")]
		[DataMember(
			Order = 10)]
		public System.Nullable<System.DateTime> HaendelsesTidspunkt
		{
			get
			{
				return _HaendelsesTidspunkt;
			}
			set
			{
				if (_HaendelsesTidspunkt != value)
				{
					SendPropertyChanging();
					_HaendelsesTidspunkt = value;
					SendPropertyChanged(Field_HaendelsesTidspunkt);
				}
			}
		}

		#endregion

		#region Ydernr

		[Column(
			Storage = "_Ydernr", 
			DbType = "varchar(30)")]
		[DataMember(
			Order = 11)]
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
					SendPropertyChanged(Field_Ydernr);
				}
			}
		}

		#endregion

		#region Initialer

		[Column(
			Storage = "_Initialer", 
			DbType = "varchar(10)")]
		[DataMember(
			Order = 12)]
		public string Initialer
		{
			get
			{
				return _Initialer;
			}
			set
			{
				if (_Initialer != value)
				{
					SendPropertyChanging();
					_Initialer = value;
					SendPropertyChanged(Field_Initialer);
				}
			}
		}

		#endregion

		#region EgenLaegeYdernr

		[Column(
			Storage = "_EgenLaegeYdernr", 
			DbType = "varchar(30)")]
		[DataMember(
			Order = 13)]
		public string EgenLaegeYdernr
		{
			get
			{
				return _EgenLaegeYdernr;
			}
			set
			{
				if (_EgenLaegeYdernr != value)
				{
					SendPropertyChanging();
					_EgenLaegeYdernr = value;
					SendPropertyChanged(Field_EgenLaegeYdernr);
				}
			}
		}

		#endregion

		#region EgenLaegeInitialer

		[Column(
			Storage = "_EgenLaegeInitialer", 
			DbType = "varchar(30)")]
		[DataMember(
			Order = 14)]
		public string EgenLaegeInitialer
		{
			get
			{
				return _EgenLaegeInitialer;
			}
			set
			{
				if (_EgenLaegeInitialer != value)
				{
					SendPropertyChanging();
					_EgenLaegeInitialer = value;
					SendPropertyChanged(Field_EgenLaegeInitialer);
				}
			}
		}

		#endregion

		#region Cpr

		[Column(
			Storage = "_Cpr", 
			DbType = "varchar(20)")]
		[DataMember(
			Order = 15)]
		public string Cpr
		{
			get
			{
				return _Cpr;
			}
			set
			{
				// Cpr is a plain string column with no normalization in the setter. Equality and
				// prefix filters below therefore match only the exact characters stored, including
				// any separators or spaces.
				if (_Cpr != value)
				{
					SendPropertyChanging();
					_Cpr = value;
					SendPropertyChanged(Field_Cpr);
				}
			}
		}

		#endregion

		#region ForloebsId

		[Column(
			Storage = "_ForloebsId", 
			DbType = "varchar(70)")]
		[DataMember(
			Order = 16)]
		public string ForloebsId
		{
			get
			{
				return _ForloebsId;
			}
			set
			{
				if (_ForloebsId != value)
				{
					SendPropertyChanging();
					_ForloebsId = value;
					SendPropertyChanged(Field_ForloebsId);
				}
			}
		}

		#endregion

		#region Privat

		[Column(
			Storage = "_Privat", 
			DbType = "int")]
		[DataMember(
			Order = 17)]
		public bool? Privat
		{
			get
			{
				return _Privat;
			}
			set
			{
				// Like Slettet, this flag is a nullable bool stored in an int column. Null is kept
				// as its own state and is not read back as false.
				if (_Privat != value)
				{
					SendPropertyChanging();
					_Privat = value;
					SendPropertyChanged(Field_Privat);
				}
			}
		}

		#endregion

		#region SlutTidspunkt

		[Column(
			Storage = "_SlutTidspunkt", 
			DbType = "datetime")]
		[DataMember(
			Order = 18)]
		public DateTime? SlutTidspunkt
		{
			get
			{
				return _SlutTidspunkt;
			}
			set
			{
				if (_SlutTidspunkt != value)
				{
					SendPropertyChanging();
					_SlutTidspunkt = value;
					SendPropertyChanged(Field_SlutTidspunkt);
				}
			}
		}

		#endregion

		#region INotifyPropertyChanging Members

		/// <summary>
		/// Both events are field-like, so subscribers live on this instance only. Events carry no
		/// DataMember attribute, so subscriptions are not part of the serialized data and a
		/// deserialized copy starts with none.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		/// <summary>
		/// Send PropertyChanging event notice
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The null check skips raising when nobody is subscribed. Every call passes the shared
			// empty-name arguments, so a listener learns only that some property of this record is
			// about to change.
			if (PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Send PropertyChanged event notice
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				// A fresh argument object is made per raise so that each notification carries the
				// specific Field_ name passed in by the setter.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		/// Called when this instance is deserializing.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer creates the object without running the constructor, so this
			// hook is how deserialized instances receive the same Initialize step as new ones. It
			// runs before the member values are filled in.
			Initialize();
		}

		#endregion

		#region Queryable Methods

		/// <summary>
		/// Appends an equality Where on DB_Id to whatever query is passed in and returns it
		/// unexecuted. Callers can keep composing, and SQL is produced only when the result is
		/// enumerated.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id(IQueryable<Forloeb> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id 
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id(IQueryable<Forloeb> q, string db_id)
		{
			return Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// Uses this instance's own DB_Id as the filter value. The result is every row that shares
		/// this record's DB_Id, including the stored copy of this record if it has been saved.
		/// </summary>
		public IQueryable<Forloeb> Q_DB_Id(IQueryable<Forloeb> q)
		{
			return Query_DB_Id(q, DB_Id);
		}

		/// <summary>
		/// String range with an exclusive lower bound and an inclusive upper bound. For from "A"
		/// and to "C", the value "A" is dropped, "B" and "C" are kept, and "Ca" is dropped because
		/// it sorts after "C". The ordering is done by the database, so its collation decides the
		/// order.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_B(IQueryable<Forloeb> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_B(IQueryable<Forloeb> q, string from_db_id, string to_db_id)
		{
			return Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		/// <summary>
		/// StartsWith becomes a prefix LIKE in the generated SQL. For prefix "12", the values "12"
		/// and "123" match while "312" does not, and rows whose DB_Id is null never match.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_SW(IQueryable<Forloeb> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_SW(IQueryable<Forloeb> q, string db_id)
		{
			return Query_DB_Id_SW(q, db_id);
		}

		/// <summary>
		/// Reuses Query_DB_Id and adds the S_Id condition. Since the two columns are the full
		/// primary key, the result holds at most one row.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_S_Id(IQueryable<Forloeb> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id 
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_S_Id(IQueryable<Forloeb> q, string db_id, int s_id)
		{
			return Query_DB_Id_S_Id(q, db_id, s_id);
		}

		public IQueryable<Forloeb> Q_DB_Id_S_Id(IQueryable<Forloeb> q)
		{
			// Looks for this record's own stored row by its full key. S_Id stays 0 until the
			// generated value is copied back after insert, so before that the query searches for
			// S_Id 0.
			return Query_DB_Id_S_Id(q, DB_Id, S_Id);
		}

		/// <summary>
		/// Unlike the string ranges, both integer bounds are exclusive. For from_s_id 10 and
		/// to_s_id 20, the result covers S_Id 11 through 19, within the given DB_Id only.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_S_Id_B(IQueryable<Forloeb> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_S_Id_B(IQueryable<Forloeb> q, string db_id, int from_s_id, int to_s_id)
		{
			return Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Exact match on Opdateret. Rows where Opdateret is null can never equal a non-null
		/// DateTime, so they are always left out.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret(IQueryable<Forloeb> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret 
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret(IQueryable<Forloeb> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public IQueryable<Forloeb> Q_Opdateret(IQueryable<Forloeb> q)
		{
			// Opdateret.Value throws InvalidOperationException when this record's Opdateret is
			// null, so this overload requires a set Opdateret before it is called.
			return Query_Opdateret(q, Opdateret.Value);
		}

		/// <summary>
		/// Both ends are exclusive, so a row stamped exactly at from_opdateret or to_opdateret is
		/// left out. To include both end instants, widen each bound by one tick.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_B(IQueryable<Forloeb> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret 
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_B(IQueryable<Forloeb> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Narrows the exact-Opdateret query by SynkGodkendtRegel. Rows whose rule is null drop
		/// out, because a null int never equals the given value.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel(IQueryable<Forloeb> q)
		{
			// Needs both Opdateret and SynkGodkendtRegel to hold values on this instance. If
			// either is null, .Value throws before any query is built.
			return Query_Opdateret_SynkGodkendtRegel(q, Opdateret.Value, SynkGodkendtRegel.Value);
		}

		/// <summary>
		/// The rule range is exclusive at both ends and applies only within rows matching the exact
		/// Opdateret. For from 0 and to 3, rules 1 and 2 are returned.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<Forloeb> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel 
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<Forloeb> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		/// <summary>
		/// Adds exact Ydernr on top of the Opdateret and rule filters. Each level of this chain
		/// only adds one more Where, so the final SQL holds all three conditions joined with AND.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr 
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Forloeb> q)
		{
			// Ydernr is passed as is without .Value, so a null Ydernr on this instance does not
			// throw; only the two nullable values can fail here.
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, Opdateret.Value, SynkGodkendtRegel.Value, Ydernr);
		}

		/// <summary>
		/// Ydernr range inside the fixed Opdateret and rule, with the lower bound exclusive and the
		/// upper inclusive. For from "100" and to "200", "100" is dropped, "150" and "200" are
		/// kept, and "2000" is dropped because it sorts after "200".
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		/// <summary>
		/// Adds exact Cpr as a fourth condition on the Opdateret, rule and Ydernr chain. This is
		/// the narrowest equality filter in the Opdateret family.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Forloeb> q)
		{
			// Reads four of this record's values. Opdateret and SynkGodkendtRegel must be
			// non-null, while Ydernr and Cpr are passed through as they are.
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, Opdateret.Value, SynkGodkendtRegel.Value, Ydernr, Cpr);
		}

		/// <summary>
		/// Cpr range inside the three fixed keys, exclusive below and inclusive above, in the same
		/// way as the other string ranges.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		/// <summary>
		/// Prefix match on Cpr within the three fixed keys; a row with a null Cpr never matches a
		/// prefix.
		/// </summary>
		public static IQueryable<Forloeb> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Forloeb> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Forloeb> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		/// <summary>
		/// Starts a family that mirrors the Opdateret chain but is keyed first on the exact
		/// SynkGodkendtTidspunkt. Rows with no approval time never match.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt 
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt(IQueryable<Forloeb> q)
		{
			// Throws InvalidOperationException through .Value if this record has no
			// SynkGodkendtTidspunkt.
			return Query_SynkGodkendtTidspunkt(q, SynkGodkendtTidspunkt.Value);
		}

		/// <summary>
		/// Exclusive at both ends, like the Opdateret range, so rows approved exactly at either
		/// bound are excluded.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_B(IQueryable<Forloeb> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt 
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_B(IQueryable<Forloeb> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		/// <summary>
		/// Narrows the exact approval-time query by SynkGodkendtRegel, and rows with a null rule
		/// drop out.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Forloeb> q)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, SynkGodkendtTidspunkt.Value, SynkGodkendtRegel.Value);
		}

		/// <summary>
		/// Integer rule range, exclusive at both ends, within one exact approval time. For from 1
		/// and to 4, rules 2 and 3 match.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel 
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr 
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Forloeb> q)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, SynkGodkendtTidspunkt.Value, SynkGodkendtRegel.Value, Ydernr);
		}

		/// <summary>
		/// Ydernr string range within the fixed approval time and rule, with the lower bound
		/// exclusive and the upper bound inclusive.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		/// <summary>
		/// Adds exact Cpr to the approval time, rule and Ydernr chain, so all four conditions must
		/// hold for a row to be returned.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Forloeb> q)
		{
			// Requires non-null SynkGodkendtTidspunkt and SynkGodkendtRegel on this instance;
			// Ydernr and Cpr may be null without throwing.
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, SynkGodkendtTidspunkt.Value, SynkGodkendtRegel.Value, Ydernr, Cpr);
		}

		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		/// <summary>
		/// The longest chain: the four-key approval query plus an exact Opdateret. A row is
		/// returned only if all five values match, and a null in any of the three nullable columns
		/// excludes it.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret == opdateret 
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Forloeb> q)
		{
			// Three .Value reads happen here, so SynkGodkendtTidspunkt, SynkGodkendtRegel and
			// Opdateret must all be set on this record, or the call throws before building a
			// query.
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, SynkGodkendtTidspunkt.Value, SynkGodkendtRegel.Value, Ydernr, Cpr, Opdateret.Value);
		}

		/// <summary>
		/// Ends the approval chain with an Opdateret window that is exclusive at both ends, unlike
		/// the string ranges earlier in this family.
		/// </summary>
		public static IQueryable<Forloeb> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret 
				select r );
		}

		public IQueryable<Forloeb> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Forloeb> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Exact Cpr lookup on its own, the usual entry point for finding every row that belongs to
		/// one Cpr value.
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr(IQueryable<Forloeb> q, string cpr)
		{
			return ( from r in q
				where r.Cpr == cpr 
				select r );
		}

		public IQueryable<Forloeb> Q_Cpr(IQueryable<Forloeb> q, string cpr)
		{
			return Query_Cpr(q, cpr);
		}

		public IQueryable<Forloeb> Q_Cpr(IQueryable<Forloeb> q)
		{
			// Uses this record's Cpr as the filter value, so it returns this record's stored row
			// together with every other row sharing the same Cpr.
			return Query_Cpr(q, Cpr);
		}

		/// <summary>
		/// Cpr range, exclusive below and inclusive above. For from "05" and to "10", "05" is
		/// dropped and "07" and "10" are kept.
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr_B(IQueryable<Forloeb> q, string from_cpr, string to_cpr)
		{
			return ( from r in q
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_Cpr_B(IQueryable<Forloeb> q, string from_cpr, string to_cpr)
		{
			return Query_Cpr_B(q, from_cpr, to_cpr);
		}

		public static IQueryable<Forloeb> Query_Cpr_SW(IQueryable<Forloeb> q, string cpr)
		{
			return ( from r in q
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Forloeb> Q_Cpr_SW(IQueryable<Forloeb> q, string cpr)
		{
			return Query_Cpr_SW(q, cpr);
		}

		/// <summary>
		/// Combines exact Cpr with exact ForloebsId by building on Query_Cpr.
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr_ForloebsId(IQueryable<Forloeb> q, string cpr, string forloebsid)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.ForloebsId == forloebsid 
				select r );
		}

		public IQueryable<Forloeb> Q_Cpr_ForloebsId(IQueryable<Forloeb> q, string cpr, string forloebsid)
		{
			return Query_Cpr_ForloebsId(q, cpr, forloebsid);
		}

		public IQueryable<Forloeb> Q_Cpr_ForloebsId(IQueryable<Forloeb> q)
		{
			return Query_Cpr_ForloebsId(q, Cpr, ForloebsId);
		}

		/// <summary>
		/// ForloebsId range limited to one Cpr, with the same exclusive-lower, inclusive-upper rule
		/// as the other string ranges.
		/// </summary>
		public static IQueryable<Forloeb> Query_Cpr_ForloebsId_B(IQueryable<Forloeb> q, string cpr, string from_forloebsid, string to_forloebsid)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.ForloebsId.CompareTo(from_forloebsid) > 0
				   && r.ForloebsId.CompareTo(to_forloebsid) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_Cpr_ForloebsId_B(IQueryable<Forloeb> q, string cpr, string from_forloebsid, string to_forloebsid)
		{
			return Query_Cpr_ForloebsId_B(q, cpr, from_forloebsid, to_forloebsid);
		}

		public static IQueryable<Forloeb> Query_Cpr_ForloebsId_SW(IQueryable<Forloeb> q, string cpr, string forloebsid)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.ForloebsId.StartsWith(forloebsid)
				select r );
		}

		public IQueryable<Forloeb> Q_Cpr_ForloebsId_SW(IQueryable<Forloeb> q, string cpr, string forloebsid)
		{
			return Query_Cpr_ForloebsId_SW(q, cpr, forloebsid);
		}

		/// <summary>
		/// Exact ForloebsId lookup without any Cpr condition, so it can return rows belonging to
		/// different Cpr values that share one ForloebsId.
		/// </summary>
		public static IQueryable<Forloeb> Query_ForloebsId(IQueryable<Forloeb> q, string forloebsid)
		{
			return ( from r in q
				where r.ForloebsId == forloebsid 
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId(IQueryable<Forloeb> q, string forloebsid)
		{
			return Query_ForloebsId(q, forloebsid);
		}

		public IQueryable<Forloeb> Q_ForloebsId(IQueryable<Forloeb> q)
		{
			return Query_ForloebsId(q, ForloebsId);
		}

		public static IQueryable<Forloeb> Query_ForloebsId_B(IQueryable<Forloeb> q, string from_forloebsid, string to_forloebsid)
		{
			return ( from r in q
				where r.ForloebsId.CompareTo(from_forloebsid) > 0
				   && r.ForloebsId.CompareTo(to_forloebsid) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_B(IQueryable<Forloeb> q, string from_forloebsid, string to_forloebsid)
		{
			return Query_ForloebsId_B(q, from_forloebsid, to_forloebsid);
		}

		public static IQueryable<Forloeb> Query_ForloebsId_SW(IQueryable<Forloeb> q, string forloebsid)
		{
			return ( from r in q
				where r.ForloebsId.StartsWith(forloebsid)
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_SW(IQueryable<Forloeb> q, string forloebsid)
		{
			return Query_ForloebsId_SW(q, forloebsid);
		}

		/// <summary>
		/// Narrows a ForloebsId lookup to one Ydernr. The Cpr variants below add a third condition
		/// on top of this.
		/// </summary>
		public static IQueryable<Forloeb> Query_ForloebsId_Ydernr(IQueryable<Forloeb> q, string forloebsid, string ydernr)
		{
			return ( from r in Query_ForloebsId(q, forloebsid)
				where r.Ydernr == ydernr 
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr(IQueryable<Forloeb> q, string forloebsid, string ydernr)
		{
			return Query_ForloebsId_Ydernr(q, forloebsid, ydernr);
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr(IQueryable<Forloeb> q)
		{
			return Query_ForloebsId_Ydernr(q, ForloebsId, Ydernr);
		}

		public static IQueryable<Forloeb> Query_ForloebsId_Ydernr_B(IQueryable<Forloeb> q, string forloebsid, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_ForloebsId(q, forloebsid)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr_B(IQueryable<Forloeb> q, string forloebsid, string from_ydernr, string to_ydernr)
		{
			return Query_ForloebsId_Ydernr_B(q, forloebsid, from_ydernr, to_ydernr);
		}

		public static IQueryable<Forloeb> Query_ForloebsId_Ydernr_SW(IQueryable<Forloeb> q, string forloebsid, string ydernr)
		{
			return ( from r in Query_ForloebsId(q, forloebsid)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr_SW(IQueryable<Forloeb> q, string forloebsid, string ydernr)
		{
			return Query_ForloebsId_Ydernr_SW(q, forloebsid, ydernr);
		}

		/// <summary>
		/// Three exact keys, ForloebsId, Ydernr and Cpr, are applied in that order. The order only
		/// affects how the Where clauses nest, not which rows are returned.
		/// </summary>
		public static IQueryable<Forloeb> Query_ForloebsId_Ydernr_Cpr(IQueryable<Forloeb> q, string forloebsid, string ydernr, string cpr)
		{
			return ( from r in Query_ForloebsId_Ydernr(q, forloebsid, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr_Cpr(IQueryable<Forloeb> q, string forloebsid, string ydernr, string cpr)
		{
			return Query_ForloebsId_Ydernr_Cpr(q, forloebsid, ydernr, cpr);
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr_Cpr(IQueryable<Forloeb> q)
		{
			return Query_ForloebsId_Ydernr_Cpr(q, ForloebsId, Ydernr, Cpr);
		}

		public static IQueryable<Forloeb> Query_ForloebsId_Ydernr_Cpr_B(IQueryable<Forloeb> q, string forloebsid, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_ForloebsId_Ydernr(q, forloebsid, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr_Cpr_B(IQueryable<Forloeb> q, string forloebsid, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_ForloebsId_Ydernr_Cpr_B(q, forloebsid, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Forloeb> Query_ForloebsId_Ydernr_Cpr_SW(IQueryable<Forloeb> q, string forloebsid, string ydernr, string cpr)
		{
			return ( from r in Query_ForloebsId_Ydernr(q, forloebsid, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Forloeb> Q_ForloebsId_Ydernr_Cpr_SW(IQueryable<Forloeb> q, string forloebsid, string ydernr, string cpr)
		{
			return Query_ForloebsId_Ydernr_Cpr_SW(q, forloebsid, ydernr, cpr);
		}

		/// <summary>
		/// Exact Ydernr lookup. Rows with a null Ydernr never match a non-null argument.
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr(IQueryable<Forloeb> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr 
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr(IQueryable<Forloeb> q, string ydernr)
		{
			return Query_Ydernr(q, ydernr);
		}

		public IQueryable<Forloeb> Q_Ydernr(IQueryable<Forloeb> q)
		{
			return Query_Ydernr(q, Ydernr);
		}

		public static IQueryable<Forloeb> Query_Ydernr_B(IQueryable<Forloeb> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr_B(IQueryable<Forloeb> q, string from_ydernr, string to_ydernr)
		{
			return Query_Ydernr_B(q, from_ydernr, to_ydernr);
		}

		public static IQueryable<Forloeb> Query_Ydernr_SW(IQueryable<Forloeb> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr_SW(IQueryable<Forloeb> q, string ydernr)
		{
			return Query_Ydernr_SW(q, ydernr);
		}

		/// <summary>
		/// Narrows the Ydernr lookup by exact Cpr.
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_Cpr(IQueryable<Forloeb> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr_Cpr(IQueryable<Forloeb> q, string ydernr, string cpr)
		{
			return Query_Ydernr_Cpr(q, ydernr, cpr);
		}

		public IQueryable<Forloeb> Q_Ydernr_Cpr(IQueryable<Forloeb> q)
		{
			return Query_Ydernr_Cpr(q, Ydernr, Cpr);
		}

		public static IQueryable<Forloeb> Query_Ydernr_Cpr_B(IQueryable<Forloeb> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr_Cpr_B(IQueryable<Forloeb> q, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Forloeb> Query_Ydernr_Cpr_SW(IQueryable<Forloeb> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr_Cpr_SW(IQueryable<Forloeb> q, string ydernr, string cpr)
		{
			return Query_Ydernr_Cpr_SW(q, ydernr, cpr);
		}

		/// <summary>
		/// Adds an exact Opdateret to the Ydernr and Cpr pair, and rows with a null Opdateret drop
		/// out.
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_Cpr_Opdateret(IQueryable<Forloeb> q, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret == opdateret 
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr_Cpr_Opdateret(IQueryable<Forloeb> q, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret);
		}

		public IQueryable<Forloeb> Q_Ydernr_Cpr_Opdateret(IQueryable<Forloeb> q)
		{
			// Opdateret.Value throws when this record's Opdateret is null; Ydernr and Cpr are
			// passed without checks.
			return Query_Ydernr_Cpr_Opdateret(q, Ydernr, Cpr, Opdateret.Value);
		}

		/// <summary>
		/// Opdateret window within one Ydernr and Cpr, exclusive at both ends.
		/// </summary>
		public static IQueryable<Forloeb> Query_Ydernr_Cpr_Opdateret_B(IQueryable<Forloeb> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret 
				select r );
		}

		public IQueryable<Forloeb> Q_Ydernr_Cpr_Opdateret_B(IQueryable<Forloeb> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Ydernr_Cpr_Opdateret_B(q, ydernr, cpr, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Exact LokalId lookup; the other LokalId filters below start from this query.
		/// </summary>
		public static IQueryable<Forloeb> Query_LokalId(IQueryable<Forloeb> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId == lokalid 
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId(IQueryable<Forloeb> q, string lokalid)
		{
			return Query_LokalId(q, lokalid);
		}

		public IQueryable<Forloeb> Q_LokalId(IQueryable<Forloeb> q)
		{
			return Query_LokalId(q, LokalId);
		}

		/// <summary>
		/// LokalId range with an exclusive lower bound and an inclusive upper bound; ordering
		/// follows the database collation.
		/// </summary>
		public static IQueryable<Forloeb> Query_LokalId_B(IQueryable<Forloeb> q, string from_lokalid, string to_lokalid)
		{
			return ( from r in q
				where r.LokalId.CompareTo(from_lokalid) > 0
				   && r.LokalId.CompareTo(to_lokalid) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_B(IQueryable<Forloeb> q, string from_lokalid, string to_lokalid)
		{
			return Query_LokalId_B(q, from_lokalid, to_lokalid);
		}

		public static IQueryable<Forloeb> Query_LokalId_SW(IQueryable<Forloeb> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId.StartsWith(lokalid)
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_SW(IQueryable<Forloeb> q, string lokalid)
		{
			return Query_LokalId_SW(q, lokalid);
		}

		/// <summary>
		/// Narrows the LokalId lookup by the Slettet flag. A row whose Slettet is null matches
		/// neither true nor false, so querying with false alone misses null rows.
		/// </summary>
		public static IQueryable<Forloeb> Query_LokalId_Slettet(IQueryable<Forloeb> q, string lokalid, bool slettet)
		{
			return ( from r in Query_LokalId(q, lokalid)
				where r.Slettet == slettet 
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet(IQueryable<Forloeb> q, string lokalid, bool slettet)
		{
			return Query_LokalId_Slettet(q, lokalid, slettet);
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet(IQueryable<Forloeb> q)
		{
			// Slettet.Value throws when this record's flag is null, so the flag must be set before
			// this overload is used.
			return Query_LokalId_Slettet(q, LokalId, Slettet.Value);
		}

		/// <summary>
		/// Adds exact Ydernr to the LokalId and Slettet filter, keeping the same treatment of null
		/// Slettet rows.
		/// </summary>
		public static IQueryable<Forloeb> Query_LokalId_Slettet_Ydernr(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr == ydernr 
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr)
		{
			return Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr);
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr(IQueryable<Forloeb> q)
		{
			// Needs a non-null Slettet on this record; LokalId and Ydernr are passed as they are.
			return Query_LokalId_Slettet_Ydernr(q, LokalId, Slettet.Value, Ydernr);
		}

		public static IQueryable<Forloeb> Query_LokalId_Slettet_Ydernr_B(IQueryable<Forloeb> q, string lokalid, bool slettet, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr_B(IQueryable<Forloeb> q, string lokalid, bool slettet, string from_ydernr, string to_ydernr)
		{
			return Query_LokalId_Slettet_Ydernr_B(q, lokalid, slettet, from_ydernr, to_ydernr);
		}

		public static IQueryable<Forloeb> Query_LokalId_Slettet_Ydernr_SW(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr_SW(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr)
		{
			return Query_LokalId_Slettet_Ydernr_SW(q, lokalid, slettet, ydernr);
		}

		/// <summary>
		/// The fullest LokalId chain: LokalId, Slettet, Ydernr and Cpr must all match exactly.
		/// </summary>
		public static IQueryable<Forloeb> Query_LokalId_Slettet_Ydernr_Cpr(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr_Cpr(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return Query_LokalId_Slettet_Ydernr_Cpr(q, lokalid, slettet, ydernr, cpr);
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr_Cpr(IQueryable<Forloeb> q)
		{
			// Only Slettet is read through .Value here, so a null Slettet is the one case that
			// throws.
			return Query_LokalId_Slettet_Ydernr_Cpr(q, LokalId, Slettet.Value, Ydernr, Cpr);
		}

		/// <summary>
		/// Cpr range inside the three fixed LokalId-chain keys, exclusive below and inclusive
		/// above.
		/// </summary>
		public static IQueryable<Forloeb> Query_LokalId_Slettet_Ydernr_Cpr_B(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr_Cpr_B(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_LokalId_Slettet_Ydernr_Cpr_B(q, lokalid, slettet, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Forloeb> Query_LokalId_Slettet_Ydernr_Cpr_SW(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Forloeb> Q_LokalId_Slettet_Ydernr_Cpr_SW(IQueryable<Forloeb> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return Query_LokalId_Slettet_Ydernr_Cpr_SW(q, lokalid, slettet, ydernr, cpr);
		}

		/// <summary>
		/// Filters by DB_Id and an exact Brev_Id. Rows whose Brev_Id is null are excluded, because
		/// a null int never equals the given value.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_Brev_Id(IQueryable<Forloeb> q, string db_id, int brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id == brev_id 
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_Brev_Id(IQueryable<Forloeb> q, string db_id, int brev_id)
		{
			return Query_DB_Id_Brev_Id(q, db_id, brev_id);
		}

		public IQueryable<Forloeb> Q_DB_Id_Brev_Id(IQueryable<Forloeb> q)
		{
			// Brev_Id.Value throws when this record has no Brev_Id, so only records with a set
			// Brev_Id can use this overload.
			return Query_DB_Id_Brev_Id(q, DB_Id, Brev_Id.Value);
		}

		/// <summary>
		/// Brev_Id range within one DB_Id, exclusive at both ends. For from 4 and to 7, the Brev_Id
		/// values 5 and 6 match.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_Brev_Id_B(IQueryable<Forloeb> q, string db_id, int from_brev_id, int to_brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id > from_brev_id
				   && r.Brev_Id < to_brev_id 
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_Brev_Id_B(IQueryable<Forloeb> q, string db_id, int from_brev_id, int to_brev_id)
		{
			return Query_DB_Id_Brev_Id_B(q, db_id, from_brev_id, to_brev_id);
		}

		/// <summary>
		/// Adds exact LokalId to the DB_Id and Brev_Id filter, giving a three-key lookup built from
		/// the two shorter queries.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_Brev_Id_LokalId(IQueryable<Forloeb> q, string db_id, int brev_id, string lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId == lokalid 
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_Brev_Id_LokalId(IQueryable<Forloeb> q, string db_id, int brev_id, string lokalid)
		{
			return Query_DB_Id_Brev_Id_LokalId(q, db_id, brev_id, lokalid);
		}

		public IQueryable<Forloeb> Q_DB_Id_Brev_Id_LokalId(IQueryable<Forloeb> q)
		{
			// Reads DB_Id, Brev_Id and LokalId from this instance, and only Brev_Id must be
			// non-null to avoid an exception.
			return Query_DB_Id_Brev_Id_LokalId(q, DB_Id, Brev_Id.Value, LokalId);
		}

		public static IQueryable<Forloeb> Query_DB_Id_Brev_Id_LokalId_B(IQueryable<Forloeb> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId.CompareTo(from_lokalid) > 0
				   && r.LokalId.CompareTo(to_lokalid) <= 0
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_Brev_Id_LokalId_B(IQueryable<Forloeb> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
		{
			return Query_DB_Id_Brev_Id_LokalId_B(q, db_id, brev_id, from_lokalid, to_lokalid);
		}

		/// <summary>
		/// Prefix match on LokalId within one DB_Id and Brev_Id. For prefix "A1", the values "A1"
		/// and "A12" match while "BA1" does not.
		/// </summary>
		public static IQueryable<Forloeb> Query_DB_Id_Brev_Id_LokalId_SW(IQueryable<Forloeb> q, string db_id, int brev_id, string lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId.StartsWith(lokalid)
				select r );
		}

		public IQueryable<Forloeb> Q_DB_Id_Brev_Id_LokalId_SW(IQueryable<Forloeb> q, string db_id, int brev_id, string lokalid)
		{
			return Query_DB_Id_Brev_Id_LokalId_SW(q, db_id, brev_id, lokalid);
		}


		#endregion
    }
	#endregion
}
#pragma warning restore 1591
