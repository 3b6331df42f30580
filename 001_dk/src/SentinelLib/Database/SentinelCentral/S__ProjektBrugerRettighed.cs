/*
 * Maps one row of the central S__ProjektBrugerRettighed table (project permissions; a null Ydernr
 * or Initialer means any; the table has no primary key, so rows are read only) and serialises it
 * as a data contract.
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
    public class S__ProjektBrugerRettighed : IS__ProjektBrugerRettighed_Common
    {

        public const string TableName = "S__ProjektBrugerRettighed";
        public const string Field_ProjektNavn = "ProjektNavn";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Initialer = "Initialer";
        public const string Field_Opdateret = "Opdateret";

        private string _ProjektNavn;
        private string _Ydernr;
        private string _Initialer;
        private DateTime? _Opdateret;

        [Column(Storage = "_ProjektNavn", DbType = "varchar(50)")]
        [DataMember(Order = 1)]
        public string ProjektNavn
        {
            get { return this._ProjektNavn; }
            set { this._ProjektNavn = value; }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)")]
        [DataMember(Order = 2)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set { this._Ydernr = value; }
        }

        [Column(Storage = "_Initialer", DbType = "varchar(10)")]
        [DataMember(Order = 3)]
        public string Initialer
        {
            get { return this._Initialer; }
            set { this._Initialer = value; }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set { this._Opdateret = value; }
        }

        public S__ProjektBrugerRettighed()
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

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_B(IQueryable<S__ProjektBrugerRettighed> q, string from_projektnavn, string to_projektnavn)
        {
            return q.Where(r => (r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_SW(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
        {
            return q.Where(r => (r.ProjektNavn.StartsWith(projektnavn)));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Ydernr == ydernr));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_B(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_SW(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_Initialer(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Ydernr == ydernr) && (r.Initialer == initialer));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_Initialer_B(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Ydernr == ydernr) && (r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_Initialer_SW(IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
        {
            return q.Where(r => (r.ProjektNavn == projektnavn) && (r.Ydernr == ydernr) && (r.Initialer.StartsWith(initialer)));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_Opdateret(IQueryable<S__ProjektBrugerRettighed> q, System.DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<S__ProjektBrugerRettighed> Query_Opdateret_B(IQueryable<S__ProjektBrugerRettighed> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }
    }
}
