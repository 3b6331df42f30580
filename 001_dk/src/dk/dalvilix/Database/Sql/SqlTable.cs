/*
 * Runs SQL text supplied by callers against SQL Server, each call on its own connection that is
 * opened, used and closed inside the method. WithCommandDo is the shared core: it logs the
 * statement, opens the connection and hands a SqlCommand to a delegate. It turns exceptions into a
 * default result, a handled result or a rethrow, as directed by HandledWithResult values from
 * optional handlers. WithDataReaderDo, ExecuteNonQuery and the DML and DDL helpers build on it,
 * while CreateTable, GetDataSqlXml, GetDataSet and SetData open their own connections with the
 * same logging helpers. Result codes carry meaning: -1 is what ExecuteNonQuery reports for
 * statements other than INSERT, UPDATE and DELETE, -2 is used for SqlException numbers 2627 and
 * 2601 or as a failure default, and insert helpers return the new identity instead of a row count.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using dk.welvelio.Log;
using dk.welvelio.Exceptions;
using dk.dalvilix.Utility;
using dk.dalvilix.Job;
using dk.welvelio.Property;

namespace dk.dalvilix.Database.Sql
{
	internal class SqlTable
	{
		/// <summary>
		/// All members are static; the private constructor prevents instances.
		/// </summary>
		private SqlTable()
		{
		}

		private static CashedProperty<bool> logSqlStmts = new CashedProperty<bool>("LogSqlStmts", false, 10000);
		private static CashedProperty<bool> logSqlErrors = new CashedProperty<bool>("LogSqlErrors", false, 10000);

		/// <summary>
		/// This class has its own counter, so its statement ids are numbered independently of those
		/// in SqlDatabase.
		/// </summary>
		private static ThreadSafeLong StmtId = new ThreadSafeLong();

		public static bool TableExists(string connectionString, string tablename)
		{
			// Looks for a user table (type 'U') of exactly that name, with quotes doubled so the
			// name stays inside the literal. On any failure the default false is returned after
			// logging.
			string CommandString = "SELECT name FROM sysobjects WHERE type = 'U' AND name = '" + (tablename ?? String.Empty).Replace("'", "''") + "'";
			return WithDataReaderDo(connectionString,CommandString,false,datareader=>datareader.HasRows, "TableExists", null, null, null);
		}
		private const	string	SELECT_IDENTITY	= "SELECT @@IDENTITY";

		/// <summary>
		/// A handler's answer to WithCommandDo about an exception: when IsHandled is set, Result
		/// becomes the method's value; otherwise DoRethrow decides whether the exception is
		/// rethrown after logging.
		/// </summary>
		public class HandledWithResult<RESULT> 
		{
			public Boolean IsHandled { get; private set; }
			public RESULT Result { get; private set; }
			public Boolean DoRethrow { get; private set; }
	
			public HandledWithResult(bool Handled, RESULT Result, bool DoRethrow)
			{
				IsHandled = Handled;
				this.Result = Result;
				this.DoRethrow = DoRethrow;
			}

  
			/// <summary>
			/// Not handled and not rethrown: the exception is logged and the caller's default is
			/// returned.
			/// </summary>
			public static readonly HandledWithResult<RESULT> NotHandled = new HandledWithResult<RESULT>(Handled:false, Result:default(RESULT), DoRethrow:false);
			/// <summary>
			/// Not handled, and rethrown after logging.
			/// </summary>
			public static readonly HandledWithResult<RESULT> Rethrow = new HandledWithResult<RESULT>(Handled:false, Result:default(RESULT), DoRethrow:true);


			public static HandledWithResult<RESULT> Handled(RESULT result) 
			{
				return new HandledWithResult<RESULT>(Handled:true, Result:result, DoRethrow:false);
			}

			public static HandledWithResult<RESULT> HandledIf(Func<Boolean> cond, RESULT result, Boolean rethrow=false) 
			{
				// A null condition counts as false, so the result is not handled.
				return HandledIf(cond!=null?cond():false, result, rethrow);
			}

			public static HandledWithResult<RESULT> HandledIf(Boolean handled, RESULT result, Boolean rethrow=false) 
			{
				return new HandledWithResult<RESULT>(Handled:handled, Result:result, DoRethrow:rethrow);
			}


		}

		/// <summary>
		/// Returns DO's result on success, and def when commandstring is empty or an exception is
		/// logged without a rethrow. The finally block closes the connection after DO returns, so
		/// DO must finish with the command before it returns.
		/// </summary>
		public static RESULT WithCommandDo<RESULT>(string connectionstring, string commandstring, RESULT def, Func<SqlCommand, RESULT> DO, string exceptionstring, int? timeout, Func<SqlException, HandledWithResult<RESULT>> handleSqlException, Func<Exception,HandledWithResult<RESULT>> handleException)
		{
			long stmtId = LogSqlStmtsWithCheck(commandstring);

			SqlConnection connection = new SqlConnection(connectionstring);
			try
			{
				connection.Open();

				// The connection has already been opened even when the text is empty, so
				// connection failures still pass through the catch blocks.
				if (commandstring.Length > 0) 
				{
					SqlCommand command = new SqlCommand(commandstring, connection);
					if (timeout.HasValue)
						command.CommandTimeout = timeout.Value;


					return DO(command);
				}
			}
			catch(SqlException se)
			{
				// Trace for CreateTableIndex: SqlException 1913 is handled and returns -1. Any
				// other number comes back not handled and without a rethrow, so handleException is
				// asked too; it returns Rethrow, and the error is logged and rethrown.
				var he = handleSqlException?.Invoke(se);
				if ((he != null) && he.IsHandled) return he.Result;
				// handleException is skipped only when the SQL handler asked for a rethrow;
				// otherwise its answer replaces he, so its DoRethrow is the one checked below.
				if ((he == null) || !he.DoRethrow)
				{
					he = handleException?.Invoke(se);
					if ((he != null) && he.IsHandled) return he.Result;
				}
				LogErrorWithCheck(stmtId, commandstring, exceptionstring + "-->" + se.Message);
				// A bare throw keeps the original stack trace.
				if ((he != null) && he.DoRethrow) throw;
			}
			catch (Exception e1)
			{
				// Catches exceptions from Open and from inside DO, including any thrown by a
				// changeResult callback.
				var he = handleException?.Invoke(e1);
				if ((he != null) && he.IsHandled) return he.Result;
				LogErrorWithCheck(stmtId, commandstring, exceptionstring + "-->" + e1.Message);
				if ((he != null) && he.DoRethrow) throw;
			}
			finally
			{
				connection.Close();
			}
			return def;
		}

		/// <summary>
		/// The reader is disposed as soon as DO returns, so DO must read everything it needs and
		/// return nothing that reads from the reader later.
		/// </summary>
		public static RESULT WithDataReaderDo<RESULT>(string connectionstring, string commandstring, RESULT def, Func<SqlDataReader,RESULT> DO, string exceptionstring, int? timeout, Func<SqlException, HandledWithResult<RESULT>> handleSqlException, Func<Exception,HandledWithResult<RESULT>> handleException)
		{
			return WithCommandDo(connectionstring, commandstring, def, 
				command=>{
					using (SqlDataReader reader = command.ExecuteReader()) 
					{
						return DO(reader);
					}
				}, exceptionstring, timeout, handleSqlException, handleException);
		}

		/// <summary>
		/// changeResult receives the still-open connection and the affected row count and may
		/// replace the count; when it is null the row count itself is returned.
		/// </summary>
		public static int ExecuteNonQuery(string connectionstring, string commandstring, int def, Func<SqlConnection,int,int> changeResult, string exceptionstring, int? timeout, Func<SqlException, HandledWithResult<int>> handleSqlException, Func<Exception,HandledWithResult<int>> handleException)
		{
			return WithCommandDo(connectionstring, commandstring, def, 
				command=>{
					var rowsAffected = command.ExecuteNonQuery();
					return ( changeResult?.Invoke(command.Connection, rowsAffected) ?? rowsAffected );
				}, exceptionstring, timeout, handleSqlException, handleException);

		}

		/// <summary>
		/// def is minacceptresult-1, so an unhandled failure lands below the threshold. With
		/// minacceptresult 1, an UPDATE touching no row gives 0 and false, two rows give true, and
		/// a statement reporting -1 gives false.
		/// </summary>
		public static bool ExecuteDMLAndGetCount(string connectionstring, string commandstring, out int result, int minacceptresult=0, string exceptionstring=null, int? timeout=null, Func<SqlException, HandledWithResult<int>> handleSqlException=null, Func<Exception,HandledWithResult<int>> handleException=null)
		{
			result = ExecuteNonQuery(connectionstring, commandstring, minacceptresult-1, null, exceptionstring:exceptionstring, timeout:timeout, handleSqlException:handleSqlException, handleException:handleException);
			return result >= minacceptresult;
		}

		public static bool ExecuteDMLAndGetIdentity(string connectionstring, string commandstring, out int identity, string exceptionstring=null, int? timeout=null, Func<SqlException, HandledWithResult<int>> handleSqlException=null, Func<Exception,HandledWithResult<int>> handleException=null)
		{
			// Replaces a positive row count with @@IDENTITY read on the same open connection; zero
			// or negative counts pass through unchanged.
			int MapToIdentity(SqlConnection conn, int result)
			{
				return (result>0) ? SelectIdentity(conn) : result;
			}

			identity = ExecuteNonQuery(connectionstring, commandstring, def:-1, changeResult:MapToIdentity, exceptionstring:exceptionstring, timeout:timeout, handleSqlException:handleSqlException, handleException:handleException);
			// True only for a positive identity; a missing identity is read as 0, and failures
			// give the default of -1.
			return identity > 0;
		}

		public static bool ExecuteDDL(string connectionstring, string commandstring, string exceptionstring=null, int? timeout=null, Func<SqlException, HandledWithResult<int>> handleSqlException=null, Func<Exception,HandledWithResult<int>> handleException=null)
		{
			// DDL reports -1 from ExecuteNonQuery, so -1 means success; the failure default is -2
			// to keep the two apart.
			return ExecuteNonQuery(connectionstring, commandstring, def:-2, changeResult:null, exceptionstring:exceptionstring, timeout:timeout, handleSqlException:handleSqlException, handleException:handleException) == -1;
		}

		#region common
		private static void LogErrorWithCheck(long stmtId, string commandString, string errorMessage)
		{
			// When the statement was not logged before it ran (id below zero), it is logged now so
			// the warning can carry its id.
			if (logSqlErrors.GetValue())
			{
				if (stmtId < 0)
					stmtId = LogSqlStmts(commandString);

				Logs.doTryLog("(" + stmtId + ")  " + errorMessage, LogSeverity.Warning);
				return;
			}
			// Without error logging, failures go out at Informational level and without an id.
			Logs.doTryLog(errorMessage, LogSeverity.Informational);
		}

		private static long LogSqlStmtsWithCheck(string commandString)
		{
			long stmtId = -1;
			if (logSqlStmts.GetValue())
			{
				stmtId = LogSqlStmts(commandString);
			}
			return stmtId;
		}

		/// <summary>
		/// Each call takes a fresh id and logs the text at Important level; LogSqlStmtsWithCheck
		/// calls it only when statement logging is on.
		/// </summary>
		private static long LogSqlStmts(string commandString)
		{
			var stmtId = StmtId.Increment();
			Logs.doTryLog("(" + stmtId + ")  " + commandString, LogSeverity.Important);
			return stmtId;
		}
		#endregion

		/// <summary>
		/// Returns true only when the statement runs and reports -1; an empty command or any
		/// exception gives false, and exceptions are logged.
		/// </summary>
		public static bool CreateTable(string connectionString, string commandString)
		{
			bool returnvalue = false;
			long stmtId = LogSqlStmtsWithCheck(commandString);

			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();

				if (commandString.Length > 0) 
				{
					returnvalue = new SqlCommand(commandString, connection).ExecuteNonQuery() == -1;
				}
			}
			catch (Exception e)
			{
				LogErrorWithCheck(stmtId, commandString, "SqlTable.CreateTable.Exception-->" + e.Message);
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		/// <summary>
		/// Same flow as CreateTable, with its own log prefix.
		/// </summary>
		public static bool CreateTablePrimaryKey(string connectionString, string commandString)
		{
			bool returnvalue = false;
			long stmtId = LogSqlStmtsWithCheck(commandString);

			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();

				if (commandString.Length > 0) 
				{
					returnvalue = new SqlCommand(commandString, connection).ExecuteNonQuery() == -1;
				}
			}
			catch (Exception e)
			{
				LogErrorWithCheck(stmtId, commandString, "SqlTable.CreateTablePrimaryKey.Exception-->" + e.Message);
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		/// <summary>
		/// Creates an index where SqlException number 1913 counts as success and any other
		/// exception is rethrown, as traced in WithCommandDo.
		/// </summary>
		public static bool CreateTableIndex(string connectionString, string commandString)
		{
			return ExecuteDDL(connectionString, commandString, exceptionstring:"CreateTableIndex", handleSqlException:(sqlexception)=>HandledWithResult<int>.HandledIf(sqlexception.Number==1913, result:-1), handleException:(exception)=>HandledWithResult<int>.Rethrow);
		}

		/// <summary>
		/// Wraps the XML text from ReadDataSqlXml, including the empty &lt;ReadData/&gt; returned
		/// on failure.
		/// </summary>
		public static XmlElement ReadDataAsSqlXml(string connectionString, string commandString, string tblName)
		{
			return UtilityClass.StringToXmlElement(ReadDataSqlXml(connectionString, commandString, tblName));
		}

		public static XmlElement ReadDataAsSqlXml(string connectionString, string commandString, string tblName, out int rowcount)
		{
			return UtilityClass.StringToXmlElement(ReadDataSqlXml(connectionString, commandString, tblName, out rowcount));
		}

		public static string ReadDataSqlXml(string connectionString, string commandString, string tblName)
		{
			return GetDataSqlXml(connectionString, commandString, "ReadData", tblName);
		}

		public static string ReadDataSqlXml(string connectionString, string commandString, string tblName, out int rowcount)
		{
			return GetDataSqlXml(connectionString, commandString, "ReadData", tblName, out rowcount);
		}

		/// <summary>
		/// Runs a scalar query and returns true only when it yields an int above zero. DBNull or
		/// zero gives false, and any exception, including one from a null or non-int scalar, is
		/// logged and gives false.
		/// </summary>
		public static bool ReadDataSpec(string connectionString, string commandString, string tblName)
		{
			bool returnvalue = false;

			string readAutoIncName ="ReadAutoInc";
			string readAutoIncXml = "<"+readAutoIncName+"/>";
			DataSet result_set = new DataSet(readAutoIncName);
			long stmtId = LogSqlStmtsWithCheck(commandString);

			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();

				if (commandString.Length > 0) 
				{
					SqlCommand command = new SqlCommand(commandString, connection);
					object result = command.ExecuteScalar();
					if (result.GetType() == typeof(DBNull))
						returnvalue = false;
					else
					{
						int data_exists = (int)result;
						if (data_exists > 0)
							returnvalue = true;
					}
				}
			}
			catch (Exception e)
			{
				LogErrorWithCheck(stmtId, commandString, "SqlTable.GetData.Exception-->" + e.Message);
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		public static DataSet ReadDataSet(string connectionString, string commandString, string commandName)
		{
			return GetDataSet(connectionString, commandString, commandName);
		}

		/// <summary>
		/// Returns the affected row count, or -2 for SqlException numbers 2627 or 2601 without
		/// logging, or -1 after logging any other failure. A statement without a row count also
		/// returns -1.
		/// </summary>
		public static int DeleteData(string connectionString, string commandString)
		{
			return ExecuteNonQuery(connectionString, commandString, def:-1, changeResult:null, exceptionstring:"SqlTable.SetData.Exception", timeout:null, handleSqlException:(se)=>HandledWithResult<int>.HandledIf((se.Number == 2627) || (se.Number == 2601), result:-2), handleException:null);
		}

		/// <summary>
		/// Runs through DoStatement with its 3000-second default timeout.
		/// </summary>
		public static int SoftDeleteData(string connectionString, string commandString)
		{
			return DoStatement(connectionString, commandString);
		}

		/// <summary>
		/// Returns the new identity rather than the row count when rows were inserted; see SetData.
		/// </summary>
		public static int InsertData(string connectionString, string commandString)
		{
			return SetData(connectionString, commandString);
		}

		/// <summary>
		/// Uses the same result codes as DeleteData.
		/// </summary>
		public static int UpdateData(string connectionString, string commandString)
		{
			return ExecuteNonQuery(connectionString, commandString, def:-1, changeResult:null, exceptionstring:"SqlTable.SetData.Exception", timeout:null, handleSqlException:(se)=>HandledWithResult<int>.HandledIf((se.Number == 2627) || (se.Number == 2601), result:-2), handleException:null);
		}

		/// <summary>
		/// Like InsertData, except that a -1 from a statement without a row count becomes 0.
		/// </summary>
		public static int AlterData(string connectionString, string commandString)
		{
			return SetData(connectionString, commandString, true);
		}

		private static string GetDataSqlXml(string connectionString, string commandString, string commandName, string tblName)
		{
			int rowcount;
			return GetDataSqlXml(connectionString, commandString, commandName, tblName, out rowcount);
		}

		/// <summary>
		/// For commandName ReadData the fallback is &lt;ReadData/&gt; with rowcount -1, returned
		/// for an empty command or after any logged exception. On success the DataSet named after
		/// commandName becomes the XML root, and rowcount is the row count of its first table.
		/// </summary>
		private static string GetDataSqlXml(string connectionString, string commandString, string commandName, string tblName, out int rowcount)
		{
			rowcount = -1;

			string result_xml = "<"+commandName+"/>";
			DataSet result_set = new DataSet(commandName);
			long stmtId = LogSqlStmtsWithCheck(commandString);

			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();

				if (commandString.Length > 0)
				{
					SqlDataAdapter adapter = new SqlDataAdapter(commandString, connection);
					adapter.Fill(result_set, tblName);
					result_xml = result_set.GetXml();
					rowcount = result_set.Tables[0].Rows.Count;
				}
			}
			catch (Exception e)
			{
				LogErrorWithCheck(stmtId, commandString, "SqlTable.GetData.Exception-->" + e.Message);
			}
			finally
			{
				connection.Close();
			}
			return result_xml;
		}

		/// <summary>
		/// There is no catch here: exceptions propagate after the connection is closed, and an
		/// empty command returns an empty DataSet. The statement id is discarded because nothing
		/// here logs errors.
		/// </summary>
		private static System.Data.DataSet GetDataSet(string connectionString, string commandString, string commandName)
		{
			DataSet result_set = new DataSet();

			LogSqlStmtsWithCheck(commandString);
			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();

				if (commandString.Length > 0) 
				{
					SqlDataAdapter adapter = new SqlDataAdapter(commandString, connection);
					adapter.Fill(result_set, commandName);
				}
			}
			finally
			{
				connection.Close();
			}
			return result_set;
		}

		private static int SetData(string connectionString, string commandString)
		{
			return SetData(connectionString, commandString, false);
		}


		private static int SetData(string connectionString, string commandString, bool alter)
		{
			int result = -1;
			long stmtId = LogSqlStmtsWithCheck(commandString);

			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();

				if (commandString.Length > 0) 
				{
					result = new SqlCommand(commandString, connection).ExecuteNonQuery();
					if (result > 0)
					{
						result = SelectIdentity(connection); 
					}
					else if ((alter)
						&& (result == -1))
					{
						result = 0;
					}
				}
			}
			catch(SqlException se)
			{
				if ((se.Number == 2627) || (se.Number == 2601))
				{
					result = -2;
				}
				else
				{
					// Other SQL errors are logged with the command text appended. result keeps its
					// last value, which is -1 if the statement itself failed.
					LogErrorWithCheck(stmtId, commandString, "SqlTable.SetData.Exception-->" + se.Message + "\n\n" + commandString);
				}
			}
			catch (Exception e)
			{
				LogErrorWithCheck(stmtId, commandString, "SqlTable.SetData.Exception-->" + e.Message);
			}
			finally
			{
				connection.Close();
			}
			return result;
		}

		private static int SelectIdentity(SqlConnection connection) 
		{
			int returnValue = 0;
			var result = new SqlCommand(SELECT_IDENTITY, connection).ExecuteScalar();

			if (result.GetType() != typeof(DBNull))
				returnValue = System.Convert.ToInt32(result);

			return returnValue;
		}

		public static int DoStatement(string connectionString, string commandString)
		{
			// The default timeout here is 3000 seconds.
			return DoStatement(connectionString, commandString, 3000);
		}
		public static int DoStatement(string connectionString, string commandString, int timeout)
		{
			// A timeout of zero or below keeps the command's default timeout. Failures return -1,
			// the same value reported by statements without a row count, so the two cannot be told
			// apart from the result.
			return ExecuteNonQuery(connectionString, commandString, def:-1, changeResult:null, exceptionstring:"DoStatement", timeout:timeout>0?(int?)timeout:(int?)null, handleSqlException:null, handleException:null);
		}

		public static bool DoExecuteNonQuery(string connectionString, string commandString)
		{
			// Passing -1 means no explicit timeout is set.
			return DoExecuteNonQuery(connectionString, commandString, -1);
		}

		public static bool DoExecuteNonQuery(string connectionString, string commandString, int timeout)
		{
			// Any failure gives -2 as def, so success means a result of -1 or more.
			return ExecuteNonQuery(connectionString, commandString, def:-2, changeResult:null, exceptionstring:"DoStatement", timeout:timeout>0?(int?)timeout:(int?)null, handleSqlException:null, handleException:null) >= -1;
		}
	}
}
