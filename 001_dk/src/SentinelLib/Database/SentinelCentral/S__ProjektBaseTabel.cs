/*
 * Maps one row of the central S__ProjektBaseTabel table (project answers sent in from the local
 * databases; the key is DB_Id, S_Id, Ydernr) and serialises it as a data contract.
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
    public class S__ProjektBaseTabel : INotifyPropertyChanging, INotifyPropertyChanged, IS__ProjektBaseTabel_Local, IS__ProjektBaseTabel_Common, IPatientRelated
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__ProjektBaseTabel";
        public const string Field_DB_Id = "DB_Id";
        public const string Field_S_Id = "S_Id";
        public const string Field_Modtaget = "Modtaget";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
        public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Speciale = "Speciale";
        public const string Field_Initialer = "Initialer";
        public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
        public const string Field_EgenLaegeInitialer = "EgenLaegeInitialer";
        public const string Field_Cpr = "Cpr";
        public const string Field_Trigget = "Trigget";
        public const string Field_Besvaret = "Besvaret";

        private string _DB_Id;
        private int _S_Id;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private int? _SynkGodkendtRegel;
        private DateTime? _SynkGodkendtTidspunkt;
        private string _Ydernr;
        private string _Speciale;
        private string _Initialer;
        private string _EgenLaegeYdernr;
        private string _EgenLaegeInitialer;
        private int? _Cpr;
        private DateTime? _Trigget;
        private int? _Besvaret;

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
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_DB_Id);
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
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_S_Id);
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
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Modtaget);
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
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Opdateret);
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
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_SynkGodkendtRegel);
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
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_SynkGodkendtTidspunkt);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 7)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Speciale", DbType = "varchar(3)")]
        [DataMember(Order = 8)]
        public string Speciale
        {
            get { return this._Speciale; }
            set
            {
                if (this._Speciale != value)
                {
                    this.SendPropertyChanging();
                    this._Speciale = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Speciale);
                }
            }
        }

        [Column(Storage = "_Initialer", DbType = "varchar(10)")]
        [DataMember(Order = 9)]
        public string Initialer
        {
            get { return this._Initialer; }
            set
            {
                if (this._Initialer != value)
                {
                    this.SendPropertyChanging();
                    this._Initialer = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Initialer);
                }
            }
        }

        [Column(Storage = "_EgenLaegeYdernr", DbType = "varchar(30)")]
        [DataMember(Order = 10)]
        public string EgenLaegeYdernr
        {
            get { return this._EgenLaegeYdernr; }
            set
            {
                if (this._EgenLaegeYdernr != value)
                {
                    this.SendPropertyChanging();
                    this._EgenLaegeYdernr = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_EgenLaegeYdernr);
                }
            }
        }

        [Column(Storage = "_EgenLaegeInitialer", DbType = "varchar(30)")]
        [DataMember(Order = 11)]
        public string EgenLaegeInitialer
        {
            get { return this._EgenLaegeInitialer; }
            set
            {
                if (this._EgenLaegeInitialer != value)
                {
                    this.SendPropertyChanging();
                    this._EgenLaegeInitialer = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_EgenLaegeInitialer);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int")]
        [DataMember(Order = 12)]
        public int? Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_Trigget", DbType = "datetime")]
        [DataMember(Order = 13)]
        public DateTime? Trigget
        {
            get { return this._Trigget; }
            set
            {
                if (this._Trigget != value)
                {
                    this.SendPropertyChanging();
                    this._Trigget = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Trigget);
                }
            }
        }

        [Column(Storage = "_Besvaret", DbType = "int")]
        [DataMember(Order = 14)]
        public int? Besvaret
        {
            get { return this._Besvaret; }
            set
            {
                if (this._Besvaret != value)
                {
                    this.SendPropertyChanging();
                    this._Besvaret = value;
                    this.SendPropertyChanged(S__ProjektBaseTabel.Field_Besvaret);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__ProjektBaseTabel.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__ProjektBaseTabel()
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

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_Ydernr_Initialer(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer == initialer));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr, string initialer)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr) && (r.Initialer.StartsWith(initialer)));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Opdateret(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Cpr(IQueryable<S__ProjektBaseTabel> q, int cpr)
        {
            return q.Where(r => (r.Cpr == cpr));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Cpr_B(IQueryable<S__ProjektBaseTabel> q, int from_cpr, int to_cpr)
        {
            return q.Where(r => (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Cpr_Trigget(IQueryable<S__ProjektBaseTabel> q, int cpr, DateTime trigget)
        {
            return q.Where(r => (r.Cpr == cpr) && (r.Trigget == trigget));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Cpr_Trigget_B(IQueryable<S__ProjektBaseTabel> q, int cpr, DateTime from_trigget, DateTime to_trigget)
        {
            return q.Where(r => (r.Cpr == cpr) && (from_trigget < r.Trigget && r.Trigget < to_trigget));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Ydernr(IQueryable<S__ProjektBaseTabel> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, string ydernr, int cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr_Modtaget(IQueryable<S__ProjektBaseTabel> q, string ydernr, int cpr, DateTime modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.Modtaget == modtaget));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr_Modtaget_B(IQueryable<S__ProjektBaseTabel> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_modtaget < r.Modtaget && r.Modtaget < to_modtaget));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id(IQueryable<S__ProjektBaseTabel> q, string db_id)
        {
            return q.Where(r => (r.DB_Id == db_id));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_B(IQueryable<S__ProjektBaseTabel> q, string from_db_id, string to_db_id)
        {
            return q.Where(r => (r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_SW(IQueryable<S__ProjektBaseTabel> q, string db_id)
        {
            return q.Where(r => (r.DB_Id.StartsWith(db_id)));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_B(IQueryable<S__ProjektBaseTabel> q, string db_id, int from_s_id, int to_s_id)
        {
            return q.Where(r => (r.DB_Id == db_id) && (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_Ydernr(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr == ydernr));
        }

        public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.DB_Id == db_id) && (r.S_Id == s_id) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }
    }
}
