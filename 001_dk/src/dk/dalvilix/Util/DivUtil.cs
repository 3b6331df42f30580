using System;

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
    }
}
