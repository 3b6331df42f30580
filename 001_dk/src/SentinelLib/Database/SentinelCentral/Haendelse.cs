/*
 * Maps one row of the central Haendelse table (journal events; the key is DB_Id, S_Id, Ydernr) and
 * serialises it as a data contract.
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
    public class Haendelse : INotifyPropertyChanging, INotifyPropertyChanged, IHaendelse_Local, IHaendelse_Common, IPatientRelated
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "Haendelse";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
        public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
        public const string Field_Fra = "Fra";
        public const string Field_Brev_Id = "Brev_Id";
        public const string Field_LokalId = "LokalId";
        public const string Field_Slettet = "Slettet";
        public const string Field_HaendelsesTidspunkt = "HaendelsesTidspunkt";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_Initialer = "Initialer";
        public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
        public const string Field_EgenLaegeInitialer = "EgenLaegeInitialer";
        public const string Field_Cpr = "Cpr";
        public const string Field_HaendelsesKode = "HaendelsesKode";
        public const string Field_HaendelsesSubKode = "HaendelsesSubKode";
        public const string Field_HaendelsesData = "HaendelsesData";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private int? _SynkGodkendtRegel;
        private DateTime? _SynkGodkendtTidspunkt;
        private string _Fra;
        private int? _Brev_Id;
        private string _LokalId;
        private bool? _Slettet;
        private DateTime? _HaendelsesTidspunkt;
        private string _Ydernr;
        private string _Speciale;
        private string _Initialer;
        private string _EgenLaegeYdernr;
        private string _EgenLaegeInitialer;
        private int? _Cpr;
        private string _HaendelsesKode;
        private string _HaendelsesSubKode;
        private string _HaendelsesData;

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
                    this.SendPropertyChanged(Haendelse.Field_DB_Id);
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
                    this.SendPropertyChanged(Haendelse.Field_S_Id);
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
                    this.SendPropertyChanged(Haendelse.Field_Modtaget);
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
                    this.SendPropertyChanged(Haendelse.Field_Opdateret);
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
                    this.SendPropertyChanged(Haendelse.Field_SynkGodkendtRegel);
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
                    this.SendPropertyChanged(Haendelse.Field_SynkGodkendtTidspunkt);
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
                    this.SendPropertyChanged(Haendelse.Field_Fra);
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
                    this.SendPropertyChanged(Haendelse.Field_Brev_Id);
                }
            }
        }

        [Column(Storage = "_LokalId", DbType = "varchar(70)")]
        [DataMember(Order = 9)]
        public string LokalId
        {
            get { return this._LokalId; }
            set
            {
                if (this._LokalId != value)
                {
                    this.SendPropertyChanging();
                    this._LokalId = value;
                    this.SendPropertyChanged(Haendelse.Field_LokalId);
                }
            }
        }

        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 10)]
        public bool? Slettet
        {
            get { return this._Slettet; }
            set
            {
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(Haendelse.Field_Slettet);
                }
            }
        }

        [Column(Storage = "_HaendelsesTidspunkt", DbType = "datetime")]
        [DataMember(Order = 11)]
        public DateTime? HaendelsesTidspunkt
        {
            get { return this._HaendelsesTidspunkt; }
            set
            {
                if (this._HaendelsesTidspunkt != value)
                {
                    this.SendPropertyChanging();
                    this._HaendelsesTidspunkt = value;
                    this.SendPropertyChanged(Haendelse.Field_HaendelsesTidspunkt);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 12)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(Haendelse.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 13)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(Haendelse.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_Initialer", DbType = "varchar(10)")]
        [DataMember(Order = 14)]
        public string Initialer
        {
            get { return this._Initialer; }
            set
            {
                if (this._Initialer != value)
                {
                    this.SendPropertyChanging();
                    this._Initialer = value;
                    this.SendPropertyChanged(Haendelse.Field_Initialer);
                }
            }
        }

        [Column(Storage = "_EgenLaegeYdernr", DbType = "varchar(30)")]
        [DataMember(Order = 15)]
        public string EgenLaegeYdernr
        {
            get { return this._EgenLaegeYdernr; }
            set
            {
                if (this._EgenLaegeYdernr != value)
                {
                    this.SendPropertyChanging();
                    this._EgenLaegeYdernr = value;
                    this.SendPropertyChanged(Haendelse.Field_EgenLaegeYdernr);
                }
            }
        }

        [Column(Storage = "_EgenLaegeInitialer", DbType = "varchar(30)")]
        [DataMember(Order = 16)]
        public string EgenLaegeInitialer
        {
            get { return this._EgenLaegeInitialer; }
            set
            {
                if (this._EgenLaegeInitialer != value)
                {
                    this.SendPropertyChanging();
                    this._EgenLaegeInitialer = value;
                    this.SendPropertyChanged(Haendelse.Field_EgenLaegeInitialer);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int")]
        [DataMember(Order = 17)]
        public int? Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(Haendelse.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_HaendelsesKode", DbType = "varchar(20)")]
        [DataMember(Order = 18)]
        public string HaendelsesKode
        {
            get { return this._HaendelsesKode; }
            set
            {
                if (this._HaendelsesKode != value)
                {
                    this.SendPropertyChanging();
                    this._HaendelsesKode = value;
                    this.SendPropertyChanged(Haendelse.Field_HaendelsesKode);
                }
            }
        }

        [Column(Storage = "_HaendelsesSubKode", DbType = "varchar(20)")]
        [DataMember(Order = 19)]
        public string HaendelsesSubKode
        {
            get { return this._HaendelsesSubKode; }
            set
            {
                if (this._HaendelsesSubKode != value)
                {
                    this.SendPropertyChanging();
                    this._HaendelsesSubKode = value;
                    this.SendPropertyChanged(Haendelse.Field_HaendelsesSubKode);
                }
            }
        }

        [Column(Storage = "_HaendelsesData", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 20)]
        public string HaendelsesData
        {
            get { return this._HaendelsesData; }
            set
            {
                if (this._HaendelsesData != value)
                {
                    this.SendPropertyChanging();
                    this._HaendelsesData = value;
                    this.SendPropertyChanged(Haendelse.Field_HaendelsesData);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, Haendelse.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Haendelse()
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

        public static IQueryable<Haendelse> Query_DB_Id(IQueryable<Haendelse> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<Haendelse> Query_DB_Id_B(IQueryable<Haendelse> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<Haendelse> Query_DB_Id_SW(IQueryable<Haendelse> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id(IQueryable<Haendelse> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id_B(IQueryable<Haendelse> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id_LokalId(IQueryable<Haendelse> q, string db_id, int s_id, string lokalid)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.LokalId == lokalid));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id_LokalId_B(IQueryable<Haendelse> q, string db_id, int s_id, string from_lokalid, string to_lokalid)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.LokalId.CompareTo(from_lokalid) > 0 && r.LokalId.CompareTo(to_lokalid) <= 0));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id_LokalId_SW(IQueryable<Haendelse> q, string db_id, int s_id, string lokalid)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.LokalId.StartsWith(lokalid)));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id_LokalId_Ydernr(IQueryable<Haendelse> q, string db_id, int s_id, string lokalid, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.LokalId == lokalid) && (r.Ydernr == ydernr));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id_LokalId_Ydernr_B(IQueryable<Haendelse> q, string db_id, int s_id, string lokalid, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.LokalId == lokalid) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Haendelse> Query_DB_Id_S_Id_LokalId_Ydernr_SW(IQueryable<Haendelse> q, string db_id, int s_id, string lokalid, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.LokalId == lokalid) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<Haendelse> Query_Opdateret(IQueryable<Haendelse> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<Haendelse> Query_Opdateret_B(IQueryable<Haendelse> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<Haendelse> Query_Cpr(IQueryable<Haendelse> q, int cpr)
        {
            return q.Where(r => (r.Cpr == cpr));
        }

        public static IQueryable<Haendelse> Query_Cpr_B(IQueryable<Haendelse> q, int from_cpr, int to_cpr)
        {
            return q.Where(r => (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<Haendelse> Query_Cpr_HaendelsesKode(IQueryable<Haendelse> q, int cpr, string haendelseskode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.HaendelsesKode == haendelseskode));
        }

        public static IQueryable<Haendelse> Query_Cpr_HaendelsesKode_B(IQueryable<Haendelse> q, int cpr, string from_haendelseskode, string to_haendelseskode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.HaendelsesKode.CompareTo(from_haendelseskode) > 0 && r.HaendelsesKode.CompareTo(to_haendelseskode) <= 0));
        }

        public static IQueryable<Haendelse> Query_Cpr_HaendelsesKode_SW(IQueryable<Haendelse> q, int cpr, string haendelseskode)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.HaendelsesKode.StartsWith(haendelseskode)));
        }

        public static IQueryable<Haendelse> Query_Ydernr(IQueryable<Haendelse> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<Haendelse> Query_Ydernr_B(IQueryable<Haendelse> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<Haendelse> Query_Ydernr_SW(IQueryable<Haendelse> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<Haendelse> Query_Ydernr_Cpr(IQueryable<Haendelse> q, string ydernr, int cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<Haendelse> Query_Ydernr_Cpr_B(IQueryable<Haendelse> q, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<Haendelse> Query_Ydernr_Cpr_Opdateret(IQueryable<Haendelse> q, string ydernr, int cpr, DateTime opdateret)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Opdateret == opdateret));
        }

        public static IQueryable<Haendelse> Query_Ydernr_Cpr_Opdateret_B(IQueryable<Haendelse> q, string ydernr, int cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<Haendelse> Query_Ydernr_Cpr_Modtaget(IQueryable<Haendelse> q, string ydernr, int cpr, DateTime modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Modtaget == modtaget));
        }

        public static IQueryable<Haendelse> Query_Ydernr_Cpr_Modtaget_B(IQueryable<Haendelse> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_modtaget < r.Modtaget && r.Modtaget < to_modtaget));
        }
    }
}
