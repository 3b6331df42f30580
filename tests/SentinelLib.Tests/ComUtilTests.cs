using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using dk.dalvilix.Util;
using Sentinel;
using Xunit;

namespace SentinelLib.Tests
{
    public class ComUtilTests
    {
        private static readonly DateTime When = new DateTime(2024, 3, 5, 10, 20, 30, 400);

        [Fact]
        public void InsertDocumentCarriesTypedValuesThatReadBack()
        {
            XmlDocument doc = ComUtil.makeinsert("Diagnose",
                new[] { "cpr", "antal", "styrke", "dato", "aktiv", "tom" },
                new object[] { "0101010101", 3, 0.5d, When, true, null }, true);

            var record = (XmlElement)doc.SelectSingleNode("/Insert/DataRecord");
            Assert.Equal("Diagnose", ComUtil.TableName(record));
            Assert.Equal(5, ComUtil.DataElements(record).Count);
            Assert.Equal("0101010101", ComUtil.FieldValue(record, "cpr", "", null));
            Assert.Equal(3, ComUtil.FieldValue(record, "antal", 0, null));
            Assert.Equal(0.5f, ComUtil.FieldValue(record, "styrke", 0f, null));
            Assert.Equal(When, ComUtil.FieldValue(record, "dato", DateTime.MinValue, null));
            Assert.Equal(true, ComUtil.FieldValue(record, "aktiv", false, typeof(bool)));
            Assert.Equal(0.5d, ComUtil.FieldValue(record, "styrke", 0d, typeof(double)));
            // a value asked for under another type, or a field left out, gives the default
            Assert.Equal(-1, ComUtil.FieldValue(record, "cpr", -1, null));
            Assert.Null(ComUtil.NullableFieldValue(record, "tom", null, typeof(int?)));
            Assert.Equal(3, ComUtil.NullableFieldValue(record, "antal", null, typeof(int?)));
        }

        [Fact]
        public void DeleteDocumentsCarryWhereValuesAndCopyRecordsFromOtherDocuments()
        {
            XmlDocument del = ComUtil.makeSimpleDelete("Medicin", "lokalid", "L1");
            XmlNode record = del.SelectSingleNode("/Delete/DataRecord");
            Assert.Equal("L1", ComUtil.WhereValue(record, "lokalid", "", null));

            ComUtil.SetOrCreateWhereValue(record, "antal", 2, ">=");
            Assert.Equal(2, ComUtil.WhereValue(record, "antal", 0, null));
            Assert.Equal(">=", record.Value("WhereElements/DataElement[FieldName='antal']/ComparisonOperator", ""));

            // a record of another document is imported, the original stays where it was
            XmlDocument again = ComUtil.makeSimpleDelete(record);
            Assert.Equal("L1", ComUtil.WhereValue(again.SelectSingleNode("/Delete/DataRecord"), "lokalid", "", null));
            Assert.Same(del, record.OwnerDocument);
            Assert.NotNull(record.ParentNode);
        }

        [Fact]
        public void CommandParametersReadBackAndDataElementsMoveToWhereElements()
        {
            XmlDocument cmd = ComUtil.makeSimpleCommand("HentData", new[] { "ydernr", "antal" }, new object[] { "1234", 7 });
            ComUtil.addParameter(cmd, "fra", When);
            Assert.Equal("1234", ComUtil.getParameter(cmd, "ydernr", "", null));
            Assert.Equal(7, ComUtil.getParameter(cmd, "antal", 0, null));
            Assert.Equal(When, ComUtil.getParameter(cmd, "fra", DateTime.MinValue, null));
            Assert.Equal(9, ComUtil.getParameter(cmd, "mangler", 9, null));

            XmlElement rec = ComUtil.addRecord(new XmlDocument(), "Ydelse", new[] { "a", "b" }, new object[] { 1, "x" }, false);
            Assert.Equal(2, ComUtil.MoveAllDataElementsToWhereElements(rec).Count);
            Assert.Empty(ComUtil.DataElements(rec));
            Assert.Equal(1, ComUtil.WhereValue(rec, "a", 0, null));
            Assert.Equal("x", ComUtil.WhereValue(rec, "b", "", null));
        }

