using System;
using System.IO;
using Sentinel.Database.Common.Interfaces;

namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// Writes the FNUX package as {PakkeIdentifier}.xml into the folder that the "folder" key of the subscription's
    /// AfsendelsesForbindelse names. The folder may hold the macros of ConnectionStringHelper.ReplaceMacros and
    /// {Ydernummer}, {PakkeIdentifier} and {DatoTid[:format]}, e.g. "folder={ENV_FNUX:C:\fnux}\{Ydernummer}".
    /// </summary>
    public class FNUXFolderAfsendelsesAdapter : AbstractFnuxAfsendelsesAdaptor
    {
        protected override dk.dalvilix.Fnux.FnuxXml.Options GetFnuxXmlOptions()
        {
            return new dk.dalvilix.Fnux.FnuxXml.Options();
        }

        protected override void SendMessage(IS__Abonnement abonnement, string Ydernummer, Patient validPatient, Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec,
                                            byte[] FnuxMessage, string PakkeIdentifier, DateTime DatoTid)
        {
            string forbindelse = ConnectionStringHelper.ReplaceMacros(abonnement.AfsendelsesForbindelse, "Ydernummer", "PakkeIdentifier", "DatoTid");
            string folder = String.Format(ConnectionStringHelper.GetValue(forbindelse, "folder"), Ydernummer, PakkeIdentifier, DatoTid);
            if (String.IsNullOrEmpty(folder))
                throw new Exception("Abb. " + abonnement.Id + ": forbindelsen angiver ingen folder");

            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, PakkeIdentifier + ".xml"), FnuxMessage);
        }
    }
}
