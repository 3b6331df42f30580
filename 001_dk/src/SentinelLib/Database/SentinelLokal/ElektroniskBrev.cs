/*
 * Maps one row of the ElektroniskBrev table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<ElektroniskBrev>: exact, _B (from/to range on the last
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
	public partial interface IElektroniskBrev_Local : IElektroniskBrev_Common
	{
	}

	[Table]
	[DataContract]
	public class ElektroniskBrev : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IPatientInfo, IPatientRelatedSyncInfo, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, ISynchPatientRequiresApproval<ElektroniskBrev>
		, ISynchPatientRequiresApproval, IElektroniskBrev_Local, IElektroniskBrev_Common
	{
		public const string TableName = "ElektroniskBrev";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		public const string Field_Fra = "Fra";
		public const string Field_LokalId = "LokalId";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Cpr = "Cpr";
		public const string Field_Slettet = "Slettet";
		public const string Field_HaendelsesTidspunkt = "HaendelsesTidspunkt";
		public const string Field_Post_Id = "Post_Id";
		public const string Field_Udgaaende = "Udgaaende";
		public const string Field_FormatNavn = "FormatNavn";
		public const string Field_FormatNavneklasse = "FormatNavneklasse";
		public const string Field_Type = "Type";
		public const string Field_SubType = "SubType";
		public const string Field_SubSubType = "SubSubType";
		public const string Field_ErKopiModtager = "ErKopiModtager";
		public const string Field_AfsenderEAN = "AfsenderEAN";
		public const string Field_AfsenderKodeType = "AfsenderKodeType";
		public const string Field_AfsenderKode = "AfsenderKode";
		public const string Field_AfsenderSpecialeKode = "AfsenderSpecialeKode";
		public const string Field_ModtagerKodeType = "ModtagerKodeType";
		public const string Field_ModtagerKode = "ModtagerKode";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private int? _SynkGodkendtRegel;
		private DateTime? _SynkGodkendtTidspunkt;
		private string _Fra;
		private string _LokalId;
		private string _Ydernr;
		private string _Initialer;
		private string _Cpr;
		private bool? _Slettet;
		private DateTime? _HaendelsesTidspunkt;
		private int? _Post_Id;
		private bool? _Udgaaende;
		private string _FormatNavn;
		private string _FormatNavneklasse;
		private string _Type;
		private string _SubType;
		private string _SubSubType;
		private bool? _ErKopiModtager;
		private string _AfsenderEAN;
		private string _AfsenderKodeType;
		private string _AfsenderKode;
		private string _AfsenderSpecialeKode;
		private string _ModtagerKodeType;
		private string _ModtagerKode;

		public ElektroniskBrev()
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

		[Column(Storage = "_HaendelsesTidspunkt", DbType = "datetime")]
		[DataMember(Order = 12)]
		public DateTime? HaendelsesTidspunkt
		{
			get { return _HaendelsesTidspunkt; }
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

		[Column(Storage = "_Post_Id", DbType = "int")]
		[DataMember(Order = 13)]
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

		[Column(Storage = "_Udgaaende", DbType = "int")]
		[DataMember(Order = 14)]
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

		[Column(Storage = "_FormatNavn", DbType = "varchar(250)")]
		[DataMember(Order = 15)]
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
		[DataMember(Order = 16)]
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
		[DataMember(Order = 17)]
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
		[DataMember(Order = 18)]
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
		[DataMember(Order = 19)]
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

		[Column(Storage = "_ErKopiModtager", DbType = "int")]
		[DataMember(Order = 20)]
		public bool? ErKopiModtager
		{
			get { return _ErKopiModtager; }
			set
			{
				if (_ErKopiModtager != value)
				{
					SendPropertyChanging();
					_ErKopiModtager = value;
					SendPropertyChanged(Field_ErKopiModtager);
				}
			}
		}

		[Column(Storage = "_AfsenderEAN", DbType = "varchar(250)")]
		[DataMember(Order = 21)]
		public string AfsenderEAN
		{
			get { return _AfsenderEAN; }
			set
			{
				if (_AfsenderEAN != value)
				{
					SendPropertyChanging();
					_AfsenderEAN = value;
					SendPropertyChanged(Field_AfsenderEAN);
				}
			}
		}

		[Column(Storage = "_AfsenderKodeType", DbType = "varchar(250)")]
		[DataMember(Order = 22)]
		public string AfsenderKodeType
		{
			get { return _AfsenderKodeType; }
			set
			{
				if (_AfsenderKodeType != value)
				{
					SendPropertyChanging();
					_AfsenderKodeType = value;
					SendPropertyChanged(Field_AfsenderKodeType);
				}
			}
		}

		[Column(Storage = "_AfsenderKode", DbType = "varchar(250)")]
		[DataMember(Order = 23)]
		public string AfsenderKode
		{
			get { return _AfsenderKode; }
			set
			{
				if (_AfsenderKode != value)
				{
					SendPropertyChanging();
					_AfsenderKode = value;
					SendPropertyChanged(Field_AfsenderKode);
				}
			}
		}

		[Column(Storage = "_AfsenderSpecialeKode", DbType = "varchar(250)")]
		[DataMember(Order = 24)]
		public string AfsenderSpecialeKode
		{
			get { return _AfsenderSpecialeKode; }
			set
			{
				if (_AfsenderSpecialeKode != value)
				{
					SendPropertyChanging();
					_AfsenderSpecialeKode = value;
					SendPropertyChanged(Field_AfsenderSpecialeKode);
				}
			}
		}

		[Column(Storage = "_ModtagerKodeType", DbType = "varchar(250)")]
		[DataMember(Order = 25)]
		public string ModtagerKodeType
		{
			get { return _ModtagerKodeType; }
			set
			{
				if (_ModtagerKodeType != value)
				{
					SendPropertyChanging();
					_ModtagerKodeType = value;
					SendPropertyChanged(Field_ModtagerKodeType);
				}
			}
		}

		[Column(Storage = "_ModtagerKode", DbType = "varchar(250)")]
		[DataMember(Order = 26)]
		public string ModtagerKode
		{
			get { return _ModtagerKode; }
			set
			{
				if (_ModtagerKode != value)
				{
					SendPropertyChanging();
					_ModtagerKode = value;
					SendPropertyChanged(Field_ModtagerKode);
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

		public static IQueryable<ElektroniskBrev> Query_DB_Id(IQueryable<ElektroniskBrev> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<ElektroniskBrev> Query_DB_Id_B(IQueryable<ElektroniskBrev> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<ElektroniskBrev> Query_DB_Id_SW(IQueryable<ElektroniskBrev> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<ElektroniskBrev> Query_DB_Id_Post_Id(IQueryable<ElektroniskBrev> q, string db_id, int post_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Post_Id == post_id
				select r );
		}

		public static IQueryable<ElektroniskBrev> Query_DB_Id_Post_Id_B(IQueryable<ElektroniskBrev> q, string db_id, int from_post_id, int to_post_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Post_Id > from_post_id
				   && r.Post_Id < to_post_id
				select r );
		}

		public static IQueryable<ElektroniskBrev> Query_DB_Id_S_Id(IQueryable<ElektroniskBrev> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<ElektroniskBrev> Query_DB_Id_S_Id_B(IQueryable<ElektroniskBrev> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret(IQueryable<ElektroniskBrev> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret(IQueryable<ElektroniskBrev> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_B(IQueryable<ElektroniskBrev> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_B(IQueryable<ElektroniskBrev> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<ElektroniskBrev> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<ElektroniskBrev> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<ElektroniskBrev> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_B(IQueryable<ElektroniskBrev> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_B(IQueryable<ElektroniskBrev> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public static IQueryable<ElektroniskBrev> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<ElektroniskBrev> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		#endregion
	}
}
#pragma warning restore 1591
