/*
 * Maps one row of the S__ProjektPatientTrigget table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<S__ProjektPatientTrigget>: exact, _B (from/to range on the last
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
	public partial interface IS__ProjektPatientTrigget_Local : IS__ProjektPatientTrigget_Common
	{
	}

	[Table]
	[DataContract]
	public class S__ProjektPatientTrigget : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IHasSimpleUniqueId<int>, IHasSimpleUniqueId, IDBRelated, ISupportDBHistory
		, IClinicRelated, IS__ProjektPatientTrigget_Local, IS__ProjektPatientTrigget_Common
	{
		public const string TableName = "S__ProjektPatientTrigget";

		public const string Field_ProjektNavn = "ProjektNavn";
		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Cpr = "Cpr";
		public const string Field_Trigget = "Trigget";
		public const string Field_Besvaret = "Besvaret";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ProjektNavn;
		private string _DB_Id;
		private int _S_Id;
		private string _Ydernr;
		private string _Initialer;
		private DateTime? _Opdateret;
		private string _Cpr;
		private DateTime? _Trigget;
		private int? _Besvaret;

		public S__ProjektPatientTrigget()
		{
		}

		[Column(Storage = "_ProjektNavn", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public string ProjektNavn
		{
			get { return _ProjektNavn; }
			set
			{
				if (_ProjektNavn != value)
				{
					SendPropertyChanging();
					_ProjektNavn = value;
					SendPropertyChanged(Field_ProjektNavn);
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

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 4)]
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
		[DataMember(Order = 5)]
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

		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 6)]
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

		[Column(Storage = "_Cpr", DbType = "varchar(20)")]
		[DataMember(Order = 7)]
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

		[Column(Storage = "_Trigget", DbType = "datetime")]
		[DataMember(Order = 8)]
		public DateTime? Trigget
		{
			get { return _Trigget; }
			set
			{
				if (_Trigget != value)
				{
					SendPropertyChanging();
					_Trigget = value;
					SendPropertyChanged(Field_Trigget);
				}
			}
		}

		[Column(Storage = "_Besvaret", DbType = "int")]
		[DataMember(Order = 9)]
		public int? Besvaret
		{
			get { return _Besvaret; }
			set
			{
				if (_Besvaret != value)
				{
					SendPropertyChanging();
					_Besvaret = value;
					SendPropertyChanged(Field_Besvaret);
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

		public static IQueryable<S__ProjektPatientTrigget> Query_Opdateret(IQueryable<S__ProjektPatientTrigget> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Opdateret_B(IQueryable<S__ProjektPatientTrigget> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn(IQueryable<S__ProjektPatientTrigget> q, string projektnavn)
		{
			return ( from r in q
				where r.ProjektNavn == projektnavn
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_B(IQueryable<S__ProjektPatientTrigget> q, string from_projektnavn, string to_projektnavn)
		{
			return ( from r in q
				where r.ProjektNavn.CompareTo(from_projektnavn) > 0
				   && r.ProjektNavn.CompareTo(to_projektnavn) <= 0
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_SW(IQueryable<S__ProjektPatientTrigget> q, string projektnavn)
		{
			return ( from r in q
				where r.ProjektNavn.StartsWith(projektnavn)
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_DB_Id(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_DB_Id_B(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string from_db_id, string to_db_id)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_DB_Id_SW(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_DB_Id_S_Id(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id, int s_id)
		{
			return ( from r in Query_ProjektNavn_DB_Id(q, projektnavn, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_DB_Id_S_Id_B(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_ProjektNavn_DB_Id(q, projektnavn, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_Ydernr(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_Ydernr_B(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_Ydernr_SW(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_Ydernr_Trigget(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr, DateTime trigget)
		{
			return ( from r in Query_ProjektNavn_Ydernr(q, projektnavn, ydernr)
				where r.Trigget == trigget
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_ProjektNavn_Ydernr_Trigget_B(IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr, DateTime from_trigget, DateTime to_trigget)
		{
			return ( from r in Query_ProjektNavn_Ydernr(q, projektnavn, ydernr)
				where r.Trigget > from_trigget
				   && r.Trigget < to_trigget
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr(IQueryable<S__ProjektPatientTrigget> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr_B(IQueryable<S__ProjektPatientTrigget> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr_SW(IQueryable<S__ProjektPatientTrigget> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr_Cpr(IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr_Cpr_B(IQueryable<S__ProjektPatientTrigget> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr_Cpr_SW(IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr_Cpr_Trigget(IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr, DateTime trigget)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Trigget == trigget
				select r );
		}

		public static IQueryable<S__ProjektPatientTrigget> Query_Ydernr_Cpr_Trigget_B(IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr, DateTime from_trigget, DateTime to_trigget)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Trigget > from_trigget
				   && r.Trigget < to_trigget
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
