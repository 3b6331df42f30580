using System.Data;
using System.Data.Common;

namespace Sentinel.Database
{
    public abstract partial class SentinelCommonDatabase
    {
        /// <summary>
        /// The rows of a query with their raw columns, as the subscription send-out reads them; the parameters are
        /// given as name, value pairs.
        /// </summary>
        public DataTable ReadDataTable(string sql, params object[] nameValues)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    for (int i = 0; i < nameValues.Length; i += 2)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = (string)nameValues[i];
                        parameter.Value = nameValues[i + 1] ?? System.DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    var table = new DataTable();
                    using (DbDataReader reader = command.ExecuteReader())
                        table.Load(reader);
                    return table;
                }
            }
        }
    }
}
