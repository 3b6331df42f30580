/*
 * Maps one row of the central S__PJournalIndberetning table (journal reports per provider number
 * and patient; the key is Test, Ydernr, Cpr) and serialises it as a data contract.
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
    public class S__PJournalIndberetning : INotifyPropertyChanging, INotifyPropertyChanged, IS__PJournalIndberetning_Local, IS__PJournalIndberetning_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__PJournalIndberetning";
        public const string Field_Test = "Test";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Cpr = "Cpr";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_SidstModtaget = "SidstModtaget";
        public const string Field_SidstUdtrukket = "SidstUdtrukket";
        public const string Field_ForloebsIds = "ForloebsIds";
        public const string Field_Status = "Status";
        public const string Field_StatusTekst = "StatusTekst";
        public const string Field_FileNames = "FileNames";
        public const string Field_UdtraekForaeldet = "UdtraekForaeldet";

        private int _Test;
        private string _Ydernr;
        private int _Cpr;
        private DateTime? _Opdateret;
        private DateTime? _SidstModtaget;
        private DateTime? _SidstUdtrukket;
        private string _ForloebsIds;
        private int? _Status;
        private string _StatusTekst;
        private string _FileNames;
        private int? _UdtraekForaeldet;

        [Column(Storage = "_Test", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public int Test
        {
            get { return this._Test; }
            set
            {
                if (this._Test != value)
                {
                    this.SendPropertyChanging();
                    this._Test = value;
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_Test);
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
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_Ydernr);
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
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_Cpr);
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
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_SidstModtaget", DbType = "datetime")]
        [DataMember(Order = 5)]
        public DateTime? SidstModtaget
        {
            get { return this._SidstModtaget; }
            set
            {
                if (this._SidstModtaget != value)
                {
                    this.SendPropertyChanging();
                    this._SidstModtaget = value;
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_SidstModtaget);
                }
            }
        }

        [Column(Storage = "_SidstUdtrukket", DbType = "datetime")]
        [DataMember(Order = 6)]
        public DateTime? SidstUdtrukket
        {
            get { return this._SidstUdtrukket; }
            set
            {
                if (this._SidstUdtrukket != value)
                {
                    this.SendPropertyChanging();
                    this._SidstUdtrukket = value;
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_SidstUdtrukket);
                }
            }
        }

        [Column(Storage = "_ForloebsIds", DbType = "varchar(1024)")]
        [DataMember(Order = 7)]
        public string ForloebsIds
        {
            get { return this._ForloebsIds; }
            set
            {
                if (this._ForloebsIds != value)
                {
                    this.SendPropertyChanging();
                    this._ForloebsIds = value;
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_ForloebsIds);
                }
            }
        }

        [Column(Storage = "_Status", DbType = "int")]
        [DataMember(Order = 8)]
        public int? Status
        {
            get { return this._Status; }
            set
            {
                if (this._Status != value)
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_Status);
                }
            }
        }

        [Column(Storage = "_StatusTekst", DbType = "varchar(250)")]
        [DataMember(Order = 9)]
        public string StatusTekst
        {
            get { return this._StatusTekst; }
            set
            {
                if (this._StatusTekst != value)
                {
                    this.SendPropertyChanging();
                    this._StatusTekst = value;
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_StatusTekst);
                }
            }
        }

        [Column(Storage = "_FileNames", DbType = "varchar(1024)")]
        [DataMember(Order = 10)]
        public string FileNames
        {
            get { return this._FileNames; }
            set
            {
                if (this._FileNames != value)
                {
                    this.SendPropertyChanging();
                    this._FileNames = value;
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_FileNames);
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
                    this.SendPropertyChanged(S__PJournalIndberetning.Field_UdtraekForaeldet);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__PJournalIndberetning.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__PJournalIndberetning()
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

        public static IQueryable<S__PJournalIndberetning> Query_Test(IQueryable<S__PJournalIndberetning> q, int test)
        {
            return q.Where(r => (r.Test == test));
        }

        public static IQueryable<S__PJournalIndberetning> Query_Test_B(IQueryable<S__PJournalIndberetning> q, int from_test, int to_test)
        {
            return q.Where(r => (from_test < r.Test && r.Test < to_test));
        }

        public static IQueryable<S__PJournalIndberetning> Query_Test_Ydernr(IQueryable<S__PJournalIndberetning> q, int test, String ydernr)
        {
            return q.Where(r => (r.Test == test) && (r.Ydernr == ydernr));
        }

        public static IQueryable<S__PJournalIndberetning> Query_Test_Ydernr_B(IQueryable<S__PJournalIndberetning> q, int test, String from_ydernr, String to_ydernr)
        {
            return q.Where(r => (r.Test == test) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__PJournalIndberetning> Query_Test_Ydernr_SW(IQueryable<S__PJournalIndberetning> q, int test, String ydernr)
        {
            return q.Where(r => (r.Test == test) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__PJournalIndberetning> Query_Test_Ydernr_Cpr(IQueryable<S__PJournalIndberetning> q, int test, String ydernr, int cpr)
        {
            return q.Where(r => (r.Test == test) && (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<S__PJournalIndberetning> Query_Test_Ydernr_Cpr_B(IQueryable<S__PJournalIndberetning> q, int test, String ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Test == test) && (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }
    }
}
