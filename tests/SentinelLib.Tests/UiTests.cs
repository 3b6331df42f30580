using System.Linq;
using System.Xml.Linq;
using dk.dalvilix.sentinel.Models.SentinelSchema;
using Xunit;

namespace SentinelLib.Tests
{
    public class UiTests
    {
        [Fact]
        public void TableDefinitionKeepsNameKeysIdentityAndIndexesThroughWriteAndRead()
        {
            var td = TableDefinition.Read(XElement.Parse(
                "<TableDefinition><TableName>P_T</TableName><ColumnDefinitions>" +
                "<ColumnDefinition><FieldName>Id</FieldName><FieldType>int</FieldType><IsIdentity>true</IsIdentity><IsInPrimaryKey>true</IsInPrimaryKey></ColumnDefinition>" +
                "<ColumnDefinition><FieldName>Navn</FieldName><FieldType>char</FieldType><FieldLength>50</FieldLength></ColumnDefinition>" +
                "</ColumnDefinitions><IndexDefinitions><IndexDefinition><IndexName>IX_Navn</IndexName><TableName>P_T</TableName><IndexUnique>true</IndexUnique>" +
                "<IndexColumns><IndexColumn><FieldName>Navn</FieldName><FieldOrder>descending</FieldOrder></IndexColumn></IndexColumns></IndexDefinition></IndexDefinitions></TableDefinition>"));
            var copy = TableDefinition.Read(td.Write());
            Assert.Equal("P_T", copy.TableName);
            var id = copy.ColumnDefinitions[0];
            Assert.True(id.IsIdentity && id.IsInPrimaryKey);
            Assert.Equal("varchar(50)", copy.ColumnDefinitions[1].DBType);
            var ic = copy.IndexDefinitions.Single().IndexColumns.Single();
            Assert.Equal(FieldOrders.DESCENDING, ic.FieldOrder);
            Assert.Equal("PK_P_T", copy.PrimKeyIndex.Get().IndexName);
        }
    }
}
