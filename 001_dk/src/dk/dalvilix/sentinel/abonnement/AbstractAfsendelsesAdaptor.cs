/*
 * Base class for sending adaptors. The public UpdatePatient reads one ForloebsData per course
 * definition for the period, provider number and patient, then hands that map to the subclass's
 * abstract overload. The explicit interface member forwards to it and returns the resulting IDs as
 * an array. Static helpers let subclasses test a row's Slettet flag and derive a repeatable Guid
 * for a row from its DB_Id, Ydernr and S_Id columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using Sentinel.Database;
using Sentinel.Database.Common.Interfaces;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.InteropServices;
using System.Data.Common;
using System.Resources;

#nullable enable

namespace dk.dalvilix.sentinel.abonnement
{
    public abstract class AbstractAfsendelsesAdaptor: IAfsendelsesAdaptor
    {
        /// <summary>
        /// Each value is written as a single byte into the Guids made by CreateGuid, so changing a
        /// value changes the IDs produced for existing rows.
        /// </summary>
        public enum RowType
        {
            Diagnose=1,
            LaboratorieVaerdi=2,
            Medicin=3,
            Ydelse=4
        }

        protected abstract List<int> UpdatePatient(IS__Abonnement abonnement,
                                        DateTime start, DateTime end,
                                          string Ydernummer,
                                          Patient validPatient, Dictionary<ForloebsDef, ForloebsData> data, SentinelCommonDatabase db,
                                          Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec, Func<string, string> spec2specnavn);

        public List<int> UpdatePatient(IS__Abonnement abonnement,
                                        DateTime start,DateTime end,
                                          string Ydernummer,
                                          Patient validPatient, List<ForloebsDef> forloebsDefs, SentinelCommonDatabase db,
                                          Func<string,string> ydernr2ydernavn, Func<string, string> ydernr2spec, Func<string,string> spec2specnavn)
        {
            Dictionary<ForloebsDef, ForloebsData> dict = new Dictionary<ForloebsDef, ForloebsData>();
            // Dictionary.Add throws ArgumentException if forloebsDefs holds the same definition
            // twice.
            foreach (var def in forloebsDefs)
            {
                var forlob = new ForloebsData();
                forlob.ReadData(start, end, Ydernummer, validPatient, def, db);
                dict.Add(def, forlob);
            }
            return UpdatePatient(abonnement, start, end, Ydernummer, validPatient, dict, db, ydernr2ydernavn,ydernr2spec, spec2specnavn);
        }
    
        int[] IAfsendelsesAdaptor.UpdatePatient(IS__Abonnement abonnement, DateTime start, DateTime end, string Ydernummer, Patient validPatient, List<ForloebsDef> forloebsDefs, SentinelCommonDatabase db, Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec, Func<string, string> spec2specnavn)
        {
           return UpdatePatient(abonnement, start,end, Ydernummer, validPatient, forloebsDefs, db, ydernr2ydernavn,ydernr2spec, spec2specnavn).ToArray();
        }

        protected static bool IsSlettet(System.Data.DataRow rowWithSlettetColumn)
        {
            // DBNull counts as not deleted; any other value is cast to int, and any nonzero value
            // counts as deleted.
            return !(rowWithSlettetColumn["Slettet"] == DBNull.Value || (int)rowWithSlettetColumn["Slettet"] == 0);
        }

        protected static Guid CreateGuid(DataRow r,RowType rowType)
        {
            Guid res;
            try
            {
                byte type = (byte)rowType;
                string dbid =  r["DB_Id"]?.ToString() ?? "";
                string ydernr = r["Ydernr"]?.ToString()??"";
                byte[] sidbin = BitConverter.GetBytes((int)r["S_Id"]);
                try
                {
                    // Keeps every byte of DB_Id except byte 10 and bytes 12 to 15. S_Id's four
                    // bytes overwrite bytes 12 to 15, and byte 10 gets the row type. For example,
                    // on a little-endian machine, a Medicin row with S_Id 5 gets bytes 12 to 15
                    // set to 05 00 00 00 and byte 10 set to 3.
                    byte[] guidbin = new Guid(dbid).ToByteArray();
                    Buffer.BlockCopy(sidbin, 0, guidbin, guidbin.Length - sidbin.Length, sidbin.Length);
                    guidbin[guidbin.Length - sidbin.Length - 2]=type;
                    res = new Guid(guidbin);
                }
                catch (Exception e)
                {
                    // Used when DB_Id does not parse as a Guid. Ydernr, parsed as a 32-bit int,
                    // fills bytes 0 to 3, and S_Id and the row type go in the same places as
                    // above. All other bytes stay zero.
                    Guid guidToUse = Guid.Empty;
                    byte[] guidbin = guidToUse.ToByteArray();
                    byte[] ydernrbin = BitConverter.GetBytes(Int32.Parse(ydernr));
                    Buffer.BlockCopy(ydernrbin, 0, guidbin, 0, ydernrbin.Length);
                    Buffer.BlockCopy(sidbin, 0, guidbin, guidbin.Length - sidbin.Length, sidbin.Length);
                    guidbin[guidbin.Length - sidbin.Length - 2] = type;
                    res = new Guid(guidbin);
                }
            }
            catch (Exception opgfejl)
            {
                // A missing column, a non-int S_Id or an unparsable Ydernr ends here with a random
                // Guid, so the same row gets a different ID on each call.
                res = Guid.NewGuid();
            }
            return res;
        }

        protected AbstractAfsendelsesAdaptor()
        {
        }
    }
}
