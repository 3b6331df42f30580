/*
 * Maps one row of the central S__PatientSidstModtaget table (the last receipt per provider number
 * and patient; the key is Ydernr, Cpr) and serialises it as a data contract.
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
    public class S__PatientSidstModtaget : INotifyPropertyChanging, INotifyPropertyChanged, IS__PatientSidstModtaget_Local, IS__PatientSidstModtaget_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__PatientSidstModtaget";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Cpr = "Cpr";
        public const string Field_SidstModtaget = "SidstModtaget";

        private string _Ydernr;
        private int _Cpr;
        private DateTime? _SidstModtaget;

        [Column(Storage = "_Ydernr", DbType = "varchar(30)", CanBeNull = false, IsPrimaryKey = true)]
        [DataMember(Order = 1)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set
            {
                if (this._Ydernr != value)
                {
                    this.SendPropertyChanging();
                    this._Ydernr = value;
                    this.SendPropertyChanged(S__PatientSidstModtaget.Field_Ydernr);
                }
            }
        }

        [Column(Storage = "_Cpr", DbType = "int", IsPrimaryKey = true)]
        [DataMember(Order = 2)]
        public int Cpr
        {
            get { return this._Cpr; }
            set
            {
                if (this._Cpr != value)
                {
                    this.SendPropertyChanging();
                    this._Cpr = value;
                    this.SendPropertyChanged(S__PatientSidstModtaget.Field_Cpr);
                }
            }
        }

        [Column(Storage = "_SidstModtaget", DbType = "datetime")]
        [DataMember(Order = 3)]
        public DateTime? SidstModtaget
        {
            get { return this._SidstModtaget; }
            set
            {
                if (this._SidstModtaget != value)
                {
                    this.SendPropertyChanging();
                    this._SidstModtaget = value;
                    this.SendPropertyChanged(S__PatientSidstModtaget.Field_SidstModtaget);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__PatientSidstModtaget.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__PatientSidstModtaget()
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

        public static IQueryable<S__PatientSidstModtaget> Query_Ydernr(IQueryable<S__PatientSidstModtaget> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr == ydernr));
        }

        public static IQueryable<S__PatientSidstModtaget> Query_Ydernr_B(IQueryable<S__PatientSidstModtaget> q, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__PatientSidstModtaget> Query_Ydernr_SW(IQueryable<S__PatientSidstModtaget> q, string ydernr)
        {
            return q.Where(r => (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__PatientSidstModtaget> Query_Ydernr_Cpr(IQueryable<S__PatientSidstModtaget> q, string ydernr, int cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr));
        }

        public static IQueryable<S__PatientSidstModtaget> Query_Ydernr_Cpr_B(IQueryable<S__PatientSidstModtaget> q, string ydernr, int from_cpr, int to_cpr)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (from_cpr < r.Cpr && r.Cpr < to_cpr));
        }

        public static IQueryable<S__PatientSidstModtaget> Query_Ydernr_Cpr_SidstModtaget(IQueryable<S__PatientSidstModtaget> q, string ydernr, int cpr, DateTime sidstmodtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (r.SidstModtaget == sidstmodtaget));
        }

        public static IQueryable<S__PatientSidstModtaget> Query_Ydernr_Cpr_SidstModtaget_B(IQueryable<S__PatientSidstModtaget> q, string ydernr, int cpr, DateTime from_sidstmodtaget, DateTime to_sidstmodtaget)
        {
            return q.Where(r => (r.Ydernr == ydernr) && (r.Cpr == cpr) && (from_sidstmodtaget < r.SidstModtaget && r.SidstModtaget < to_sidstmodtaget));
        }
    }
}
