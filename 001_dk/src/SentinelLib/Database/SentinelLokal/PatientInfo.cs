/*
 * Maps one row of the PatientInfo view for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<PatientInfo>: exact, _B (from/to range on the last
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
	public partial interface IPatientInfo_Local : IPatientInfo_Common
	{
	}

	[Table]
	[DataContract]
	public class PatientInfo : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IPatientInfo, IPatientRelatedSyncInfo, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, IPractitionerRelated
		, IPractitionerClinicRelated, ISynchPatientRequiresApproval<PatientInfo>, ISynchPatientRequiresApproval, IPatientInfo_Local
		, IPatientInfo_Common
	{
		public const string TableName = "PatientInfo";

		public const string Field_TabelNavn = "TabelNavn";
		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		public const string Field_Brev_Id = "Brev_Id";
		public const string Field_LokalId = "LokalId";
		public const string Field_Slettet = "Slettet";
		public const string Field_HaendelsesTidspunkt = "HaendelsesTidspunkt";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
		public const string Field_EgenLaegeInitialer = "EgenLaegeInitialer";
		public const string Field_Cpr = "Cpr";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _TabelNavn;
		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private int? _SynkGodkendtRegel;
		private DateTime? _SynkGodkendtTidspunkt;
		private int? _Brev_Id;
		private string _LokalId;
		private bool? _Slettet;
		private DateTime? _HaendelsesTidspunkt;
		private string _Ydernr;
		private string _Initialer;
		private string _EgenLaegeYdernr;
		private string _EgenLaegeInitialer;
		private string _Cpr;

		public PatientInfo()
		{
		}

		[Column(Storage = "_TabelNavn", DbType = "varchar(128)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public string TabelNavn
		{
			get { return _TabelNavn; }
			set
			{
				if (_TabelNavn != value)
				{
					SendPropertyChanging();
					_TabelNavn = value;
					SendPropertyChanged(Field_TabelNavn);
				}
			}
		}

		[Column(Storage = "_DB_Id", DbType = "varchar(40)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 2)]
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

		[Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
		[DataMember(Order = 3)]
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
		[DataMember(Order = 4)]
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
		[DataMember(Order = 5)]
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
		[DataMember(Order = 6)]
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

		[Column(Storage = "_LokalId", DbType = "varchar(70)")]
		[DataMember(Order = 8)]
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
		[DataMember(Order = 9)]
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
		[DataMember(Order = 10)]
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

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 11)]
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
		[DataMember(Order = 12)]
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

		[Column(Storage = "_EgenLaegeYdernr", DbType = "varchar(30)")]
		[DataMember(Order = 13)]
		public string EgenLaegeYdernr
		{
			get { return _EgenLaegeYdernr; }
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

		[Column(Storage = "_EgenLaegeInitialer", DbType = "varchar(30)")]
		[DataMember(Order = 14)]
		public string EgenLaegeInitialer
		{
			get { return _EgenLaegeInitialer; }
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

		[Column(Storage = "_Cpr", DbType = "varchar(20)")]
		[DataMember(Order = 15)]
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

		public static IQueryable<PatientInfo> Query_Opdateret(IQueryable<PatientInfo> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret(IQueryable<PatientInfo> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_B(IQueryable<PatientInfo> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_B(IQueryable<PatientInfo> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<PatientInfo> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<PatientInfo> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<PatientInfo> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string tabelnavn)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr)
				where r.TabelNavn == tabelnavn
				select r );
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_B(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string from_tabelnavn, string to_tabelnavn)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr)
				where r.TabelNavn.CompareTo(from_tabelnavn) > 0
				   && r.TabelNavn.CompareTo(to_tabelnavn) <= 0
				select r );
		}

		public static IQueryable<PatientInfo> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_SW(IQueryable<PatientInfo> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string tabelnavn)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr)
				where r.TabelNavn.StartsWith(tabelnavn)
				select r );
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_B(IQueryable<PatientInfo> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_B(IQueryable<PatientInfo> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public static IQueryable<PatientInfo> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<PatientInfo> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<PatientInfo> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		public static IQueryable<PatientInfo> Query_TabelNavn(IQueryable<PatientInfo> q, string tabelnavn)
		{
			return ( from r in q
				where r.TabelNavn == tabelnavn
				select r );
		}

		public static IQueryable<PatientInfo> Query_TabelNavn_B(IQueryable<PatientInfo> q, string from_tabelnavn, string to_tabelnavn)
		{
			return ( from r in q
				where r.TabelNavn.CompareTo(from_tabelnavn) > 0
				   && r.TabelNavn.CompareTo(to_tabelnavn) <= 0
				select r );
		}

		public static IQueryable<PatientInfo> Query_TabelNavn_SW(IQueryable<PatientInfo> q, string tabelnavn)
		{
			return ( from r in q
				where r.TabelNavn.StartsWith(tabelnavn)
				select r );
		}

		public static IQueryable<PatientInfo> Query_TabelNavn_DB_Id(IQueryable<PatientInfo> q, string tabelnavn, string db_id)
		{
			return ( from r in Query_TabelNavn(q, tabelnavn)
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<PatientInfo> Query_TabelNavn_DB_Id_B(IQueryable<PatientInfo> q, string tabelnavn, string from_db_id, string to_db_id)
		{
			return ( from r in Query_TabelNavn(q, tabelnavn)
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<PatientInfo> Query_TabelNavn_DB_Id_SW(IQueryable<PatientInfo> q, string tabelnavn, string db_id)
		{
			return ( from r in Query_TabelNavn(q, tabelnavn)
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<PatientInfo> Query_TabelNavn_DB_Id_S_Id(IQueryable<PatientInfo> q, string tabelnavn, string db_id, int s_id)
		{
			return ( from r in Query_TabelNavn_DB_Id(q, tabelnavn, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<PatientInfo> Query_TabelNavn_DB_Id_S_Id_B(IQueryable<PatientInfo> q, string tabelnavn, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_TabelNavn_DB_Id(q, tabelnavn, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr(IQueryable<PatientInfo> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_B(IQueryable<PatientInfo> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_SW(IQueryable<PatientInfo> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr(IQueryable<PatientInfo> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr_B(IQueryable<PatientInfo> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr_SW(IQueryable<PatientInfo> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr_Opdateret(IQueryable<PatientInfo> q, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr_Opdateret_B(IQueryable<PatientInfo> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr_Opdateret_TabelNavn(IQueryable<PatientInfo> q, string ydernr, string cpr, DateTime opdateret, string tabelnavn)
		{
			return ( from r in Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret)
				where r.TabelNavn == tabelnavn
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr_Opdateret_TabelNavn_B(IQueryable<PatientInfo> q, string ydernr, string cpr, DateTime opdateret, string from_tabelnavn, string to_tabelnavn)
		{
			return ( from r in Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret)
				where r.TabelNavn.CompareTo(from_tabelnavn) > 0
				   && r.TabelNavn.CompareTo(to_tabelnavn) <= 0
				select r );
		}

		public static IQueryable<PatientInfo> Query_Ydernr_Cpr_Opdateret_TabelNavn_SW(IQueryable<PatientInfo> q, string ydernr, string cpr, DateTime opdateret, string tabelnavn)
		{
			return ( from r in Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret)
				where r.TabelNavn.StartsWith(tabelnavn)
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
