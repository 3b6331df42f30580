/*
 * Maps one row of the central S__AbonnementPatient table (patients enrolled in a subscription; the
 * key is Abonnement, Ydernr, Cpr) and serialises it as a data contract.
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
    public class S__AbonnementPatient : INotifyPropertyChanging, INotifyPropertyChanged, IS__AbonnementPatient_Local, IS__AbonnementPatient_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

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
        public const string Field_UdtraekForaeldet = "UdtraekForaeldet";

        private string _Abonnement;
        private string _Ydernr;
        private int _Cpr;
        private DateTime? _Opdateret;
        private int? _Tilmeldt;
        private DateTime? _SidstModtaget;
        private DateTime? _SidstUdtrukket;
        private string _ForloebsIds;
        private int? _Status;
        private string _StatusTekst;
        private int? _UdtraekForaeldet;

        [Column(Storage = "_Abonnement", DbType = "varchar(70)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string Abonnement
        {
            get { return this._Abonnement; }
            set
            {
                if (this._Abonnement != value)
                {
                    this.SendPropertyChanging();
                    this._Abonnement = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_Abonnement);
                }
            }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 3)]
        public int Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_Cpr);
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
                    this.SendPropertyChanged(S__AbonnementPatient.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Tilmeldt", DbType = "int")]
        [DataMember(Order = 5)]
        public int? Tilmeldt
        {
            get { return this._Tilmeldt; }
            set
            {
                if (this._Tilmeldt != value)
                {
                    this.SendPropertyChanging();
                    this._Tilmeldt = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_Tilmeldt);
                }
            }
        }

        [Column(Storage = "_SidstModtaget", DbType = "datetime")]
        [DataMember(Order = 6)]
        public DateTime? SidstModtaget
        {
            get { return this._SidstModtaget; }
            set
            {
                if (this._SidstModtaget != value)
                {
                    this.SendPropertyChanging();
                    this._SidstModtaget = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_SidstModtaget);
                }
            }
        }

        [Column(Storage = "_SidstUdtrukket", DbType = "datetime")]
        [DataMember(Order = 7)]
        public DateTime? SidstUdtrukket
        {
            get { return this._SidstUdtrukket; }
            set
            {
                if (this._SidstUdtrukket != value)
                {
                    this.SendPropertyChanging();
                    this._SidstUdtrukket = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_SidstUdtrukket);
                }
            }
        }

        [Column(Storage = "_ForloebsIds", DbType = "varchar(1024)")]
        [DataMember(Order = 8)]
        public string ForloebsIds
        {
            get { return this._ForloebsIds; }
            set
            {
                if (this._ForloebsIds != value)
                {
                    this.SendPropertyChanging();
                    this._ForloebsIds = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_ForloebsIds);
                }
            }
        }

        [Column(Storage = "_Status", DbType = "int")]
        [DataMember(Order = 9)]
        public int? Status
        {
            get { return this._Status; }
            set
            {
                if (this._Status != value)
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_Status);
                }
            }
        }

        [Column(Storage = "_StatusTekst", DbType = "varchar(250)")]
        [DataMember(Order = 10)]
        public string StatusTekst
        {
            get { return this._StatusTekst; }
            set
            {
                if (this._StatusTekst != value)
                {
                    this.SendPropertyChanging();
                    this._StatusTekst = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_StatusTekst);
                }
            }
        }

        [Column(Storage = "_UdtraekForaeldet", DbType = "int")]
        [DataMember(Order = 11)]
        public int? UdtraekForaeldet
        {
            get { return this._UdtraekForaeldet; }
            set
            {
                if (this._UdtraekForaeldet != value)
                {
                    this.SendPropertyChanging();
                    this._UdtraekForaeldet = value;
                    this.SendPropertyChanged(S__AbonnementPatient.Field_UdtraekForaeldet);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__AbonnementPatient.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__AbonnementPatient()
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

        public static IQueryable<S__AbonnementPatient> Query_Abonnement(IQueryable<S__AbonnementPatient> q, string abonnement)
        {
            return q.Where(r => (r.Abonnement == abonnement));
        }

        public static IQueryable<S__AbonnementPatient> Query_Abonnement_B(IQueryable<S__AbonnementPatient> q, string from_abonnement, string to_abonnement)
        {
            return q.Where(r => (r.Abonnement.CompareTo(from_abonnement) > 0 && r.Abonnement.CompareTo(to_abonnement) <= 0));
        }

        public static IQueryable<S__AbonnementPatient> Query_Abonnement_SW(IQueryable<S__AbonnementPatient> q, string abonnement)
        {
            return q.Where(r => (r.Abonnement.StartsWith(abonnement)));
        }

        public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
        {
            return q.Where(r => (r.Abonnement == abonnement) && (r.Ydernr == ydernr));
        }

        public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_B(IQueryable<S__AbonnementPatient> q, string abonnement, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Abonnement == abonnement) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_SW(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
        {
            return q.Where(r => (r.Abonnement == abonnement) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_Cpr(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, int cpr)
        {
            return q.Where(r => (r.Abonnement == abonnement) && (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<S__AbonnementPatient> Query_Abonnement_Ydernr_Cpr_B(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Abonnement == abonnement) && (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }
    }
}
