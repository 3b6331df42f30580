/*
 * Packs a name and a short list of positional string arguments into an encrypted string, and turns
 * such strings back into typed objects. Token keeps the arguments in a list. ToString joins the
 * name and the arguments with '&', writes each null as a marker and encrypts the result.
 * ReadFromToken decrypts and splits the text, picks a subclass from the leading name, then refills
 * the list. KlientInfo and the Aktion family only map properties onto fixed argument positions,
 * with Aktion reserving position 0 for KlientId, while ApiAbonnement is a separate settings holder
 * with no behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SentinelApi
{
    /// <summary>
    /// Plain property holder with no validation; callers set and read every value.
    /// </summary>
    public class ApiAbonnement
    {
        /// <summary>
        /// Navn på Sentinel system. Forudsætter aftale med ADVIS - se definitioner i SuperLib "CryptUtil". "Production" er den navngivne systemtype, som kun kan spille mod de "rigtige" systemer, der hver især har unikke nøgler. Andre navnede systemer accepteres kun af udvalgte accepttestsystemer.
        /// </summary>
        public string SystemNavn { get; set; }
        /// <summary>
        /// ADVIS udstedt forretningsnøgle der identificerer klienten hos ADVIS, og som giver ADVIS mulighed for at sende meddelelser til klienten. "FDKKlient-1" f.eks.
        /// </summary>
        public string KlientId { get; set; }
        /// <summary>
        /// Advis udstedt "token" som i opkald til Advis identificerer at det er Advis der taler og at opkaldet er autoriseret.
        /// </summary>
        public string AdvisServiceLoginToken { get; set; }
        /// <summary>
        /// Hvilken communikationsprotokol det er aftalt at Advis skal kommunikere med Sentinel Api via.
        /// </summary>
        public ApiAdvisProtokol Protokol { get; set; }
        /// <summary>
        /// Den Url hvorpå Sentinel Api aktivt kan kontakte ADVIS Api.
        /// </summary>
        public Uri AdvisServiceUrl { get; set; }
        /// <summary>
        /// API version mellem Advis Api og Sentinel Api.
        /// </summary>
        public Version Version { get; set; }
    }
    public class Token
    {
        public string Navn { get; set; }
        /// <summary>
        /// ToString writes this marker in place of a null argument and Parse maps it back to null,
        /// so a null in the middle keeps later arguments at their positions.
        /// </summary>
        protected static readonly string NULLARG = "@NULLARG@";
        /// <summary>
        /// Index 0 is the first value after the name; Set keeps this list free of trailing nulls.
        /// </summary>
        private List<string> args = new List<string>();

        public Token(string Navn)
        {
            this.Navn = Navn;
        }
        /// <summary>
        /// A position past the end of the list reads as null, which is also how an argument looks
        /// after Set has trimmed it away.
        /// </summary>
        protected string Get(int argidx)
        {
            if (argidx >= args.Count)
                return null;

            return args[argidx];
        }
        /// <summary>
        /// Pads with nulls up to argidx, stores the value, then removes nulls from the end back to
        /// argidx. Example: from ["a"], Set(3,"x") gives ["a",null,null,"x"]; a later Set(3,null)
        /// gives ["a",null,null], because removal stops at index 3.
        /// </summary>
        protected void Set(int argidx, string value)
        {
            while (args.Count <= argidx)
                args.Add(null);

            args[argidx] = value;
            for (int i = args.Count - 1; i >= argidx && args[i] == null; i--)
                args.RemoveAt(i);
        }
        /// <summary>
        /// Only "1" reads as true; any other stored text reads as false, and a missing argument
        /// reads as null.
        /// </summary>
        protected bool? GetBool(int idx)
        {
            string s = Get(idx);
            if (s != null)
                return s == "1";

            return null;
        }
        /// <summary>
        /// int.Parse throws on text that is not a whole number, and this runs outside
        /// ReadFromToken's catch, so the exception reaches whoever reads the property.
        /// </summary>
        protected int? GetInt(int idx)
        {
            string s = Get(idx);
            if (s != null)
                return int.Parse(s);

            return null;
        }
        protected void SetBool(int idx, bool? value)
        {
            Set(idx, value.HasValue ? (value.Value ? "1" : "0") : null);
        }
        protected void SetInt(int idx, int? value)
        {
            Set(idx, value.HasValue ? value.Value.ToString() : null);
        }

        protected string this[int idx]
        {
            get
            {
                return Get(idx);
            }
            set
            {
                Set(idx, value);
            }
        }

        /// <summary>
        /// split[0] holds the token name and is skipped; Clear discards anything a constructor
        /// stored, such as KlientInfo's default digest.
        /// </summary>
        protected void Parse(string[] split)
        {
            this.args.Clear();
            this.args.AddRange(split.Skip(1).Select(s => s == NULLARG ? null : s));
        }

        /// <summary>
        /// Maps a leading token name to the type ReadFromToken creates, so every listed type needs
        /// a public parameterless constructor. Names not listed here, including "Aktion", produce a
        /// plain Token.
        /// </summary>
        private static Dictionary<string, Type> NamedTypes = new Dictionary<string, Type>()
        {
            {KlientInfo.KlientInfoName, typeof(KlientInfo)},
            {AdministrerAktion.AktionName, typeof(AdministrerAktion)},
            {RedigerProjektAktion.AktionName, typeof(RedigerProjektAktion)},
            {VisProjektAktion.AktionName, typeof(VisProjektAktion)},
            {WebKlientAktion.AktionName, typeof(WebKlientAktion)},
            {VisMeddelelserAktion.AktionName, typeof(VisMeddelelserAktion)},
        };
        /// <summary>
        /// Any exception raised during decryption, lookup or construction is caught and returned as
        /// null.
        /// </summary>
        public static Token ReadFromToken(string enctoken)
        {
            try
            {
                var pt = dk.dalvilix.Cryptography.CryptUtils.Decrypt(enctoken);
                var split = pt.Split('&');

                string tokenname = split[0];

                Token t = null;
                if (NamedTypes.ContainsKey(tokenname))
                    t = (Token)Activator.CreateInstance(NamedTypes[tokenname]);
                else
                    t = new Token(tokenname);

                t.Parse(split);

                return t;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The as-cast returns null when the decoded token is not a T. For example, a "WebKlient"
        /// token read as VisProjektAktion gives null, while reading any listed Aktion subclass as
        /// Aktion succeeds.
        /// </summary>
        public static T ReadFromToken<T>(string enctoken) where T : Token, new()
        {
            try
            {
                return ReadFromToken(enctoken) as T;
            }
            catch (Exception)
            {
                return null;
            }
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.Navn);
            foreach (var a in this.args)
            {
                sb.Append("&");
                if (a == null)
                    sb.Append(NULLARG);
                else
                    sb.Append(a);
            }
            return dk.dalvilix.Cryptography.CryptUtils.Encrypt(sb.ToString());
        }
    }

    /// <summary>
    /// Udstyr
    /// </summary>
    public class KlientInfo : Token
    {
        public static string KlientInfoName = "KlientInfo";

        /// <summary>
        /// The placeholder makes position 0 non-null on new instances; when ReadFromToken creates
        /// the object, Parse replaces the placeholder.
        /// </summary>
        public KlientInfo() : base(KlientInfoName)
        {
            this.BrowserDigest = "NOTHING YET";
        }
        /// <summary>
        /// SHA 256 for authentication/parameter/device (NOT USER)
        /// </summary>
        public string BrowserDigest { get { return Get(0); } set { Set(0, value); } }
        /// <summary>
        /// IP-address
        /// </summary>
        public string IP { get { return Get(1); } set { Set(1, value); } }
    }

    public class Aktion : Token
    {
        public static string AktionName = "Aktion";
        public Aktion() : base(AktionName)
        {
        }
        /// <summary>
        /// Lets subclasses pass their own token name while keeping KlientId at position 0.
        /// </summary>
        public Aktion(string actioname) : base(actioname)
        {
        }
        /// <summary>
        /// Every Aktion subclass shares position 0, so their own properties start at position 1.
        /// </summary>
        public string KlientId { get { return Get(0); } set { Set(0, value); } }
    }
    public class AdministrerAktion : Aktion
    {
        public static string AktionName = "Administrer";
        public AdministrerAktion() : base(AktionName)
        {
        }
        /// <summary>
        /// "Aftale/Kontaktperson/Spørgeskema/Projektliste"
        /// </summary>
        public string Kontekst { get { return Get(1); } set { Set(1, value); } }
        /// <summary>
        /// Ydernummer to have in focus, if relevant.
        /// </summary>
        public string Ydernr { get { return Get(2); } set { Set(2, value); } }
        public string Initialer { get { return Get(3); } set { Set(3, value); } }
        public string Cpr { get { return Get(4); } set { Set(4, value); } }
    }
    
    public static class AktionExt
    {
        /// <summary>
        /// Returns AdminKontekst.ingen when Kontekst is null or cannot be parsed as AdminKontekst.
        /// </summary>
        public static AdminKontekst GetKontekst(this AdministrerAktion aktion)
        {
            if (!Enum.TryParse<AdminKontekst>(aktion.Kontekst, out AdminKontekst kontekst))
                return AdminKontekst.ingen;

            return kontekst;
        }
        /// <summary>
        /// ingen is stored as null, so it is trimmed from the end of the list or encoded as the
        /// null marker, and GetKontekst maps it back to ingen.
        /// </summary>
        public static void SetKontekst(this AdministrerAktion aktion, AdminKontekst kontekst)
        {
            aktion.Kontekst = kontekst == AdminKontekst.ingen ? null : kontekst.ToString();
        }
    }
    public class RedigerProjektAktion : Aktion
    {
        public static string AktionName = "EditProject";
        public RedigerProjektAktion() : base(AktionName)
        {
        }
        public string Tabel { get { return Get(1); } set { Set(1, value); } }
        public string DB_Id { get { return Get(2); } set { Set(2, value); } }
        /// <summary>
        /// Stored as decimal text through SetInt and parsed back by GetInt.
        /// </summary>
        public int? S_Id { get { return GetInt(3); } set { SetInt(3, value); } }
    }
    public class VisProjektAktion : Aktion
    {
        public static string AktionName = "PreviewProject";
        public VisProjektAktion() : base(AktionName)
        {
        }
        public string Tabel { get { return Get(1); } set { Set(1, value); } }
        public string DB_Id { get { return Get(2); } set { Set(2, value); } }
        public int? S_Id { get { return GetInt(3); } set { SetInt(3, value); } }
    }
    public class WebKlientAktion : Aktion
    {
        public static string AktionName = "WebKlient";
        public WebKlientAktion() : base(AktionName)
        {
        }
        /// <summary>
        /// Stored as "1" or "0"; setting null trims position 1 or encodes it as the null marker.
        /// </summary>
        public bool? Auto { get { return GetBool(1); } set { SetBool(1, value); } }
    }
    /// <summary>
    /// Carries only the inherited KlientId at position 0.
    /// </summary>
    public class VisMeddelelserAktion : Aktion
    {
        public static string AktionName = "VisMeddelelser";
        public VisMeddelelserAktion() : base(AktionName)
        {
        }
    }
}
