/*
 * Holds one diabetic eye-screening report as a LINQ to SQL entity that is also a WCF data
 * contract. Every property setter follows the same cycle: compare with the stored field, raise
 * PropertyChanging, assign, then raise PropertyChanged with the matching Field_ constant. LINQ to
 * SQL tracks edits through these events, and the serializer emits members in their DataMember
 * Order. The static Query_ methods add Where filters to an IQueryable without running it. The
 * instance Q_ methods pass straight to them, and the one-argument forms filter on this record's
 * own S_Id, Status or Opdateret.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace SentinelLib.Database.SentinelCentral
{
	/// <summary>
	/// Mapped through [Table] with no Name, so LINQ to SQL uses the class name as the table name,
	/// which matches TableName below. Each mapped property stores into the private field named in
	/// its Column Storage, so reads by LINQ to SQL skip the setter and raise no events. Only
	/// property writes from callers or the serializer notify listeners.
	/// </summary>
	[Table]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class DiaBaseIndberetning :
		INotifyPropertyChanging, INotifyPropertyChanged,
		IDiaBaseIndberetning_Local, IDiaBaseIndberetning_Common
	{
		/// <summary>
		/// Filled by the database on insert. It stays 0 on a new record until the insert has been
		/// submitted.
		/// </summary>
		private int _S_Id;
		/// <summary>
		/// The time the record was last updated. The Status_Opdateret queries filter on it. Null is
		/// allowed, and such rows never match those filters.
		/// </summary>
		private System.Nullable<System.DateTime> _Opdateret;
		/// <summary>
		/// Nullable, so a row may have no status. Rows with null Status are left out of every
		/// Status query, because a null never equals or falls between ints.
		/// </summary>
		private System.Nullable<int> _Status;
		private string _CivilRegistrationNumber;
		private string _PersonSurnameName;
		private string _PersonGivenName;
		private string _EgenLaegeYdernr;
		private string _Kommunekode;
		private string _DiagnoseCode;
		private System.Nullable<System.DateTime> _EyeScreeningDate;
		private System.Nullable<int> _EyeScreeningIndicationCode;
		private System.Nullable<int> _IndicationNextContactCode;
		private System.Nullable<int> _IndicationNextContactTime;
		/// <summary>
		/// The bool flags below are nullable, so each one has three states: true, false and not
		/// given. Their columns are declared as int, so the database holds a number while callers
		/// see a bool.
		/// </summary>
		private System.Nullable<bool> _PriorSurgeryKataraktLeft;
		private System.Nullable<bool> _PriorSurgeryVitrektomiLeft;
		private System.Nullable<bool> _PriorSurgeryIntravitrealLeft;
		private System.Nullable<bool> _PriorSurgeryKataraktRight;
		private System.Nullable<bool> _PriorSurgeryVitrektomiRight;
		private System.Nullable<bool> _PriorSurgeryIntravitrealRight;
		private System.Nullable<bool> _ExaminationMethodFundusfoto;
		private System.Nullable<bool> _ExaminationMethodFunduskopi;
		private System.Nullable<int> _VisualAcuityLeftCode;
		private System.Nullable<bool> _MissingEyeLeft;
		private System.Nullable<int> _VisualAcuityRightCode;
		private System.Nullable<bool> _MissingEyeRight;
		private System.Nullable<int> _RetinaStatusLeftCode;
		private System.Nullable<int> _RetinaStatusRightCode;
		private System.Nullable<int> _MaculopatiStatusLeftCode;
		private System.Nullable<int> _MaculopatiStatusRightCode;
		private System.Nullable<bool> _BlurredMediaLeftYes;
		private System.Nullable<bool> _BlurredMediaLeftNo;
		private System.Nullable<bool> _BlurredMediaKataraktLeft;
		private System.Nullable<bool> _BlurredMediaVitreousHemorrhageLeft;
		private System.Nullable<bool> _BlurredMediaOthersLeft;
		private System.Nullable<bool> _BlurredMediaRightYes;
		private System.Nullable<bool> _BlurredMediaRightNo;
		private System.Nullable<bool> _BlurredMediaKataraktRight;
		private System.Nullable<bool> _BlurredMediaVitreousHemorrhageRight;
		private System.Nullable<bool> _BlurredMediaOthersRight;
		/// <summary>
		/// Kept apart from Status. None of the queries in this class filter on StatusType.
		/// </summary>
		private System.Nullable<int> _StatusType;
		/// <summary>
		/// A plain nullable int with no Association mapping, so LINQ to SQL never loads a related
		/// record from it. Any link to another S_Id has to be followed by hand.
		/// </summary>
		private System.Nullable<int> _Reference_S_Id;
		private System.Nullable<bool> _OCTtest;
		private string _DiabetesStatus;
        /// <summary>
        /// Matches the class name that [Table] maps to. Code that builds SQL text or table lookups
        /// by name depends on the two staying equal.
        /// </summary>
        public const string TableName = "DiaBaseIndberetning";
        /// <summary>
        /// Each Field_ constant equals its property name and is the name sent in PropertyChanged.
        /// If a property is renamed and its constant is not, listeners bound by name stop seeing
        /// changes to it.
        /// </summary>
        public const string Field_S_Id = "S_Id";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_Status = "Status";
        public const string Field_CivilRegistrationNumber = "CivilRegistrationNumber";
        public const string Field_PersonSurnameName = "PersonSurnameName";
        public const string Field_PersonGivenName = "PersonGivenName";
        public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
        public const string Field_Kommunekode = "Kommunekode";
        public const string Field_DiagnoseCode = "DiagnoseCode";
        public const string Field_EyeScreeningDate = "EyeScreeningDate";
        public const string Field_EyeScreeningIndicationCode = "EyeScreeningIndicationCode";
        public const string Field_IndicationNextContactCode = "IndicationNextContactCode";
        public const string Field_IndicationNextContactTime = "IndicationNextContactTime";
        public const string Field_PriorSurgeryKataraktLeft = "PriorSurgeryKataraktLeft";
        public const string Field_PriorSurgeryVitrektomiLeft = "PriorSurgeryVitrektomiLeft";
        public const string Field_PriorSurgeryIntravitrealLeft = "PriorSurgeryIntravitrealLeft";
        public const string Field_PriorSurgeryKataraktRight = "PriorSurgeryKataraktRight";
        public const string Field_PriorSurgeryVitrektomiRight = "PriorSurgeryVitrektomiRight";
        public const string Field_PriorSurgeryIntravitrealRight = "PriorSurgeryIntravitrealRight";
        public const string Field_ExaminationMethodFundusfoto = "ExaminationMethodFundusfoto";
        public const string Field_ExaminationMethodFunduskopi = "ExaminationMethodFunduskopi";
        public const string Field_VisualAcuityLeftCode = "VisualAcuityLeftCode";
        public const string Field_MissingEyeLeft = "MissingEyeLeft";
        public const string Field_VisualAcuityRightCode = "VisualAcuityRightCode";
        public const string Field_MissingEyeRight = "MissingEyeRight";
        public const string Field_RetinaStatusLeftCode = "RetinaStatusLeftCode";
        public const string Field_RetinaStatusRightCode = "RetinaStatusRightCode";
        public const string Field_MaculopatiStatusLeftCode = "MaculopatiStatusLeftCode";
        public const string Field_MaculopatiStatusRightCode = "MaculopatiStatusRightCode";
        public const string Field_BlurredMediaLeftYes = "BlurredMediaLeftYes";
        public const string Field_BlurredMediaLeftNo = "BlurredMediaLeftNo";
        public const string Field_BlurredMediaKataraktLeft = "BlurredMediaKataraktLeft";
        public const string Field_BlurredMediaVitreousHemorrhageLeft = "BlurredMediaVitreousHemorrhageLeft";
        public const string Field_BlurredMediaOthersLeft = "BlurredMediaOthersLeft";
        public const string Field_BlurredMediaRightYes = "BlurredMediaRightYes";
        public const string Field_BlurredMediaRightNo = "BlurredMediaRightNo";
        public const string Field_BlurredMediaKataraktRight = "BlurredMediaKataraktRight";
        public const string Field_BlurredMediaVitreousHemorrhageRight = "BlurredMediaVitreousHemorrhageRight";
        public const string Field_BlurredMediaOthersRight = "BlurredMediaOthersRight";
        public const string Field_StatusType = "StatusType";
        public const string Field_Reference_S_Id = "Reference_S_Id";
        public const string Field_OCTtest = "OCTtest";
        public const string Field_DiabetesStatus = "DiabetesStatus";


		/// <summary>
		/// Runs Initialize so that setup added there also runs on deserialization, which skips
		/// constructors; see OnDeserializing.
		/// </summary>
		public DiaBaseIndberetning()
		{
			Initialize();
		}

		/// <summary>
		/// Primary key generated by the database. AutoSync.OnInsert makes LINQ to SQL read the new
		/// value back after the insert, and that write goes to _S_Id directly. Callers should not
		/// set it on a new record, because IsDbGenerated leaves the column out of the INSERT.
		/// </summary>
		[Column(Storage="_S_Id", AutoSync=AutoSync.OnInsert, DbType="int", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int S_Id
		{
			get
			{
				return this._S_Id;
			}
			set
			{
				// Skips both events when the value is unchanged. Assigning the same id therefore
				// never marks the entity as modified.
				if ((this._S_Id != value))
				{
					// PropertyChanging must fire before the field changes. LINQ to SQL uses it to
					// keep the original values for the UPDATE's change detection, so moving it
					// after the assignment would make the edit go unrecorded.
					this.SendPropertyChanging();
					this._S_Id = value;
					this.SendPropertyChanged(Field_S_Id);
				}
			}
		}

		/// <summary>
		/// A DateTime that may be null. Opdateret is compared with exact equality in
		/// Query_Status_Opdateret and with strict bounds in Query_Status_Opdateret_B.
		/// </summary>
		[Column(Storage="_Opdateret", DbType="datetime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<System.DateTime> Opdateret
		{
			get
			{
				return this._Opdateret;
			}
			set
			{
				// Lifted comparison: null to null counts as equal, so clearing a field that is
				// already null raises no events. Null to a value, or a value to null, counts as a
				// change.
				if ((this._Opdateret != value))
				{
					this.SendPropertyChanging();
					this._Opdateret = value;
					this.SendPropertyChanged(Field_Opdateret);
				}
			}
		}

		/// <summary>
		/// Status is the main filter key. Query_Status, Query_Status_B and both Status_Opdateret
		/// queries start from it.
		/// </summary>
		[Column(Storage="_Status", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		/// The varchar(20) width is only declared here. The setter checks neither length nor
		/// format, so the limit is enforced by the database column when changes are submitted.
		/// </summary>
		[Column(Storage="_CivilRegistrationNumber", DbType="varchar(20)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string CivilRegistrationNumber
		{
			get
			{
				return this._CivilRegistrationNumber;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string that
				// is a different instance raises no events.
				if ((this._CivilRegistrationNumber != value))
				{
					this.SendPropertyChanging();
					this._CivilRegistrationNumber = value;
					this.SendPropertyChanged(Field_CivilRegistrationNumber);
				}
			}
		}

		/// <summary>
		/// Up to 70 characters in the column, like PersonGivenName. The setter does no trimming or
		/// length check.
		/// </summary>
		[Column(Storage="_PersonSurnameName", DbType="varchar(70)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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

		/// <summary>
		/// Same pattern as PersonSurnameName, with its own Field_ constant for change
		/// notifications.
		/// </summary>
		[Column(Storage="_PersonGivenName", DbType="varchar(70)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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

		/// <summary>
		/// A varchar(30) column holding the EgenLaegeYdernr code as text. The code is never parsed
		/// or validated in this class.
		/// </summary>
		[Column(Storage="_EgenLaegeYdernr", DbType="varchar(30)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		/// A varchar(10) text code. Leading zeros survive because the value is not stored as a
		/// number.
		/// </summary>
		[Column(Storage="_Kommunekode", DbType="varchar(10)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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

		/// <summary>
		/// Also varchar(10), and treated purely as text here.
		/// </summary>
		[Column(Storage="_DiagnoseCode", DbType="varchar(10)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string DiagnoseCode
		{
			get
			{
				return this._DiagnoseCode;
			}
			set
			{
				if ((this._DiagnoseCode != value))
				{
					this.SendPropertyChanging();
					this._DiagnoseCode = value;
					this.SendPropertyChanged(Field_DiagnoseCode);
				}
			}
		}

		/// <summary>
		/// Nullable, so a report can exist before a screening date is entered. No query in this
		/// class filters on it.
		/// </summary>
		[Column(Storage="_EyeScreeningDate", DbType="datetime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.Nullable<System.DateTime> EyeScreeningDate
		{
			get
			{
				return this._EyeScreeningDate;
			}
			set
			{
				if ((this._EyeScreeningDate != value))
				{
					this.SendPropertyChanging();
					this._EyeScreeningDate = value;
					this.SendPropertyChanged(Field_EyeScreeningDate);
				}
			}
		}

		/// <summary>
		/// The int code fields below are stored as given. Their permitted values are not checked or
		/// listed anywhere in this class.
		/// </summary>
		[Column(Storage="_EyeScreeningIndicationCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public System.Nullable<int> EyeScreeningIndicationCode
		{
			get
			{
				return this._EyeScreeningIndicationCode;
			}
			set
			{
				if ((this._EyeScreeningIndicationCode != value))
				{
					this.SendPropertyChanging();
					this._EyeScreeningIndicationCode = value;
					this.SendPropertyChanged(Field_EyeScreeningIndicationCode);
				}
			}
		}

		[Column(Storage="_IndicationNextContactCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.Nullable<int> IndicationNextContactCode
		{
			get
			{
				return this._IndicationNextContactCode;
			}
			set
			{
				if ((this._IndicationNextContactCode != value))
				{
					this.SendPropertyChanging();
					this._IndicationNextContactCode = value;
					this.SendPropertyChanged(Field_IndicationNextContactCode);
				}
			}
		}

		/// <summary>
		/// Stored as a plain int, with no unit attached in this class.
		/// </summary>
		[Column(Storage="_IndicationNextContactTime", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public System.Nullable<int> IndicationNextContactTime
		{
			get
			{
				return this._IndicationNextContactTime;
			}
			set
			{
				if ((this._IndicationNextContactTime != value))
				{
					this.SendPropertyChanging();
					this._IndicationNextContactTime = value;
					this.SendPropertyChanged(Field_IndicationNextContactTime);
				}
			}
		}

		/// <summary>
		/// The first of six prior-surgery flags, three per eye. Each flag is independent, and
		/// setting one never changes another.
		/// </summary>
		[Column(Storage="_PriorSurgeryKataraktLeft", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public System.Nullable<bool> PriorSurgeryKataraktLeft
		{
			get
			{
				return this._PriorSurgeryKataraktLeft;
			}
			set
			{
				if ((this._PriorSurgeryKataraktLeft != value))
				{
					this.SendPropertyChanging();
					this._PriorSurgeryKataraktLeft = value;
					this.SendPropertyChanged(Field_PriorSurgeryKataraktLeft);
				}
			}
		}

		[Column(Storage="_PriorSurgeryVitrektomiLeft", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public System.Nullable<bool> PriorSurgeryVitrektomiLeft
		{
			get
			{
				return this._PriorSurgeryVitrektomiLeft;
			}
			set
			{
				if ((this._PriorSurgeryVitrektomiLeft != value))
				{
					this.SendPropertyChanging();
					this._PriorSurgeryVitrektomiLeft = value;
					this.SendPropertyChanged(Field_PriorSurgeryVitrektomiLeft);
				}
			}
		}

		[Column(Storage="_PriorSurgeryIntravitrealLeft", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public System.Nullable<bool> PriorSurgeryIntravitrealLeft
		{
			get
			{
				return this._PriorSurgeryIntravitrealLeft;
			}
			set
			{
				if ((this._PriorSurgeryIntravitrealLeft != value))
				{
					this.SendPropertyChanging();
					this._PriorSurgeryIntravitrealLeft = value;
					this.SendPropertyChanged(Field_PriorSurgeryIntravitrealLeft);
				}
			}
		}

		[Column(Storage="_PriorSurgeryKataraktRight", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public System.Nullable<bool> PriorSurgeryKataraktRight
		{
			get
			{
				return this._PriorSurgeryKataraktRight;
			}
			set
			{
				if ((this._PriorSurgeryKataraktRight != value))
				{
					this.SendPropertyChanging();
					this._PriorSurgeryKataraktRight = value;
					this.SendPropertyChanged(Field_PriorSurgeryKataraktRight);
				}
			}
		}

		[Column(Storage="_PriorSurgeryVitrektomiRight", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public System.Nullable<bool> PriorSurgeryVitrektomiRight
		{
			get
			{
				return this._PriorSurgeryVitrektomiRight;
			}
			set
			{
				if ((this._PriorSurgeryVitrektomiRight != value))
				{
					this.SendPropertyChanging();
					this._PriorSurgeryVitrektomiRight = value;
					this.SendPropertyChanged(Field_PriorSurgeryVitrektomiRight);
				}
			}
		}

		[Column(Storage="_PriorSurgeryIntravitrealRight", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		public System.Nullable<bool> PriorSurgeryIntravitrealRight
		{
			get
			{
				return this._PriorSurgeryIntravitrealRight;
			}
			set
			{
				if ((this._PriorSurgeryIntravitrealRight != value))
				{
					this.SendPropertyChanging();
					this._PriorSurgeryIntravitrealRight = value;
					this.SendPropertyChanged(Field_PriorSurgeryIntravitrealRight);
				}
			}
		}

		/// <summary>
		/// The two examination-method flags are separate, so both, one or neither may be true.
		/// </summary>
		[Column(Storage="_ExaminationMethodFundusfoto", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		public System.Nullable<bool> ExaminationMethodFundusfoto
		{
			get
			{
				return this._ExaminationMethodFundusfoto;
			}
			set
			{
				if ((this._ExaminationMethodFundusfoto != value))
				{
					this.SendPropertyChanging();
					this._ExaminationMethodFundusfoto = value;
					this.SendPropertyChanged(Field_ExaminationMethodFundusfoto);
				}
			}
		}

		[Column(Storage="_ExaminationMethodFunduskopi", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		public System.Nullable<bool> ExaminationMethodFunduskopi
		{
			get
			{
				return this._ExaminationMethodFunduskopi;
			}
			set
			{
				if ((this._ExaminationMethodFunduskopi != value))
				{
					this.SendPropertyChanging();
					this._ExaminationMethodFunduskopi = value;
					this.SendPropertyChanged(Field_ExaminationMethodFunduskopi);
				}
			}
		}

		/// <summary>
		/// The acuity code and MissingEyeLeft are separate columns. No code here clears the code
		/// when the eye is marked missing, or the other way round.
		/// </summary>
		[Column(Storage="_VisualAcuityLeftCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		public System.Nullable<int> VisualAcuityLeftCode
		{
			get
			{
				return this._VisualAcuityLeftCode;
			}
			set
			{
				if ((this._VisualAcuityLeftCode != value))
				{
					this.SendPropertyChanging();
					this._VisualAcuityLeftCode = value;
					this.SendPropertyChanged(Field_VisualAcuityLeftCode);
				}
			}
		}

		/// <summary>
		/// Independent of VisualAcuityLeftCode; see the note there.
		/// </summary>
		[Column(Storage="_MissingEyeLeft", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		public System.Nullable<bool> MissingEyeLeft
		{
			get
			{
				return this._MissingEyeLeft;
			}
			set
			{
				if ((this._MissingEyeLeft != value))
				{
					this.SendPropertyChanging();
					this._MissingEyeLeft = value;
					this.SendPropertyChanged(Field_MissingEyeLeft);
				}
			}
		}

		/// <summary>
		/// Right-eye counterpart of VisualAcuityLeftCode, paired with MissingEyeRight in the same
		/// way.
		/// </summary>
		[Column(Storage="_VisualAcuityRightCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		public System.Nullable<int> VisualAcuityRightCode
		{
			get
			{
				return this._VisualAcuityRightCode;
			}
			set
			{
				if ((this._VisualAcuityRightCode != value))
				{
					this.SendPropertyChanging();
					this._VisualAcuityRightCode = value;
					this.SendPropertyChanged(Field_VisualAcuityRightCode);
				}
			}
		}

		[Column(Storage="_MissingEyeRight", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		public System.Nullable<bool> MissingEyeRight
		{
			get
			{
				return this._MissingEyeRight;
			}
			set
			{
				if ((this._MissingEyeRight != value))
				{
					this.SendPropertyChanging();
					this._MissingEyeRight = value;
					this.SendPropertyChanged(Field_MissingEyeRight);
				}
			}
		}

		/// <summary>
		/// The retina and maculopathy codes are kept per eye, so the left and right columns are set
		/// and compared separately.
		/// </summary>
		[Column(Storage="_RetinaStatusLeftCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		public System.Nullable<int> RetinaStatusLeftCode
		{
			get
			{
				return this._RetinaStatusLeftCode;
			}
			set
			{
				if ((this._RetinaStatusLeftCode != value))
				{
					this.SendPropertyChanging();
					this._RetinaStatusLeftCode = value;
					this.SendPropertyChanged(Field_RetinaStatusLeftCode);
				}
			}
		}

		[Column(Storage="_RetinaStatusRightCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
		public System.Nullable<int> RetinaStatusRightCode
		{
			get
			{
				return this._RetinaStatusRightCode;
			}
			set
			{
				if ((this._RetinaStatusRightCode != value))
				{
					this.SendPropertyChanging();
					this._RetinaStatusRightCode = value;
					this.SendPropertyChanged(Field_RetinaStatusRightCode);
				}
			}
		}

		[Column(Storage="_MaculopatiStatusLeftCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
		public System.Nullable<int> MaculopatiStatusLeftCode
		{
			get
			{
				return this._MaculopatiStatusLeftCode;
			}
			set
			{
				if ((this._MaculopatiStatusLeftCode != value))
				{
					this.SendPropertyChanging();
					this._MaculopatiStatusLeftCode = value;
					this.SendPropertyChanged(Field_MaculopatiStatusLeftCode);
				}
			}
		}

		[Column(Storage="_MaculopatiStatusRightCode", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
		public System.Nullable<int> MaculopatiStatusRightCode
		{
			get
			{
				return this._MaculopatiStatusRightCode;
			}
			set
			{
				if ((this._MaculopatiStatusRightCode != value))
				{
					this.SendPropertyChanging();
					this._MaculopatiStatusRightCode = value;
					this.SendPropertyChanged(Field_MaculopatiStatusRightCode);
				}
			}
		}

		/// <summary>
		/// The Yes and No flags are two columns, not one bool. Nothing stops both from being true
		/// or both null, so readers must handle every combination.
		/// </summary>
		[Column(Storage="_BlurredMediaLeftYes", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
		public System.Nullable<bool> BlurredMediaLeftYes
		{
			get
			{
				return this._BlurredMediaLeftYes;
			}
			set
			{
				if ((this._BlurredMediaLeftYes != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaLeftYes = value;
					this.SendPropertyChanged(Field_BlurredMediaLeftYes);
				}
			}
		}

		[Column(Storage="_BlurredMediaLeftNo", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=31)]
		public System.Nullable<bool> BlurredMediaLeftNo
		{
			get
			{
				return this._BlurredMediaLeftNo;
			}
			set
			{
				if ((this._BlurredMediaLeftNo != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaLeftNo = value;
					this.SendPropertyChanged(Field_BlurredMediaLeftNo);
				}
			}
		}

		/// <summary>
		/// The cause flags for blurred media (cataract, vitreous hemorrhage, others) are separate
		/// from BlurredMediaLeftYes. Nothing here links them to it.
		/// </summary>
		[Column(Storage="_BlurredMediaKataraktLeft", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=32)]
		public System.Nullable<bool> BlurredMediaKataraktLeft
		{
			get
			{
				return this._BlurredMediaKataraktLeft;
			}
			set
			{
				if ((this._BlurredMediaKataraktLeft != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaKataraktLeft = value;
					this.SendPropertyChanged(Field_BlurredMediaKataraktLeft);
				}
			}
		}

		[Column(Storage="_BlurredMediaVitreousHemorrhageLeft", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=33)]
		public System.Nullable<bool> BlurredMediaVitreousHemorrhageLeft
		{
			get
			{
				return this._BlurredMediaVitreousHemorrhageLeft;
			}
			set
			{
				if ((this._BlurredMediaVitreousHemorrhageLeft != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaVitreousHemorrhageLeft = value;
					this.SendPropertyChanged(Field_BlurredMediaVitreousHemorrhageLeft);
				}
			}
		}

		[Column(Storage="_BlurredMediaOthersLeft", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=34)]
		public System.Nullable<bool> BlurredMediaOthersLeft
		{
			get
			{
				return this._BlurredMediaOthersLeft;
			}
			set
			{
				if ((this._BlurredMediaOthersLeft != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaOthersLeft = value;
					this.SendPropertyChanged(Field_BlurredMediaOthersLeft);
				}
			}
		}

		/// <summary>
		/// Right-eye mirror of the left blurred-media group, with the same independent Yes and No
		/// flags.
		/// </summary>
		[Column(Storage="_BlurredMediaRightYes", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=35)]
		public System.Nullable<bool> BlurredMediaRightYes
		{
			get
			{
				return this._BlurredMediaRightYes;
			}
			set
			{
				if ((this._BlurredMediaRightYes != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaRightYes = value;
					this.SendPropertyChanged(Field_BlurredMediaRightYes);
				}
			}
		}

		[Column(Storage="_BlurredMediaRightNo", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=36)]
		public System.Nullable<bool> BlurredMediaRightNo
		{
			get
			{
				return this._BlurredMediaRightNo;
			}
			set
			{
				if ((this._BlurredMediaRightNo != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaRightNo = value;
					this.SendPropertyChanged(Field_BlurredMediaRightNo);
				}
			}
		}

		[Column(Storage="_BlurredMediaKataraktRight", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=37)]
		public System.Nullable<bool> BlurredMediaKataraktRight
		{
			get
			{
				return this._BlurredMediaKataraktRight;
			}
			set
			{
				if ((this._BlurredMediaKataraktRight != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaKataraktRight = value;
					this.SendPropertyChanged(Field_BlurredMediaKataraktRight);
				}
			}
		}

		[Column(Storage="_BlurredMediaVitreousHemorrhageRight", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=38)]
		public System.Nullable<bool> BlurredMediaVitreousHemorrhageRight
		{
			get
			{
				return this._BlurredMediaVitreousHemorrhageRight;
			}
			set
			{
				if ((this._BlurredMediaVitreousHemorrhageRight != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaVitreousHemorrhageRight = value;
					this.SendPropertyChanged(Field_BlurredMediaVitreousHemorrhageRight);
				}
			}
		}

		[Column(Storage="_BlurredMediaOthersRight", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=39)]
		public System.Nullable<bool> BlurredMediaOthersRight
		{
			get
			{
				return this._BlurredMediaOthersRight;
			}
			set
			{
				if ((this._BlurredMediaOthersRight != value))
				{
					this.SendPropertyChanging();
					this._BlurredMediaOthersRight = value;
					this.SendPropertyChanged(Field_BlurredMediaOthersRight);
				}
			}
		}

		/// <summary>
		/// A second status column with its own Field_ constant. Changing it does not touch Status.
		/// </summary>
		[Column(Storage="_StatusType", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=40)]
		public System.Nullable<int> StatusType
		{
			get
			{
				return this._StatusType;
			}
			set
			{
				if ((this._StatusType != value))
				{
					this.SendPropertyChanging();
					this._StatusType = value;
					this.SendPropertyChanged(Field_StatusType);
				}
			}
		}

		/// <summary>
		/// Updated through the same notifying setter as every other column. It is not a foreign key
		/// in this mapping.
		/// </summary>
		[Column(Storage="_Reference_S_Id", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=41)]
		public System.Nullable<int> Reference_S_Id
		{
			get
			{
				return this._Reference_S_Id;
			}
			set
			{
				if ((this._Reference_S_Id != value))
				{
					this.SendPropertyChanging();
					this._Reference_S_Id = value;
					this.SendPropertyChanged(Field_Reference_S_Id);
				}
			}
		}

		/// <summary>
		/// Nullable bool stored in an int column, like the other flags.
		/// </summary>
		[Column(Storage="_OCTtest", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=42)]
		public System.Nullable<bool> OCTtest
		{
			get
			{
				return this._OCTtest;
			}
			set
			{
				if ((this._OCTtest != value))
				{
					this.SendPropertyChanging();
					this._OCTtest = value;
					this.SendPropertyChanged(Field_OCTtest);
				}
			}
		}

		/// <summary>
		/// Text of at most 13 characters per its column type. It is unrelated to the int Status and
		/// StatusType columns.
		/// </summary>
		[Column(Storage="_DiabetesStatus", DbType="varchar(13)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=43)]
		public string DiabetesStatus
		{
			get
			{
				return this._DiabetesStatus;
			}
			set
			{
				if ((this._DiabetesStatus != value))
				{
					this.SendPropertyChanging();
					this._DiabetesStatus = value;
					this.SendPropertyChanged(Field_DiabetesStatus);
				}
			}
		}

		/// <summary>
		/// Raised with an empty property name (see emptyChangingEventArgs), so listeners learn only
		/// that the entity is about to change. The old value is still in the field when they run.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after the field is assigned, with the Field_ constant of the property that
		/// changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can hook every change from one place. The null check means an
		/// entity with no listeners, such as one not attached to a DataContext, raises nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Reuses one shared args object instead of allocating one per change. This works
				// because the name it carries is always empty.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is made for each call because the property name differs every time.
		/// </summary>
		protected virtual void SendPropertyChanged(System.String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// DataContractSerializer does not run constructors. This callback runs Initialize before
        /// members are read, so deserialized records get the same setup as ones made with new.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

		/// <summary>
		/// The single setup point shared by the constructor and OnDeserializing. Anything added
		/// here must work both before and after members are filled.
		/// </summary>
		private void Initialize()
		{
		}

        #region Queries
		/// <summary>
		/// Deferred: this only adds a Where to q. Nothing runs until the result is enumerated, and
		/// LINQ to SQL then turns it into SQL. At most one row can match, since S_Id is the primary
		/// key.
		/// </summary>
		public static IQueryable<DiaBaseIndberetning> Query_S_Id(IQueryable<DiaBaseIndberetning> q, int s_id)
        {
            return from r in q
                where r.S_Id == s_id
                select r;
        }

        /// <summary>
        /// Instance form of Query_S_Id; it uses nothing from this record.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> Q_S_Id(IQueryable<DiaBaseIndberetning> q, int s_id)
        {
            return Query_S_Id(q, s_id);
        }

        /// <summary>
        /// Filters on this record's own S_Id. On a record not yet inserted, S_Id is 0, so this
        /// usually returns nothing.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> Q_S_Id(IQueryable<DiaBaseIndberetning> q)
        {
            return Query_S_Id(q, this.S_Id);
        }

		/// <summary>
		/// Both bounds are exclusive. For from 10 and to 20, ids 11 to 19 match. For from 10 and to
		/// 11, nothing matches, and any from that is not below to - 1 gives an empty result.
		/// </summary>
		public static IQueryable<DiaBaseIndberetning> Query_S_Id_B(IQueryable<DiaBaseIndberetning> q, int from_s_id, int to_s_id)
        {
            return from r in q
                where from_s_id < r.S_Id && r.S_Id < to_s_id
                select r;
        }

        /// <summary>
        /// Passes through to Query_S_Id_B with the same exclusive bounds.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> Q_S_Id_B(IQueryable<DiaBaseIndberetning> q, int from_s_id, int to_s_id)
        {
            return Query_S_Id_B(q, from_s_id, to_s_id);
        }

		/// <summary>
		/// Compares the nullable column with an int. Rows whose Status is null never match,
		/// whatever status is passed.
		/// </summary>
		public static IQueryable<DiaBaseIndberetning> Query_Status(IQueryable<DiaBaseIndberetning> q, int status)
        {
            return from r in q
                where r.Status == status
                select r;
        }

        /// <summary>
        /// Instance form of Query_Status; it uses nothing from this record.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> Q_Status(IQueryable<DiaBaseIndberetning> q, int status)
        {
            return Query_Status(q, status);
        }

        /// <summary>
        /// The cast throws InvalidOperationException when this record's Status is null. Only call
        /// this on a record whose Status has been set.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> Q_Status(IQueryable<DiaBaseIndberetning> q)
        {
            return Query_Status(q, (int)this.Status);
        }

		/// <summary>
		/// Exclusive on both ends, like Query_S_Id_B. For from 1 and to 4, statuses 2 and 3 match,
		/// and null statuses never do.
		/// </summary>
		public static IQueryable<DiaBaseIndberetning> Query_Status_B(IQueryable<DiaBaseIndberetning> q, int from_status, int to_status)
        {
            return from r in q
                where from_status < r.Status && r.Status < to_status
                select r;
        }

        /// <summary>
        /// Passes through to Query_Status_B.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> Q_Status_B(IQueryable<DiaBaseIndberetning> q, int from_status, int to_status)
        {
            return Query_Status_B(q, from_status, to_status);
        }

		/// <summary>
		/// Builds on Query_Status, so it keeps that method's null handling. It adds an exact match
		/// on Opdateret, and with the two Where clauses combined, a row must have this status and
		/// this exact update time.
		/// </summary>
		public static IQueryable<DiaBaseIndberetning> Query_Status_Opdateret(IQueryable<DiaBaseIndberetning> q, int status, System.DateTime opdateret)
		{
			return Query_Status(q, status).Where(r => r.Opdateret == opdateret);
		}

		/// <summary>
		/// Instance form of Query_Status_Opdateret; it uses nothing from this record.
		/// </summary>
		public IQueryable<DiaBaseIndberetning> Q_Status_Opdateret(IQueryable<DiaBaseIndberetning> q, int status, System.DateTime opdateret)
		{
			return Query_Status_Opdateret(q, status, opdateret);
		}

		/// <summary>
		/// Needs both Status and Opdateret set on this record. Either cast throws
		/// InvalidOperationException when its value is null, and Status is cast first.
		/// </summary>
		public IQueryable<DiaBaseIndberetning> Q_Status_Opdateret(IQueryable<DiaBaseIndberetning> q)
		{
		    return Query_Status_Opdateret(q, (int) Status, (DateTime) Opdateret);
		}

		/// <summary>
		/// Status must match exactly, while Opdateret must lie strictly between the bounds. For
		/// bounds 08:00 and 09:00, a row updated at exactly 08:00 is excluded and one at 08:30
		/// matches. Null Opdateret rows never match.
		/// </summary>
		public static IQueryable<DiaBaseIndberetning> Query_Status_Opdateret_B(IQueryable<DiaBaseIndberetning> q, int status, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return Query_Status(q, status).Where(r =>
                from_opdateret < r.Opdateret && r.Opdateret < to_opdateret
				);
		}

		/// <summary>
		/// Passes through to Query_Status_Opdateret_B with the same strict time bounds.
		/// </summary>
		public IQueryable<DiaBaseIndberetning> Q_Status_Opdateret_B(IQueryable<DiaBaseIndberetning> q, int status, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return Query_Status_Opdateret_B(q, status, from_opdateret, to_opdateret);
		}
        #endregion Queries

		/// <summary>
		/// Static and shared by every instance. It is safe to share only because its PropertyName
		/// is fixed as empty and never changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
