/*
 * Maps one row of the Diagnose table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<Diagnose>: exact, _B (from/to range on the last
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
	public partial interface IDiagnose_Local : IDiagnose_Common
	{
	}

	[Table]
	[DataContract]
	public class Diagnose : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IPatientInfo, IPatientRelatedSyncInfo, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, IPractitionerRelated
		, IPractitionerClinicRelated, ISynchPatientRequiresApproval<Diagnose>, ISynchPatientRequiresApproval, IDiagnose_Local
		, IDiagnose_Common
	{
		public const string TableName = "Diagnose";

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
		public const string Field_IcpcKode = "IcpcKode";
		public const string Field_KodeBetydning = "KodeBetydning";
		public const string Field_IcpcKilde = "IcpcKilde";
		public const string Field_Icd10Kode = "Icd10Kode";
		public const string Field_Icd10KodeBetydning = "Icd10KodeBetydning";
		public const string Field_Icd10Kilde = "Icd10Kilde";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private int? _SynkGodkendtRegel;
		private DateTime? _SynkGodkendtTidspunkt;
		private string _Fra;
		private int? _Brev_Id;
		private string _LokalId;
		private bool? _Slettet;
		private DateTime? _HaendelsesTidspunkt;
		private string _Ydernr;
		private string _Initialer;
		private string _EgenLaegeYdernr;
		private string _EgenLaegeInitialer;
		private string _Cpr;
		private string _IcpcKode;
		private string _KodeBetydning;
		private string _IcpcKilde;
		private string _Icd10Kode;
		private string _Icd10KodeBetydning;
		private string _Icd10Kilde;

		public Diagnose()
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

		[Column(Storage = "_IcpcKode", DbType = "varchar(250)")]
		[DataMember(Order = 16)]
		public string IcpcKode
		{
			get { return _IcpcKode; }
			set
			{
				if (_IcpcKode != value)
				{
					SendPropertyChanging();
					_IcpcKode = value;
					SendPropertyChanged(Field_IcpcKode);
				}
			}
		}

		[Column(Storage = "_KodeBetydning", DbType = "varchar(250)")]
		[DataMember(Order = 17)]
		public string KodeBetydning
		{
			get { return _KodeBetydning; }
			set
			{
				if (_KodeBetydning != value)
				{
					SendPropertyChanging();
					_KodeBetydning = value;
					SendPropertyChanged(Field_KodeBetydning);
				}
			}
		}

		[Column(Storage = "_IcpcKilde", DbType = "varchar(250)")]
		[DataMember(Order = 18)]
		public string IcpcKilde
		{
			get { return _IcpcKilde; }
			set
			{
				if (_IcpcKilde != value)
				{
					SendPropertyChanging();
					_IcpcKilde = value;
					SendPropertyChanged(Field_IcpcKilde);
				}
			}
		}

		[Column(Storage = "_Icd10Kode", DbType = "varchar(250)")]
		[DataMember(Order = 19)]
		public string Icd10Kode
		{
			get { return _Icd10Kode; }
			set
			{
				if (_Icd10Kode != value)
				{
					SendPropertyChanging();
					_Icd10Kode = value;
					SendPropertyChanged(Field_Icd10Kode);
				}
			}
		}

		[Column(Storage = "_Icd10KodeBetydning", DbType = "varchar(250)")]
		[DataMember(Order = 20)]
		public string Icd10KodeBetydning
		{
			get { return _Icd10KodeBetydning; }
			set
			{
				if (_Icd10KodeBetydning != value)
				{
					SendPropertyChanging();
					_Icd10KodeBetydning = value;
					SendPropertyChanged(Field_Icd10KodeBetydning);
				}
			}
		}

		[Column(Storage = "_Icd10Kilde", DbType = "varchar(250)")]
		[DataMember(Order = 21)]
		public string Icd10Kilde
		{
			get { return _Icd10Kilde; }
			set
			{
				if (_Icd10Kilde != value)
				{
					SendPropertyChanging();
					_Icd10Kilde = value;
					SendPropertyChanged(Field_Icd10Kilde);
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

		public static IQueryable<Diagnose> Query_Cpr(IQueryable<Diagnose> q, string cpr)
		{
			return ( from r in q
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_B(IQueryable<Diagnose> q, string from_cpr, string to_cpr)
		{
			return ( from r in q
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_SW(IQueryable<Diagnose> q, string cpr)
		{
			return ( from r in q
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_Icd10Kode(IQueryable<Diagnose> q, string cpr, string icd10kode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.Icd10Kode == icd10kode
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_Icd10Kode_B(IQueryable<Diagnose> q, string cpr, string from_icd10kode, string to_icd10kode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.Icd10Kode.CompareTo(from_icd10kode) > 0
				   && r.Icd10Kode.CompareTo(to_icd10kode) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_Icd10Kode_SW(IQueryable<Diagnose> q, string cpr, string icd10kode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.Icd10Kode.StartsWith(icd10kode)
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_IcpcKode(IQueryable<Diagnose> q, string cpr, string icpckode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.IcpcKode == icpckode
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_IcpcKode_B(IQueryable<Diagnose> q, string cpr, string from_icpckode, string to_icpckode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.IcpcKode.CompareTo(from_icpckode) > 0
				   && r.IcpcKode.CompareTo(to_icpckode) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Cpr_IcpcKode_SW(IQueryable<Diagnose> q, string cpr, string icpckode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.IcpcKode.StartsWith(icpckode)
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id(IQueryable<Diagnose> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_B(IQueryable<Diagnose> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_SW(IQueryable<Diagnose> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_Brev_Id(IQueryable<Diagnose> q, string db_id, int brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id == brev_id
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_Brev_Id_B(IQueryable<Diagnose> q, string db_id, int from_brev_id, int to_brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id > from_brev_id
				   && r.Brev_Id < to_brev_id
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_Brev_Id_LokalId(IQueryable<Diagnose> q, string db_id, int brev_id, string lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId == lokalid
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_Brev_Id_LokalId_B(IQueryable<Diagnose> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId.CompareTo(from_lokalid) > 0
				   && r.LokalId.CompareTo(to_lokalid) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_Brev_Id_LokalId_SW(IQueryable<Diagnose> q, string db_id, int brev_id, string lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId.StartsWith(lokalid)
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_S_Id(IQueryable<Diagnose> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<Diagnose> Query_DB_Id_S_Id_B(IQueryable<Diagnose> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode(IQueryable<Diagnose> q, string icd10kode)
		{
			return ( from r in q
				where r.Icd10Kode == icd10kode
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_B(IQueryable<Diagnose> q, string from_icd10kode, string to_icd10kode)
		{
			return ( from r in q
				where r.Icd10Kode.CompareTo(from_icd10kode) > 0
				   && r.Icd10Kode.CompareTo(to_icd10kode) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_SW(IQueryable<Diagnose> q, string icd10kode)
		{
			return ( from r in q
				where r.Icd10Kode.StartsWith(icd10kode)
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_Ydernr(IQueryable<Diagnose> q, string icd10kode, string ydernr)
		{
			return ( from r in Query_Icd10Kode(q, icd10kode)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_Ydernr_B(IQueryable<Diagnose> q, string icd10kode, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Icd10Kode(q, icd10kode)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_Ydernr_SW(IQueryable<Diagnose> q, string icd10kode, string ydernr)
		{
			return ( from r in Query_Icd10Kode(q, icd10kode)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_Ydernr_Cpr(IQueryable<Diagnose> q, string icd10kode, string ydernr, string cpr)
		{
			return ( from r in Query_Icd10Kode_Ydernr(q, icd10kode, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_Ydernr_Cpr_B(IQueryable<Diagnose> q, string icd10kode, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Icd10Kode_Ydernr(q, icd10kode, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Icd10Kode_Ydernr_Cpr_SW(IQueryable<Diagnose> q, string icd10kode, string ydernr, string cpr)
		{
			return ( from r in Query_Icd10Kode_Ydernr(q, icd10kode, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode(IQueryable<Diagnose> q, string icpckode)
		{
			return ( from r in q
				where r.IcpcKode == icpckode
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_B(IQueryable<Diagnose> q, string from_icpckode, string to_icpckode)
		{
			return ( from r in q
				where r.IcpcKode.CompareTo(from_icpckode) > 0
				   && r.IcpcKode.CompareTo(to_icpckode) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_SW(IQueryable<Diagnose> q, string icpckode)
		{
			return ( from r in q
				where r.IcpcKode.StartsWith(icpckode)
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_Ydernr(IQueryable<Diagnose> q, string icpckode, string ydernr)
		{
			return ( from r in Query_IcpcKode(q, icpckode)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_Ydernr_B(IQueryable<Diagnose> q, string icpckode, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_IcpcKode(q, icpckode)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_Ydernr_SW(IQueryable<Diagnose> q, string icpckode, string ydernr)
		{
			return ( from r in Query_IcpcKode(q, icpckode)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_Ydernr_Cpr(IQueryable<Diagnose> q, string icpckode, string ydernr, string cpr)
		{
			return ( from r in Query_IcpcKode_Ydernr(q, icpckode, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_Ydernr_Cpr_B(IQueryable<Diagnose> q, string icpckode, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_IcpcKode_Ydernr(q, icpckode, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_IcpcKode_Ydernr_Cpr_SW(IQueryable<Diagnose> q, string icpckode, string ydernr, string cpr)
		{
			return ( from r in Query_IcpcKode_Ydernr(q, icpckode, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId(IQueryable<Diagnose> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId == lokalid
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_B(IQueryable<Diagnose> q, string from_lokalid, string to_lokalid)
		{
			return ( from r in q
				where r.LokalId.CompareTo(from_lokalid) > 0
				   && r.LokalId.CompareTo(to_lokalid) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_SW(IQueryable<Diagnose> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId.StartsWith(lokalid)
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_Slettet(IQueryable<Diagnose> q, string lokalid, bool slettet)
		{
			return ( from r in Query_LokalId(q, lokalid)
				where r.Slettet == slettet
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_Slettet_Ydernr(IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_Slettet_Ydernr_B(IQueryable<Diagnose> q, string lokalid, bool slettet, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_Slettet_Ydernr_SW(IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_Slettet_Ydernr_Cpr(IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_Slettet_Ydernr_Cpr_B(IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_LokalId_Slettet_Ydernr_Cpr_SW(IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Diagnose> Query_Opdateret(IQueryable<Diagnose> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret(IQueryable<Diagnose> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<Diagnose> Query_Opdateret_B(IQueryable<Diagnose> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_B(IQueryable<Diagnose> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<Diagnose> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<Diagnose> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Diagnose> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Diagnose> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_B(IQueryable<Diagnose> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_B(IQueryable<Diagnose> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public static IQueryable<Diagnose> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<Diagnose> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		public static IQueryable<Diagnose> Query_Ydernr(IQueryable<Diagnose> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Diagnose> Query_Ydernr_B(IQueryable<Diagnose> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Ydernr_SW(IQueryable<Diagnose> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Diagnose> Query_Ydernr_Cpr(IQueryable<Diagnose> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Diagnose> Query_Ydernr_Cpr_B(IQueryable<Diagnose> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Diagnose> Query_Ydernr_Cpr_SW(IQueryable<Diagnose> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Diagnose> Query_Ydernr_Cpr_Opdateret(IQueryable<Diagnose> q, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<Diagnose> Query_Ydernr_Cpr_Opdateret_B(IQueryable<Diagnose> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
