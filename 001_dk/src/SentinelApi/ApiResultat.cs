using dk.dalvilix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace SentinelApi
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiResultat
    {
        /// <summary>
        /// Status kode <0 for generelle fejl, >0 for processer under for- eller afbrydelse, =0 for OK
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int StatusKode { get; set; }

        /// <summary>
        /// System specifik forklaring til StatusKode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string StatusTekst { get; set; }

        public static ApiResultat ApiSuccess()
        {
            return ApiSuccess<ApiResultat>();
        }
        public static T ApiSuccess<T>() where T : ApiResultat, new()
        {
            return ApiSuccess<T>("OK", 0);
        }
        public static ApiResultat ApiSuccess(string StatusTekst, int StatusKode = 0)
        {
            return ApiSuccess<ApiResultat>(StatusTekst, StatusKode);
        }
        public static T ApiSuccess<T>(string StatusTekst, int StatusKode = 0) where T : ApiResultat, new()
        {
            return new T()
            {
                StatusKode = StatusKode,
                StatusTekst = StatusTekst
            };
        }

        public static ApiResultat ApiError(string StatusTekst, int StatusKode = -1)
        {
            return ApiError<ApiResultat>(StatusTekst, StatusKode);
        }
        public static T ApiError<T>(string StatusTekst, int StatusKode = -1) where T : ApiResultat, new()
        {
            return new T()
            {
                StatusKode = StatusKode,
                StatusTekst = StatusTekst
            };
        }
        public static ApiResultat ApiError(Exception e)
        {
            return ApiError<ApiResultat>(e);
        }
        public static T ApiError<T>(Exception e) where T : ApiResultat, new()
        {
            if (e is ApiException ae)
            {
                return ApiError<T>(ae.Message, ae.ErrorCode);
            }
            return ApiError<T>(e.Message);
        }

        public static ApiResultat BUSYAPIRESULTAT = new ApiResultat()
        {
            StatusKode = 1,
            StatusTekst = "Busy"
        };
    }

    public class ApiException : Exception
    {
        public int ErrorCode { get; set; }

        public ApiException(int ErrorCode, string Message) : base (Message)
        {
            this.ErrorCode = ErrorCode;
        }

        public ApiException(DefApiErrorCode ErrorCode) : base(DefApiError.GetError(ErrorCode).DefErrorText)
        {
            this.ErrorCode = (int)ErrorCode;
        }
    }

    public class DefApiError
    {
        /// <summary>
        /// Definition.
        /// </summary>
        private static List<DefApiError> _DefinedErrors = new List<DefApiError>()
        {
            new DefApiError(DefApiErrorCode.ukendtfejl, "ukendt fejl"),
            new DefApiError(DefApiErrorCode.systemikkegodkendt, "System er ikke godkendt"),
            new DefApiError(DefApiErrorCode.ikkelovligsystemtoken, "Ikke lovlig systemtoken"),
            new DefApiError(DefApiErrorCode.ydernrikkelovlig, "Ydernr er ikke lovligt"),
            new DefApiError(DefApiErrorCode.cprikkelovlig, "Cpr er ikke lovligt"),
            new DefApiError(DefApiErrorCode.certifikatikkeregistreret, "System certifikat er ikke registreret"),
            new DefApiError(DefApiErrorCode.ukendtdatoformat, "Ukendt datoformat"),
            new DefApiError(DefApiErrorCode.udloebet, "Token udløbet"),
            new DefApiError(DefApiErrorCode.ikkelovligbrug, "Ikke lovlig brug af systemtoken"),
            new DefApiError(DefApiErrorCode.klientidikkelovligt, "Ikke lovligt klientid")
        };
        private static Lazy<Dictionary<DefApiErrorCode, DefApiError>> DefinedErrors =
            new Lazy<Dictionary<DefApiErrorCode, DefApiError>>(() => _DefinedErrors.ToDictionary(e => e.ErrorCode));

        public DefApiError(DefApiErrorCode ErrorCode, string ErrorText)
        {
            this.ErrorCode = ErrorCode;
            this.DefErrorText = ErrorText;
        }

        public DefApiErrorCode ErrorCode { get; set; }
        public string DefErrorText { get; set; }

        public static DefApiError GetError(DefApiErrorCode code)
        {
            return DefinedErrors.Value[code];
        }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiWebKlientResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Uri KlientUrl { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiTokenResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Token { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiVersionResultat : ApiResultat
    {
        /// <summary>
        /// Første del af et versionsnummer - f.eks. 1 i 1.2.3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Primaer { get; set; }

        /// <summary>
        /// Anden del af et versionsnummer - f.eks. 2 i 1.2.3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Sekundaer { get; set; }

        /// <summary>
        /// Byggenummer - f.eks. 3 i 1.2.3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Byg { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiMenuResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ApiMenuPunkt> MenuPunkter { get; set; }

        public static ApiMenuResultat BUSYHENTMENURESULTAT = new ApiMenuResultat()
        {
            StatusKode = 1,
            StatusTekst = "Busy",
            MenuPunkter = new List<ApiMenuPunkt>()
            {
                new ApiMenuPunkt()
                {
                    Id = UUID.NameGuidFromString("BUSYHENTMENURESULTAT"),
                    Tekst = "Ikke muligt at hente menu",
                    Beskrivelse = "Sentinel menu kan ikke hentes i øjeblikket - prøv igen senere.",
                    Prioritet = ApiPrioritet.mulig
                }
            }
        };
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiMenuPunkt
    {
        /// <summary>
        /// Guid der beskriver en kategori af menu punkt - skal være konstant på tværs af sessioner, og kan ikke dannes som ny eller unikke guider.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid Id { get; set; }

        /// <summary>
        /// Visningstekst for menupunktet
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Tekst { get; set; }

        /// <summary>
        /// Forklarende tekst
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Beskrivelse { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ApiMenuPunkt> UnderMenuPunkter { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiPrioritet Prioritet { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string PrioritetNavn {
            get
            {
                return Prioritet.ToString();
            }
            set
            {
                if (Enum.TryParse<ApiPrioritet>(value, out ApiPrioritet pri))
                {
                    this.Prioritet = pri;
                }
            }
        }

        /// <summary>
        /// Hvad sker der når menupunktet vælges?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiAktionType Aktion { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiAktionerResultat : ApiResultat
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiStatus Status
        {
            get
            {
                if (StatusKode < 0) return ApiStatus.fejl;
                if (StatusKode > 0) return ApiStatus.behandlerdata;
                return ApiStatus.ok;
            }
            set
            {
                this.StatusKode = (int)value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string StatusNavn
        {
            get
            {
                return this.Status.ToString();
            }
            set
            {
                if (Enum.TryParse<ApiStatus>(value, out ApiStatus st))
                {
                    this.Status = st;
                }
            }
        }

        /// <summary>
        /// Hvor lang tid der skal ventes, inden der forespørges igen
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int NaesteKald { get; set; } = 60;

        /// <summary>
        /// I visningsformatet sendes et resultat i form af en liste af meddelelser til klienten, som den kan vise brugeren.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ApiMeddelelse> Meddelelser { get; set; }

        /// <summary>
        /// I visningsformatet sendes et resultat i form af en liste af menupunkter til klienten, som den kan vise brugeren.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ApiAktionType> StraksAktioner { get; set; }

        public static ApiAktionerResultat BUSYHENTAKTIONERRESULTAT = new ApiAktionerResultat()
        {
            Meddelelser = null,
            NaesteKald = 60,
            StatusKode = 1,
            StatusTekst = "Busy",
            StraksAktioner = null
        };
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiMeddelelse
    {
        /// <summary>
        /// Guid der beskriver driftmeddelelse - skal være konstant på tværs af sessioner, og kan ikke dannes som ny eller unikke guider.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid Id { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiMeddelelsesType MeddelelsesType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string MeddelelsesTypeNavn
        {
            get
            {
                return this.MeddelelsesType.ToString();
            }
            set
            {
                if (Enum.TryParse<ApiMeddelelsesType>(value, out ApiMeddelelsesType mt))
                {
                    this.MeddelelsesType = mt;
                }
            }
        }

        /// <summary>
        /// Hvor mange sekunder skal meddelelsen være synlig i systemet før den skjules igen
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int SynligSek { get; set; }

        /// <summary>
        /// Bør garanteret være sat ved visning og ellers ikke
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Overskrift { get; set; }

        /// <summary>
        /// Bør garanteret være sat ved visning og ellers ikke ved alarm
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Tekst { get; set; }

        /// <summary>
        /// Hvad kan brugeren gøre på baggrund af denne meddelelse?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public ApiAktionType Aktion { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApiAktionType
    {
        /// <summary>
        /// Den handling skal kun sendes hertil i udviklingssituationer (Sentinel udvikling - systemudviklere)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public Uri WebAktion { get; set; }

        /// <summary>
        /// Url i Api (http:// eller https://) som skal kaldes (POST) med APP Token. Aktionen skal implementeres skrivende direkte i App
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ApiAktion { get; set; }
    }
}
