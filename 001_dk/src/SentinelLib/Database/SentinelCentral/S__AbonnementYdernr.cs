using System;
using System.ComponentModel;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using Sentinel.Database.Common.Interfaces;

namespace SentinelLib.Database.SentinelCentral
{
	//****************************************************************
	//*** Entity:   S__AbonnementYdernr                            ***
	//*** Table:    S__AbonnementYdernr                            ***
	//*** Database: SentinelCentral                                ***
	//* * * * T H I S   C L A S S   I S   G E N E R A T E D! * * * **
	//*** This class must not be subclassed or modified.           ***
	//*** Furthermore, do not edit any method or property names!   ***
	//****************************************************************

	
	[DataContract]
	[Table(Name = "S__AbonnementYdernr")]
	public class S__AbonnementYdernr : INotifyPropertyChanging, INotifyPropertyChanged, IS__AbonnementYdernr_Local, IS__AbonnementYdernr_Common
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region TableName and FieldNames
		public const string TableName = "S__AbonnementYdernr";

		public const string Field_Abonnement = "Abonnement";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Tilmeldt = "Tilmeldt";
		public const string Field_HarTagetAbonnement = "HarTagetAbonnement";
		#endregion

		#region Constructors
		public S__AbonnementYdernr()
		{
			this.Initialize();
		}
		#endregion


		private string _Abonnement;
		#region Properties -> Abonnement
		[DataMember(Order = 1)]
		[Column(Storage="_Abonnement", DbType="varchar(70)", CanBeNull=false, IsPrimaryKey=true)]
		public string Abonnement
		{
			get { return this._Abonnement; }

			set
			{
				if (_Abonnement != value) 
				{
	              		this.SendPropertyChanging();
					this._Abonnement = value;
	              		this.SendPropertyChanged("Abonnement");
				}
			}
		}

		#region Query_Abonnement(...)
		public static IQueryable<S__AbonnementYdernr> Query_Abonnement(IQueryable<S__AbonnementYdernr> q, string abonnement)
		{
			return q.Where(r => r.Abonnement == abonnement);
		}

		public IQueryable<S__AbonnementYdernr> Q_Abonnement(IQueryable<S__AbonnementYdernr> q, string abonnement)
		{
			return Query_Abonnement(q, abonnement);
		} 

		public IQueryable<S__AbonnementYdernr> Q_Abonnement(IQueryable<S__AbonnementYdernr> q) 
		{ 
			return Query_Abonnement(q, this.Abonnement); 
		}


		public static IQueryable<S__AbonnementYdernr> Query_Abonnement_B(IQueryable<S__AbonnementYdernr> q, string from_abonnement, string to_abonnement)
		{
			return q.Where(r => r.Abonnement.CompareTo(from_abonnement) > 0 && r.Abonnement.CompareTo(to_abonnement) <= 0);
		}

		public IQueryable<S__AbonnementYdernr> Q_Abonnement_B(IQueryable<S__AbonnementYdernr> q, string from_abonnement, string to_abonnement)
		{
			return Query_Abonnement_B(q, from_abonnement, to_abonnement);
		}


		public static IQueryable<S__AbonnementYdernr> Query_Abonnement_SW(IQueryable<S__AbonnementYdernr> q, string abonnement)
		{
			return q.Where(r => r.Abonnement.StartsWith(abonnement));
		}

		public IQueryable<S__AbonnementYdernr> Q_Abonnement_SW(IQueryable<S__AbonnementYdernr> q, string abonnement)
		{
			return Query_Abonnement_SW(q, abonnement);
		}


		public static IQueryable<S__AbonnementYdernr> Query_Abonnement_Ydernr(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
		{
			return Query_Abonnement(q, abonnement).Where(r => r.Ydernr == ydernr);
		}

		public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
		{
			return Query_Abonnement_Ydernr(q, abonnement, ydernr);
		} 

		public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr(IQueryable<S__AbonnementYdernr> q) 
		{ 
			return Query_Abonnement_Ydernr(q, this.Abonnement, this.Ydernr); 
		}


		public static IQueryable<S__AbonnementYdernr> Query_Abonnement_Ydernr_B(IQueryable<S__AbonnementYdernr> q, string abonnement, string from_ydernr, string to_ydernr)
		{
			return Query_Abonnement(q, abonnement).Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
		}

		public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr_B(IQueryable<S__AbonnementYdernr> q, string abonnement, string from_ydernr, string to_ydernr)
		{
			return Query_Abonnement_Ydernr_B(q, abonnement, from_ydernr, to_ydernr);
		}


		public static IQueryable<S__AbonnementYdernr> Query_Abonnement_Ydernr_SW(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
		{
			return Query_Abonnement(q, abonnement).Where(r => r.Ydernr.StartsWith(ydernr));
		}

		public IQueryable<S__AbonnementYdernr> Q_Abonnement_Ydernr_SW(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
		{
			return Query_Abonnement_Ydernr_SW(q, abonnement, ydernr);
		}
		#endregion
		#endregion


		private string _Ydernr;
		#region Properties -> Ydernr
		[DataMember(Order = 2)]
		[Column(Storage="_Ydernr", DbType="varchar(30)", CanBeNull=false, IsPrimaryKey=true)]
		public string Ydernr
		{
			get { return this._Ydernr; }

			set
			{
				if (_Ydernr != value) 
				{
	              		this.SendPropertyChanging();
					this._Ydernr = value;
	              		this.SendPropertyChanged("Ydernr");
				}
			}
		}

		#endregion


		private Nullable<DateTime> _Opdateret;
		#region Properties -> Opdateret
		[DataMember(Order = 3)]
		[Column(Storage="_Opdateret", DbType="datetime")]
		public Nullable<DateTime> Opdateret
		{
			get { return this._Opdateret; }

			set
			{
				if (_Opdateret != value) 
				{
	              		this.SendPropertyChanging();
					this._Opdateret = value;
	              		this.SendPropertyChanged("Opdateret");
				}
			}
		}

		#endregion


		private Nullable<int> _Tilmeldt;
		#region Properties -> Tilmeldt
		[DataMember(Order = 4)]
		[Column(Storage="_Tilmeldt", DbType="int")]
		public Nullable<int> Tilmeldt
		{
			get { return this._Tilmeldt; }

			set
			{
				if (_Tilmeldt != value) 
				{
	              		this.SendPropertyChanging();
					this._Tilmeldt = value;
	              		this.SendPropertyChanged("Tilmeldt");
				}
			}
		}

		#endregion


		private Nullable<int> _HarTagetAbonnement;
		#region Properties -> HarTagetAbonnement
		[DataMember(Order = 5)]
		[Column(Storage="_HarTagetAbonnement", DbType="int")]
		public Nullable<int> HarTagetAbonnement
		{
			get { return this._HarTagetAbonnement; }

			set
			{
				if (_HarTagetAbonnement != value) 
				{
	              		this.SendPropertyChanging();
					this._HarTagetAbonnement = value;
	              		this.SendPropertyChanged("HarTagetAbonnement");
				}
			}
		}

		#endregion



		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		private void Initialize()
		{
		}


		[System.Runtime.Serialization.OnDeserializing]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context) {
			this.Initialize();
		}
	}
}
