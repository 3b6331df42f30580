using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Sockets;

namespace dk.dalvilix.Util
{
    public static partial class DivUtil
    {
        /// <summary>
        /// the library's version in three parts (major.minor.build)
        /// </summary>
        public static Version getAssembly3Version()
        {
            Version v = typeof(DivUtil).Assembly.GetName().Version;
            return new Version(v.Major, v.Minor, v.Build);
        }

        /// <summary>
        /// value parsed as a member (name or number) of T; def when it is not one.
        /// </summary>
        public static T EnumParse<T>(string value, T def, bool ignoreCase) where T : struct
        {
            T result;
            return EnumTryParse(value, out result, ignoreCase) ? result : def;
        }

        public static bool EnumTryParse<T>(string value, out T result, bool ignoreCase) where T : struct
        {
            result = default(T);
            if (value == null) return false;
            return Enum.TryParse(value.Trim(), ignoreCase, out result);
        }

        /// <summary>
        /// A float written with '.' or ',' as decimal separator.
        /// </summary>
        public static bool FloatTryParse(string value, out object result)
        {
            float f = 0;
            bool ok = value != null && float.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out f);
            result = ok ? (object)f : null;
            return ok;
        }

        public static float FloatParse(string value)
        {
            return float.Parse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The first IPv4 address of this machine that is not a loopback address, else 127.0.0.1.
        /// </summary>
        public static string GetOwnIPAdress()
        {
            try
            {
                foreach (IPAddress a in Dns.GetHostAddresses(Dns.GetHostName()))
                    if (a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a))
                        return a.ToString();
            }
            catch (SocketException)
            {
            }
            return IPAddress.Loopback.ToString();
        }

        /// <summary>
        /// The id of the (terminal) session this process runs in.
        /// </summary>
        public static string GetSessionsId()
        {
            using (Process p = Process.GetCurrentProcess())
                return p.SessionId.ToString(CultureInfo.InvariantCulture);
        }
    }
}
