using System;
using System.IO;
using System.Linq;
using System.Reflection;
using dk.dalvilix.Util;
using dk.welvelio.Log;
using Microsoft.Win32;
using Sentinel;
using Xunit;

namespace SentinelLib.Tests
{
    [Collection("Logs")]
    public class StubTests
    {
        private static string LogPath
        {
            get { return Path.ChangeExtension(typeof(SentinelInterface).Assembly.Location, ".log"); }
        }

        private static string[] LogLinesAfter(Func<int> calls, out int returned)
        {
            int before = File.Exists(LogPath) ? File.ReadAllLines(LogPath).Length : 0;
            returned = calls();
            string[] all = File.ReadAllLines(LogPath);
            return all.Skip(before).ToArray();
        }

        [Fact]
        public void LoginGateRefusesAWrongKeyAndAcceptsNameEqualToKey()
        {
            var stub = new SentinelInterface();
            Assert.Equal(1, stub.logInd2("1234", "AB", "x"));
            Assert.Equal(1, stub.systemLogin2("EPJ", "wrong", "1.0"));
            Assert.Equal(1, stub.indsaetDiagnose3("l1", "1234", "AB", "0101010101", "DA1", "SKS", "text", "", "", ""));
            Assert.Null(stub.hentData("1234", "AB", "", "", "0101010101", "K", 10));
            Assert.Equal(0, stub.systemLogin2("EPJ", "EPJ", "1.0"));
            Assert.Equal(0, stub.logInd2("1234", "AB", "x"));
            // a later failed login takes the access away again
            Assert.Equal(1, stub.systemLogin("EPJ", "wrong"));
            Assert.Equal(1, stub.logUd2("1234", "AB", "x"));
            Assert.Equal(2, stub.systemLogin(null, "x"));
        }

        [Fact]
        public void DataCallLogsItsArguments()
        {
            var stub = new SentinelInterface();
            Assert.Equal(0, stub.systemLogin2("EPJ", "EPJ", "1.0"));
            int rc;
            string[] lines = LogLinesAfter(() => stub.registrerHaendelse4("2026-01-02T03:04:05", "1234", "AB", "5678", "CD", "0101010101", "K1", "data"), out rc);
            Assert.Equal(0, rc);
            // other tests may log through the same hub meanwhile: one line of this call
            string line = Assert.Single(lines, l => l.Contains("registrerHaendelse4:"));
            Assert.Contains("Informational", line);
            Assert.Contains("cpr=0101010101", line);
            Assert.Contains("haendelsesData=data", line);
        }

        [Fact]
        public void EachSeverityIsWrittenUnderItsOwnName()
        {
            string path = Path.GetTempFileName();
            var log = new FileLog(path);
            foreach (LogSeverity severity in Enum.GetValues(typeof(LogSeverity))) log.log("m", severity);
            Assert.Equal(Enum.GetNames(typeof(LogSeverity)), File.ReadAllLines(path).Select(l => l.Split(' ')[2]));
            File.Delete(path);
        }

        [Fact]
        public void HentDataAndTheAsynchronousCalls()
        {
            var stub = new SentinelInterface();
            Assert.Null(stub.hentDataAsynk("a1", "1234", "AB", "", "", "0101010101", "K"));
            Assert.Equal(1, stub.annullerAsynkData("a1"));
            Assert.Equal(0, stub.systemLogin2("EPJ", "EPJ", "1.0"));
            Assert.Equal("", stub.hentData("1234", "AB", "", "", "0101010101", "K", 10));
            Assert.Equal("", stub.hentDataAsynk("a1", "1234", "AB", "", "", "0101010101", "K"));
            int rc;
            string line = Assert.Single(LogLinesAfter(() => stub.hentAsynkResultat("a1", 5) == "" ? 0 : -1, out rc), l => l.Contains("hentAsynkResultat:"));
            Assert.Equal(0, rc);
            Assert.Contains("asynkId=a1, timeout=5", line);
            Assert.Equal(0, stub.annullerAsynkData("a1"));
            Assert.Equal(0, stub.udfoerKommando("1234", "AB", "", "", "0101010101", "CMD"));
        }

        [Fact]
        public void VersionsComeFromTheLibrary()
        {
            var stub = new SentinelInterface();
            Version v = typeof(DivUtil).Assembly.GetName().Version;
            Assert.Equal(v.Major, stub.SentinelVersion());
            Assert.Equal(v.Minor, stub.SentinelDelVersion());
            Assert.Equal(v.Build, stub.SentinelVersionsByg());
        }

        [Fact]
        public void RegAsmUtilWritesAndRemovesTheActiveXKeys()
        {
            Assembly stubAssembly = typeof(SentinelInterface).Assembly;
            string clsid = @"CLSID\" + typeof(SentinelInterface).GUID.ToString("B").ToUpperInvariant();
            RegAsmUtil.RegisterActiveX(stubAssembly);
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(clsid))
            {
                Assert.NotNull(key.OpenSubKey("Control"));
                Assert.NotNull(key.OpenSubKey(@"Implemented Categories\{7DD95801-9882-11CF-9FA9-00AA006C42C4}"));
            }
            RegAsmUtil.UnregisterActiveX(stubAssembly);
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(clsid))
            {
                Assert.Null(key.OpenSubKey("Control"));
                Assert.Null(key.OpenSubKey("Implemented Categories"));
            }
        }
    }
}
