/*
 * Maps one row of the central S__ForloebsKriterie table (the criteria of a subscription's care
 * courses; the key is Abonnement, Id) and serialises it as a data contract.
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
    public class S__ForloebsKriterie : INotifyPropertyChanging, INotifyPropertyChanged, IS__ForloebsKriterie_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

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
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_Abonnement);
                }
            }
        }

        [Column(Storage = "_Id", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public int Id
        {
            get { return this._Id; }
            set
            {
                if (this._Id != value)
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_Id);
                }
            }
        }

        [Column(Storage = "_ForloebNavn", DbType = "varchar(50)")]
        [DataMember(Order = 3)]
        public string ForloebNavn
        {
            get { return this._ForloebNavn; }
            set
            {
                if (this._ForloebNavn != value)
                {
                    this.SendPropertyChanging();
                    this._ForloebNavn = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_ForloebNavn);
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
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 5)]
        public bool? Slettet
        {
            get { return this._Slettet; }
            set
            {
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_Slettet);
                }
            }
        }

        [Column(Storage = "_SkalForloebMed", DbType = "varchar(250)")]
        [DataMember(Order = 6)]
        public string SkalForloebMed
        {
            get { return this._SkalForloebMed; }
            set
            {
                if (this._SkalForloebMed != value)
                {
                    this.SendPropertyChanging();
                    this._SkalForloebMed = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_SkalForloebMed);
                }
            }
        }

        [Column(Storage = "_StartDato", DbType = "varchar(50)")]
        [DataMember(Order = 7)]
        public string StartDato
        {
            get { return this._StartDato; }
            set
            {
                if (this._StartDato != value)
                {
                    this.SendPropertyChanging();
                    this._StartDato = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_StartDato);
                }
            }
        }

        [Column(Storage = "_SlutDato", DbType = "varchar(50)")]
        [DataMember(Order = 8)]
        public string SlutDato
        {
            get { return this._SlutDato; }
            set
            {
                if (this._SlutDato != value)
                {
                    this.SendPropertyChanging();
                    this._SlutDato = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_SlutDato);
                }
            }
        }

        [Column(Storage = "_MedicinUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public string MedicinUdvalg
        {
            get { return this._MedicinUdvalg; }
            set
            {
                if (this._MedicinUdvalg != value)
                {
                    this.SendPropertyChanging();
                    this._MedicinUdvalg = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_MedicinUdvalg);
                }
            }
        }

        [Column(Storage = "_DiagnoseUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public string DiagnoseUdvalg
        {
            get { return this._DiagnoseUdvalg; }
            set
            {
                if (this._DiagnoseUdvalg != value)
                {
                    this.SendPropertyChanging();
                    this._DiagnoseUdvalg = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_DiagnoseUdvalg);
                }
            }
        }

        [Column(Storage = "_LaboratorieVaerdiUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public string LaboratorieVaerdiUdvalg
        {
            get { return this._LaboratorieVaerdiUdvalg; }
            set
            {
                if (this._LaboratorieVaerdiUdvalg != value)
                {
                    this.SendPropertyChanging();
                    this._LaboratorieVaerdiUdvalg = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_LaboratorieVaerdiUdvalg);
                }
            }
        }

        [Column(Storage = "_YdelseUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public string YdelseUdvalg
        {
            get { return this._YdelseUdvalg; }
            set
            {
                if (this._YdelseUdvalg != value)
                {
                    this.SendPropertyChanging();
                    this._YdelseUdvalg = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_YdelseUdvalg);
                }
            }
        }

        [Column(Storage = "_ProjektUdvalg", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 13)]
        public string ProjektUdvalg
        {
            get { return this._ProjektUdvalg; }
            set
            {
                if (this._ProjektUdvalg != value)
                {
                    this.SendPropertyChanging();
                    this._ProjektUdvalg = value;
                    this.SendPropertyChanged(S__ForloebsKriterie.Field_ProjektUdvalg);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__ForloebsKriterie.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__ForloebsKriterie()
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

        public static IQueryable<S__ForloebsKriterie> Query_Abonnement(IQueryable<S__ForloebsKriterie> q, string abonnement)
        {
            return q.Where(r => (r.Abonnement == abonnement));
        }

        public static IQueryable<S__ForloebsKriterie> Query_Abonnement_B(IQueryable<S__ForloebsKriterie> q, string from_abonnement, string to_abonnement)
        {
            return q.Where(r => (r.Abonnement.CompareTo(from_abonnement) > 0 && r.Abonnement.CompareTo(to_abonnement) <= 0));
        }

        public static IQueryable<S__ForloebsKriterie> Query_Abonnement_SW(IQueryable<S__ForloebsKriterie> q, string abonnement)
        {
            return q.Where(r => (r.Abonnement.StartsWith(abonnement)));
        }

        public static IQueryable<S__ForloebsKriterie> Query_Abonnement_Id(IQueryable<S__ForloebsKriterie> q, string abonnement, int id)
        {
            return q.Where(r => (r.Abonnement == abonnement) && (r.Id == id));
        }

        public static IQueryable<S__ForloebsKriterie> Query_Abonnement_Id_B(IQueryable<S__ForloebsKriterie> q, string abonnement, int from_id, int to_id)
        {
            return q.Where(r => (r.Abonnement == abonnement) && (from_id < r.Id && r.Id < to_id));
        }

        public static IQueryable<S__ForloebsKriterie> Query_ForloebNavn(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
        {
            return q.Where(r => (r.ForloebNavn == forloebnavn));
        }

        public static IQueryable<S__ForloebsKriterie> Query_ForloebNavn_B(IQueryable<S__ForloebsKriterie> q, string from_forloebnavn, string to_forloebnavn)
        {
            return q.Where(r => (r.ForloebNavn.CompareTo(from_forloebnavn) > 0 && r.ForloebNavn.CompareTo(to_forloebnavn) <= 0));
        }

        public static IQueryable<S__ForloebsKriterie> Query_ForloebNavn_SW(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
        {
            return q.Where(r => (r.ForloebNavn.StartsWith(forloebnavn)));
        }

        public static IQueryable<S__ForloebsKriterie> Query_Opdateret(IQueryable<S__ForloebsKriterie> q, DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<S__ForloebsKriterie> Query_Opdateret_B(IQueryable<S__ForloebsKriterie> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }
    }
}
