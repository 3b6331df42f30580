/*
 * Maps one row of the S__AbonnementPatient table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<S__AbonnementPatient>: exact, _B (from/to range on the last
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
	public partial interface IS__AbonnementPatient_Local : IS__AbonnementPatient_Common
	{
	}

	[Table]
	[DataContract]
	public class S__AbonnementPatient : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, ISupportDBHistory, IClinicRelated, IS__AbonnementPatient_Local, IS__AbonnementPatient_Common
	{
		public const string TableName = "S__AbonnementPatient";

		public const string Field_Abonnement = "Abonnement";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Cpr = "Cpr";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Tilmeldt = "Tilmeldt";
		public const string Field_SidstModtaget = "SidstModtaget";
		public const string Field_SidstUdtrukket = "SidstUdtrukket";
		public const string Field_ForloebsIds = "ForloebsIds";
		public const string Field_Status = "Status";
		public const string Field_StatusTekst = "StatusTekst";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Abonnement;
		private string _Ydernr;
		private string _Cpr;
		private DateTime? _Opdateret;
		private int? _Tilmeldt;
		private DateTime? _SidstModtaget;
		private DateTime? _SidstUdtrukket;
		private string _ForloebsIds;
		private int? _Status;
		private string _StatusTekst;

		public S__AbonnementPatient()
		{
		}

		[Column(Storage = "_Abonnement", DbType = "varchar(70)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public string Abonnement
		{
			get { return _Abonnement; }
			set
			{
				if (_Abonnement != value)
				{
					SendPropertyChanging();
					_Abonnement = value;
					SendPropertyChanged(Field_Abonnement);
				}
			}
		}

		[Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 2)]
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
		[DataMember(Order = 3)]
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

		[Column(Storage = "_Tilmeldt", DbType = "int")]
		[DataMember(Order = 5)]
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

		[Column(Storage = "_SidstModtaget", DbType = "datetime")]
		[DataMember(Order = 6)]
		public DateTime? SidstModtaget
		{
			get { return _SidstModtaget; }
			set
			{
				if (_SidstModtaget != value)
				{
					SendPropertyChanging();
					_SidstModtaget = value;
					SendPropertyChanged(Field_SidstModtaget);
				}
			}
		}

		[Column(Storage = "_SidstUdtrukket", DbType = "datetime")]
		[DataMember(Order = 7)]
		public DateTime? SidstUdtrukket
		{
			get { return _SidstUdtrukket; }
			set
			{
				if (_SidstUdtrukket != value)
				{
					SendPropertyChanging();
					_SidstUdtrukket = value;
					SendPropertyChanged(Field_SidstUdtrukket);
				}
			}
		}

		[Column(Storage = "_ForloebsIds", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 8)]
		public string ForloebsIds
		{
			get { return _ForloebsIds; }
			set
			{
				if (_ForloebsIds != value)
				{
					SendPropertyChanging();
					_ForloebsIds = value;
					SendPropertyChanged(Field_ForloebsIds);
				}
			}
		}

		[Column(Storage = "_Status", DbType = "int")]
		[DataMember(Order = 9)]
		public int? Status
		{
			get { return _Status; }
			set
			{
				if (_Status != value)
				{
					SendPropertyChanging();
					_Status = value;
					SendPropertyChanged(Field_Status);
				}
			}
		}

		[Column(Storage = "_StatusTekst", DbType = "varchar(250)")]
		[DataMember(Order = 10)]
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

		public static IQueryable<S__AbonnementPatient> Query_Abonnement(IQueryable<S__AbonnementPatient> q, string abonnement)
		{
			return ( from r in q
				where r.Abonnement == abonnement
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_B(IQueryable<S__AbonnementPatient> q, string from_abonnement, string to_abonnement)
		{
			return ( from r in q
				where r.Abonnement.CompareTo(from_abonnement) > 0
				   && r.Abonnement.CompareTo(to_abonnement) <= 0
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_SW(IQueryable<S__AbonnementPatient> q, string abonnement)
		{
			return ( from r in q
				where r.Abonnement.StartsWith(abonnement)
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
		{
			return ( from r in Query_Abonnement(q, abonnement)
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_B(IQueryable<S__AbonnementPatient> q, string abonnement, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Abonnement(q, abonnement)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_SW(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
		{
			return ( from r in Query_Abonnement(q, abonnement)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_Cpr(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, string cpr)
		{
			return ( from r in Query_Abonnement_Ydernr(q, abonnement, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_Cpr_B(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Abonnement_Ydernr(q, abonnement, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_Cpr_SW(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, string cpr)
		{
			return ( from r in Query_Abonnement_Ydernr(q, abonnement, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr(IQueryable<S__AbonnementPatient> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_B(IQueryable<S__AbonnementPatient> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_SW(IQueryable<S__AbonnementPatient> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_Cpr(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_Cpr_B(IQueryable<S__AbonnementPatient> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_Cpr_SW(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_Cpr_Abonnement(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr, string abonnement)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Abonnement == abonnement
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_Cpr_Abonnement_B(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr, string from_abonnement, string to_abonnement)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Abonnement.CompareTo(from_abonnement) > 0
				   && r.Abonnement.CompareTo(to_abonnement) <= 0
				select r );
		}

		public static IQueryable<S__AbonnementPatient> Query_Ydernr_Cpr_Abonnement_SW(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr, string abonnement)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Abonnement.StartsWith(abonnement)
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
