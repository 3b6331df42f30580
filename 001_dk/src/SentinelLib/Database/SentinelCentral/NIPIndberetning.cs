/*
 * Maps one diabetes register entry to a database row through LINQ to SQL attributes, and to a WCF
 * data contract with a fixed member order. Every property setter follows the same sequence:
 * compare with the stored value, raise PropertyChanging with an unnamed argument, store the new
 * value, then raise PropertyChanged with the matching Field_ constant. A change tracker or UI
 * binding therefore sees each real change exactly once. The Query_ statics add Where clauses to a
 * caller's IQueryable without running it, and the Q_ instance methods forward to them; their
 * parameterless overloads take the key values from the current object. Initialize runs both after
 * construction and before deserialization.
 */
#pragma warning disable 1591

namespace SentinelLib.Database.SentinelCentral
{
	using System.Linq;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Runtime.Serialization;
	using System.Linq.Expressions;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System;

	/// <summary>
	/// With no Name given, LINQ to SQL takes the table name from the class name, which is the same
	/// text as the TableName constant, so renaming the class changes the mapped table.
	/// </summary>
	[Table]
	[DataContract]
	public class NIPIndberetning : INotifyPropertyChanging, INotifyPropertyChanged, INIPIndberetning_Local, INIPIndberetning_Common
	{
		/// <summary>
		/// One shared argument object serves every PropertyChanging call on every instance, so no
		/// allocation happens per set. Its property name is empty, so PropertyChanging handlers
		/// learn that the object is about to change but not which property; only PropertyChanged
		/// carries the name.
		/// </summary>
		static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing fields named in each Column Storage setting. LINQ to SQL fills them directly
		/// when it materializes rows, so loading an entity raises no change events. Renaming a
		/// field without updating its Storage string breaks the mapping at run time.
		/// </summary>
		private int _S_Id;
		/// <summary>
		/// Nullable time of last update. The Opdateret query methods compare against it, and rows
		/// holding null never pass those filters.
		/// </summary>
		private System.Nullable<System.DateTime> _Opdateret;
		/// <summary>
		/// Nullable status code. Q_Status and Q_Status_Opdateret without arguments read it through
		/// Value, so they require it to be set.
		/// </summary>
		private System.Nullable<int> _Status;
		private string _CivilRegistrationNumber;
		private string _PersonSurnameName;
		private string _PersonGivenName;
		private string _EgenLaegeYdernr;
		private string _Kommunekode;
		private string _DiagnoseType;
		private System.Nullable<System.DateTime> _DiagnoseDate;
		private System.Nullable<System.DateTime> _StatusDate;
		private string _SmokingStatus;
		private System.Nullable<double> _Height;
		private System.Nullable<double> _Weight;
		private System.Nullable<System.DateTime> _BloodPressureDate;
		private System.Nullable<double> _SystolicValue;
		private System.Nullable<double> _DiastolicValue;
		private System.Nullable<System.DateTime> _HbA1cDate;
		private System.Nullable<double> _HbA1c;
		private System.Nullable<System.DateTime> _AlbuminuriDate;
		private System.Nullable<double> _Albuminuri;
		private System.Nullable<System.DateTime> _Albuminuri2Date;
		private System.Nullable<double> _Albuminuri2;
		private System.Nullable<System.DateTime> _Albuminuri3Date;
		private System.Nullable<double> _Albuminuri3;
		private System.Nullable<System.DateTime> _PlasmaCreatinineDate;
		private System.Nullable<double> _PlasmaCreatinine;
		private System.Nullable<System.DateTime> _LipidsDate;
		private System.Nullable<double> _LDLCholesterol;
		private System.Nullable<double> _Triglycerid;
		/// <summary>
		/// The eight flags from here on are bool? in code but mapped to int columns, so null, false
		/// and true are three distinct stored states.
		/// </summary>
		private System.Nullable<bool> _EyeExamination;
		private System.Nullable<bool> _FootExamination;
		private System.Nullable<bool> _PeroralAntidiabetics;
		private System.Nullable<bool> _Insulin;
		private System.Nullable<bool> _AntiHypertensive;
		private System.Nullable<bool> _ACEInhibitor;
		private System.Nullable<bool> _Dyslipidemia;
		private System.Nullable<bool> _InsulinPumP;