        [Fact]
        public void YdernrIsNormalisedAndWrittenBackIntoTheRecord()
        {
            XmlElement rec = ComUtil.addRecord(null, "Patient", new[] { "ydernr" }, new object[] { " 4321 " }, true);
            Assert.Equal("004321", ComUtil.ReadAndFixYdernrFieldValue(rec, "ydernr", ""));
            Assert.Equal("004321", ComUtil.FieldValue(rec, "ydernr", "", null));
            Assert.Equal("def", ComUtil.ReadAndFixYdernrFieldValue(rec, "mangler", "def"));
        }

        [Fact]
        public void EntitiesBecomeDataRecordsAndComeBack()
        {
            var f = new SentinelLib.Database.SentinelLokal.Forloeb { S_Id = 4, Cpr = "0101010101", Opdateret = When, Slettet = false };
            var s = new SentinelLib.Database.SentinelCentral.Speciale { Speciale_ = "80", Specialenavn = "Almen medicin" };
            XmlElement records = new object[] { f, s }.AddToDataReords();

            var back = ComUtilExt.FromDataRecords(records).ToList();
            var f2 = Assert.IsType<SentinelLib.Database.SentinelLokal.Forloeb>(back[0]);
            Assert.Equal(4, f2.S_Id);
            Assert.Equal("0101010101", f2.Cpr);
            Assert.Equal(When, f2.Opdateret);
            Assert.Equal(false, f2.Slettet);
            Assert.Null(f2.Privat);
            // an entity outside the local namespace is found through the Namespace its record names
            var s2 = Assert.IsType<SentinelLib.Database.SentinelCentral.Speciale>(back[1]);
            Assert.Equal("Almen medicin", s2.Specialenavn);
        }

        [Fact]
        public void WrittenValuesReadAsXmlSchemaValues()
        {
            // the data layer reads DataRecords with LINQ to XML's casts, which take only XML Schema forms
            XmlElement rec = ComUtil.addRecord(null, "T", new[] { "b", "d", "f" }, new object[] { false, When, 1.25f }, true);
            XElement x = rec.AsXElement();
            Func<string, XElement> value = name => x.Element("DataElements").Elements("DataElement")
                .Single(e => (string)e.Element("FieldName") == name).Elements().Last();
            Assert.False((bool)value("b"));
            Assert.Equal(When, (DateTime)value("d"));
            Assert.Equal(1.25d, (double)value("f"));
        }

        [Fact]
        public void AbsentEmptyOrUnreadableValuesGiveTheDefaultAndEmptyIsNull()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<r><i>12</i><e/><x>abc</x><d>2024-03-05T10:20:30.400</d></r>");
            XmlNode r = doc.DocumentElement;
            Assert.Equal(12, XmlUtil.Value(r, "i", -1));
            Assert.Equal(-1, XmlUtil.Value(r, "e", -1));
            Assert.Equal(-1, XmlUtil.Value(r, "x", -1));
            Assert.Equal(-1, XmlUtil.Value(r, "none", -1, null));
            Assert.Equal("def", XmlUtil.Value(r.SelectSingleNode("e"), "def", null));
            Assert.Null(XmlUtil.NullableValue(r, "e", 0, null));
            Assert.Null(XmlUtil.NullableValue(r, "none", DateTime.MinValue, null));
            Assert.Equal(When, XmlUtil.NullableValue(r, "d", DateTime.MinValue, null));

            // a value marked null reads as the default again
            XmlNode i = r.SelectSingleNode("i");
            XmlUtil.SetNullValue(i);
            Assert.Equal(int.MinValue, XmlUtil.Value(i, int.MinValue, null));
        }
    }
}
