/*
 * Maps one row of the central S__Krypteret table (encrypted values; S_Id is the identity the
 * database assigns; the key is S_Id) and serialises it as a data contract.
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
    public class S__Krypteret : INotifyPropertyChanging, INotifyPropertyChanged, IS__Krypteret_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "S__Krypteret";
        public const string Field_S_Id = "S_Id";
        public const string Field_KrypteretData = "KrypteretData";

        private int _S_Id;
        private string _KrypteretData;

        [Column(Storage = "_S_Id", AutoSync = AutoSync.OnInsert, DbType = "int", IsPrimaryKey = true, IsDbGenerated = true)]
        [DataMember(Order = 1)]
        public int S_Id
        {
            get { return this._S_Id; }
            set
            {
                if (this._S_Id != value)
                {
                    this.SendPropertyChanging();
                    this._S_Id = value;
                    this.SendPropertyChanged(S__Krypteret.Field_S_Id);
                }
            }
        }

        [Column(Storage = "_KrypteretData", DbType = "varchar(1024)")]
        [DataMember(Order = 2)]
        public string KrypteretData
        {
            get { return this._KrypteretData; }
            set
            {
                if (this._KrypteretData != value)
                {
                    this.SendPropertyChanging();
                    this._KrypteretData = value;
                    this.SendPropertyChanged(S__Krypteret.Field_KrypteretData);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, S__Krypteret.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public S__Krypteret()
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

        public static IQueryable<S__Krypteret> Query_KrypteretData(IQueryable<S__Krypteret> q, String krypteretdata)
        {
            return q.Where(r => (r.KrypteretData == krypteretdata));
        }

        public static IQueryable<S__Krypteret> Query_KrypteretData_B(IQueryable<S__Krypteret> q, String from_krypteretdata, String to_krypteretdata)
        {
            return q.Where(r => (r.KrypteretData.CompareTo(from_krypteretdata) > 0 && r.KrypteretData.CompareTo(to_krypteretdata) <= 0));
        }

        public static IQueryable<S__Krypteret> Query_KrypteretData_SW(IQueryable<S__Krypteret> q, String krypteretdata)
        {
            return q.Where(r => (r.KrypteretData.StartsWith(krypteretdata)));
        }

        public static IQueryable<S__Krypteret> Query_S_Id(IQueryable<S__Krypteret> q, int s_id)
        {
            return q.Where(r => (r.S_Id == s_id));
        }

        public static IQueryable<S__Krypteret> Query_S_Id_B(IQueryable<S__Krypteret> q, int from_s_id, int to_s_id)
        {
            return q.Where(r => (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }
    }
}
