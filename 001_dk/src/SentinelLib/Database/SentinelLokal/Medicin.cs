/*
 * Maps one row of the Medicin table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<Medicin>: exact, _B (from/to range on the last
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
	public partial interface IMedicin_Local : IMedicin_Common
	{
	}

	[Table]
	[DataContract]
	public class Medicin : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IPatientInfo, IPatientRelatedSyncInfo, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, IPractitionerRelated
		, IPractitionerClinicRelated, ISynchPatientRequiresApproval<Medicin>, ISynchPatientRequiresApproval, IMedicin_Local
		, IMedicin_Common
	{
		public const string TableName = "Medicin";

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
		public const string Field_Varenummer = "Varenummer";
		public const string Field_AtcKode = "AtcKode";
		public const string Field_Form = "Form";
		public const string Field_Navn = "Navn";
		public const string Field_Styrke = "Styrke";
		public const string Field_StyrkeEnhed = "StyrkeEnhed";
		public const string Field_StyrkeTekst = "StyrkeTekst";
		public const string Field_Pakning = "Pakning";
		public const string Field_DosKode = "DosKode";
		public const string Field_DosKort = "DosKort";
		public const string Field_DosLang = "DosLang";
		public const string Field_DosPeriodeIDage = "DosPeriodeIDage";
		public const string Field_IndKode = "IndKode";
		public const string Field_Indikation = "Indikation";
		public const string Field_AntalPakn = "AntalPakn";
		public const string Field_AntalIte = "AntalIte";
		public const string Field_IteIntervalIDage = "IteIntervalIDage";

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
		private string _Varenummer;
		private string _AtcKode;
		private string _Form;
		private string _Navn;
		private double? _Styrke;
		private string _StyrkeEnhed;
		private string _StyrkeTekst;
		private string _Pakning;
		private string _DosKode;
		private string _DosKort;
		private string _DosLang;
		private int? _DosPeriodeIDage;
		private string _IndKode;
		private string _Indikation;
		private int? _AntalPakn;
		private int? _AntalIte;
		private int? _IteIntervalIDage;

		public Medicin()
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

		[Column(Storage = "_Varenummer", DbType = "varchar(250)")]
		[DataMember(Order = 16)]
		public string Varenummer
		{
			get { return _Varenummer; }
			set
			{
				if (_Varenummer != value)
				{
					SendPropertyChanging();
					_Varenummer = value;
					SendPropertyChanged(Field_Varenummer);
				}
			}
		}

		[Column(Storage = "_AtcKode", DbType = "varchar(250)")]
		[DataMember(Order = 17)]
		public string AtcKode
		{
			get { return _AtcKode; }
			set
			{
				if (_AtcKode != value)
				{
					SendPropertyChanging();
					_AtcKode = value;
					SendPropertyChanged(Field_AtcKode);
				}
			}
		}

		[Column(Storage = "_Form", DbType = "varchar(250)")]
		[DataMember(Order = 18)]
		public string Form
		{
			get { return _Form; }
			set
			{
				if (_Form != value)
				{
					SendPropertyChanging();
					_Form = value;
					SendPropertyChanged(Field_Form);
				}
			}
		}

		[Column(Storage = "_Navn", DbType = "varchar(50)")]
		[DataMember(Order = 19)]
		public string Navn
		{
			get { return _Navn; }
			set
			{
				if (_Navn != value)
				{
					SendPropertyChanging();
					_Navn = value;
					SendPropertyChanged(Field_Navn);
				}
			}
		}

		[Column(Storage = "_Styrke", DbType = "float")]
		[DataMember(Order = 20)]
		public double? Styrke
		{
			get { return _Styrke; }
			set
			{
				if (_Styrke != value)
				{
					SendPropertyChanging();
					_Styrke = value;
					SendPropertyChanged(Field_Styrke);
				}
			}
		}

		[Column(Storage = "_StyrkeEnhed", DbType = "varchar(250)")]
		[DataMember(Order = 21)]
		public string StyrkeEnhed
		{
			get { return _StyrkeEnhed; }
			set
			{
				if (_StyrkeEnhed != value)
				{
					SendPropertyChanging();
					_StyrkeEnhed = value;
					SendPropertyChanged(Field_StyrkeEnhed);
				}
			}
		}

		[Column(Storage = "_StyrkeTekst", DbType = "varchar(250)")]
		[DataMember(Order = 22)]
		public string StyrkeTekst
		{
			get { return _StyrkeTekst; }
			set
			{
				if (_StyrkeTekst != value)
				{
					SendPropertyChanging();
					_StyrkeTekst = value;
					SendPropertyChanged(Field_StyrkeTekst);
				}
			}
		}

		[Column(Storage = "_Pakning", DbType = "varchar(250)")]
		[DataMember(Order = 23)]
		public string Pakning
		{
			get { return _Pakning; }
			set
			{
				if (_Pakning != value)
				{
					SendPropertyChanging();
					_Pakning = value;
					SendPropertyChanged(Field_Pakning);
				}
			}
		}

		[Column(Storage = "_DosKode", DbType = "varchar(250)")]
		[DataMember(Order = 24)]
		public string DosKode
		{
			get { return _DosKode; }
			set
			{
				if (_DosKode != value)
				{
					SendPropertyChanging();
					_DosKode = value;
					SendPropertyChanged(Field_DosKode);
				}
			}
		}

		[Column(Storage = "_DosKort", DbType = "varchar(250)")]
		[DataMember(Order = 25)]
		public string DosKort
		{
			get { return _DosKort; }
			set
			{
				if (_DosKort != value)
				{
					SendPropertyChanging();
					_DosKort = value;
					SendPropertyChanged(Field_DosKort);
				}
			}
		}

		[Column(Storage = "_DosLang", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 26)]
		public string DosLang
		{
			get { return _DosLang; }
			set
			{
				if (_DosLang != value)
				{
					SendPropertyChanging();
					_DosLang = value;
					SendPropertyChanged(Field_DosLang);
				}
			}
		}

		[Column(Storage = "_DosPeriodeIDage", DbType = "int")]
		[DataMember(Order = 27)]
		public int? DosPeriodeIDage
		{
			get { return _DosPeriodeIDage; }
			set
			{
				if (_DosPeriodeIDage != value)
				{
					SendPropertyChanging();
					_DosPeriodeIDage = value;
					SendPropertyChanged(Field_DosPeriodeIDage);
				}
			}
		}

		[Column(Storage = "_IndKode", DbType = "varchar(250)")]
		[DataMember(Order = 28)]
		public string IndKode
		{
			get { return _IndKode; }
			set
			{
				if (_IndKode != value)
				{
					SendPropertyChanging();
					_IndKode = value;
					SendPropertyChanged(Field_IndKode);
				}
			}
		}

		[Column(Storage = "_Indikation", DbType = "varchar(250)")]
		[DataMember(Order = 29)]
		public string Indikation
		{
			get { return _Indikation; }
			set
			{
				if (_Indikation != value)
				{
					SendPropertyChanging();
					_Indikation = value;
					SendPropertyChanged(Field_Indikation);
				}
			}
		}

		[Column(Storage = "_AntalPakn", DbType = "int")]
		[DataMember(Order = 30)]
		public int? AntalPakn
		{
			get { return _AntalPakn; }
			set
			{
				if (_AntalPakn != value)
				{
					SendPropertyChanging();
					_AntalPakn = value;
					SendPropertyChanged(Field_AntalPakn);
				}
			}
		}

		[Column(Storage = "_AntalIte", DbType = "int")]
		[DataMember(Order = 31)]
		public int? AntalIte
		{
			get { return _AntalIte; }
			set
			{
				if (_AntalIte != value)
				{
					SendPropertyChanging();
					_AntalIte = value;
					SendPropertyChanged(Field_AntalIte);
				}
			}
		}

		[Column(Storage = "_IteIntervalIDage", DbType = "int")]
		[DataMember(Order = 32)]
		public int? IteIntervalIDage
		{
			get { return _IteIntervalIDage; }
			set
			{
				if (_IteIntervalIDage != value)
				{
					SendPropertyChanging();
					_IteIntervalIDage = value;
					SendPropertyChanged(Field_IteIntervalIDage);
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

		public static IQueryable<Medicin> Query_AtcKode(IQueryable<Medicin> q, string atckode)
		{
			return ( from r in q
				where r.AtcKode == atckode
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_B(IQueryable<Medicin> q, string from_atckode, string to_atckode)
		{
			return ( from r in q
				where r.AtcKode.CompareTo(from_atckode) > 0
				   && r.AtcKode.CompareTo(to_atckode) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_SW(IQueryable<Medicin> q, string atckode)
		{
			return ( from r in q
				where r.AtcKode.StartsWith(atckode)
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_Ydernr(IQueryable<Medicin> q, string atckode, string ydernr)
		{
			return ( from r in Query_AtcKode(q, atckode)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_Ydernr_B(IQueryable<Medicin> q, string atckode, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_AtcKode(q, atckode)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_Ydernr_SW(IQueryable<Medicin> q, string atckode, string ydernr)
		{
			return ( from r in Query_AtcKode(q, atckode)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_Ydernr_Cpr(IQueryable<Medicin> q, string atckode, string ydernr, string cpr)
		{
			return ( from r in Query_AtcKode_Ydernr(q, atckode, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_Ydernr_Cpr_B(IQueryable<Medicin> q, string atckode, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_AtcKode_Ydernr(q, atckode, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_AtcKode_Ydernr_Cpr_SW(IQueryable<Medicin> q, string atckode, string ydernr, string cpr)
		{
			return ( from r in Query_AtcKode_Ydernr(q, atckode, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Medicin> Query_Cpr(IQueryable<Medicin> q, string cpr)
		{
			return ( from r in q
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Medicin> Query_Cpr_B(IQueryable<Medicin> q, string from_cpr, string to_cpr)
		{
			return ( from r in q
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_Cpr_SW(IQueryable<Medicin> q, string cpr)
		{
			return ( from r in q
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Medicin> Query_Cpr_AtcKode(IQueryable<Medicin> q, string cpr, string atckode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.AtcKode == atckode
				select r );
		}

		public static IQueryable<Medicin> Query_Cpr_AtcKode_B(IQueryable<Medicin> q, string cpr, string from_atckode, string to_atckode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.AtcKode.CompareTo(from_atckode) > 0
				   && r.AtcKode.CompareTo(to_atckode) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_Cpr_AtcKode_SW(IQueryable<Medicin> q, string cpr, string atckode)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.AtcKode.StartsWith(atckode)
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id(IQueryable<Medicin> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_B(IQueryable<Medicin> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_SW(IQueryable<Medicin> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_Brev_Id(IQueryable<Medicin> q, string db_id, int brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id == brev_id
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_Brev_Id_B(IQueryable<Medicin> q, string db_id, int from_brev_id, int to_brev_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Brev_Id > from_brev_id
				   && r.Brev_Id < to_brev_id
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_Brev_Id_LokalId(IQueryable<Medicin> q, string db_id, int brev_id, string lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId == lokalid
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_Brev_Id_LokalId_B(IQueryable<Medicin> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId.CompareTo(from_lokalid) > 0
				   && r.LokalId.CompareTo(to_lokalid) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_Brev_Id_LokalId_SW(IQueryable<Medicin> q, string db_id, int brev_id, string lokalid)
		{
			return ( from r in Query_DB_Id_Brev_Id(q, db_id, brev_id)
				where r.LokalId.StartsWith(lokalid)
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_S_Id(IQueryable<Medicin> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<Medicin> Query_DB_Id_S_Id_B(IQueryable<Medicin> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId(IQueryable<Medicin> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId == lokalid
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_B(IQueryable<Medicin> q, string from_lokalid, string to_lokalid)
		{
			return ( from r in q
				where r.LokalId.CompareTo(from_lokalid) > 0
				   && r.LokalId.CompareTo(to_lokalid) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_SW(IQueryable<Medicin> q, string lokalid)
		{
			return ( from r in q
				where r.LokalId.StartsWith(lokalid)
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_Slettet(IQueryable<Medicin> q, string lokalid, bool slettet)
		{
			return ( from r in Query_LokalId(q, lokalid)
				where r.Slettet == slettet
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_Slettet_Ydernr(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_Slettet_Ydernr_B(IQueryable<Medicin> q, string lokalid, bool slettet, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_Slettet_Ydernr_SW(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr)
		{
			return ( from r in Query_LokalId_Slettet(q, lokalid, slettet)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_Slettet_Ydernr_Cpr(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_Slettet_Ydernr_Cpr_B(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_LokalId_Slettet_Ydernr_Cpr_SW(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr, string cpr)
		{
			return ( from r in Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Medicin> Query_Opdateret(IQueryable<Medicin> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret(IQueryable<Medicin> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<Medicin> Query_Opdateret_B(IQueryable<Medicin> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_B(IQueryable<Medicin> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<Medicin> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<Medicin> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Medicin> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Medicin> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_B(IQueryable<Medicin> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_B(IQueryable<Medicin> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public static IQueryable<Medicin> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<Medicin> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		public static IQueryable<Medicin> Query_Ydernr(IQueryable<Medicin> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Medicin> Query_Ydernr_B(IQueryable<Medicin> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_Ydernr_SW(IQueryable<Medicin> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Medicin> Query_Ydernr_Cpr(IQueryable<Medicin> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<Medicin> Query_Ydernr_Cpr_B(IQueryable<Medicin> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<Medicin> Query_Ydernr_Cpr_SW(IQueryable<Medicin> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<Medicin> Query_Ydernr_Cpr_Opdateret(IQueryable<Medicin> q, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<Medicin> Query_Ydernr_Cpr_Opdateret_B(IQueryable<Medicin> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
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
