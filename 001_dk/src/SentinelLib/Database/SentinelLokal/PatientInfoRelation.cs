/*
 * Maps one row of the PatientInfoRelation table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<PatientInfoRelation>: exact, _B (from/to range on the last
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
	public partial interface IPatientInfoRelation_Local : IPatientInfoRelation_Common
	{
	}

	[Table]
	[DataContract]
	public class PatientInfoRelation : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IPatientInfo, IPatientRelatedSyncInfo, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, ISynchPatientRequiresApproval<PatientInfoRelation>
		, ISynchPatientRequiresApproval, IPatientInfoRelation_Local, IPatientInfoRelation_Common
	{
		public const string TableName = "PatientInfoRelation";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		public const string Field_Fra = "Fra";
		public const string Field_Brev_Id = "Brev_Id";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Cpr = "Cpr";
		public const string Field_Slettet = "Slettet";
		public const string Field_FraTabel = "FraTabel";
		public const string Field_FraS_Id = "FraS_Id";
		public const string Field_TilTabel = "TilTabel";
		public const string Field_TilS_Id = "TilS_Id";
		public const string Field_RelationType = "RelationType";
		public const string Field_RelationSubType = "RelationSubType";
		public const string Field_RelationIdx = "RelationIdx";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private int? _SynkGodkendtRegel;
		private DateTime? _SynkGodkendtTidspunkt;
		private string _Fra;
		private int? _Brev_Id;
		private string _Ydernr;
		private string _Initialer;
		private string _Cpr;
		private bool? _Slettet;
		private string _FraTabel;
		private int? _FraS_Id;
		private string _TilTabel;
		private int? _TilS_Id;
		private string _RelationType;
		private string _RelationSubType;
		private int? _RelationIdx;

		public PatientInfoRelation()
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

		[Column(Storage = "_Brev_Id", DbType = "int")]
		[DataMember(Order = 7)]
		public int? Brev_Id
		{
			get { return _Brev_Id; }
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

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 8)]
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
		[DataMember(Order = 9)]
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

		[Column(Storage = "_Cpr", DbType = "varchar(20)")]
		[DataMember(Order = 10)]
		public string Cpr
		{
			get { return _Cpr; }
			set
			{
				if (_Cpr != value)
				{
					SendPropertyChanging();
					_Cpr = value;
					SendPropertyChanged(Field_Cpr);
				}
			}
		}

		[Column(Storage = "_Slettet", DbType = "int")]
		[DataMember(Order = 11)]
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

		[Column(Storage = "_FraTabel", DbType = "varchar(250)")]
		[DataMember(Order = 12)]
		public string FraTabel
		{
			get { return _FraTabel; }
			set
			{
				if (_FraTabel != value)
				{
					SendPropertyChanging();
					_FraTabel = value;
					SendPropertyChanged(Field_FraTabel);
				}
			}
		}

		[Column(Storage = "_FraS_Id", DbType = "int")]
		[DataMember(Order = 13)]
		public int? FraS_Id
		{
			get { return _FraS_Id; }
			set
			{
				if (_FraS_Id != value)
				{
					SendPropertyChanging();
					_FraS_Id = value;
					SendPropertyChanged(Field_FraS_Id);
				}
			}
		}

		[Column(Storage = "_TilTabel", DbType = "varchar(250)")]
		[DataMember(Order = 14)]
		public string TilTabel
		{
			get { return _TilTabel; }
			set
			{
				if (_TilTabel != value)
				{
					SendPropertyChanging();
					_TilTabel = value;
					SendPropertyChanged(Field_TilTabel);
				}
			}
		}

		[Column(Storage = "_TilS_Id", DbType = "int")]
		[DataMember(Order = 15)]
		public int? TilS_Id
		{
			get { return _TilS_Id; }
			set
			{
				if (_TilS_Id != value)
				{
					SendPropertyChanging();
					_TilS_Id = value;
					SendPropertyChanged(Field_TilS_Id);
				}
			}
		}

		[Column(Storage = "_RelationType", DbType = "varchar(250)")]
		[DataMember(Order = 16)]
		public string RelationType
		{
			get { return _RelationType; }
			set
			{
				if (_RelationType != value)
				{
					SendPropertyChanging();
					_RelationType = value;
					SendPropertyChanged(Field_RelationType);
				}
			}
		}

		[Column(Storage = "_RelationSubType", DbType = "varchar(250)")]
		[DataMember(Order = 17)]
		public string RelationSubType
		{
			get { return _RelationSubType; }
			set
			{
				if (_RelationSubType != value)
				{
					SendPropertyChanging();
					_RelationSubType = value;
					SendPropertyChanged(Field_RelationSubType);
				}
			}
		}

		[Column(Storage = "_RelationIdx", DbType = "int")]
		[DataMember(Order = 18)]
		public int? RelationIdx
		{
			get { return _RelationIdx; }
			set
			{
				if (_RelationIdx != value)
				{
					SendPropertyChanging();
					_RelationIdx = value;
					SendPropertyChanged(Field_RelationIdx);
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

		public static IQueryable<PatientInfoRelation> Query_DB_Id(IQueryable<PatientInfoRelation> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_DB_Id_B(IQueryable<PatientInfoRelation> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_DB_Id_SW(IQueryable<PatientInfoRelation> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_DB_Id_Brev_Id(IQueryable<PatientInfoRelation> q, string db_id, int brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id == brev_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_DB_Id_Brev_Id_B(IQueryable<PatientInfoRelation> q, string db_id, int from_brev_id, int to_brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id > from_brev_id
				   && r.Brev_Id < to_brev_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_DB_Id_S_Id(IQueryable<PatientInfoRelation> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_DB_Id_S_Id_B(IQueryable<PatientInfoRelation> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret(IQueryable<PatientInfoRelation> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret(IQueryable<PatientInfoRelation> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_B(IQueryable<PatientInfoRelation> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_B(IQueryable<PatientInfoRelation> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<PatientInfoRelation> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_B(IQueryable<PatientInfoRelation> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_B(IQueryable<PatientInfoRelation> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public static IQueryable<PatientInfoRelation> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<PatientInfoRelation> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr(IQueryable<PatientInfoRelation> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_B(IQueryable<PatientInfoRelation> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_SW(IQueryable<PatientInfoRelation> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.FraTabel == fratabel
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string from_fratabel, string to_fratabel)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.FraTabel.CompareTo(from_fratabel) > 0
				   && r.FraTabel.CompareTo(to_fratabel) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.FraTabel.StartsWith(fratabel)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel(q, ydernr, cpr, fratabel)
				where r.FraS_Id == fras_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int from_fras_id, int to_fras_id)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel(q, ydernr, cpr, fratabel)
				where r.FraS_Id > from_fras_id
				   && r.FraS_Id < to_fras_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id(q, ydernr, cpr, fratabel, fras_id)
				where r.RelationType == relationtype
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string from_relationtype, string to_relationtype)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id(q, ydernr, cpr, fratabel, fras_id)
				where r.RelationType.CompareTo(from_relationtype) > 0
				   && r.RelationType.CompareTo(to_relationtype) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id(q, ydernr, cpr, fratabel, fras_id)
				where r.RelationType.StartsWith(relationtype)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(q, ydernr, cpr, fratabel, fras_id, relationtype)
				where r.RelationSubType == relationsubtype
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string from_relationsubtype, string to_relationsubtype)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(q, ydernr, cpr, fratabel, fras_id, relationtype)
				where r.RelationSubType.CompareTo(from_relationsubtype) > 0
				   && r.RelationSubType.CompareTo(to_relationsubtype) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(q, ydernr, cpr, fratabel, fras_id, relationtype)
				where r.RelationSubType.StartsWith(relationsubtype)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype, int relationidx)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType(q, ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype)
				where r.RelationIdx == relationidx
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype, int from_relationidx, int to_relationidx)
		{
			return ( from r in Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType(q, ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype)
				where r.RelationIdx > from_relationidx
				   && r.RelationIdx < to_relationidx
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.TilTabel == tiltabel
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string from_tiltabel, string to_tiltabel)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.TilTabel.CompareTo(from_tiltabel) > 0
				   && r.TilTabel.CompareTo(to_tiltabel) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.TilTabel.StartsWith(tiltabel)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel(q, ydernr, cpr, tiltabel)
				where r.TilS_Id == tils_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int from_tils_id, int to_tils_id)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel(q, ydernr, cpr, tiltabel)
				where r.TilS_Id > from_tils_id
				   && r.TilS_Id < to_tils_id
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id(q, ydernr, cpr, tiltabel, tils_id)
				where r.RelationType == relationtype
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string from_relationtype, string to_relationtype)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id(q, ydernr, cpr, tiltabel, tils_id)
				where r.RelationType.CompareTo(from_relationtype) > 0
				   && r.RelationType.CompareTo(to_relationtype) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id(q, ydernr, cpr, tiltabel, tils_id)
				where r.RelationType.StartsWith(relationtype)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(q, ydernr, cpr, tiltabel, tils_id, relationtype)
				where r.RelationSubType == relationsubtype
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string from_relationsubtype, string to_relationsubtype)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(q, ydernr, cpr, tiltabel, tils_id, relationtype)
				where r.RelationSubType.CompareTo(from_relationsubtype) > 0
				   && r.RelationSubType.CompareTo(to_relationsubtype) <= 0
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(q, ydernr, cpr, tiltabel, tils_id, relationtype)
				where r.RelationSubType.StartsWith(relationsubtype)
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype, int relationidx)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType(q, ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype)
				where r.RelationIdx == relationidx
				select r );
		}

		public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype, int from_relationidx, int to_relationidx)
		{
			return ( from r in Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType(q, ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype)
				where r.RelationIdx > from_relationidx
				   && r.RelationIdx < to_relationidx
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
