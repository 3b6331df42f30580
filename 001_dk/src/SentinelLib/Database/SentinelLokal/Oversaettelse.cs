/*
 * Maps one row of the Oversaettelse table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<Oversaettelse>: exact, _B (from/to range on the last
 * column) and _SW (starts with). Longer chains call the shorter chain first.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;
using Sentinel.Database.Common.Interfaces;

#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	public partial interface IOversaettelse_Local : IOversaettelse_Common
	{
	}

	[Table]
	[DataContract]
	public class Oversaettelse : INotifyPropertyChanging, INotifyPropertyChanged, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, ISynchYderRequiresApproval<Oversaettelse>
		, ISynchYderRequiresApproval, IOversaettelse_Local, IOversaettelse_Common
	{
		public const string TableName = "Oversaettelse";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		public const string Field_LokalId = "LokalId";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Post_Id = "Post_Id";
		public const string Field_Status = "Status";
		public const string Field_ForsoegtMedVersion = "ForsoegtMedVersion";
		public const string Field_OversatMedVersion = "OversatMedVersion";
		public const string Field_Oversat = "Oversat";
		public const string Field_Format = "Format";
		public const string Field_SubFormat = "SubFormat";
		public const string Field_FormatNavn = "FormatNavn";
		public const string Field_FormatNavneklasse = "FormatNavneklasse";
		public const string Field_Type = "Type";
		public const string Field_SubType = "SubType";
		public const string Field_SubSubType = "SubSubType";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private int? _SynkGodkendtRegel;
		private DateTime? _SynkGodkendtTidspunkt;
		private string _LokalId;
		private string _Ydernr;
		private string _Initialer;
		private int? _Post_Id;
		private int? _Status;
		private int? _ForsoegtMedVersion;
		private int? _OversatMedVersion;
		private DateTime? _Oversat;
		private string _Format;
		private string _SubFormat;
		private string _FormatNavn;
		private string _FormatNavneklasse;
		private string _Type;
		private string _SubType;
		private string _SubSubType;

		public Oversaettelse()
		{
		}

		[Column(Storage = "_DB_Id", DbType = "varchar(40)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public string DB_Id
		{
			get { return _DB_Id; }
			set
			{
				if (_DB_Id != value)
				{
					SendPropertyChanging();
					_DB_Id = value;
					SendPropertyChanged(Field_DB_Id);
				}
			}
		}

		[Column(Storage = "_S_Id", AutoSync = AutoSync.OnInsert, DbType = "int", IsPrimaryKey = true, IsDbGenerated = true)]
		[DataMember(Order = 2)]
		public int S_Id
		{
			get { return _S_Id; }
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

		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 3)]
		public DateTime? Opdateret
		{
			get { return _Opdateret; }
			set
			{
				if (_Opdateret != value)
				{
					SendPropertyChanging();
					_Opdateret = value;
					SendPropertyChanged(Field_Opdateret);
				}
			}
		}

		[Column(Storage = "_SynkGodkendtRegel", DbType = "int")]
		[DataMember(Order = 4)]
		public int? SynkGodkendtRegel
		{
			get { return _SynkGodkendtRegel; }
			set
			{
				if (_SynkGodkendtRegel != value)
				{
					SendPropertyChanging();
					_SynkGodkendtRegel = value;
					SendPropertyChanged(Field_SynkGodkendtRegel);
				}
			}
		}

		[Column(Storage = "_SynkGodkendtTidspunkt", DbType = "datetime")]
		[DataMember(Order = 5)]
		public DateTime? SynkGodkendtTidspunkt
		{
			get { return _SynkGodkendtTidspunkt; }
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

		[Column(Storage = "_LokalId", DbType = "varchar(70)")]
		[DataMember(Order = 6)]
		public string LokalId
		{
			get { return _LokalId; }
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

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 7)]
		public string Ydernr
		{
			get { return _Ydernr; }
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

		[Column(Storage = "_Initialer", DbType = "varchar(10)")]
		[DataMember(Order = 8)]
		public string Initialer
		{
			get { return _Initialer; }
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

		[Column(Storage = "_Post_Id", DbType = "int")]
		[DataMember(Order = 9)]
		public int? Post_Id
		{
			get { return _Post_Id; }
			set
			{
				if (_Post_Id != value)
				{
					SendPropertyChanging();
					_Post_Id = value;
					SendPropertyChanged(Field_Post_Id);
				}
			}
		}

		[Column(Storage = "_Status", DbType = "int")]
		[DataMember(Order = 10)]
		public int? Status
		{
			get { return _Status; }
			set
			{
				if (_Status != value)
				{
					SendPropertyChanging();
					_Status = value;
					SendPropertyChanged(Field_Status);
				}
			}
		}

		[Column(Storage = "_ForsoegtMedVersion", DbType = "int")]
		[DataMember(Order = 11)]
		public int? ForsoegtMedVersion
		{
			get { return _ForsoegtMedVersion; }
			set
			{
				if (_ForsoegtMedVersion != value)
				{
					SendPropertyChanging();
					_ForsoegtMedVersion = value;
					SendPropertyChanged(Field_ForsoegtMedVersion);
				}
			}
		}

		[Column(Storage = "_OversatMedVersion", DbType = "int")]
		[DataMember(Order = 12)]
		public int? OversatMedVersion
		{
			get { return _OversatMedVersion; }
			set
			{
				if (_OversatMedVersion != value)
				{
					SendPropertyChanging();
					_OversatMedVersion = value;
					SendPropertyChanged(Field_OversatMedVersion);
				}
			}
		}

		[Column(Storage = "_Oversat", DbType = "datetime")]
		[DataMember(Order = 13)]
		public DateTime? Oversat
		{
			get { return _Oversat; }
			set
			{
				if (_Oversat != value)
				{
					SendPropertyChanging();
					_Oversat = value;
					SendPropertyChanged(Field_Oversat);
				}
			}
		}

		[Column(Storage = "_Format", DbType = "varchar(250)")]
		[DataMember(Order = 14)]
		public string Format
		{
			get { return _Format; }
			set
			{
				if (_Format != value)
				{
					SendPropertyChanging();
					_Format = value;
					SendPropertyChanged(Field_Format);
				}
			}
		}

		[Column(Storage = "_SubFormat", DbType = "varchar(250)")]
		[DataMember(Order = 15)]
		public string SubFormat
		{
			get { return _SubFormat; }
			set
			{
				if (_SubFormat != value)
				{
					SendPropertyChanging();
					_SubFormat = value;
					SendPropertyChanged(Field_SubFormat);
				}
			}
		}

		[Column(Storage = "_FormatNavn", DbType = "varchar(250)")]
		[DataMember(Order = 16)]
		public string FormatNavn
		{
			get { return _FormatNavn; }
			set
			{
				if (_FormatNavn != value)
				{
					SendPropertyChanging();
					_FormatNavn = value;
					SendPropertyChanged(Field_FormatNavn);
				}
			}
		}

		[Column(Storage = "_FormatNavneklasse", DbType = "varchar(250)")]
		[DataMember(Order = 17)]
		public string FormatNavneklasse
		{
			get { return _FormatNavneklasse; }
			set
			{
				if (_FormatNavneklasse != value)
				{
					SendPropertyChanging();
					_FormatNavneklasse = value;
					SendPropertyChanged(Field_FormatNavneklasse);
				}
			}
		}

		[Column(Storage = "_Type", DbType = "varchar(250)")]
		[DataMember(Order = 18)]
		public string Type
		{
			get { return _Type; }
			set
			{
				if (_Type != value)
				{
					SendPropertyChanging();
					_Type = value;
					SendPropertyChanged(Field_Type);
				}
			}
		}

		[Column(Storage = "_SubType", DbType = "varchar(250)")]
		[DataMember(Order = 19)]
		public string SubType
		{
			get { return _SubType; }
			set
			{
				if (_SubType != value)
				{
					SendPropertyChanging();
					_SubType = value;
					SendPropertyChanged(Field_SubType);
				}
			}
		}

		[Column(Storage = "_SubSubType", DbType = "varchar(250)")]
		[DataMember(Order = 20)]
		public string SubSubType
		{
			get { return _SubSubType; }
			set
			{
				if (_SubSubType != value)
				{
					SendPropertyChanging();
					_SubSubType = value;
					SendPropertyChanged(Field_SubSubType);
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#region Queryable Methods

		public static IQueryable<Oversaettelse> Query_DB_Id(IQueryable<Oversaettelse> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<Oversaettelse> Query_DB_Id_B(IQueryable<Oversaettelse> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<Oversaettelse> Query_DB_Id_SW(IQueryable<Oversaettelse> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<Oversaettelse> Query_DB_Id_Post_Id(IQueryable<Oversaettelse> q, string db_id, int post_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Post_Id == post_id
				select r );
		}

		public static IQueryable<Oversaettelse> Query_DB_Id_Post_Id_B(IQueryable<Oversaettelse> q, string db_id, int from_post_id, int to_post_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Post_Id > from_post_id
				   && r.Post_Id < to_post_id
				select r );
		}

		public static IQueryable<Oversaettelse> Query_DB_Id_S_Id(IQueryable<Oversaettelse> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<Oversaettelse> Query_DB_Id_S_Id_B(IQueryable<Oversaettelse> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion(IQueryable<Oversaettelse> q, int forsoegtmedversion)
		{
			return ( from r in q
				where r.ForsoegtMedVersion == forsoegtmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion_B(IQueryable<Oversaettelse> q, int from_forsoegtmedversion, int to_forsoegtmedversion)
		{
			return ( from r in q
				where r.ForsoegtMedVersion > from_forsoegtmedversion
				   && r.ForsoegtMedVersion < to_forsoegtmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion_OversatMedVersion(IQueryable<Oversaettelse> q, int forsoegtmedversion, int oversatmedversion)
		{
			return ( from r in Query_ForsoegtMedVersion(q, forsoegtmedversion)
				where r.OversatMedVersion == oversatmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion_OversatMedVersion_B(IQueryable<Oversaettelse> q, int forsoegtmedversion, int from_oversatmedversion, int to_oversatmedversion)
		{
			return ( from r in Query_ForsoegtMedVersion(q, forsoegtmedversion)
				where r.OversatMedVersion > from_oversatmedversion
				   && r.OversatMedVersion < to_oversatmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion_OversatMedVersion_Opdateret(IQueryable<Oversaettelse> q, int forsoegtmedversion, int oversatmedversion, DateTime opdateret)
		{
			return ( from r in Query_ForsoegtMedVersion_OversatMedVersion(q, forsoegtmedversion, oversatmedversion)
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<Oversaettelse> Query_ForsoegtMedVersion_OversatMedVersion_Opdateret_B(IQueryable<Oversaettelse> q, int forsoegtmedversion, int oversatmedversion, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_ForsoegtMedVersion_OversatMedVersion(q, forsoegtmedversion, oversatmedversion)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public static IQueryable<Oversaettelse> Query_Opdateret(IQueryable<Oversaettelse> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<Oversaettelse> Q_Opdateret(IQueryable<Oversaettelse> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_B(IQueryable<Oversaettelse> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<Oversaettelse> Q_Opdateret_B(IQueryable<Oversaettelse> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_ForsoegtMedVersion(IQueryable<Oversaettelse> q, DateTime opdateret, int forsoegtmedversion)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.ForsoegtMedVersion == forsoegtmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_ForsoegtMedVersion_B(IQueryable<Oversaettelse> q, DateTime opdateret, int from_forsoegtmedversion, int to_forsoegtmedversion)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.ForsoegtMedVersion > from_forsoegtmedversion
				   && r.ForsoegtMedVersion < to_forsoegtmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_ForsoegtMedVersion_OversatMedVersion(IQueryable<Oversaettelse> q, DateTime opdateret, int forsoegtmedversion, int oversatmedversion)
		{
			return ( from r in Query_Opdateret_ForsoegtMedVersion(q, opdateret, forsoegtmedversion)
				where r.OversatMedVersion == oversatmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_ForsoegtMedVersion_OversatMedVersion_B(IQueryable<Oversaettelse> q, DateTime opdateret, int forsoegtmedversion, int from_oversatmedversion, int to_oversatmedversion)
		{
			return ( from r in Query_Opdateret_ForsoegtMedVersion(q, opdateret, forsoegtmedversion)
				where r.OversatMedVersion > from_oversatmedversion
				   && r.OversatMedVersion < to_oversatmedversion
				select r );
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_SynkGodkendtRegel(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<Oversaettelse> Q_Opdateret_SynkGodkendtRegel(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<Oversaettelse> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<Oversaettelse> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<Oversaettelse> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<Oversaettelse> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Oversaettelse> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<Oversaettelse> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Oversaettelse> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_B(IQueryable<Oversaettelse> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<Oversaettelse> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
