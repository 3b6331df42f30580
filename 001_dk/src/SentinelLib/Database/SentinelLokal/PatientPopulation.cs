/*
 * Maps one row of the PatientPopulation table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<PatientPopulation>: exact, _B (from/to range on the last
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
	public partial interface IPatientPopulation_Local : IPatientPopulation_Common
	{
	}

	[Table]
	[DataContract]
	public class PatientPopulation : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IHasSimpleUniqueId<int>, IHasSimpleUniqueId, IDBRelated, ISupportDBHistory
		, IPractitionerClinicRelated, IPatient, IPatientPopulation_Local, IPatientPopulation_Common
	{
		public const string TableName = "PatientPopulation";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Fra = "Fra";
		public const string Field_Check = "Check";
		public const string Field_StartDato = "StartDato";
		public const string Field_SlutDato = "SlutDato";
		public const string Field_Version = "Version";
		public const string Field_Cpr = "Cpr";
		public const string Field_Koen = "Koen";
		public const string Field_Foedselsdag = "Foedselsdag";
		public const string Field_Fornavn = "Fornavn";
		public const string Field_Efternavn = "Efternavn";
		public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
		public const string Field_AmtsKode = "AmtsKode";
		public const string Field_EmailAdresse = "EmailAdresse";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private string _Fra;
		private int? _Check;
		private DateTime? _StartDato;
		private DateTime? _SlutDato;
		private string _Version;
		private string _Cpr;
		private int? _Koen;
		private DateTime? _Foedselsdag;
		private string _Fornavn;
		private string _Efternavn;
		private string _EgenLaegeYdernr;
		private string _AmtsKode;
		private string _EmailAdresse;

		public PatientPopulation()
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

		[Column(Storage = "_Fra", DbType = "varchar(70)")]
		[DataMember(Order = 4)]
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

		[Column(Storage = "_Check", DbType = "int")]
		[DataMember(Order = 5)]
		public int? Check
		{
			get { return _Check; }
			set
			{
				if (_Check != value)
				{
					SendPropertyChanging();
					_Check = value;
					SendPropertyChanged(Field_Check);
				}
			}
		}

		[Column(Storage = "_StartDato", DbType = "datetime")]
		[DataMember(Order = 6)]
		public DateTime? StartDato
		{
			get { return _StartDato; }
			set
			{
				if (_StartDato != value)
				{
					SendPropertyChanging();
					_StartDato = value;
					SendPropertyChanged(Field_StartDato);
				}
			}
		}

		[Column(Storage = "_SlutDato", DbType = "datetime")]
		[DataMember(Order = 7)]
		public DateTime? SlutDato
		{
			get { return _SlutDato; }
			set
			{
				if (_SlutDato != value)
				{
					SendPropertyChanging();
					_SlutDato = value;
					SendPropertyChanged(Field_SlutDato);
				}
			}
		}

		[Column(Storage = "_Version", DbType = "varchar(50)")]
		[DataMember(Order = 8)]
		public string Version
		{
			get { return _Version; }
			set
			{
				if (_Version != value)
				{
					SendPropertyChanging();
					_Version = value;
					SendPropertyChanged(Field_Version);
				}
			}
		}

		[Column(Storage = "_Cpr", DbType = "varchar(20)")]
		[DataMember(Order = 9)]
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

		[Column(Storage = "_Koen", DbType = "int")]
		[DataMember(Order = 10)]
		public int? Koen
		{
			get { return _Koen; }
			set
			{
				if (_Koen != value)
				{
					SendPropertyChanging();
					_Koen = value;
					SendPropertyChanged(Field_Koen);
				}
			}
		}

		[Column(Storage = "_Foedselsdag", DbType = "datetime")]
		[DataMember(Order = 11)]
		public DateTime? Foedselsdag
		{
			get { return _Foedselsdag; }
			set
			{
				if (_Foedselsdag != value)
				{
					SendPropertyChanging();
					_Foedselsdag = value;
					SendPropertyChanged(Field_Foedselsdag);
				}
			}
		}

		[Column(Storage = "_Fornavn", DbType = "varchar(250)")]
		[DataMember(Order = 12)]
		public string Fornavn
		{
			get { return _Fornavn; }
			set
			{
				if (_Fornavn != value)
				{
					SendPropertyChanging();
					_Fornavn = value;
					SendPropertyChanged(Field_Fornavn);
				}
			}
		}

		[Column(Storage = "_Efternavn", DbType = "varchar(250)")]
		[DataMember(Order = 13)]
		public string Efternavn
		{
			get { return _Efternavn; }
			set
			{
				if (_Efternavn != value)
				{
					SendPropertyChanging();
					_Efternavn = value;
					SendPropertyChanged(Field_Efternavn);
				}
			}
		}

		[Column(Storage = "_EgenLaegeYdernr", DbType = "varchar(30)")]
		[DataMember(Order = 14)]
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

		[Column(Storage = "_AmtsKode", DbType = "varchar(250)")]
		[DataMember(Order = 15)]
		public string AmtsKode
		{
			get { return _AmtsKode; }
			set
			{
				if (_AmtsKode != value)
				{
					SendPropertyChanging();
					_AmtsKode = value;
					SendPropertyChanged(Field_AmtsKode);
				}
			}
		}

		[Column(Storage = "_EmailAdresse", DbType = "varchar(250)")]
		[DataMember(Order = 16)]
		public string EmailAdresse
		{
			get { return _EmailAdresse; }
			set
			{
				if (_EmailAdresse != value)
				{
					SendPropertyChanging();
					_EmailAdresse = value;
					SendPropertyChanged(Field_EmailAdresse);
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

		public static IQueryable<PatientPopulation> Query_Cpr(IQueryable<PatientPopulation> q, string cpr)
		{
			return ( from r in q
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<PatientPopulation> Query_Cpr_B(IQueryable<PatientPopulation> q, string from_cpr, string to_cpr)
		{
			return ( from r in q
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<PatientPopulation> Query_Cpr_SW(IQueryable<PatientPopulation> q, string cpr)
		{
			return ( from r in q
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<PatientPopulation> Query_DB_Id(IQueryable<PatientPopulation> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<PatientPopulation> Query_DB_Id_B(IQueryable<PatientPopulation> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<PatientPopulation> Query_DB_Id_SW(IQueryable<PatientPopulation> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<PatientPopulation> Query_DB_Id_S_Id(IQueryable<PatientPopulation> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<PatientPopulation> Query_DB_Id_S_Id_B(IQueryable<PatientPopulation> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<PatientPopulation> Query_Opdateret(IQueryable<PatientPopulation> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<PatientPopulation> Query_Opdateret_B(IQueryable<PatientPopulation> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
