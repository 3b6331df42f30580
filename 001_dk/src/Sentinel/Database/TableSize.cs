/*
 * Holds one table's schema, name, row count and space figures in megabytes, with a one-line text
 * form.
 */
namespace Sentinel.Database
{
    public class TableSize
    {
        public string TableName { get; set; }

        public string SchemaName { get; set; }

        public int Rows { get; set; }

        public double TotalSpaceMB { get; set; }

        public double UsedSpaceMB { get; set; }

        public double UnusedSpaceMB { get; set; }

        /// <summary>
        /// string.Format is given no provider, so the numbers use the current culture's decimal
        /// separator.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}.{1} Rows:{2} TotalSpaceMB:{3} UsedSpaceMB:{4} UnusedSpaceMB:{5}", SchemaName, TableName, Rows, TotalSpaceMB, UsedSpaceMB, UnusedSpaceMB);
        }
    }
}
