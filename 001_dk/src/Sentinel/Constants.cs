using System.Drawing;

namespace Sentinel
{
    /// <summary>
    /// Names of the program's properties (Props) and their defaults, and other fixed values.
    /// The defaults' types decide the type a property is read as.
    /// </summary>
    public static partial class Constants
    {
        // the local server and the client interface
        public const string localServerHostPropName = "localServerHost";
        public const string defaultLocalServerHost = "localhost";
        public const string localServerPortPropName = "localServerPort";
        public const int defaultLocalServerPort = 8080;
        public const string UseSocketConnectionName = "UseSocketConnection";
        public const bool defaultUseSocketConnection = false;
        public const string localServerNewSocketPortPropName = "localServerNewSocketPort";
        public const string clientPortPropName = "clientPort";
        public const int defaultClientPort = 8081;
        public const string SupportCrossClientConsPropName = "SupportCrossClientCons";
        /// <summary>the range of addresses the client interface accepts calls from</summary>
        public const string minIpAddrPropName = "minIpAddr";
        public const string defaultMinIpAddr = "127.0.0.1";
        public const string maxIpAddrPropName = "maxIpAddr";
        public const string defaultMaxIpAddr = "127.0.0.1";
        public const string ClientIdentifierPropName = "ClientIdentifier";
        public const string defaultClientIdentifier = "";

        /// <summary>the practice numbers this server serves, separated by ';'</summary>
        public const string ydernumrePropName = "ydernumre";

        // database backup
        public const string databaseServerNamePropName = "databaseServerName";
        public const string BackupFilenamePatternPropName = "BackupFilenamePattern";
        public const string defaultBackupFilenamePattern = "Sentinel.bak";

        /// <summary>the types of program packages (Sentinel_*.zip, Service_*.zip) in version privileges</summary>
        public const string versionUserPrivilegeTypeSentinel = "Sentinel";
        public const string versionUserPrivilegeTypeService = "Service";

        /// <summary>the colour that is see-through on the tool panel's forms</summary>
        public static readonly Color TransparencyKey = Color.Magenta;
    }
}
