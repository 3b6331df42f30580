using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Xml.Linq;
using Sentinel.Database.Common;
using SentinelLib.Database.SentinelCentral;
using Stubs;
using Xunit;

namespace SentinelLib.Tests
{
    public class CommonDbTests
    {
        [Table(Name = "Probe")]
        public class Probe
        {
            [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")] public int S_Id;
            [Column(DbType = "varchar(50)")] public string Navn;
            [Column(DbType = "datetime")] public DateTime? Opdateret;
        }

        [Fact]
        public void SqlServerStandInRunsWhatLinqToSqlEmits()
        {
            using (var conn = new SqlServerStandInConnection("Data Source=:memory:"))
            {
                conn.Open();
                using (var ctx = new DataContext(conn))
                {
                    ctx.ExecuteCommand("CREATE TABLE Probe (S_Id INTEGER PRIMARY KEY AUTOINCREMENT, Navn varchar(50) COLLATE NOCASE, Opdateret datetime)");
                    var probes = ctx.GetTable<Probe>();
                    probes.InsertOnSubmit(new Probe { Navn = "a" });
                    var b = new Probe { Navn = "b" };
                    probes.InsertOnSubmit(b);
                    ctx.SubmitChanges();
                    Assert.Equal(2, b.S_Id);
                    Probe first = probes.Where(p => p.Navn == "B").FirstOrDefault();
                    Assert.Same(b, first);
                    first.Opdateret = new DateTime(2020, 1, 2, 3, 4, 5);
                    ctx.SubmitChanges();
                    Assert.Equal(1, ctx.ExecuteCommand("UPDATE Probe SET Opdateret = GETDATE() WHERE S_Id = {0}", 1));
                }
                using (var ctx = new DataContext(conn))
                {
                    var probes = ctx.GetTable<Probe>();
                    Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), probes.Single(p => p.S_Id == 2).Opdateret);
                    Assert.True(probes.Single(p => p.S_Id == 1).Opdateret > DateTime.Now.AddMinutes(-1));
                    Assert.Equal(new[] { "b" }, probes.OrderByDescending(p => p.S_Id).Take(1).Select(p => p.Navn).ToArray());
                }
            }
        }
    
        private static S__Properties NewProperty()
        {
            return new S__Properties { PropertyId = "P", SubPropertyId = "S", IntVaerdi = 5, FloatVaerdi = 1.5, DatoVaerdi = new DateTime(2020, 1, 2, 3, 4, 5), TextVaerdi = "t" };
        }

        [Fact]
        public void DataRecordSerializerRoundTripsAnEntity()
        {
            XElement record = DataRecordSerializer.SerializeRecord(NewProperty(), true);
            Assert.Equal("S__Properties", (string)record.Element("TableName"));
            S__Properties back = DataRecordSerializer.DeserializeDataRecord(new S__Properties(), record, DataRecordSerializer.DeserializationOptions.none);
            Assert.Equal(new object[] { "P", "S", null, 5, 1.5, new DateTime(2020, 1, 2, 3, 4, 5), null, "t" },
                new object[] { back.PropertyId, back.SubPropertyId, back.SubSubPropertyId, back.IntVaerdi, back.FloatVaerdi, back.DatoVaerdi, back.StrVaerdi, back.TextVaerdi });
        }

        [Fact]
        public void SerializedDataElementsHoldOnlyDataElements()
        {
            // the extra DateValue of a date belongs inside its DataElement, not beside it
            XElement record = DataRecordSerializer.SerializeRecord(NewProperty(), true);
            Assert.All(record.Element("DataElements").Elements(), e => Assert.Equal("DataElement", e.Name.LocalName));
        }
    }
}
