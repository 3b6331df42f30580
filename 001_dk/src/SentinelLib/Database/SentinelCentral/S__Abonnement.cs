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
	//*** Entity:   S__Abonnement                                  ***
	//*** Table:    S__Abonnement                                  ***
	//*** Database: SentinelCentral                                ***
	//* * * * T H I S   C L A S S   I S   G E N E R A T E D! * * * **
	//*** This class must not be subclassed or modified.           ***
	//*** Furthermore, do not edit any method or property names!   ***
	//****************************************************************

	
	[DataContract]
	[Table(Name = "S__Abonnement")]
	public class S__Abonnement : INotifyPropertyChanging, INotifyPropertyChanged, IS__Abonnement, IS__Abonnement_Local, IS__Abonnement_Common
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region TableName and FieldNames
		public const string TableName = "S__Abonnement";

		public const string Field_Id = "Id";
		public const string Field_Navn = "Navn";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Aktivt = "Aktivt";
		public const string Field_KanAfsendeData = "KanAfsendeData";
		public const string Field_AfsendelsesAdaptor = "AfsendelsesAdaptor";
		public const string Field_AfsendelsesForbindelse = "AfsendelsesForbindelse";
		public const string Field_KanModtageData = "KanModtageData";
		public const string Field_KraeverAbonnement = "KraeverAbonnement";
		public const string Field_AbonnementAdapter = "AbonnementAdapter";
		public const string Field_AbonnementForbindelse = "AbonnementForbindelse";
		public const string Field_SystemNavn = "SystemNavn";
		public const string Field_SystemKodeord = "SystemKodeord";
		public const string Field_AutoTilmeldYder = "AutoTilmeldYder";
		public const string Field_TilmeldYderViaProjekt = "TilmeldYderViaProjekt";
		public const string Field_AutoTilmeldPatient = "AutoTilmeldPatient";
		#endregion

		#region Constructors
		public S__Abonnement()
		{
			this.Initialize();
		}
		#endregion


		private string _Id;
		#region Properties -> Id
		[DataMember(Order = 1)]
		[Column(Storage="_Id", DbType="varchar(70)", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get { return this._Id; }

			set
			{
				if (_Id != value) 
				{
	              		this.SendPropertyChanging();
					this._Id = value;
	              		this.SendPropertyChanged("Id");
				}
			}
		}

		#region Query_Id(...)
		public static IQueryable<S__Abonnement> Query_Id(IQueryable<S__Abonnement> q, string id)
		{
			return q.Where(r => r.Id == id);
		}

		public IQueryable<S__Abonnement> Q_Id(IQueryable<S__Abonnement> q, string id)
		{
			return Query_Id(q, id);
		} 

		public IQueryable<S__Abonnement> Q_Id(IQueryable<S__Abonnement> q) 
		{ 
			return Query_Id(q, this.Id); 
		}


		public static IQueryable<S__Abonnement> Query_Id_B(IQueryable<S__Abonnement> q, string from_id, string to_id)
		{
			return q.Where(r => r.Id.CompareTo(from_id) > 0 && r.Id.CompareTo(to_id) <= 0);
		}

		public IQueryable<S__Abonnement> Q_Id_B(IQueryable<S__Abonnement> q, string from_id, string to_id)
		{
			return Query_Id_B(q, from_id, to_id);
		}


		public static IQueryable<S__Abonnement> Query_Id_SW(IQueryable<S__Abonnement> q, string id)
		{
			return q.Where(r => r.Id.StartsWith(id));
		}

		public IQueryable<S__Abonnement> Q_Id_SW(IQueryable<S__Abonnement> q, string id)
		{
			return Query_Id_SW(q, id);
		}
		#endregion
		#endregion


		private string _Navn;
		#region Properties -> Navn
		[DataMember(Order = 2)]
		[Column(Storage="_Navn", DbType="varchar(50)")]
		public string Navn
		{
			get { return this._Navn; }

			set
			{
				if (_Navn != value) 
				{
	              		this.SendPropertyChanging();
					this._Navn = value;
	              		this.SendPropertyChanged("Navn");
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


		private Nullable<int> _Aktivt;
		#region Properties -> Aktivt
		[DataMember(Order = 4)]
		[Column(Storage="_Aktivt", DbType="int")]
		public Nullable<int> Aktivt
		{
			get { return this._Aktivt; }

			set
			{
				if (_Aktivt != value) 
				{
	              		this.SendPropertyChanging();
					this._Aktivt = value;
	              		this.SendPropertyChanged("Aktivt");
				}
			}
		}

		#endregion


		private Nullable<int> _KanAfsendeData;
		#region Properties -> KanAfsendeData
		[DataMember(Order = 5)]
		[Column(Storage="_KanAfsendeData", DbType="int")]
		public Nullable<int> KanAfsendeData
		{
			get { return this._KanAfsendeData; }

			set
			{
				if (_KanAfsendeData != value) 
				{
	              		this.SendPropertyChanging();
					this._KanAfsendeData = value;
	              		this.SendPropertyChanged("KanAfsendeData");
				}
			}
		}

		#endregion


		private string _AfsendelsesAdaptor;
		#region Properties -> AfsendelsesAdaptor
		[DataMember(Order = 6)]
		[Column(Storage="_AfsendelsesAdaptor", DbType="varchar(250)")]
		public string AfsendelsesAdaptor
		{
			get { return this._AfsendelsesAdaptor; }

			set
			{
				if (_AfsendelsesAdaptor != value) 
				{
	              		this.SendPropertyChanging();
					this._AfsendelsesAdaptor = value;
	              		this.SendPropertyChanged("AfsendelsesAdaptor");
				}
			}
		}

		#endregion


		private string _AfsendelsesForbindelse;
		#region Properties -> AfsendelsesForbindelse
		[DataMember(Order = 7)]
		[Column(Storage="_AfsendelsesForbindelse", DbType="text", UpdateCheck=UpdateCheck.Never)]
		public string AfsendelsesForbindelse
		{
			get { return this._AfsendelsesForbindelse; }

			set
			{
				if (_AfsendelsesForbindelse != value) 
				{
	              		this.SendPropertyChanging();
					this._AfsendelsesForbindelse = value;
	              		this.SendPropertyChanged("AfsendelsesForbindelse");
				}
			}
		}

		#endregion


		private Nullable<int> _KanModtageData;
		#region Properties -> KanModtageData
		[DataMember(Order = 8)]
		[Column(Storage="_KanModtageData", DbType="int")]
		public Nullable<int> KanModtageData
		{
			get { return this._KanModtageData; }

			set
			{
				if (_KanModtageData != value) 
				{
	              		this.SendPropertyChanging();
					this._KanModtageData = value;
	              		this.SendPropertyChanged("KanModtageData");
				}
			}
		}

		#endregion


		private Nullable<int> _KraeverAbonnement;
		#region Properties -> KraeverAbonnement
		[DataMember(Order = 9)]
		[Column(Storage="_KraeverAbonnement", DbType="int")]
		public Nullable<int> KraeverAbonnement
		{
			get { return this._KraeverAbonnement; }

			set
			{
				if (_KraeverAbonnement != value) 
				{
	              		this.SendPropertyChanging();
					this._KraeverAbonnement = value;
	              		this.SendPropertyChanged("KraeverAbonnement");
				}
			}
		}

		#endregion


		private string _AbonnementAdapter;
		#region Properties -> AbonnementAdapter
		[DataMember(Order = 10)]
		[Column(Storage="_AbonnementAdapter", DbType="varchar(250)")]
		public string AbonnementAdapter
		{
			get { return this._AbonnementAdapter; }

			set
			{
				if (_AbonnementAdapter != value) 
				{
	              		this.SendPropertyChanging();
					this._AbonnementAdapter = value;
	              		this.SendPropertyChanged("AbonnementAdapter");
				}
			}
		}

		#endregion


		private string _AbonnementForbindelse;
		#region Properties -> AbonnementForbindelse
		[DataMember(Order = 11)]
		[Column(Storage="_AbonnementForbindelse", DbType="text", UpdateCheck=UpdateCheck.Never)]
		public string AbonnementForbindelse
		{
			get { return this._AbonnementForbindelse; }

			set
			{
				if (_AbonnementForbindelse != value) 
				{
	              		this.SendPropertyChanging();
					this._AbonnementForbindelse = value;
	              		this.SendPropertyChanged("AbonnementForbindelse");
				}
			}
		}

		#endregion


		private string _SystemNavn;
		#region Properties -> SystemNavn
		[DataMember(Order = 12)]
		[Column(Storage="_SystemNavn", DbType="varchar(70)")]
		public string SystemNavn
		{
			get { return this._SystemNavn; }

			set
			{
				if (_SystemNavn != value) 
				{
	              		this.SendPropertyChanging();
					this._SystemNavn = value;
	              		this.SendPropertyChanged("SystemNavn");
				}
			}
		}

		#endregion


		private string _SystemKodeord;
		#region Properties -> SystemKodeord
		[DataMember(Order = 13)]
		[Column(Storage="_SystemKodeord", DbType="varchar(70)")]
		public string SystemKodeord
		{
			get { return this._SystemKodeord; }

			set
			{
				if (_SystemKodeord != value) 
				{
	              		this.SendPropertyChanging();
					this._SystemKodeord = value;
	              		this.SendPropertyChanged("SystemKodeord");
				}
			}
		}

		#endregion


		private Nullable<int> _AutoTilmeldYder;
		#region Properties -> AutoTilmeldYder
		[DataMember(Order = 14)]
		[Column(Storage="_AutoTilmeldYder", DbType="int")]
		public Nullable<int> AutoTilmeldYder
		{
			get { return this._AutoTilmeldYder; }

			set
			{
				if (_AutoTilmeldYder != value) 
				{
	              		this.SendPropertyChanging();
					this._AutoTilmeldYder = value;
	              		this.SendPropertyChanged("AutoTilmeldYder");
				}
			}
		}

		#endregion


		private string _TilmeldYderViaProjekt;
		#region Properties -> TilmeldYderViaProjekt
		[DataMember(Order = 15)]
		[Column(Storage="_TilmeldYderViaProjekt", DbType="varchar(50)")]
		public string TilmeldYderViaProjekt
		{
			get { return this._TilmeldYderViaProjekt; }

			set
			{
				if (_TilmeldYderViaProjekt != value) 
				{
	              		this.SendPropertyChanging();
					this._TilmeldYderViaProjekt = value;
	              		this.SendPropertyChanged("TilmeldYderViaProjekt");
				}
			}
		}

		#endregion


		private Nullable<int> _AutoTilmeldPatient;
		#region Properties -> AutoTilmeldPatient
		[DataMember(Order = 16)]
		[Column(Storage="_AutoTilmeldPatient", DbType="int")]
		public Nullable<int> AutoTilmeldPatient
		{
			get { return this._AutoTilmeldPatient; }

			set
			{
				if (_AutoTilmeldPatient != value) 
				{
	              		this.SendPropertyChanging();
					this._AutoTilmeldPatient = value;
	              		this.SendPropertyChanged("AutoTilmeldPatient");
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
