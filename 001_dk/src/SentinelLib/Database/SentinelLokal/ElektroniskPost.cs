/*
 * Maps one row of the ElektroniskPost table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<ElektroniskPost>: exact, _B (from/to range on the last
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
	public partial interface IElektroniskPost_Local : IElektroniskPost_Common
	{
	}

	[Table]
	[DataContract]
	public class ElektroniskPost : INotifyPropertyChanging, INotifyPropertyChanged, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, ISynchYderRequiresApproval<ElektroniskPost>
		, ISynchYderRequiresApproval, IElektroniskPost_Local, IElektroniskPost_Common
	{
		public const string TableName = "ElektroniskPost";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		public const string Field_Fra = "Fra";
		public const string Field_LokalId = "LokalId";
		public const string Field_Slettet = "Slettet";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Udgaaende = "Udgaaende";
		public const string Field_Post = "Post";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private int? _SynkGodkendtRegel;
		private DateTime? _SynkGodkendtTidspunkt;
		private string _Fra;
		private string _LokalId;
		private bool? _Slettet;
		private string _Ydernr;
		private string _Initialer;
		private bool? _Udgaaende;
		private string _Post;

		public ElektroniskPost()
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

		[Column(Storage = "_Fra", DbType = "varchar(70)")]
		[DataMember(Order = 6)]
		public string Fra
		{
			get { return _Fra; }
			set
			{
				if (_Fra != value)
				{
					SendPropertyChanging();
					_Fra = value;
					SendPropertyChanged(Field_Fra);
				}
			}
		}

		[Column(Storage = "_LokalId", DbType = "varchar(70)")]
		[DataMember(Order = 7)]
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

		[Column(Storage = "_Slettet", DbType = "int")]
		[DataMember(Order = 8)]
		public bool? Slettet
		{
			get { return _Slettet; }
			set
			{
				if (_Slettet != value)
				{
					SendPropertyChanging();
					_Slettet = value;
					SendPropertyChanged(Field_Slettet);
				}
			}
		}

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 9)]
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
		[DataMember(Order = 10)]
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

		[Column(Storage = "_Udgaaende", DbType = "int")]
		[DataMember(Order = 11)]
		public bool? Udgaaende
		{
			get { return _Udgaaende; }
			set
			{
				if (_Udgaaende != value)
				{
					SendPropertyChanging();
					_Udgaaende = value;
					SendPropertyChanged(Field_Udgaaende);
				}
			}
		}

		[Column(Storage = "_Post", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 12)]
		public string Post
		{
			get { return _Post; }
			set
			{
				if (_Post != value)
				{
					SendPropertyChanging();
					_Post = value;
					SendPropertyChanged(Field_Post);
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

		public static IQueryable<ElektroniskPost> Query_DB_Id(IQueryable<ElektroniskPost> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_DB_Id_B(IQueryable<ElektroniskPost> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_DB_Id_SW(IQueryable<ElektroniskPost> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_DB_Id_S_Id(IQueryable<ElektroniskPost> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_DB_Id_S_Id_B(IQueryable<ElektroniskPost> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_LokalId(IQueryable<ElektroniskPost> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId == lokalid
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_LokalId_B(IQueryable<ElektroniskPost> q, string from_lokalid, string to_lokalid)
		{
			return ( from r in q
				where r.LokalId.CompareTo(from_lokalid) > 0
				   && r.LokalId.CompareTo(to_lokalid) <= 0
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_LokalId_SW(IQueryable<ElektroniskPost> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId.StartsWith(lokalid)
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_Opdateret(IQueryable<ElektroniskPost> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<ElektroniskPost> Q_Opdateret(IQueryable<ElektroniskPost> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<ElektroniskPost> Query_Opdateret_B(IQueryable<ElektroniskPost> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<ElektroniskPost> Q_Opdateret_B(IQueryable<ElektroniskPost> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<ElektroniskPost> Query_Opdateret_SynkGodkendtRegel(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<ElektroniskPost> Q_Opdateret_SynkGodkendtRegel(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<ElektroniskPost> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<ElektroniskPost> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<ElektroniskPost> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<ElektroniskPost> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<ElektroniskPost> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<ElektroniskPost> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<ElektroniskPost> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<ElektroniskPost> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<ElektroniskPost> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<ElektroniskPost> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskPost> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_B(IQueryable<ElektroniskPost> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<ElektroniskPost> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime from_opdateret, DateTime to_opdateret)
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
