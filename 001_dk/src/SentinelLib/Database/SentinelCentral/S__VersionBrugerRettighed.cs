/*
 * Maps one row of the central S__VersionBrugerRettighed table (version permissions; a null Ydernr
 * or Type means any; the table has no primary key, so rows are read only) and serialises it as a
 * data contract.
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
    public class S__VersionBrugerRettighed : IS__VersionBrugerRettighed_Common
    {

        public const string TableName = "S__VersionBrugerRettighed";
        public const string Field_Version = "Version";
        public const string Field_Type = "Type";
        public const string Field_Ydernr = "Ydernr";
        public const string Field_Opdateret = "Opdateret";

        private string _Version;
        private string _Type;
        private string _Ydernr;
        private DateTime? _Opdateret;

        [Column(Storage = "_Version", DbType = "varchar(50)")]
        [DataMember(Order = 1)]
        public string Version
        {
            get { return this._Version; }
            set { this._Version = value; }
        }

        [Column(Storage = "_Type", DbType = "varchar(50)")]
        [DataMember(Order = 2)]
        public string Type
        {
            get { return this._Type; }
            set { this._Type = value; }
        }

        [Column(Storage = "_Ydernr", DbType = "varchar(30)")]
        [DataMember(Order = 3)]
        public string Ydernr
        {
            get { return this._Ydernr; }
            set { this._Ydernr = value; }
        }

        [Column(Storage = "_Opdateret", DbType = "datetime")]
        [DataMember(Order = 4)]
        public DateTime? Opdateret
        {
            get { return this._Opdateret; }
            set { this._Opdateret = value; }
        }

        public S__VersionBrugerRettighed()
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

        public static IQueryable<S__VersionBrugerRettighed> Query_Version(IQueryable<S__VersionBrugerRettighed> q, string version)
        {
            return q.Where(r => (r.Version == version));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_B(IQueryable<S__VersionBrugerRettighed> q, string from_version, string to_version)
        {
            return q.Where(r => (r.Version.CompareTo(from_version) > 0 && r.Version.CompareTo(to_version) <= 0));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_SW(IQueryable<S__VersionBrugerRettighed> q, string version)
        {
            return q.Where(r => (r.Version.StartsWith(version)));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_Ydernr(IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr == ydernr));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_Ydernr_B(IQueryable<S__VersionBrugerRettighed> q, string version, string from_ydernr, string to_ydernr)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_Ydernr_SW(IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr.StartsWith(ydernr)));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_Ydernr_Type(IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr, string type)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr == ydernr) && (r.Type == type));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_Ydernr_Type_B(IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr, string from_type, string to_type)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr == ydernr) && (r.Type.CompareTo(from_type) > 0 && r.Type.CompareTo(to_type) <= 0));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Version_Ydernr_Type_SW(IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr, string type)
        {
            return q.Where(r => (r.Version == version) && (r.Ydernr == ydernr) && (r.Type.StartsWith(type)));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Opdateret(IQueryable<S__VersionBrugerRettighed> q, System.DateTime opdateret)
        {
            return q.Where(r => (r.Opdateret == opdateret));
        }

        public static IQueryable<S__VersionBrugerRettighed> Query_Opdateret_B(IQueryable<S__VersionBrugerRettighed> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            return q.Where(r => (from_opdateret < r.Opdateret && r.Opdateret < to_opdateret));
        }
    }
}