		/// <summary>
		/// Table name
		/// </summary>
		public const string TableName = "NIPIndberetning";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_S_Id = "S_Id";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Opdateret = "Opdateret";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Status = "Status";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_CivilRegistrationNumber = "CivilRegistrationNumber";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_PersonSurnameName = "PersonSurnameName";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_PersonGivenName = "PersonGivenName";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Kommunekode = "Kommunekode";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_DiagnoseType = "DiagnoseType";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_DiagnoseDate = "DiagnoseDate";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_StatusDate = "StatusDate";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_SmokingStatus = "SmokingStatus";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Height = "Height";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Weight = "Weight";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_BloodPressureDate = "BloodPressureDate";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_SystolicValue = "SystolicValue";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_DiastolicValue = "DiastolicValue";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_HbA1cDate = "HbA1cDate";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_HbA1c = "HbA1c";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_AlbuminuriDate = "AlbuminuriDate";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Albuminuri = "Albuminuri";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Albuminuri2Date = "Albuminuri2Date";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Albuminuri2 = "Albuminuri2";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Albuminuri3Date = "Albuminuri3Date";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Albuminuri3 = "Albuminuri3";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_PlasmaCreatinineDate = "PlasmaCreatinineDate";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_PlasmaCreatinine = "PlasmaCreatinine";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_LipidsDate = "LipidsDate";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_LDLCholesterol = "LDLCholesterol";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Triglycerid = "Triglycerid";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_EyeExamination = "EyeExamination";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_FootExamination = "FootExamination";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_PeroralAntidiabetics = "PeroralAntidiabetics";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Insulin = "Insulin";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_AntiHypertensive = "AntiHypertensive";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_ACEInhibitor = "ACEInhibitor";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_Dyslipidemia = "Dyslipidemia";
		/// <summary>
		/// Field name
		/// </summary>
		public const string Field_InsulinPumP = "InsulinPumP";

		#region Constructor
		/// <summary>
		/// Parameterless constructor used both for rows LINQ to SQL materializes and for new
		/// entries built by callers. It only delegates to Initialize.
		/// </summary>
		public NIPIndberetning()
		{
			Initialize();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Primary key generated by the database. On insert LINQ to SQL leaves the value to the
		/// server, and with AutoSync.OnInsert it copies the new key back into _S_Id after
		/// SubmitChanges; until then a new object has S_Id 0. The Order values give the data
		/// contract a fixed sequence from 1 to 38 that follows the declaration order.
		/// </summary>
		[Column(Storage="_S_Id", AutoSync=AutoSync.OnInsert, DbType="int", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int S_Id
		{
			get
			{
				return this._S_Id;
			}
			set
			{
				// Setting the value already held is a no-op: no events fire and the tracker
				// records no change. Assigning 5 twice therefore notifies only once.
				if ((this._S_Id != value))
				{
					// Changing must fire before the field is written so a tracker listening to it
					// can snapshot the old state. Firing it afterwards would record the new value
					// as the original and lose the update.
					this.SendPropertyChanging();
					this._S_Id = value;
					// The name passed is the Field_ constant, which equals the property name.
					// Bindings and handlers that filter on the name rely on that equality.
					this.SendPropertyChanged(Field_S_Id);
				}
			}
		}

		[Column(Storage="_Opdateret", DbType="datetime")]
		[DataMember(Order=2)]
		public System.Nullable<System.DateTime> Opdateret
		{
			get
			{
				return this._Opdateret;
			}
			set
			{
				// Lifted != on a nullable treats null against null as equal and raises nothing.
				// Null against any date, or two different dates, counts as a change.
				if ((this._Opdateret != value))
				{
					this.SendPropertyChanging();
					this._Opdateret = value;
					this.SendPropertyChanged(Field_Opdateret);
				}
			}
		}

		[Column(Storage="_Status", DbType="int")]
		[DataMember(Order=3)]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged(Field_Status);
				}
			}
		}

		/// <summary>
		/// Declared varchar(20). The setter accepts any string, including null, and applies no
		/// length check, so the column size is the only limit recorded here.
		/// </summary>
		[Column(Storage="_CivilRegistrationNumber", DbType="varchar(20)")]
		[DataMember(Order=4)]
		public string CivilRegistrationNumber
		{
			get
			{
				return this._CivilRegistrationNumber;
			}
			set
			{
				// String != compares contents ordinally. Assigning an equal string from another
				// source raises no events, while a change only in letter case does.
				if ((this._CivilRegistrationNumber != value))
				{
					this.SendPropertyChanging();
					this._CivilRegistrationNumber = value;
					this.SendPropertyChanged(Field_CivilRegistrationNumber);
				}
			}
		}

