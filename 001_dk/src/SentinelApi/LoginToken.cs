using dk.dalvilix.Util;
using dk.dalvilix.Cryptography;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SentinelApi
{
    /// <summary>
    /// Et token som er krypteret, og som kendes af systemet som initierer laveste niveau api-opkald (til patientfilen), og af den Sentinel UI, som Patientfilsystemportalen faciliterer kommunikation med. Den indeholder information om hvilket system, hvornår opkaldet er foretaget, og om det er et eksternt eller internt ECH kald.
    /// </summary>
    public class LoginToken
    {
        /// <summary>
        /// Navn på det Sentinel system, der foretager opkaldet (fast for hvert api-klient system)
        /// </summary>
        public string SystemNavn { get; set; }
        /// <summary>
        /// Password oplyst af sentinel .. bør gemmes i certifikat strukturen. Bør være unikt for hvert system indenfor klientrollen.
        /// </summary>
        public string SystemKodeord { get; set; }

        /// <summary>
        /// Tidspunkt for udstedelsen. Beregnes i tokenets lokale tid, og er kun gyldigt samme dag (engangsnøgler kun i 5 minutter).
        /// </summary>
        public DateTime Udstedt { get; set; }
        /// <summary>
        /// Version under Advis, behøves ikke
        /// Hvis intern sættes ydre grænseflader til utilgængelig, hvis false åbnes de kun i informations domænet.
        /// </summary>
        public bool Intern { get; set; }

        /// <summary>
        /// Er true for LoginTokens som kun er udstedt til en enkelt aktion (f.eks. et link udstedt af Word eller WebEngine)
        /// </summary>
        public bool EngangsNoegle { get; set; }

        /// <summary>
        /// Muliggør "Single login", som giver systemet mulighed for at sikre at brugeren kun er logget ind et sted. Er true for LoginTokens som kun er udstedt til en enkelt aktion (f.eks. et link udstedt af Word eller WebEngine), i hvilket tilfælde der ikke er knæsning til en enkelt instens af ECH programmet. Gør det muligt at matche KlientIP når kald foretages direkte mellem patientfilsystem og sql, eller mellem sql og patientfilsystem.
        /// </summary>
        public string KlientId { get; set; }

        /// <summary>
        /// Mulighed for at 'binde' en instans til en IP-Adresse, for at foretage dobbelt-opkald mellem Sentinel Klient og Advis. Anbefales løsningeventuelt i kombination med klientId/Svært ved forbindelse gennem klientside?
        /// </summary>
        public string KlientIP { get; set; }

        public LoginToken()
        {
                
        }

        public LoginToken(string systemnavn, string systemdefnoegle)
        {
            this.SystemNavn = systemnavn;
            this.SystemKodeord = systemdefnoegle;
            this.Udstedt = DateTime.Now;
        }

        public LoginToken(string systemnavn, string systemdefnoegle, bool Intern, bool engangsnoegle, string klientid, string klientip) : this(systemnavn, systemdefnoegle)
        {
            this.Intern = Intern;
            this.EngangsNoegle = engangsnoegle;
            this.KlientId = klientid;
            this.KlientIP = klientip;
        }

        /// <summary>
        /// Konstruktør fra Krypteret LoginToken
        /// </summary>
        /// <param name="systemlogindtoken"></param>
        /// <param name="KlientId"></param>
        /// <param name="KlientIP"></param>
        /// <param name="VerifyKlientId"></param>
        public static LoginToken ReadFromToken(string systemlogindtoken, string KlientId, string KlientIP, bool VerifyKlientId = true)
        {
            LoginToken lt = new LoginToken();
            lt.Parse(systemlogindtoken, KlientId, KlientIP, VerifyKlientId);

            return lt;
        }

        public void Parse(string systemlogindtoken, string KlientId, string KlientIP, bool VerifyKlientId = true)
        {
            DateTime now = DateTime.Now;
            if (SystemLogindToken2TestLogins.ContainsKey(systemlogindtoken))
            {
                // Tillad testbrugere - og brug dem direkte herfra og dermed HVORHEN SOM HELST!!
                var testlogin = SystemLogindToken2TestLogins[systemlogindtoken];
                this.SystemNavn = testlogin.SystemNavn;
                this.SystemKodeord = CryptUtils.GenerateSystemPassword(testlogin.SystemNavn);
                this.KlientId = KlientId;
                this.KlientIP = KlientId == null ? null : KlientIP;
                this.Udstedt = now;
                return;
            }
            var split = CryptUtils.Decrypt(systemlogindtoken).Split('&');
            if ((split.Length < 4) || (split.Length > 7))
                throw new ApiException(DefApiErrorCode.ikkelovligsystemtoken);

            SystemNavn = split[0];
            SystemKodeord = split[1];
            string udstedt = split[2];
            Intern = split[3] == "1";
            if (split.Length > 4)
                this.EngangsNoegle = split[4] == "1";
            if (split.Length > 5)
                this.KlientId = split[5];
            if (split.Length > 6)
                this.KlientIP = split[6];

            if (!DateTime.TryParse(udstedt, out DateTime dto))
                throw new ApiException(DefApiErrorCode.ukendtdatoformat);

            Udstedt = dto;

            Verify(now, KlientId, KlientIP, VerifyKlientId);
        }

        public void Verify(DateTime nu, string KlientId = null, string KlientIP = null, bool VerifyKlientId = true)
        {
            if (nu.Date != this.Udstedt.Date)
                throw new ApiException(DefApiErrorCode.udloebet);

            if (this.EngangsNoegle)
            {
                if (nu.AddSeconds(300) < Udstedt)
                    throw new ApiException(DefApiErrorCode.udloebet);
                if (nu.AddSeconds(-300) > Udstedt)
                    throw new ApiException(DefApiErrorCode.udloebet);
            }

            // Kontroller systemkodeordet (sentinelkode)
            if (!CryptUtils.VerifySystemName(SystemNavn, SystemKodeord))
                throw new ApiException(DefApiErrorCode.systemikkegodkendt);

            if (!this.EngangsNoegle && (this.KlientId != null) && VerifyKlientId)       // Alle nøgler BORTSET fra Engangsnøgler, som jo ikke har klientId i sig, da de specefikt udstedes til et link.
            {
                if (!this.KlientId.Equals(KlientId))
                    throw new ApiException(DefApiErrorCode.ikkelovligbrug);
            }
            if ((this.KlientIP != null) && !this.KlientIP.Equals(KlientIP)) 
            {   // Kontroller Login og URL klientid og ip-adresse
                throw new ApiException(DefApiErrorCode.ikkelovligbrug);
            }
        }

        public override string ToString()
        {
            return
                CryptUtils.Encrypt(
                    SystemNavn + "&" +
                    SystemKodeord + "&" +
                    Udstedt.ToString("o") + "&" +
                    (Intern ? "1" : "0") + "&" +
                    (EngangsNoegle ? "1" : "0") + 
                    (KlientId != null ? "&" + KlientId : String.Empty) +
                    (KlientId != null && KlientIP != null ? "&" + KlientIP : String.Empty));
        }

        public string EncryptWithCertPublicKey(System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            return CryptUtils.Encrypt(ToString(), cert, false);
        }

        public class TestLogin
        {
            public string SystemNavn { get; set; }
            public string SystemLogindToken { get; set; }
            public string EncSystemNoegle { get; set; }
            public string KlientId { get; set; }
        }

        public static List<TestLogin> TestLogins = new List<TestLogin>()
        {
            new TestLogin() {
                SystemNavn = "Medicare",
                KlientId = "MedicareTestKlient1",
                EncSystemNoegle = "<TEST_ENC_SYSTEM_NOEGLE_1>",
                SystemLogindToken = "<TEST_SYSTEM_LOGIND_TOKEN_1>"
            },
            new TestLogin() {
                SystemNavn = "TESTKirCACS",
                KlientId = "TESTKirCACSKlient1",
                EncSystemNoegle = "<TEST_ENC_SYSTEM_NOEGLE_2>",
                SystemLogindToken = "<TEST_SYSTEM_LOGIND_TOKEN_2>"
            },
            new TestLogin() {
                SystemNavn = "TESTFrontspeed",
                KlientId = "TESTFrontspeedKlient1",
                EncSystemNoegle = "<TEST_ENC_SYSTEM_NOEGLE_3>",
                SystemLogindToken = "<TEST_SYSTEM_LOGIND_TOKEN_3>"
            },
            new TestLogin() {
                SystemNavn = "TESTEGHealthcare",
                KlientId = "TESTEGHealthcareKlient1",
                EncSystemNoegle = "<TEST_ENC_SYSTEM_NOEGLE_4>",
                SystemLogindToken = "<TEST_SYSTEM_LOGIND_TOKEN_4>"
            }
        };
        public static Dictionary<string, TestLogin> Navn2TestLogins = TestLogins.ToDictionary(tl => tl.SystemNavn);
        public static Dictionary<string, TestLogin> SystemLogindToken2TestLogins = TestLogins.ToDictionary(tl => tl.SystemLogindToken);
        public static Dictionary<string, TestLogin> EncSystemNoegle2TestLogins = TestLogins.ToDictionary(tl => tl.EncSystemNoegle);
        public static Dictionary<string, TestLogin> KlientId2TestLogins = TestLogins.ToDictionary(tl => tl.KlientId);
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiKlientStatusResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiKlientStatus KlientStatus { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiKlientStatus
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string KlientId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool WebAktiv { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ApiKlientBruger> LoggedInd { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiKlientBruger
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Ydernummer { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Initialer { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiPraksisStatusResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiPraksisStatus PraksisStatus { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiPraksisStatus
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string KlientId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Ydernummer { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Speciale { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Samtykke { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiProjektTilmelding
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Ydernummer { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Intialer { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ProjektNavn { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ProjektSynligtNavn { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ProjektBeskrivelse { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime StartDato { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime SlutDato { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Tilmeldt { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ApiSynkRegelRef> SynkRegler { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiSynkRegelRef
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public int S_Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Beskrivelse { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiBrugerStatusResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiBrugerStatus BrugerStatus { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiPatientStatusResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiPatientStatus PatientStatus { get; set; }
    }
}
