/*
 * Holds a named command token with string parameters and converts it to and from an encrypted text
 * of the form name?key=value&, built with CryptUtils. ToString encrypts each value on its own and
 * then the whole string, and Parse removes the two layers in reverse order. ParamValue and
 * SetValue give typed access and store every value as an invariant-culture string.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text;
using dk.dalvilix.Cryptography;

namespace Sentinel.Interfaces.SQI
{
    public class SQIToken
    {
        public string TokenName { get; private set; }
        public Dictionary<string, string> Params { get; private set; }

        #region Constructors
        public SQIToken(string TokenName)
        {
            this.TokenName = TokenName;
            this.Params = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Returns def when the name is missing or the conversion throws; for example "12" read as
        /// long gives 12, while "abc" gives def.
        /// </summary>
        public T ParamValue<T>(string name, T def)
            where T : IConvertible
        {

            if (!this.Params.ContainsKey(name))
                return def;
            try
            {
                return (T)Convert.ChangeType(this.Params[name], typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
            }
            return def;

        }

        public T SetValue<T>(string name, T value)
            where T : IConvertible
        {
            string strVal = (string)Convert.ChangeType(value, typeof(string), CultureInfo.InvariantCulture);

            this.Params[name] = strVal;

            return value;
        }

        /// <summary>
        /// A missing or non-numeric value counts as 0, so the first call stores "1" and returns 1.
        /// </summary>
        public long IncValue(string name)
        {
            long curval = ParamValue(name, 0L);
            curval += 1;
            return SetValue(name, curval);
        }

        public SQIToken(string TokenName, string[] keys, params string[] values)
            : this(TokenName)
        {
            Add(keys, values);
        }

        #endregion

        /// <summary>
        /// Keys and values must both be null or have equal length. A repeated key, compared without
        /// case, makes Dictionary.Add throw.
        /// </summary>
        private void Add(string[] keys, string[] values)
        {
            if ((keys == null) != (values == null))
            {
                throw new ArgumentException("SQIToken Kommando har forkert antal væerdier", "values");
            }
            if (keys != null)
            {
                if (keys.Count() != values.Count())
                {
                    throw new ArgumentException("SQIToken Kommando har forkert antal væerdier", "values");
                }
                for (int x = 0; x < keys.Count(); x++)
                {
                    Params.Add(keys[x], values[x]);
                }
            }
        }

        /// <summary>
        /// Null or empty input gives an empty-named token without decrypting. Splitting with a
        /// limit of 2 keeps any later '?' or '=' inside the parameters or a value. Empty pieces,
        /// such as the one after ToString's trailing '&amp;', are skipped, and a repeated key
        /// throws.
        /// </summary>
        public static SQIToken Parse(string Token)
        {
            if (string.IsNullOrEmpty(Token))
            {
                return new SQIToken("");
            }
            Token = CryptUtils.MagicDecrypt(Token);
            string[] parts = Token.Split(new char[] { SQIToken.tokensep }, 2, StringSplitOptions.None);
            SQIToken tkn = new SQIToken(parts[0]);
            if (parts.Count() > 1)
            {
                foreach (string p in parts[1].Split(new char[] { paramsep }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] keyvalue = p.Split(new char[] { keyvaluesep }, 2);
                    string key = keyvalue[0];
                    string value = keyvalue.Count() > 1 ? keyvalue[1] : null;
                    tkn.Params.Add(key, CryptUtils.MagicDecrypt(value));
                }
            }
            return tkn;
        }

        private const char tokensep = '?';
        private const char paramsep = '&';
        private const char keyvaluesep = '=';

        /// <summary>
        /// A token without parameters becomes just its encrypted name. Otherwise every pair is
        /// followed by '&amp;', including the last one.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(TokenName);
            if (Params.Count() > 0)
            {
                sb.Append(tokensep);
                foreach (KeyValuePair<string, string> kvp in Params)
                {
                    sb.Append(kvp.Key);
                    sb.Append(keyvaluesep);
                    sb.Append(CryptUtils.MagicEncrypt(kvp.Value));
                    sb.Append(paramsep);
                }
            }
            return CryptUtils.MagicEncrypt(sb.ToString());
        }
    }
}
