/*
 * Maps one row of the OverfoerselsMaade table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<OverfoerselsMaade>: exact, _B (from/to range on the last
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
	public partial interface IOverfoerselsMaade_Local : IOverfoerselsMaade_Common
	{
	}

	[Table]
	[DataContract]
	public class OverfoerselsMaade : INotifyPropertyChanging, INotifyPropertyChanged, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, IOverfoerselsMaade_Local
		, IOverfoerselsMaade_Common
	{
		public const string TableName = "OverfoerselsMaade";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_StartDato = "StartDato";
		public const string Field_SlutDato = "SlutDato";
		public const string Field_Maade = "Maade";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private string _Ydernr;
		private string _Initialer;
		private DateTime? _Opdateret;
		private DateTime? _StartDato;
		private DateTime? _SlutDato;
		private int? _Maade;

		public OverfoerselsMaade()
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

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 3)]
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
		[DataMember(Order = 4)]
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
		[DataMember(Order = 5)]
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

		[Column(Storage = "_Maade", DbType = "int")]
		[DataMember(Order = 8)]
		public int? Maade
		{
			get { return _Maade; }
			set
			{
				if (_Maade != value)
				{
					SendPropertyChanging();
					_Maade = value;
					SendPropertyChanged(Field_Maade);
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

		public static IQueryable<OverfoerselsMaade> Query_DB_Id(IQueryable<OverfoerselsMaade> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_DB_Id_B(IQueryable<OverfoerselsMaade> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_DB_Id_SW(IQueryable<OverfoerselsMaade> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id(IQueryable<OverfoerselsMaade> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_DB_Id_S_Id_B(IQueryable<OverfoerselsMaade> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Opdateret(IQueryable<OverfoerselsMaade> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Opdateret_B(IQueryable<OverfoerselsMaade> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Ydernr(IQueryable<OverfoerselsMaade> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Ydernr_B(IQueryable<OverfoerselsMaade> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Ydernr_SW(IQueryable<OverfoerselsMaade> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato(IQueryable<OverfoerselsMaade> q, string ydernr, DateTime startdato)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.StartDato == startdato
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato_B(IQueryable<OverfoerselsMaade> q, string ydernr, DateTime from_startdato, DateTime to_startdato)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.StartDato > from_startdato
				   && r.StartDato < to_startdato
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato_SlutDato(IQueryable<OverfoerselsMaade> q, string ydernr, DateTime startdato, DateTime slutdato)
		{
			return ( from r in Query_Ydernr_StartDato(q, ydernr, startdato)
				where r.SlutDato == slutdato
				select r );
		}

		public static IQueryable<OverfoerselsMaade> Query_Ydernr_StartDato_SlutDato_B(IQueryable<OverfoerselsMaade> q, string ydernr, DateTime startdato, DateTime from_slutdato, DateTime to_slutdato)
		{
			return ( from r in Query_Ydernr_StartDato(q, ydernr, startdato)
				where r.SlutDato > from_slutdato
				   && r.SlutDato < to_slutdato
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
