/*
 * Declares the serializable data contracts that the service exchanges, all in one contract
 * namespace. Result types derive from ApiResultat and add one payload each: a trigger list, a
 * trigger XML wrapper, or a patient-data bundle. ApiTriggetProjeter carries both the query's
 * identity and filter flags and the matching ApiTriggetProjekt rows. ApiPatientData groups one
 * patient's record lists for the period from Fra to Til.
 */
using SentinelLib.Database.SentinelLokal;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;


namespace SentinelApi
{
    #region  ApiBruger

    /// <summary>
    /// Carries the KlientId, Ydernummer and Initialer trio with a list of registrations. It does
    /// not derive from ApiResultat, so it has no StatusKode or StatusTekst of its own.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiBrugerStatus
    {
        [DataMember()]
        public string KlientId { get; set; }
        [DataMember()]
        public string Ydernummer { get; set; }
        [DataMember()]
        public string Initialer { get; set; }

        [DataMember()]
        public List<ApiProjektTilmelding> ProjektTilmeldinger { get; set; }
    }

    #endregion

    #region ApiPatient

    /// <summary>
    /// Adds Cpr to the same identity trio. ApiPatientDataResultat derives from this class, so
    /// patient-data responses repeat these identity fields next to the status.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiPatientStatus : ApiResultat
    {
        [DataMember()]
        public string KlientId { get; set; }
        [DataMember()]
        public string Ydernummer { get; set; }
        [DataMember()]
        public string Initialer { get; set; }
        [DataMember()]
        public string Cpr { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiTriggetProjekterResultat : ApiResultat
    {
        [DataMember()]
        public ApiTriggetProjeter TriggetProjekter { get; set; }
    }


    #endregion

    #region ApiTrigget

    /// <summary>
    /// Serves as both request and response: identity and filter flags describe the query, and
    /// Trigget holds the rows that match.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiTriggetProjeter
    {
        [DataMember()]
        public string KlientId { get; set; }
        [DataMember()]
        public string Ydernummer { get; set; }
        [DataMember()]
        public string Initialer { get; set; }
        [DataMember()]
        public string Cpr { get; set; }
        /// <summary>
        /// These flags are plain bool, so any flag a caller does not send deserializes as false.
        /// </summary>
        [DataMember()]
        public bool EksklBesvarede { get; set; }
        [DataMember()]
        public bool EksklUbesvarede { get; set; }
        [DataMember()]
        public bool EksklSlettede { get; set; }
        [DataMember()]
        public bool EksklFaerdige { get; set; }
        [DataMember()]
        public bool InklIkkeTilmeldte { get; set; }
        [DataMember()]
        public bool InklLukkede { get; set; }

        [DataMember()]
        public List<ApiTriggetProjekt> Trigget { get; set; }
    }

    /// <summary>
    /// Implements both IS__ProjektPatientTrigget interfaces, so one row can be handed to code typed
    /// against either one.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiTriggetProjekt : IS__ProjektPatientTrigget_Local, IS__ProjektPatientTrigget_Common
    {
        [DataMember()]
        public string ProjektNavn { get; set; }

        [DataMember()]
        public string DB_Id { get; set; }
        [DataMember()]
        public int S_Id { get; set; }

        [DataMember()]
        public string Ydernr { get; set; }
        [DataMember()]
        public string Initialer { get; set; }
        /// <summary>
        /// The nullable members here serialize as nil when unset, which keeps "no value" distinct
        /// from a default date or zero.
        /// </summary>
        [DataMember()]
        public DateTime? Opdateret { get; set; }
        [DataMember()]
        public string Cpr { get; set; }
        [DataMember()]
        public DateTime? Trigget { get; set; }
        [DataMember()]
        public int? Besvaret { get; set; }

        [DataMember()]
        public string ProjektSynligtNavn { get; set; }
        [DataMember()]
        public string Fornavn { get; set; }
        [DataMember()]
        public string Efternavn { get; set; }
    }

    /// <summary>
    /// Carries its content as a single string, which the receiver must parse itself.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiTriggetProjektXml
    {
        [DataMember()]
        public string Xml { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiTriggetProjektXmlResultat : ApiResultat
    {
        [DataMember()]
        public ApiTriggetProjektXml TriggetProjekt { get; set; }
    }
    #endregion

    #region Patientdata

    /// <summary>
    /// Derives from ApiPatientStatus rather than directly from ApiResultat, so one object holds the
    /// status, the patient identity and the data.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiPatientDataResultat : ApiPatientStatus
    {
        [DataMember()]
        public ApiPatientData PatientData { get; set; }
    }

    /// <summary>
    /// Fra and Til are non-nullable, so an unset period serializes as DateTime.MinValue. The lists
    /// stay null unless they are filled.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.sentinel-api.example/2013/")]
    public class ApiPatientData
    {
        [DataMember()]
        public DateTime Fra { get; set; }
        [DataMember()]
        public DateTime Til { get; set; }

        [DataMember()]
        public PatientPopulation Patient { get; set; }
        [DataMember()]
        public List<ApiTriggetProjekt> TriggetProjekter { get; set; }
        [DataMember()]
        public List<Diagnose> Diagnoser { get; set; }
        [DataMember()]
        public List<LaboratorieVaerdi> PatientVaerdier { get; set; }
        [DataMember()]
        public List<Medicin> Medicin { get; set; }
        [DataMember()]
        public List<Ydelse> Ydelser { get; set; }
    }

    #endregion
}
