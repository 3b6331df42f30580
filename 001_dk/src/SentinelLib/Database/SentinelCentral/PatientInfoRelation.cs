/*
 * Maps one row of the central PatientInfoRelation table (relations between patient records of two
 * tables; the key is DB_Id, S_Id, Ydernr) and serialises it as a data contract.
 * Setters raise PropertyChanging and PropertyChanged only when a value really changes. The static
 * Query_ methods add a deferred filter to a caller's IQueryable: plain names match each column exactly,
 * _B bounds the last column (text: lower bound excluded, upper included; numbers and times: both
 * excluded) and _SW matches the start of the last column.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;

namespace SentinelLib.Database.SentinelCentral
{
    [Table]
    [DataContract]
    public class PatientInfoRelation : INotifyPropertyChanging, INotifyPropertyChanged, IPatientInfoRelation_Local, IPatientInfoRelation_Common, IPatientRelated
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "PatientInfoRelation";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
        public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
        public const string Field_Fra = "Fra";
        public const string Field_Brev_Id = "Brev_Id";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Initialer = "Initialer";
        public const string Field_Cpr = "Cpr";
        public const string Field_Slettet = "Slettet";
        public const string Field_FraTabel = "FraTabel";
        public const string Field_FraS_Id = "FraS_Id";
        public const string Field_TilTabel = "TilTabel";
        public const string Field_TilS_Id = "TilS_Id";
        public const string Field_RelationType = "RelationType";
        public const string Field_RelationSubType = "RelationSubType";
        public const string Field_RelationIdx = "RelationIdx";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private int? _SynkGodkendtRegel;
        private DateTime? _SynkGodkendtTidspunkt;
        private string _Fra;
        private int? _Brev_Id;
        private string _Ydernr;
        private string _Initialer;
        private int? _Cpr;
        private bool? _Slettet;
        private string _FraTabel;
        private int? _FraS_Id;
        private string _TilTabel;
        private int? _TilS_Id;
        private string _RelationType;
        private string _RelationSubType;
        private int? _RelationIdx;

        [Column(Storage = "_DB_Id", DbType = "varchar(40)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string DB_Id
        {
            get { return this._DB_Id; }
            set
            {
                if (this._DB_Id != value)
                {
                    this.SendPropertyChanging();
                    this._DB_Id = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_DB_Id);
                }
            }
        }

        [Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public int S_Id
        {
            get { return this._S_Id; }
            set
            {
                if (this._S_Id != value)
                {
                    this.SendPropertyChanging();
                    this._S_Id = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_S_Id);
                }
            }
        }

        [Column(Storage = "_Modtaget", DbType = "datetime")]
        [DataMember(Order = 3)]
        public DateTime? Modtaget
        {
            get { return this._Modtaget; }
            set
            {
                if (this._Modtaget != value)
                {
                    this.SendPropertyChanging();
                    this._Modtaget = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Modtaget);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set
            {
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_SynkGodkendtRegel", DbType = "int")]
        [DataMember(Order = 5)]
        public int? SynkGodkendtRegel
        {
            get { return this._SynkGodkendtRegel; }
            set
            {
                if (this._SynkGodkendtRegel != value)
                {
                    this.SendPropertyChanging();
                    this._SynkGodkendtRegel = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_SynkGodkendtRegel);
                }
            }
        }

        [Column(Storage = "_SynkGodkendtTidspunkt", DbType = "datetime")]
        [DataMember(Order = 6)]
        public DateTime? SynkGodkendtTidspunkt
        {
            get { return this._SynkGodkendtTidspunkt; }
            set
            {
                if (this._SynkGodkendtTidspunkt != value)
                {
                    this.SendPropertyChanging();
                    this._SynkGodkendtTidspunkt = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_SynkGodkendtTidspunkt);
                }
            }
        }

        [Column(Storage = "_Fra", DbType = "varchar(70)")]
        [DataMember(Order = 7)]
        public string Fra
        {
            get { return this._Fra; }
            set
            {
                if (this._Fra != value)
                {
                    this.SendPropertyChanging();
                    this._Fra = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Fra);
                }
            }
        }

        [Column(Storage = "_Brev_Id", DbType = "int")]
        [DataMember(Order = 8)]
        public int? Brev_Id
        {
            get { return this._Brev_Id; }
            set
            {
                if (this._Brev_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Brev_Id = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Brev_Id);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 9)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Initialer", DbType = "varchar(10)")]
        [DataMember(Order = 10)]
        public string Initialer
        {
            get { return this._Initialer; }
            set
            {
                if (this._Initialer != value)
                {
                    this.SendPropertyChanging();
                    this._Initialer = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Initialer);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int")]
        [DataMember(Order = 11)]
        public int? Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 12)]
        public bool? Slettet
        {
            get { return this._Slettet; }
            set
            {
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_Slettet);
                }
            }
        }

        [Column(Storage = "_FraTabel", DbType = "varchar(128)")]
        [DataMember(Order = 13)]
        public string FraTabel
        {
            get { return this._FraTabel; }
            set
            {
                if (this._FraTabel != value)
                {
                    this.SendPropertyChanging();
                    this._FraTabel = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_FraTabel);
                }
            }
        }

        [Column(Storage = "_FraS_Id", DbType = "int")]
        [DataMember(Order = 14)]
        public int? FraS_Id
        {
            get { return this._FraS_Id; }
            set
            {
                if (this._FraS_Id != value)
                {
                    this.SendPropertyChanging();
                    this._FraS_Id = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_FraS_Id);
                }
            }
        }

        [Column(Storage = "_TilTabel", DbType = "varchar(128)")]
        [DataMember(Order = 15)]
        public string TilTabel
        {
            get { return this._TilTabel; }
            set
            {
                if (this._TilTabel != value)
                {
                    this.SendPropertyChanging();
                    this._TilTabel = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_TilTabel);
                }
            }
        }

        [Column(Storage = "_TilS_Id", DbType = "int")]
        [DataMember(Order = 16)]
        public int? TilS_Id
        {
            get { return this._TilS_Id; }
            set
            {
                if (this._TilS_Id != value)
                {
                    this.SendPropertyChanging();
                    this._TilS_Id = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_TilS_Id);
                }
            }
        }

        [Column(Storage = "_RelationType", DbType = "varchar(50)")]
        [DataMember(Order = 17)]
        public string RelationType
        {
            get { return this._RelationType; }
            set
            {
                if (this._RelationType != value)
                {
                    this.SendPropertyChanging();
                    this._RelationType = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_RelationType);
                }
            }
        }

        [Column(Storage = "_RelationSubType", DbType = "varchar(50)")]
        [DataMember(Order = 18)]
        public string RelationSubType
        {
            get { return this._RelationSubType; }
            set
            {
                if (this._RelationSubType != value)
                {
                    this.SendPropertyChanging();
                    this._RelationSubType = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_RelationSubType);
                }
            }
        }

        [Column(Storage = "_RelationIdx", DbType = "int")]
        [DataMember(Order = 19)]
        public int? RelationIdx
        {
            get { return this._RelationIdx; }
            set
            {
                if (this._RelationIdx != value)
                {
                    this.SendPropertyChanging();
                    this._RelationIdx = value;
                    this.SendPropertyChanged(PatientInfoRelation.Field_RelationIdx);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, PatientInfoRelation.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public PatientInfoRelation()
        {
            this.Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// DataContractSerializer skips constructors; this runs the same Initialize.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        public static IQueryable<PatientInfoRelation> Query_Ydernr(IQueryable<PatientInfoRelation> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<PatientInfoRelation> Query_Ydernr_B(IQueryable<PatientInfoRelation> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<PatientInfoRelation> Query_Ydernr_SW(IQueryable<PatientInfoRelation> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, string ydernr, int cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_Modtaget(IQueryable<PatientInfoRelation> q, string ydernr, int cpr, DateTime modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Modtaget == modtaget));
        }

        public static IQueryable<PatientInfoRelation> Query_Ydernr_Cpr_Modtaget_B(IQueryable<PatientInfoRelation> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_modtaget < r.Modtaget && r.Modtaget < to_modtaget));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id(IQueryable<PatientInfoRelation> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id_B(IQueryable<PatientInfoRelation> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id_SW(IQueryable<PatientInfoRelation> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id_S_Id(IQueryable<PatientInfoRelation> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id_S_Id_B(IQueryable<PatientInfoRelation> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id_S_Id_Ydernr(IQueryable<PatientInfoRelation> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id_S_Id_Ydernr_B(IQueryable<PatientInfoRelation> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<PatientInfoRelation> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<PatientInfoRelation> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<PatientInfoRelation> Query_Opdateret(IQueryable<PatientInfoRelation> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<PatientInfoRelation> Query_Opdateret_B(IQueryable<PatientInfoRelation> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }
    }
}
