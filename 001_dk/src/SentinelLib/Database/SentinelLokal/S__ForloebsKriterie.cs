/*
 * Maps one row of the S__ForloebsKriterie table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<S__ForloebsKriterie>: exact, _B (from/to range on the last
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
	public partial interface IS__ForloebsKriterie_Local : IS__ForloebsKriterie_Common
	{
	}

	[Table]
	[DataContract]
	public class S__ForloebsKriterie : INotifyPropertyChanging, INotifyPropertyChanged, ISupportDBHistory, IS__ForloebsKriterie_Local
		, IS__ForloebsKriterie_Common
	{
		public const string TableName = "S__ForloebsKriterie";

		public const string Field_Abonnement = "Abonnement";
		public const string Field_Id = "Id";
		public const string Field_ForloebNavn = "ForloebNavn";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Slettet = "Slettet";
		public const string Field_SkalForloebMed = "SkalForloebMed";
		public const string Field_StartDato = "StartDato";
		public const string Field_SlutDato = "SlutDato";
		public const string Field_MedicinUdvalg = "MedicinUdvalg";
		public const string Field_DiagnoseUdvalg = "DiagnoseUdvalg";
		public const string Field_LaboratorieVaerdiUdvalg = "LaboratorieVaerdiUdvalg";
		public const string Field_YdelseUdvalg = "YdelseUdvalg";
		public const string Field_ProjektUdvalg = "ProjektUdvalg";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Abonnement;
		private int _Id;
		private string _ForloebNavn;
		private DateTime? _Opdateret;
		private bool? _Slettet;
		private string _SkalForloebMed;
		private string _StartDato;
		private string _SlutDato;
		private string _MedicinUdvalg;
		private string _DiagnoseUdvalg;
		private string _LaboratorieVaerdiUdvalg;
		private string _YdelseUdvalg;
		private string _ProjektUdvalg;

		public S__ForloebsKriterie()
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

		[Column(Storage = "_Id", DbType = "int", IsPrimaryKey = true)]
		[DataMember(Order = 2)]
		public int Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					SendPropertyChanging();
					_Id = value;
					SendPropertyChanged(Field_Id);
				}
			}
		}

		[Column(Storage = "_ForloebNavn", DbType = "varchar(50)")]
		[DataMember(Order = 3)]
		public string ForloebNavn
		{
			get { return _ForloebNavn; }
			set
			{
				if (_ForloebNavn != value)
				{
					SendPropertyChanging();
					_ForloebNavn = value;
					SendPropertyChanged(Field_ForloebNavn);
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

		[Column(Storage = "_Slettet", DbType = "int")]
		[DataMember(Order = 5)]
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

		[Column(Storage = "_SkalForloebMed", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 6)]
		public string SkalForloebMed
		{
			get { return _SkalForloebMed; }
			set
			{
				if (_SkalForloebMed != value)
				{
					SendPropertyChanging();
					_SkalForloebMed = value;
					SendPropertyChanged(Field_SkalForloebMed);
				}
			}
		}

		[Column(Storage = "_StartDato", DbType = "varchar(250)")]
		[DataMember(Order = 7)]
		public string StartDato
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

		[Column(Storage = "_SlutDato", DbType = "varchar(250)")]
		[DataMember(Order = 8)]
		public string SlutDato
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

		[Column(Storage = "_MedicinUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 9)]
		public string MedicinUdvalg
		{
			get { return _MedicinUdvalg; }
			set
			{
				if (_MedicinUdvalg != value)
				{
					SendPropertyChanging();
					_MedicinUdvalg = value;
					SendPropertyChanged(Field_MedicinUdvalg);
				}
			}
		}

		[Column(Storage = "_DiagnoseUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 10)]
		public string DiagnoseUdvalg
		{
			get { return _DiagnoseUdvalg; }
			set
			{
				if (_DiagnoseUdvalg != value)
				{
					SendPropertyChanging();
					_DiagnoseUdvalg = value;
					SendPropertyChanged(Field_DiagnoseUdvalg);
				}
			}
		}

		[Column(Storage = "_LaboratorieVaerdiUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 11)]
		public string LaboratorieVaerdiUdvalg
		{
			get { return _LaboratorieVaerdiUdvalg; }
			set
			{
				if (_LaboratorieVaerdiUdvalg != value)
				{
					SendPropertyChanging();
					_LaboratorieVaerdiUdvalg = value;
					SendPropertyChanged(Field_LaboratorieVaerdiUdvalg);
				}
			}
		}

		[Column(Storage = "_YdelseUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 12)]
		public string YdelseUdvalg
		{
			get { return _YdelseUdvalg; }
			set
			{
				if (_YdelseUdvalg != value)
				{
					SendPropertyChanging();
					_YdelseUdvalg = value;
					SendPropertyChanged(Field_YdelseUdvalg);
				}
			}
		}

		[Column(Storage = "_ProjektUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 13)]
		public string ProjektUdvalg
		{
			get { return _ProjektUdvalg; }
			set
			{
				if (_ProjektUdvalg != value)
				{
					SendPropertyChanging();
					_ProjektUdvalg = value;
					SendPropertyChanged(Field_ProjektUdvalg);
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

		public static IQueryable<S__ForloebsKriterie> Query_Abonnement(IQueryable<S__ForloebsKriterie> q, string abonnement)
		{
			return ( from r in q
				where r.Abonnement == abonnement
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_Abonnement_B(IQueryable<S__ForloebsKriterie> q, string from_abonnement, string to_abonnement)
		{
			return ( from r in q
				where r.Abonnement.CompareTo(from_abonnement) > 0
				   && r.Abonnement.CompareTo(to_abonnement) <= 0
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_Abonnement_SW(IQueryable<S__ForloebsKriterie> q, string abonnement)
		{
			return ( from r in q
				where r.Abonnement.StartsWith(abonnement)
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_Abonnement_Id(IQueryable<S__ForloebsKriterie> q, string abonnement, int id)
		{
			return ( from r in Query_Abonnement(q, abonnement)
				where r.Id == id
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_Abonnement_Id_B(IQueryable<S__ForloebsKriterie> q, string abonnement, int from_id, int to_id)
		{
			return ( from r in Query_Abonnement(q, abonnement)
				where r.Id > from_id
				   && r.Id < to_id
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_ForloebNavn(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
		{
			return ( from r in q
				where r.ForloebNavn == forloebnavn
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_ForloebNavn_B(IQueryable<S__ForloebsKriterie> q, string from_forloebnavn, string to_forloebnavn)
		{
			return ( from r in q
				where r.ForloebNavn.CompareTo(from_forloebnavn) > 0
				   && r.ForloebNavn.CompareTo(to_forloebnavn) <= 0
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_ForloebNavn_SW(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
		{
			return ( from r in q
				where r.ForloebNavn.StartsWith(forloebnavn)
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_Opdateret(IQueryable<S__ForloebsKriterie> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<S__ForloebsKriterie> Query_Opdateret_B(IQueryable<S__ForloebsKriterie> q, DateTime from_opdateret, DateTime to_opdateret)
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
