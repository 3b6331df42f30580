/*
 * Maps one row of the S__PatientSidstOpdateret table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<S__PatientSidstOpdateret>: exact, _B (from/to range on the last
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
	public partial interface IS__PatientSidstOpdateret_Local : IS__PatientSidstOpdateret_Common
	{
	}

	[Table]
	[DataContract]
	public class S__PatientSidstOpdateret : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IClinicRelated, IS__PatientSidstOpdateret_Local, IS__PatientSidstOpdateret_Common
	{
		public const string TableName = "S__PatientSidstOpdateret";

		public const string Field_Ydernr = "Ydernr";
		public const string Field_Cpr = "Cpr";
		public const string Field_SidstOpdateret = "SidstOpdateret";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Ydernr;
		private string _Cpr;
		private DateTime? _SidstOpdateret;

		public S__PatientSidstOpdateret()
		{
		}

		[Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 1)]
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

		[Column(Storage = "_Cpr", DbType = "varchar(20)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 2)]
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

		[Column(Storage = "_SidstOpdateret", DbType = "datetime")]
		[DataMember(Order = 3)]
		public DateTime? SidstOpdateret
		{
			get { return _SidstOpdateret; }
			set
			{
				if (_SidstOpdateret != value)
				{
					SendPropertyChanging();
					_SidstOpdateret = value;
					SendPropertyChanged(Field_SidstOpdateret);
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

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret(IQueryable<S__PatientSidstOpdateret> q, DateTime sidstopdateret)
		{
			return ( from r in q
				where r.SidstOpdateret == sidstopdateret
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret_B(IQueryable<S__PatientSidstOpdateret> q, DateTime from_sidstopdateret, DateTime to_sidstopdateret)
		{
			return ( from r in q
				where r.SidstOpdateret > from_sidstopdateret
				   && r.SidstOpdateret < to_sidstopdateret
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret_Ydernr(IQueryable<S__PatientSidstOpdateret> q, DateTime sidstopdateret, string ydernr)
		{
			return ( from r in Query_SidstOpdateret(q, sidstopdateret)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret_Ydernr_B(IQueryable<S__PatientSidstOpdateret> q, DateTime sidstopdateret, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SidstOpdateret(q, sidstopdateret)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret_Ydernr_SW(IQueryable<S__PatientSidstOpdateret> q, DateTime sidstopdateret, string ydernr)
		{
			return ( from r in Query_SidstOpdateret(q, sidstopdateret)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret_Ydernr_Cpr(IQueryable<S__PatientSidstOpdateret> q, DateTime sidstopdateret, string ydernr, string cpr)
		{
			return ( from r in Query_SidstOpdateret_Ydernr(q, sidstopdateret, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret_Ydernr_Cpr_B(IQueryable<S__PatientSidstOpdateret> q, DateTime sidstopdateret, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SidstOpdateret_Ydernr(q, sidstopdateret, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_SidstOpdateret_Ydernr_Cpr_SW(IQueryable<S__PatientSidstOpdateret> q, DateTime sidstopdateret, string ydernr, string cpr)
		{
			return ( from r in Query_SidstOpdateret_Ydernr(q, sidstopdateret, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr(IQueryable<S__PatientSidstOpdateret> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr_B(IQueryable<S__PatientSidstOpdateret> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr_SW(IQueryable<S__PatientSidstOpdateret> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr_Cpr(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr_Cpr_B(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr_Cpr_SW(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr_Cpr_SidstOpdateret(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr, DateTime sidstopdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.SidstOpdateret == sidstopdateret
				select r );
		}

		public static IQueryable<S__PatientSidstOpdateret> Query_Ydernr_Cpr_SidstOpdateret_B(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr, DateTime from_sidstopdateret, DateTime to_sidstopdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.SidstOpdateret > from_sidstopdateret
				   && r.SidstOpdateret < to_sidstopdateret
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
