/*
 * SQL access for scripts: raw non-query statements, queries by table name that return DataRecords
 * or one DataRecord, and create, insert, update and combined get-or-create and insert-or-update of
 * DataRecord objects.
 */
using System.Web.Services;
using System.Web.Security;
using System.Web;
using System.Windows.Forms;
using System.Data.SqlClient;
using dk.dalvilix.Popup;
using dk.dalvilix.Debug;
using dk.dalvilix.Util;

namespace dk.dalvilix.Script.XmlScript
{
  public interface ISentinelSqlService
  {
    /// <summary>
    /// Takes a raw statement string and returns an int instead of records.
    /// </summary>
    int SqlExecuteNonQuery(string statement);

    DataRecords SqlQuery(string tablename, string query);

    DataRecord SqlQuerySingle(string tablename, string query);

    DataRecord SqlCreate(string tablename);

    bool SqlInsert(DataRecord dataRecord);

    bool SqlUpdate(DataRecord dataRecord);

    DataRecord SqlGetOrCreate(string tablename, string query);

    bool SqlInsertOrUpdate(DataRecord dataRecord);
  }
}