		/// <summary>
		/// Surname and given name are separate columns of up to 70 characters each.
		/// </summary>
		[Column(Storage="_PersonSurnameName", DbType="varchar(70)")]
		[DataMember(Order=5)]
		public string PersonSurnameName
		{
			get
			{
				return this._PersonSurnameName;
			}
			set
			{
				if ((this._PersonSurnameName != value))
				{
					this.SendPropertyChanging();
					this._PersonSurnameName = value;
					this.SendPropertyChanged(Field_PersonSurnameName);
				}
			}
		}

		[Column(Storage="_PersonGivenName", DbType="varchar(70)")]
		[DataMember(Order=6)]
		public string PersonGivenName
		{
			get
			{
				return this._PersonGivenName;
			}
			set
			{
				if ((this._PersonGivenName != value))
				{
					this.SendPropertyChanging();
					this._PersonGivenName = value;
					this.SendPropertyChanged(Field_PersonGivenName);
				}
			}
		}

		[Column(Storage="_EgenLaegeYdernr", DbType="varchar(30)")]
		[DataMember(Order=7)]
		public string EgenLaegeYdernr
		{
			get
			{
				return this._EgenLaegeYdernr;
			}
			set
			{
				if ((this._EgenLaegeYdernr != value))
				{
					this.SendPropertyChanging();
					this._EgenLaegeYdernr = value;
					this.SendPropertyChanged(Field_EgenLaegeYdernr);
				}
			}
		}

		/// <summary>
		/// Kept as varchar(10) text rather than a number, so a value such as "0101" is stored and
		/// compared exactly as written.
		/// </summary>
		[Column(Storage="_Kommunekode", DbType="varchar(10)")]
		[DataMember(Order=8)]
		public string Kommunekode
		{
			get
			{
				return this._Kommunekode;
			}
			set
			{
				if ((this._Kommunekode != value))
				{
					this.SendPropertyChanging();
					this._Kommunekode = value;
					this.SendPropertyChanged(Field_Kommunekode);
				}
			}
		}

		[Column(Storage="_DiagnoseType", DbType="varchar(10)")]
		[DataMember(Order=9)]
		public string DiagnoseType
		{
			get
			{
				return this._DiagnoseType;
			}
			set
			{
				if ((this._DiagnoseType != value))
				{
					this.SendPropertyChanging();
					this._DiagnoseType = value;
					this.SendPropertyChanged(Field_DiagnoseType);
				}
			}
		}

		/// <summary>
		/// Dates use the SQL datetime type, which holds less time precision than DateTime. A value
		/// read back after saving can therefore differ in its smallest fractions from what was
		/// assigned.
		/// </summary>
		[Column(Storage="_DiagnoseDate", DbType="datetime")]
		[DataMember(Order=10)]
		public System.Nullable<System.DateTime> DiagnoseDate
		{
			get
			{
				return this._DiagnoseDate;
			}
			set
			{
				if ((this._DiagnoseDate != value))
				{
					this.SendPropertyChanging();
					this._DiagnoseDate = value;
					this.SendPropertyChanged(Field_DiagnoseDate);
				}
			}
		}

		[Column(Storage="_StatusDate", DbType="datetime")]
		[DataMember(Order=11)]
		public System.Nullable<System.DateTime> StatusDate
		{
			get
			{
				return this._StatusDate;
			}
			set
			{
				if ((this._StatusDate != value))
				{
					this.SendPropertyChanging();
					this._StatusDate = value;
					this.SendPropertyChanged(Field_StatusDate);
				}
			}
		}

		[Column(Storage="_SmokingStatus", DbType="varchar(10)")]
		[DataMember(Order=12)]
		public string SmokingStatus
		{
			get
			{
				return this._SmokingStatus;
			}
			set
			{
				if ((this._SmokingStatus != value))
				{
					this.SendPropertyChanging();
					this._SmokingStatus = value;
					this.SendPropertyChanged(Field_SmokingStatus);
				}
			}
		}

