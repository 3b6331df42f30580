/*
 * Reads the .NET Framework install keys under HKEY_LOCAL_MACHINE and turns them into a list of
 * version records. VersionsIntalled fills one shared list in two passes: first one entry per
 * versioned NDP subkey other than v4, then at most one entry for v4\Full. SupportsVersionNET48
 * builds on that list to answer a single yes/no question.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace dk.dalvilix.util
{
    public static class DotNetVersionUtil
    {
        public class DotNetVersion
        {
            /// <summary>
            /// True only when the registry Install value equals 1; a missing value counts as 0.
            /// </summary>
            public bool Installed { get; set; }
            public Version Version { get; set; }
            /// <summary>
            /// Nullable because only the pre-4 scan sets it, to 0 when SP is absent; entries from
            /// v4\Full leave it null.
            /// </summary>
            public int? SP { get; set; }
            /// <summary>
            /// Zero when the key has no Release value.
            /// </summary>
            public int Release { get; set; }
            public override string ToString()
            {
                return string.Format(".NET {0} release={1}, SP={2} installed={3}", Version, Release, SP, Installed);
            }
        }

        /// <summary>
        ///  Metoden spørger registreringsdatabasen om de installerede .NET versioner. Movede dem ud i en liste og returnerede listen
        /// </summary>
        public static List<DotNetVersion> VersionsIntalled()
        {
            var installedVersions = new List<DotNetVersion>();
            
            // Order matters only for list order: older NDP versions come first and the v4\Full
            // entry is appended last.
            Get1To45VersionFromRegistry(ref installedVersions);
            Get45PlusFromRegistry(ref installedVersions);
            return installedVersions;
        }

        /// <summary>
        ///  Returnerer true hvis .NET 4.8 er installeret på computeren.
        /// </summary>
        public static bool SupportsVersionNET48()
        {
            var versions = VersionsIntalled();
            foreach (var version in versions)
            {
                if (version.Installed)
                {
                    // Matches any installed entry whose version has major 4 and minor 8, so 4.8
                    // from the release table qualifies regardless of build part.
                    if (version.Version.Major == 4 && version.Version.Minor == 8) { return true; }
                }
            }
            return false;
        }

        private static void Get1To45VersionFromRegistry(ref List<DotNetVersion> installedVersions)
        {
            using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                foreach (string versionKeyName in ndpKey.GetSubKeyNames())
                {
                    // v4 is skipped here because its data is read through the v4\Full subkey in
                    // Get45PlusFromRegistry.
                    if (versionKeyName == "v4")
                    {
                        continue;
                    }

                    // Subkeys whose names don't start with "v" are ignored.
                    if (versionKeyName.StartsWith("v"))
                    {
                        using (RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName))
                        {
                            string name = (string)versionKey.GetValue("Version");
                            int sp = (int)versionKey.GetValue("SP", 0);
                            int release = (int)versionKey.GetValue("Release", 0);
                            bool installed = (int)versionKey.GetValue("Install", 0) == 1;

                            // The pattern accepts two to four dot-separated numbers, which is what
                            // the Version constructor parses, so a key with no usable Version
                            // string adds no entry.
                            if (name != null && System.Text.RegularExpressions.Regex.IsMatch(name, @"^\d+\.\d+(\.\d+(\.\d+)?)?$"))
                            {
                                Version version = new Version(name);
                                installedVersions.Add(
                                    new DotNetVersion { Installed = installed, Version = version, Release = release, SP = sp }
                                    );
                            }
                        }
                    }
                }
            }
        }

        private static void Get45PlusFromRegistry(ref List<DotNetVersion> installedVersions)
        {
            const string subkey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\";

            // Walks the thresholds from highest to lowest and returns the first whose bound the
            // release reaches. For example, 461000 fails 461808 and 461308 but meets 460798,
            // giving 4.7. Below 378389 the result is null.
            System.Version CheckFor45PlusVersion(int release)
            {
                // Checking the version using >= enables forward compatibility.
                if (release >= 528040)
                    return new Version(4, 8);
                if (release >= 461808)
                    return new Version(4, 7, 2);
                if (release >= 461308)
                    return new Version(4, 7, 1);
                if (release >= 460798)
                    return new Version(4, 7);
                if (release >= 394802)
                    return new Version(4, 6, 2);
                if (release >= 394254)
                    return new Version(4, 6, 1);
                if (release >= 393295)
                    return new Version(4, 6);
                if (release >= 379893)
                    return new Version(4, 5, 2);
                if (release >= 378675)
                    return new Version(4, 5, 1);
                if (release >= 378389)
                    return new Version(4, 5);
                // This code should never execute. A non-null release key should mean
                // that 4.5 or later is installed.
                return null;
            }

            using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(subkey))
            {
                // With no v4\Full key, nothing is added.
                if (ndpKey == null) return;
                string name = (string)ndpKey.GetValue("Version");
                int release = (int)ndpKey.GetValue("Release", 0);
                bool installed = (int)ndpKey.GetValue("Install", 0) == 1;

                // A parseable Version string takes priority over mapping the release number.
                if (name != null && System.Text.RegularExpressions.Regex.IsMatch(name, @"^\d+\.\d+(\.\d+(\.\d+)?)?$"))
                {
                    Version version = new Version(name);
                    installedVersions.Add(
                        new DotNetVersion { Installed = installed, Version = version, Release = release }
                        );
                }
                else
                {
                    // Release defaults to 0 when absent, so an unparseable name with no release
                    // adds no entry.
                    if (release > 0)
                    {
                        Version version = CheckFor45PlusVersion(release);
                        installedVersions.Add(
                            new DotNetVersion { Installed = installed, Version = version, Release = release }
                            );
                    }
                }
            }
        }
    }
}
