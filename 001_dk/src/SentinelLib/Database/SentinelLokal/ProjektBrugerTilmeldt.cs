/*
 * Maps one row of the ProjektBrugerTilmeldt table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<ProjektBrugerTilmeldt>: exact, _B (from/to range on the last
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
	public partial interface IProjektBrugerTilmeldt_Local : IProjektBrugerTilmeldt_Common
	{
	}

	[Table]
	[DataContract]
	public class ProjektBrugerTilmeldt : INotifyPropertyChanging, INotifyPropertyChanged, IDBRelated, ISupportDBHistory
		, IClinicRelated, IProjektBrugerTilmeldt_Local, IProjektBrugerTilmeldt_Common
	{
		public const string TableName = "ProjektBrugerTilmeldt";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_ProjektNavn = "ProjektNavn";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_StartDato = "StartDato";
		public const string Field_SlutDato = "SlutDato";
		public const string Field_Tilmeldt = "Tilmeldt";
		public const string Field_Version = "Version";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private string _ProjektNavn;
		private string _Ydernr;
		private string _Initialer;
		private DateTime? _Opdateret;
		private DateTime? _StartDato;
		private DateTime? _SlutDato;
		private int? _Tilmeldt;
		private string _Version;

		public ProjektBrugerTilmeldt()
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

		[Column(Storage = "_ProjektNavn", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 2)]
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

		[Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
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

		[Column(Storage = "_Initialer", DbType = "varchar(10)", CanBeNull = false, IsPrimaryKey = true)]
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

		[Column(Storage = "_StartDato", DbType = "datetime", IsPrimaryKey = true)]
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

		[Column(Storage = "_Tilmeldt", DbType = "int")]
		[DataMember(Order = 8)]
		public int? Tilmeldt
		{
			get { return _Tilmeldt; }
			set
			{
				if (_Tilmeldt != value)
				{
					SendPropertyChanging();
					_Tilmeldt = value;
					SendPropertyChanged(Field_Tilmeldt);
				}
			}
		}

		[Column(Storage = "_Version", DbType = "varchar(50)")]
		[DataMember(Order = 9)]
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

		public static IQueryable<ProjektBrugerTilmeldt> Query_Opdateret(IQueryable<ProjektBrugerTilmeldt> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_Opdateret_B(IQueryable<ProjektBrugerTilmeldt> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn)
		{
			return ( from r in q
				where r.ProjektNavn == projektnavn
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, string from_projektnavn, string to_projektnavn)
		{
			return ( from r in q
				where r.ProjektNavn.CompareTo(from_projektnavn) > 0
				   && r.ProjektNavn.CompareTo(to_projektnavn) <= 0
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn)
		{
			return ( from r in q
				where r.ProjektNavn.StartsWith(projektnavn)
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr)
		{
			return ( from r in Query_ProjektNavn(q, projektnavn)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer)
		{
			return ( from r in Query_ProjektNavn_Ydernr(q, projektnavn, ydernr)
				where r.Initialer == initialer
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
		{
			return ( from r in Query_ProjektNavn_Ydernr(q, projektnavn, ydernr)
				where r.Initialer.CompareTo(from_initialer) > 0
				   && r.Initialer.CompareTo(to_initialer) <= 0
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer)
		{
			return ( from r in Query_ProjektNavn_Ydernr(q, projektnavn, ydernr)
				where r.Initialer.StartsWith(initialer)
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer, int tilmeldt)
		{
			return ( from r in Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer)
				where r.Tilmeldt == tilmeldt
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer, int from_tilmeldt, int to_tilmeldt)
		{
			return ( from r in Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer)
				where r.Tilmeldt > from_tilmeldt
				   && r.Tilmeldt < to_tilmeldt
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, int tilmeldt)
		{
			return ( from r in q
				where r.Tilmeldt == tilmeldt
				select r );
		}

		public static IQueryable<ProjektBrugerTilmeldt> Query_Tilmeldt_B(IQueryable<ProjektBrugerTilmeldt> q, int from_tilmeldt, int to_tilmeldt)
		{
			return ( from r in q
				where r.Tilmeldt > from_tilmeldt
				   && r.Tilmeldt < to_tilmeldt
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