		/// <summary>
		/// SQL float maps to double. No unit or range is checked here, so any double, including a
		/// negative one, is accepted.
		/// </summary>
		[Column(Storage="_Height", DbType="float")]
		[DataMember(Order=13)]
		public System.Nullable<double> Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				// For doubles the lifted != treats NaN as unequal to itself, so assigning NaN
				// repeatedly raises the events each time.
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged(Field_Height);
				}
			}
		}

		[Column(Storage="_Weight", DbType="float")]
		[DataMember(Order=14)]
		public System.Nullable<double> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged(Field_Weight);
				}
			}
		}

		/// <summary>
		/// Each measurement group pairs a date with its values, as BloodPressureDate does with
		/// SystolicValue and DiastolicValue. The setters keep them independent, so setting a value
		/// does not touch its date and the two can disagree.
		/// </summary>
		[Column(Storage="_BloodPressureDate", DbType="datetime")]
		[DataMember(Order=15)]
		public System.Nullable<System.DateTime> BloodPressureDate
		{
			get
			{
				return this._BloodPressureDate;
			}
			set
			{
				if ((this._BloodPressureDate != value))
				{
					this.SendPropertyChanging();
					this._BloodPressureDate = value;
					this.SendPropertyChanged(Field_BloodPressureDate);
				}
			}
		}

		[Column(Storage="_SystolicValue", DbType="float")]
		[DataMember(Order=16)]
		public System.Nullable<double> SystolicValue
		{
			get
			{
				return this._SystolicValue;
			}
			set
			{
				if ((this._SystolicValue != value))
				{
					this.SendPropertyChanging();
					this._SystolicValue = value;
					this.SendPropertyChanged(Field_SystolicValue);
				}
			}
		}

		[Column(Storage="_DiastolicValue", DbType="float")]
		[DataMember(Order=17)]
		public System.Nullable<double> DiastolicValue
		{
			get
			{
				return this._DiastolicValue;
			}
			set
			{
				if ((this._DiastolicValue != value))
				{
					this.SendPropertyChanging();
					this._DiastolicValue = value;
					this.SendPropertyChanged(Field_DiastolicValue);
				}
			}
		}

		[Column(Storage="_HbA1cDate", DbType="datetime")]
		[DataMember(Order=18)]
		public System.Nullable<System.DateTime> HbA1cDate
		{
			get
			{
				return this._HbA1cDate;
			}
			set
			{
				if ((this._HbA1cDate != value))
				{
					this.SendPropertyChanging();
					this._HbA1cDate = value;
					this.SendPropertyChanged(Field_HbA1cDate);
				}
			}
		}

		[Column(Storage="_HbA1c", DbType="float")]
		[DataMember(Order=19)]
		public System.Nullable<double> HbA1c
		{
			get
			{
				return this._HbA1c;
			}
			set
			{
				if ((this._HbA1c != value))
				{
					this.SendPropertyChanging();
					this._HbA1c = value;
					this.SendPropertyChanged(Field_HbA1c);
				}
			}
		}

		/// <summary>
		/// Albuminuri has three date and value pairs. Nothing in this class orders them or requires
		/// the later slots to be empty when the earlier ones are.
		/// </summary>
		[Column(Storage="_AlbuminuriDate", DbType="datetime")]
		[DataMember(Order=20)]
		public System.Nullable<System.DateTime> AlbuminuriDate
		{
			get
			{
				return this._AlbuminuriDate;
			}
			set
			{
				if ((this._AlbuminuriDate != value))
				{
					this.SendPropertyChanging();
					this._AlbuminuriDate = value;
					this.SendPropertyChanged(Field_AlbuminuriDate);
				}
			}
		}

		[Column(Storage="_Albuminuri", DbType="float")]
		[DataMember(Order=21)]
		public System.Nullable<double> Albuminuri
		{
			get
			{
				return this._Albuminuri;
			}
			set
			{
				if ((this._Albuminuri != value))
				{
					this.SendPropertyChanging();
					this._Albuminuri = value;
					this.SendPropertyChanged(Field_Albuminuri);
				}
			}
		}

		[Column(Storage="_Albuminuri2Date", DbType="datetime")]
		[DataMember(Order=22)]
		public System.Nullable<System.DateTime> Albuminuri2Date
		{
			get
			{
				return this._Albuminuri2Date;
			}
			set
			{
				if ((this._Albuminuri2Date != value))
				{
					this.SendPropertyChanging();
					this._Albuminuri2Date = value;
					this.SendPropertyChanged(Field_Albuminuri2Date);
				}
			}
		}

		[Column(Storage="_Albuminuri2", DbType="float")]
		[DataMember(Order=23)]
		public System.Nullable<double> Albuminuri2
		{
			get
			{
				return this._Albuminuri2;
			}
			set
			{
				if ((this._Albuminuri2 != value))
				{
					this.SendPropertyChanging();
					this._Albuminuri2 = value;
					this.SendPropertyChanged(Field_Albuminuri2);
				}
			}
		}

		[Column(Storage="_Albuminuri3Date", DbType="datetime")]
		[DataMember(Order=24)]
		public System.Nullable<System.DateTime> Albuminuri3Date
		{
			get
			{
				return this._Albuminuri3Date;
			}
			set
			{
				if ((this._Albuminuri3Date != value))
				{
					this.SendPropertyChanging();
					this._Albuminuri3Date = value;
					this.SendPropertyChanged(Field_Albuminuri3Date);
				}
			}
		}

		[Column(Storage="_Albuminuri3", DbType="float")]
		[DataMember(Order=25)]
		public System.Nullable<double> Albuminuri3
		{
			get
			{
				return this._Albuminuri3;
			}
			set
			{
				if ((this._Albuminuri3 != value))
				{
					this.SendPropertyChanging();
					this._Albuminuri3 = value;
					this.SendPropertyChanged(Field_Albuminuri3);
				}
			}
		}

		[Column(Storage="_PlasmaCreatinineDate", DbType="datetime")]
		[DataMember(Order=26)]
		public System.Nullable<System.DateTime> PlasmaCreatinineDate
		{
			get
			{
				return this._PlasmaCreatinineDate;
			}
			set
			{
				if ((this._PlasmaCreatinineDate != value))
				{
					this.SendPropertyChanging();
					this._PlasmaCreatinineDate = value;
					this.SendPropertyChanged(Field_PlasmaCreatinineDate);
				}
			}
		}

		[Column(Storage="_PlasmaCreatinine", DbType="float")]
		[DataMember(Order=27)]
		public System.Nullable<double> PlasmaCreatinine
		{
			get
			{
				return this._PlasmaCreatinine;
			}
			set
			{
				if ((this._PlasmaCreatinine != value))
				{
					this.SendPropertyChanging();
					this._PlasmaCreatinine = value;
					this.SendPropertyChanged(Field_PlasmaCreatinine);
				}
			}
		}

		[Column(Storage="_LipidsDate", DbType="datetime")]
		[DataMember(Order=28)]
		public System.Nullable<System.DateTime> LipidsDate
		{
			get
			{
				return this._LipidsDate;
			}
			set
			{
				if ((this._LipidsDate != value))
				{
					this.SendPropertyChanging();
					this._LipidsDate = value;
					this.SendPropertyChanged(Field_LipidsDate);
				}
			}
		}

		[Column(Storage="_LDLCholesterol", DbType="float")]
		[DataMember(Order=29)]
		public System.Nullable<double> LDLCholesterol
		{
			get
			{
				return this._LDLCholesterol;
			}
			set
			{
				if ((this._LDLCholesterol != value))
				{
					this.SendPropertyChanging();
					this._LDLCholesterol = value;
					this.SendPropertyChanged(Field_LDLCholesterol);
				}
			}
		}

		[Column(Storage="_Triglycerid", DbType="float")]
		[DataMember(Order=30)]
		public System.Nullable<double> Triglycerid
		{
			get
			{
				return this._Triglycerid;
			}
			set
			{
				if ((this._Triglycerid != value))
				{
					this.SendPropertyChanging();
					this._Triglycerid = value;
					this.SendPropertyChanged(Field_Triglycerid);
				}
			}
		}

		[Column(Storage="_EyeExamination", DbType="int")]
		[DataMember(Order=31)]
		public System.Nullable<bool> EyeExamination
		{
			get
			{
				return this._EyeExamination;
			}
			set
			{
				// The bool? comparison follows the same lifted rule: null to false is a change,
				// false to false is not.
				if ((this._EyeExamination != value))
				{
					this.SendPropertyChanging();
					this._EyeExamination = value;
					this.SendPropertyChanged(Field_EyeExamination);
				}
			}
		}

		[Column(Storage="_FootExamination", DbType="int")]
		[DataMember(Order=32)]
		public System.Nullable<bool> FootExamination
		{
			get
			{
				return this._FootExamination;
			}
			set
			{
				if ((this._FootExamination != value))
				{
					this.SendPropertyChanging();
					this._FootExamination = value;
					this.SendPropertyChanged(Field_FootExamination);
				}
			}
		}

		[Column(Storage="_PeroralAntidiabetics", DbType="int")]
		[DataMember(Order=33)]
		public System.Nullable<bool> PeroralAntidiabetics
		{
			get
			{
				return this._PeroralAntidiabetics;
			}
			set
			{
				if ((this._PeroralAntidiabetics != value))
				{
					this.SendPropertyChanging();
					this._PeroralAntidiabetics = value;
					this.SendPropertyChanged(Field_PeroralAntidiabetics);
				}
			}
		}

		[Column(Storage="_Insulin", DbType="int")]
		[DataMember(Order=34)]
		public System.Nullable<bool> Insulin
		{
			get
			{
				return this._Insulin;
			}
			set
			{
				if ((this._Insulin != value))
				{
					this.SendPropertyChanging();
					this._Insulin = value;
					this.SendPropertyChanged(Field_Insulin);
				}
			}
		}

		[Column(Storage="_AntiHypertensive", DbType="int")]
		[DataMember(Order=35)]
		public System.Nullable<bool> AntiHypertensive
		{
			get
			{
				return this._AntiHypertensive;
			}
			set
			{
				if ((this._AntiHypertensive != value))
				{
					this.SendPropertyChanging();
					this._AntiHypertensive = value;
					this.SendPropertyChanged(Field_AntiHypertensive);
				}
			}
		}

		[Column(Storage="_ACEInhibitor", DbType="int")]
		[DataMember(Order=36)]
		public System.Nullable<bool> ACEInhibitor
		{
			get
			{
				return this._ACEInhibitor;
			}
			set
			{
				if ((this._ACEInhibitor != value))
				{
					this.SendPropertyChanging();
					this._ACEInhibitor = value;
					this.SendPropertyChanged(Field_ACEInhibitor);
				}
			}
		}

		[Column(Storage="_Dyslipidemia", DbType="int")]
		[DataMember(Order=37)]
		public System.Nullable<bool> Dyslipidemia
		{
			get
			{
				return this._Dyslipidemia;
			}
			set
			{
				if ((this._Dyslipidemia != value))
				{
					this.SendPropertyChanging();
					this._Dyslipidemia = value;
					this.SendPropertyChanged(Field_Dyslipidemia);
				}
			}
		}

		/// <summary>
		/// InsulinPumP is the last data member, at Order 38. A member added to the contract with a
		/// higher Order leaves the existing sequence unchanged.
		/// </summary>
		[Column(Storage="_InsulinPumP", DbType="int")]
		[DataMember(Order=38)]
		public System.Nullable<bool> InsulinPumP
		{
			get
			{
				return this._InsulinPumP;
			}
			set
			{
				if ((this._InsulinPumP != value))
				{
					this.SendPropertyChanging();
					this._InsulinPumP = value;
					this.SendPropertyChanged(Field_InsulinPumP);
				}
			}
		}
		#endregion

		#region Notify property changing
		/// <summary>
		/// Raised by SendPropertyChanging before every real value change. LINQ to SQL subscribes to
		/// it for entities attached to a DataContext.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Protected virtual, so a subclass can intercept every pre-change notice. All 38 setters
		/// call it with no argument, so an override cannot tell which property is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region Notify property changed
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Creates a fresh event argument per call carrying the property name, and does nothing
		/// when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// Empty hook. Any field setup placed here runs for constructed objects and for
		/// deserialized ones alike, because both paths call it.
		/// </summary>
		private void Initialize()
		{
		}
		
		/// <summary>
		/// DataContractSerializer builds instances without running the constructor, so this
		/// OnDeserializing callback is the only route by which Initialize reaches deserialized
		/// objects. It runs before member values are read in, so setup here must not assume data is
		/// present.
		/// </summary>
		[OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		#region Query
		// S_Id
		public static IQueryable<NIPIndberetning> Query_S_Id(IQueryable<NIPIndberetning> q, int s_id)
		{
			// Adds an equality filter as an expression tree. Nothing executes until the query is
			// enumerated, when LINQ to SQL turns it into a WHERE clause on the key.
			return q.Where(r => r.S_Id == s_id);
		}

		/// <summary>
		/// This instance overload ignores the object's own values and only forwards to the static
		/// form, as do the other Q_ methods that take explicit arguments.
		/// </summary>
		public IQueryable<NIPIndberetning> Q_S_Id(IQueryable<NIPIndberetning> q, int s_id)
		{
			return Query_S_Id(q, s_id);
		}		
		/// <summary>
		/// Uses this object's key, so on a new, unsaved instance it filters for S_Id 0 until
		/// AutoSync has set the generated value.
		/// </summary>
		public IQueryable<NIPIndberetning> Q_S_Id(IQueryable<NIPIndberetning> q)
		{
			return Query_S_Id(q, this.S_Id);
		}
        
		public static IQueryable<NIPIndberetning> Query_S_Id_B(IQueryable<NIPIndberetning> q, int from_s_id, int to_s_id)
		{
			// Both bounds are exclusive: from 10 to 20 yields keys 11 through 19, and from 10 to
			// 11 yields nothing. Callers wanting inclusive limits must widen them by one.
			return q.Where(r => from_s_id < r.S_Id && r.S_Id < to_s_id);
		}

		public IQueryable<NIPIndberetning> Q_S_Id_B(IQueryable<NIPIndberetning> q, int from_s_id, int to_s_id)
		{
			return Query_S_Id_B(q, from_s_id, to_s_id);
		}		
        
		// Status
		public static IQueryable<NIPIndberetning> Query_Status(IQueryable<NIPIndberetning> q, int status)
		{
			// The status argument converts to int? for the comparison, so rows whose Status is
			// null never match any value.
			return q.Where(r => r.Status == status);
		}

		public IQueryable<NIPIndberetning> Q_Status(IQueryable<NIPIndberetning> q, int status)
		{
			return Query_Status(q, status);
		}		
		public IQueryable<NIPIndberetning> Q_Status(IQueryable<NIPIndberetning> q)
		{
			// Status.Value throws InvalidOperationException when this object's Status is null, so
			// this overload works only after Status is set.
			return Query_Status(q, this.Status.Value);
		}
        
		public static IQueryable<NIPIndberetning> Query_Status_B(IQueryable<NIPIndberetning> q, int from_status, int to_status)
		{
			// Exclusive on both ends, as with S_Id: from 0 to 3 selects statuses 1 and 2. Null
			// statuses fail both comparisons and are dropped.
			return q.Where(r => from_status < r.Status && r.Status < to_status);
		}

		public IQueryable<NIPIndberetning> Q_Status_B(IQueryable<NIPIndberetning> q, int from_status, int to_status)
		{
			return Query_Status_B(q, from_status, to_status);
		}		
        
		// Status_Opdateret
		public static IQueryable<NIPIndberetning> Query_Status_Opdateret(IQueryable<NIPIndberetning> q, int status, System.DateTime opdateret)
		{
			// Builds on Query_Status, so the status filter comes first and the exact update time
			// is added as a second condition that must also hold. The time match is exact, so a
			// value whose time part differs from the stored one misses the row.
			return Query_Status(q, status).Where(r => r.Opdateret == opdateret);
		}

		public IQueryable<NIPIndberetning> Q_Status_Opdateret(IQueryable<NIPIndberetning> q, int status, System.DateTime opdateret)
		{
			return Query_Status_Opdateret(q, status, opdateret);
		}		
		public IQueryable<NIPIndberetning> Q_Status_Opdateret(IQueryable<NIPIndberetning> q)
		{
			// Reads both Status and Opdateret through Value, so either one being null throws
			// before any query is built. Otherwise it selects rows that share this entry's status
			// and exact update time.
			return Query_Status_Opdateret(q, this.Status.Value, this.Opdateret.Value);
		}
        
		public static IQueryable<NIPIndberetning> Query_Status_Opdateret_B(IQueryable<NIPIndberetning> q, int status, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			// Keeps rows of the given status updated strictly between the two times. A row updated
			// exactly at from_opdateret or to_opdateret is excluded, and rows with null Opdateret
			// never qualify.
			return Query_Status(q, status).Where(r => from_opdateret < r.Opdateret && r.Opdateret < to_opdateret);
		}

		public IQueryable<NIPIndberetning> Q_Status_Opdateret_B(IQueryable<NIPIndberetning> q, int status, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return Query_Status_Opdateret_B(q, status, from_opdateret, to_opdateret);
		}		
        
		#endregion
	}
}
#pragma warning restore 1591
