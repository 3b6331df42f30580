/*
 * Lists the update packages found in a directory and reads per-version user privileges from the
 * database. getAvailableVersions scans for Sentinel and Service zip files, takes the version from
 * each file name and the date from its last write time, and returns them as VersionAndDate
 * entries. The privilege lookups delegate to SentinelDatabase.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using dk.welvelio.Log;
using Sentinel.Database;
using System.IO;
using System.Text.RegularExpressions;

namespace Sentinel.Updatelib {
    public class UpdateDatamodel {
        private SentinelDatabase sd;

        public UpdateDatamodel(SentinelDatabase sd) {
            this.sd = sd;
        }

        /// <summary>
        /// A null type returns an empty list. An empty type lists both kinds, and a type equal to
        /// one of the two constants lists only that kind. A missing directory also gives an empty
        /// list.
        /// </summary>
        public List<VersionAndDate> getAvailableVersions(string newZipDirname, string type){
            List<VersionAndDate> avdList = new List<VersionAndDate>();
            avdList.Clear();
            try {
                if (Directory.Exists(newZipDirname)) {
                    if (type != null && (type.Length == 0 || type.CompareTo(Constants.versionUserPrivilegeTypeSentinel) == 0)) {
                        string[] newZipFiles = Directory.GetFiles(newZipDirname, "Sentinel_*.zip");

                        foreach (string filename in newZipFiles) {
                            // The match runs against the full path and ignores case; it must end
                            // in a two- or three-part version followed by .zip. Example:
                            // Sentinel_2.10.3.zip gives 2.10.3, Sentinel_2.10.zip gives 2.10, and
                            // Sentinel_beta.zip is skipped.
                            Match m = Regex.Match(filename, @"sentinel_(\d+\.\d+(\.\d+)?)\.zip$", RegexOptions.IgnoreCase);
                            if (m.Success) {
                                VersionAndDate avd = new VersionAndDate();
                                avd.setType(Constants.versionUserPrivilegeTypeSentinel);
                                // The date is the file's last write time, not a value taken from
                                // its name.
                                avd.setDateTime(File.GetLastWriteTime(filename));
                                string nextVersion = m.Groups[1].ToString();
                                nextVersion.Trim();
                                avd.setVersion(nextVersion);
                                avdList.Add(avd);
                            }
                        }
                    }
                    if (type != null && (type.Length == 0 || type.CompareTo(Constants.versionUserPrivilegeTypeService) == 0)) {
                        string[] newZipFiles = Directory.GetFiles(newZipDirname, "Service_*.zip");

                        foreach (string filename in newZipFiles) {
                            Match m = Regex.Match(filename, @"service_(\d+\.\d+(\.\d+)?)\.zip$", RegexOptions.IgnoreCase);
                            if (m.Success) {
                                VersionAndDate avd = new VersionAndDate();
                                avd.setType(Constants.versionUserPrivilegeTypeService);
                                avd.setDateTime(File.GetLastWriteTime(filename));
                                string nextVersion = m.Groups[1].ToString();
                                nextVersion.Trim();
                                avd.setVersion(nextVersion);
                                avdList.Add(avd);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Any error discards the entries already found, so callers get either all entries
                // or none.
                Logs.doTryLog("getAvailableVersions: " + ex.ToString(), LogSeverity.Error);
                avdList.Clear();
            }
            return avdList;
        }

        /// <summary>
        /// Defaults to the Sentinel type.
        /// </summary>
        public XmlNode GetVersionUserPrivileges(String version) {
            return GetVersionUserPrivileges(version, Constants.versionUserPrivilegeTypeSentinel);
        }

        public XmlNode GetVersionUserPrivileges(string version, string type) {
            return sd.GetVersionUserPrivileges(version, type);
        }

        /// <summary>
        /// Plain holder of one package's type, version and file date. dateTime stays
        /// DateTime.MinValue until it is set.
        /// </summary>
        public class VersionAndDate {
            private string type;
            private string version;
            private DateTime dateTime;

            public void setType(string type) {
                this.type = type;
            }

            public string getType() {
                return this.type;
            }

            public void setVersion(string version) {
                this.version = version;
            }

            public string getVersion() {
                return this.version;
            }

            public void setDateTime(DateTime dateTime) {
                this.dateTime = dateTime;
            }

            public DateTime getDateTime() {
                return this.dateTime;
            }
        }
    }
}
