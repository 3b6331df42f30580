/*
 * Maps one row of the Status table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<Status>: exact, _B (from/to range on the last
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
	public partial interface IStatus_Local : IStatus_Common
	{
	}

	[Table]
	[DataContract]
	public class Status : INotifyPropertyChanging, INotifyPropertyChanged, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, IStatus_Local
		, IStatus_Common
	{
		public const string TableName = "Status";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Statustype = "Statustype";
		public const string Field_Undertype1 = "Undertype1";
		public const string Field_Undertype2 = "Undertype2";
		public const string Field_StatusInt = "StatusInt";
		public const string Field_StatusFloat = "StatusFloat";
		public const string Field_StatusDato = "StatusDato";
		public const string Field_StatusTekst = "StatusTekst";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private string _Ydernr;
		private string _Statustype;
		private string _Undertype1;
		private string _Undertype2;
		private int? _StatusInt;
		private double? _StatusFloat;
		private DateTime? _StatusDato;
		private string _StatusTekst;

		public Status()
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

		[Column(Storage = "_Statustype", DbType = "varchar(250)")]
		[DataMember(Order = 5)]
		public string Statustype
		{
			get { return _Statustype; }
			set
			{
				if (_Statustype != value)
				{
					SendPropertyChanging();
					_Statustype = value;
					SendPropertyChanged(Field_Statustype);
				}
			}
		}

		[Column(Storage = "_Undertype1", DbType = "varchar(250)")]
		[DataMember(Order = 6)]
		public string Undertype1
		{
			get { return _Undertype1; }
			set
			{
				if (_Undertype1 != value)
				{
					SendPropertyChanging();
					_Undertype1 = value;
					SendPropertyChanged(Field_Undertype1);
				}
			}
		}

		[Column(Storage = "_Undertype2", DbType = "varchar(250)")]
		[DataMember(Order = 7)]
		public string Undertype2
		{
			get { return _Undertype2; }
			set
			{
				if (_Undertype2 != value)
				{
					SendPropertyChanging();
					_Undertype2 = value;
					SendPropertyChanged(Field_Undertype2);
				}
			}
		}

		[Column(Storage = "_StatusInt", DbType = "int")]
		[DataMember(Order = 8)]
		public int? StatusInt
		{
			get { return _StatusInt; }
			set
			{
				if (_StatusInt != value)
				{
					SendPropertyChanging();
					_StatusInt = value;
					SendPropertyChanged(Field_StatusInt);
				}
			}
		}

		[Column(Storage = "_StatusFloat", DbType = "float")]
		[DataMember(Order = 9)]
		public double? StatusFloat
		{
			get { return _StatusFloat; }
			set
			{
				if (_StatusFloat != value)
				{
					SendPropertyChanging();
					_StatusFloat = value;
					SendPropertyChanged(Field_StatusFloat);
				}
			}
		}

		[Column(Storage = "_StatusDato", DbType = "datetime")]
		[DataMember(Order = 10)]
		public DateTime? StatusDato
		{
			get { return _StatusDato; }
			set
			{
				if (_StatusDato != value)
				{
					SendPropertyChanging();
					_StatusDato = value;
					SendPropertyChanged(Field_StatusDato);
				}
			}
		}

		[Column(Storage = "_StatusTekst", DbType = "varchar(250)")]
		[DataMember(Order = 11)]
		public string StatusTekst
		{
			get { return _StatusTekst; }
			set
			{
				if (_StatusTekst != value)
				{
					SendPropertyChanging();
					_StatusTekst = value;
					SendPropertyChanged(Field_StatusTekst);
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

		public static IQueryable<Status> Query_DB_Id(IQueryable<Status> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<Status> Query_DB_Id_B(IQueryable<Status> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<Status> Query_DB_Id_SW(IQueryable<Status> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<Status> Query_DB_Id_S_Id(IQueryable<Status> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<Status> Query_DB_Id_S_Id_B(IQueryable<Status> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<Status> Query_Opdateret(IQueryable<Status> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<Status> Query_Opdateret_B(IQueryable<Status> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public static IQueryable<Status> Query_Statustype(IQueryable<Status> q, string statustype)
		{
			return ( from r in q
				where r.Statustype == statustype
				select r );
		}

		public static IQueryable<Status> Query_Statustype_B(IQueryable<Status> q, string from_statustype, string to_statustype)
		{
			return ( from r in q
				where r.Statustype.CompareTo(from_statustype) > 0
				   && r.Statustype.CompareTo(to_statustype) <= 0
				select r );
		}

		public static IQueryable<Status> Query_Statustype_SW(IQueryable<Status> q, string statustype)
		{
			return ( from r in q
				where r.Statustype.StartsWith(statustype)
				select r );
		}

		public static IQueryable<Status> Query_Statustype_Undertype1(IQueryable<Status> q, string statustype, string undertype1)
		{
			return ( from r in Query_Statustype(q, statustype)
				where r.Undertype1 == undertype1
				select r );
		}

		public static IQueryable<Status> Query_Statustype_Undertype1_B(IQueryable<Status> q, string statustype, string from_undertype1, string to_undertype1)
		{
			return ( from r in Query_Statustype(q, statustype)
				where r.Undertype1.CompareTo(from_undertype1) > 0
				   && r.Undertype1.CompareTo(to_undertype1) <= 0
				select r );
		}

		public static IQueryable<Status> Query_Statustype_Undertype1_SW(IQueryable<Status> q, string statustype, string undertype1)
		{
			return ( from r in Query_Statustype(q, statustype)
				where r.Undertype1.StartsWith(undertype1)
				select r );
		}

		public static IQueryable<Status> Query_Statustype_Undertype1_Undertype2(IQueryable<Status> q, string statustype, string undertype1, string undertype2)
		{
			return ( from r in Query_Statustype_Undertype1(q, statustype, undertype1)
				where r.Undertype2 == undertype2
				select r );
		}

		public static IQueryable<Status> Query_Statustype_Undertype1_Undertype2_B(IQueryable<Status> q, string statustype, string undertype1, string from_undertype2, string to_undertype2)
		{
			return ( from r in Query_Statustype_Undertype1(q, statustype, undertype1)
				where r.Undertype2.CompareTo(from_undertype2) > 0
				   && r.Undertype2.CompareTo(to_undertype2) <= 0
				select r );
		}

		public static IQueryable<Status> Query_Statustype_Undertype1_Undertype2_SW(IQueryable<Status> q, string statustype, string undertype1, string undertype2)
		{
			return ( from r in Query_Statustype_Undertype1(q, statustype, undertype1)
				where r.Undertype2.StartsWith(undertype2)
				select r );
		}

		public static IQueryable<Status> Query_Ydernr(IQueryable<Status> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_B(IQueryable<Status> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_SW(IQueryable<Status> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype(IQueryable<Status> q, string ydernr, string statustype)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Statustype == statustype
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_B(IQueryable<Status> q, string ydernr, string from_statustype, string to_statustype)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Statustype.CompareTo(from_statustype) > 0
				   && r.Statustype.CompareTo(to_statustype) <= 0
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_SW(IQueryable<Status> q, string ydernr, string statustype)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Statustype.StartsWith(statustype)
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_Undertype1(IQueryable<Status> q, string ydernr, string statustype, string undertype1)
		{
			return ( from r in Query_Ydernr_Statustype(q, ydernr, statustype)
				where r.Undertype1 == undertype1
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_Undertype1_B(IQueryable<Status> q, string ydernr, string statustype, string from_undertype1, string to_undertype1)
		{
			return ( from r in Query_Ydernr_Statustype(q, ydernr, statustype)
				where r.Undertype1.CompareTo(from_undertype1) > 0
				   && r.Undertype1.CompareTo(to_undertype1) <= 0
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_Undertype1_SW(IQueryable<Status> q, string ydernr, string statustype, string undertype1)
		{
			return ( from r in Query_Ydernr_Statustype(q, ydernr, statustype)
				where r.Undertype1.StartsWith(undertype1)
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_Undertype1_Undertype2(IQueryable<Status> q, string ydernr, string statustype, string undertype1, string undertype2)
		{
			return ( from r in Query_Ydernr_Statustype_Undertype1(q, ydernr, statustype, undertype1)
				where r.Undertype2 == undertype2
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_Undertype1_Undertype2_B(IQueryable<Status> q, string ydernr, string statustype, string undertype1, string from_undertype2, string to_undertype2)
		{
			return ( from r in Query_Ydernr_Statustype_Undertype1(q, ydernr, statustype, undertype1)
				where r.Undertype2.CompareTo(from_undertype2) > 0
				   && r.Undertype2.CompareTo(to_undertype2) <= 0
				select r );
		}

		public static IQueryable<Status> Query_Ydernr_Statustype_Undertype1_Undertype2_SW(IQueryable<Status> q, string ydernr, string statustype, string undertype1, string undertype2)
		{
			return ( from r in Query_Ydernr_Statustype_Undertype1(q, ydernr, statustype, undertype1)
				where r.Undertype2.StartsWith(undertype2)
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
