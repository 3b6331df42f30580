using System;
using System.Data;
using Sentinel.Database;

namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// The rows of one course for a patient at a practice in a time span: the Diagnose, LaboratorieVaerdi and
    /// Medicin rows with Opdateret in [start, end) that the course definition selects, with their raw columns. The
    /// rows name the patient by the id (Cpr_Id) that SamletPatientPopulation gives the patient's CPR, as the central
    /// database keeps them.
    /// </summary>
    public class ForloebsData
    {
        public DataTable diagnoseUdvalg;
        public DataTable laboratorieVaerdiUdvalg;
        public DataTable medicinUdvalg;

        public void ReadData(DateTime start, DateTime end, string Ydernummer, Patient validPatient, ForloebsDef def, SentinelCommonDatabase db)
        {
            diagnoseUdvalg = Read(db, "Diagnose", def.DiagnoseUdvalg, start, end, Ydernummer, validPatient);
            laboratorieVaerdiUdvalg = Read(db, "LaboratorieVaerdi", def.LaboratorieVaerdiUdvalg, start, end, Ydernummer, validPatient);
            medicinUdvalg = Read(db, "Medicin", def.MedicinUdvalg, start, end, Ydernummer, validPatient);
        }

        private static DataTable Read(SentinelCommonDatabase db, string table, string udvalg, DateTime start, DateTime end, string Ydernummer, Patient validPatient)
        {
            string sql = "SELECT * FROM [" + table + "] WHERE [Cpr] IN (SELECT [Cpr_Id] FROM [SamletPatientPopulation] WHERE [Cpr]=@cpr)"
                + " AND [Ydernr]=@ydernr AND [Opdateret]>=@start AND [Opdateret]<@end"
                + (String.IsNullOrEmpty(udvalg) ? " AND 1=0" : " AND (" + udvalg + ")");
            return db.ReadDataTable(sql, "@cpr", validPatient.CPR, "@ydernr", Ydernummer, "@start", start, "@end", end);
        }
    }
}
