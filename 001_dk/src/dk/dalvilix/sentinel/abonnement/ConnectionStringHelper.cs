/*
 * Reads values from semicolon-separated key=value connection strings and expands placeholders
 * inside them. Each getter tries a fixed list of alias keys through GetValue, and the credential
 * helpers combine three getters and report whether a server address was found. ReplaceMacros
 * substitutes environment, property, registry and positional placeholders in the string.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;


namespace dk.dalvilix.sentinel.abonnement
{
    public class ConnectionStringHelper
    {
        public static string GetPassword(string connectionString)
        {
            return GetValue(connectionString, "password", "pwd");
        }

        public static string GetUsername(string connectionString)
        {
            return GetValue(connectionString, "username", "user", "uid");
        }

        public static string GetServerName(string connectionString)
        {
            return GetValue(connectionString, "server", "host", "address", "addr");
        }

        public static string GetReplyPassword(string connectionString)
        {
            return GetValue(connectionString, "replypassword", "replypwd");
        }

        public static string GetReplyUsername(string connectionString)
        {
            return GetValue(connectionString, "replyusername", "replyuser", "replyuid");
        }

        public static string GeReplyServerName(string connectionString)
        {
            return GetValue(connectionString, "replyserver", "replyhost", "replyaddress", "replyaddr");
        }

        /// <summary>
        /// Returns true only when a server address was found; user and password may still be empty,
        /// because missing keys give an empty string.
        /// </summary>
        public static bool GetAfsendelsesCredentials(string connectionString, out string url, out string user, out string password)
        {
            url = GetServerName(connectionString);
            user = GetUsername(connectionString);
            password = GetPassword(connectionString);
            return !string.IsNullOrEmpty(url);
        }

        public static bool GetReplyCredentials(string connectionString, out string url, out string user, out string password)
        {
            url = GeReplyServerName(connectionString);
            user = GetReplyUsername(connectionString);
            password = GetReplyPassword(connectionString);
            return !string.IsNullOrEmpty(url);
        }


        /// <summary>
        /// Parses the whole string on each call: segments without '=' are ignored, the rest split
        /// at their first '=' only ("a=b=c" gives value "b=c"), and keys and values are trimmed.
        /// Aliases are tried in the order given, so "Host=h1;Server=h2" yields "h2" for
        /// GetServerName. A key repeated in any casing makes ToDictionary throw, and a missing key
        /// gives an empty string.
        /// </summary>
        public static string GetValue(string connectionString, params string[] keys)
        {
            var kvListMap = connectionString.Split(';').Where(kvp => kvp.Contains('=')).Select(kvp => kvp.Split(new[] { '=' }, 2)).ToDictionary(kvp => kvp[0].Trim(), kvp => kvp[1].Trim(), StringComparer.InvariantCultureIgnoreCase);
            foreach (var key in keys)
            {
                if (kvListMap.TryGetValue(key, out var v))
                    return v;
            }

            return string.Empty;
        }

        /// <summary>
        /// Handles {ENV_name:default}, {PROP_key:default} and {REG_keyPath:valueName:default}, each
        /// using the default when the source has no value. Passes repeat until one finds no
        /// placeholder, so placeholders inside substituted values are expanded too.
        /// </summary>
        public static string ReplaceMacros(string connectionString, params string[] namedVariables)
        {
            bool changed = true;
            var workingCs = connectionString;
            while (changed)
            {
                // A match in any of the replacements below sets this back to true and forces
                // another pass.
                changed = false;

                // First environment variables
                workingCs = new Regex(@"\{ENV_([^:]+):([^\}]*)\}").Replace(workingCs, match => { changed = true; var key = match.Groups[1].Value; var dflt = match.Groups[2].Value; return Environment.GetEnvironmentVariable(key) ?? dflt; });

                // Then from properties.
                workingCs = new Regex(@"\{PROP_([^:]+):([^\}]*)\}").Replace(workingCs, match => { changed = true; string key = match.Groups[1].Value; string dflt = match.Groups[2].Value; return dk.welvelio.Property.Props.GetStr(key, dflt); });

                // Then from registry
                workingCs = new Regex(@"\{REG_([^:]+):([^:]+):([^\}]*)\}").Replace(workingCs, match => { changed = true; string hive = match.Groups[1].Value; string key = match.Groups[2].Value; string dflt = match.Groups[3].Value; return (Microsoft.Win32.Registry.GetValue(hive, key, dflt) ?? dflt).ToString(); });

                // Then parameters in order of listing in named argument.
                for (int i = 0; i < namedVariables.Length; i++)
                {
                    // A named placeholder becomes its zero-based position and keeps its trailing
                    // text: with ["user", "pass"], "{user}" becomes "{0}" and "{pass,5}" becomes
                    // "{1,5}". Replace runs the lambda immediately, so i still holds the current
                    // index.
                    workingCs = new Regex(@"\{" + namedVariables[i] + @"([^\}]*)\}").Replace(workingCs, match => { changed = true; var remainder = match.Groups[1].Value; return "{" + i + remainder + "}"; });
                }
            }

            return workingCs;
        }


    }
}
