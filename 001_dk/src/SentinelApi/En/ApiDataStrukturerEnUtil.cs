/*
 * Provides English-named result, menu, message and action classes for callers. Each has a static
 * FromDK that copies from the matching source type and returns null for null input. Derived
 * results hide the base FromDK with new, and fill both their own members and the inherited
 * StatusCode and StatusText. Nested lists are converted element by element through the item type's
 * FromDK. Enum-typed values get string companion properties that parse on set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SentinelApi.En
{
    #region Result

    public class ApiResult
    {
        public int StatusCode { get; set; }

        public string StatusText { get; set; }
        
        /// <summary>
        /// Copies only the status code and text, so calling it on a derived source type drops the
        /// derived members.
        /// </summary>
        public static ApiResult FromDK(ApiResultat src)
        {
            if (src == null) return null;
            return new ApiResult
            {
                StatusCode = src.StatusKode,
                StatusText = src.StatusTekst
            };
        }
    }


    public class ApiWebClientResult : ApiResult
    {
        public Uri ClientUrl { get; set; }

        /// <summary>
        /// The method is static and hidden with new, so the class named in the call decides which
        /// copy runs, not the runtime type of src.
        /// </summary>
        new public static ApiWebClientResult FromDK(ApiWebKlientResultat src)
        {
            if (src == null) return null;
            return new ApiWebClientResult
            {
                ClientUrl = src.KlientUrl,
                StatusCode = src.StatusKode,
                StatusText = src.StatusTekst
            };
        }
    }

    public class ApiTokenResult : ApiResult
    {
        public string Token { get; set; }

        new public static ApiTokenResult FromDK(ApiTokenResultat src)
        {
            if (src == null) return null;
            return new ApiTokenResult
            {
                Token = src.Token,
                StatusCode = src.StatusKode,
                StatusText = src.StatusTekst
            };
        }
    }

    public class ApiVersionResult : ApiResult
    {
        public int Major { get; set; }

        public int Minor { get; set; }

        public int Build { get; set; }

        /// <summary>
        /// Primaer, Sekundaer and Byg map in order to Major, Minor and Build.
        /// </summary>
        new public static ApiVersionResult FromDK(ApiVersionResultat src)
        {
            if (src == null) return null;
            return new ApiVersionResult
            {
                Major = src.Primaer,
                Minor = src.Sekundaer,
                Build = src.Byg,
                StatusCode = src.StatusKode,
                StatusText = src.StatusTekst
            };
        }
    }
    #endregion



    #region Actions

    public class ApiMenuResult : ApiResult
    {
        public List<ApiMenuItem> MenuItems { get; set; }

        new public static ApiMenuResult FromDK(ApiMenuResultat src)
        {
            if (src == null) return null;
            // The ?. keeps a null MenuPunkter as a null MenuItems rather than an empty list. A
            // null entry becomes a null item.
            return new ApiMenuResult
            {
                MenuItems = src.MenuPunkter?.Select(m => ApiMenuItem.FromDK(m)).ToList(),
                StatusCode = src.StatusKode,
                StatusText = src.StatusTekst
            };
        }
    }

    public class ApiMenuItem
    {
        public Guid Id { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public List<ApiMenuItem> SubItems { get; set; }

        public ApiPriority Priority { get; set; }
        /// <summary>
        /// Reading gives the enum name, or the number when the value is undefined. Setting an
        /// unparsable string leaves Priority unchanged and raises no error. Enum.TryParse also
        /// accepts numeric text, so "5" sets Priority to 5.
        /// </summary>
        public string PriorityName { get { return Priority.ToString(); } set { ApiPriority val; if (Enum.TryParse(value, out val)) Priority = val; } }

        public ApiActionType Action { get; set; }




        /// <summary>
        /// Prioritet is cast by number, so its values must match ApiPriority. Submenus are
        /// converted recursively to any depth.
        /// </summary>
        public static ApiMenuItem FromDK(ApiMenuPunkt src)
        {
            if (src == null) return null;
            return new ApiMenuItem
            {
                Action = ApiActionType.FromDK(src.Aktion),
                Description = src.Beskrivelse,
                Id = src.Id,
                Priority = (ApiPriority)src.Prioritet,
                SubItems = src.UnderMenuPunkter?.Select(m => FromDK(m)).ToList(),
                Text = src.Tekst
            };
        }
    }



    public class ApiActionsResult : ApiResult
    {
        /// <summary>
        /// Status comes from the sign of StatusCode, for example -3 gives error, 0 gives ok and 7
        /// gives busy. Setting Status writes the enum's underlying number into StatusCode.
        /// </summary>
        public ApiStatus Status { get { return StatusCode < 0 ? ApiStatus.error : StatusCode > 0 ? ApiStatus.busy : ApiStatus.ok; } set { StatusCode = (int)value; } }

        /// <summary>
        /// Uses the same parse-on-set pattern as PriorityName: invalid text leaves Status, and so
        /// StatusCode, unchanged.
        /// </summary>
        public string StatusName { get { return Status.ToString(); } set { ApiStatus val; if (Enum.TryParse(value, out val)) Status = val; } }

        public int NextRequest { get; set; }
        public List<ApiMessage> Messages { get; set; }

        public List<ApiActionType> NowActions { get; set; }

        new public static ApiActionsResult FromDK(ApiAktionerResultat src)
        {
            if (src == null) return null;
            // Status is not assigned here. It follows from the StatusCode copied below.
            return new ApiActionsResult
            {
                Messages = src.Meddelelser?.Select(m => ApiMessage.FromDK(m)).ToList(),
                NextRequest = src.NaesteKald,
                NowActions = src.StraksAktioner?.Select(a => ApiActionType.FromDK(a)).ToList(),
                StatusCode = src.StatusKode,
                StatusText = src.StatusTekst
            };
        }
    }

    public class ApiMessage
    {
        public Guid Id { get; set; }

        public ApiMessageType MessageType { get; set; }

        /// <summary>
        /// Invalid text is ignored and the current MessageType is kept.
        /// </summary>
        public string MessageTypeName { get { return MessageType.ToString(); } set { ApiMessageType val; if (Enum.TryParse(value, out val)) MessageType = val; } }


        public int VisibleSec { get; set; }

        public string Header { get; set; }

        public string Text { get; set; }

        // NULL = Ingen aktion
        public ApiActionType Aktion { get; set; }


        /// <summary>
        /// MeddelelsesType is cast by number into ApiMessageType. A null Aktion stays null through
        /// ApiActionType.FromDK.
        /// </summary>
        public static ApiMessage FromDK(ApiMeddelelse src)
        {
            if (src == null) return null;
            return new ApiMessage
            {
                Id = src.Id,
                MessageType = (ApiMessageType)src.MeddelelsesType,
                VisibleSec = src.SynligSek,
                Header = src.Overskrift,
                Text = src.Tekst,
                Aktion = ApiActionType.FromDK(src.Aktion)
            };
        }
    }

    public class ApiActionType
    {
        /// <summary>
        /// web-sidens aktionstype
        /// </summary>
        public Uri WebAction { get; set; }
        /// <summary>
        /// web-api's aktion
        /// </summary>
        public string ApiAction { get; set; }


        public static ApiActionType FromDK(ApiAktionType src)
        {
            if (src == null) return null;
            return new ApiActionType
            {
                WebAction = src.WebAktion,
                ApiAction = src.ApiAktion
            };
        }
    }

    #endregion
}
