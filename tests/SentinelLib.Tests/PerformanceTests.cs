using System.Collections.Generic;
using System.Linq;
using dk.dalvilix.sentinel.Performance;
using dk.welvelio.Log;
using Xunit;

namespace SentinelLib.Tests
{
    [Collection("Logs")]
    public class PerformanceTests
    {
        private class ListLog : ILog
        {
            public readonly List<string> Lines = new List<string>();
            public void log(string logMessage, LogSeverity severity) { lock (Lines) Lines.Add(logMessage); }
        }

        [Fact]
        public void ActiveValuesDumpOneStatisticsLinePerName()
        {
            var values = PerformanceValues.GetInstance();
            var log = new ListLog();
            Logs.setLog(log);
            try
            {
                values.GetPerformanceValue("perf test off").SetValue(1);
                values.IsActive = true;
                values.GetPerformanceValue("perf test a").SetValue(5);
                values.GetPerformanceValue("perf test a").SetValue(7);
                values.GetPerformanceValue("perf test a").SetValue(7, true);
                values.GetPerformanceValue("perf test b").SetValue(1);
                values.GetPerformanceValue("perf test c").SetValue(long.MaxValue);
                values.GetPerformanceValue("perf test c").SetValue(1);
                values.DumpValues("perf test", false);
            }
            finally
            {
                values.IsActive = false;
                Logs.setLog(null);
            }
            // the header between star lines, then the names in order; the value set while off is lost
            Assert.Contains(log.Lines, l => l.Contains("*") && l.Contains(" perf test "));
            var mine = log.Lines.Where(l => l.Contains("perf test ") && l.Contains(": count=")).ToList();
            Assert.Equal(2, mine.Count);
            Assert.Matches(@"perf test a\s+: count=\s+2, min=\s+5, max=\s+7, sum=\s+12,", mine[0]);
            Assert.Matches(@"perf test b\s+: count=\s+1,", mine[1]);
            // a sum past long.MaxValue is reported as overflow, not as a wrapped number
            Assert.Contains(log.Lines, l => l.EndsWith("perf test coverflow"));
        }
    }
}
