/*
 * Maps one row of the central SynkRegel table (synchronisation rules; the key is S_Id) and
 * serialises it as a data contract.
 * Same shape as the table of the same name in SentinelLokal.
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
    public class SynkRegel : INotifyPropertyChanging, INotifyPropertyChanged, ISynkRegel_Common
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public const string TableName = "SynkRegel";
        public const string Field_S_Id = "S_Id";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_Slettet = "Slettet";
        public const string Field_Prioritet = "Prioritet";
        public const string Field_Navn = "Navn";
        public const string Field_Beskrivelse = "Beskrivelse";
        public const string Field_PatientFilter = "PatientFilter";

        private int _S_Id;
        private DateTime? _Opdateret;
        private bool? _Slettet;
        private int? _Prioritet;
        private string _Navn;
        private string _Beskrivelse;
        private string _PatientFilter;

        [Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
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
                    this.SendPropertyChanged(SynkRegel.Field_S_Id);
                }
            }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 2)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set
            {
                if (this._Opdateret != value)
                {
                    this.SendPropertyChanging();
                    this._Opdateret = value;
                    this.SendPropertyChanged(SynkRegel.Field_Opdateret);
                }
            }
        }

        [Column(Storage = "_Slettet", DbType = "int")]
        [DataMember(Order = 3)]
        public bool? Slettet
        {
            get { return this._Slettet; }
            set
            {
                if (this._Slettet != value)
                {
                    this.SendPropertyChanging();
                    this._Slettet = value;
                    this.SendPropertyChanged(SynkRegel.Field_Slettet);
                }
            }
        }

        [Column(Storage = "_Prioritet", DbType = "int")]
        [DataMember(Order = 4)]
        public int? Prioritet
        {
            get { return this._Prioritet; }
            set
            {
                if (this._Prioritet != value)
                {
                    this.SendPropertyChanging();
                    this._Prioritet = value;
                    this.SendPropertyChanged(SynkRegel.Field_Prioritet);
                }
            }
        }

        [Column(Storage = "_Navn", DbType = "varchar(40)")]
        [DataMember(Order = 5)]
        public string Navn
        {
            get { return this._Navn; }
            set
            {
                if (this._Navn != value)
                {
                    this.SendPropertyChanging();
                    this._Navn = value;
                    this.SendPropertyChanged(SynkRegel.Field_Navn);
                }
            }
        }

        [Column(Storage = "_Beskrivelse", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string Beskrivelse
        {
            get { return this._Beskrivelse; }
            set
            {
                if (this._Beskrivelse != value)
                {
                    this.SendPropertyChanging();
                    this._Beskrivelse = value;
                    this.SendPropertyChanged(SynkRegel.Field_Beskrivelse);
                }
            }
        }

        [Column(Storage = "_PatientFilter", DbType = "text", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string PatientFilter
        {
            get { return this._PatientFilter; }
            set
            {
                if (this._PatientFilter != value)
                {
                    this.SendPropertyChanging();
                    this._PatientFilter = value;
                    this.SendPropertyChanged(SynkRegel.Field_PatientFilter);
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, SynkRegel.emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public SynkRegel()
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

        public static IQueryable<SynkRegel> Query_S_Id(IQueryable<SynkRegel> q, int s_id)
        {
            return q.Where(r => (r.S_Id == s_id));
        }

        public static IQueryable<SynkRegel> Query_S_Id_B(IQueryable<SynkRegel> q, int from_s_id, int to_s_id)
        {
            return q.Where(r => (from_s_id < r.S_Id && r.S_Id < to_s_id));
        }
    }
}
