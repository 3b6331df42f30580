/*
 * Runs one-off SQL Server administration tasks: checking, creating and deleting logins, checking,
 * creating and backing up databases, and reading single scalars. Each method opens its own
 * SqlConnection and closes it before returning. Most methods turn failures into a false or null
 * result and log them through Logs, while ExistLogin and ExistDatabase swallow only specific
 * SqlException numbers and rethrow the rest. Statement and error logging is switched by two cached
 * boolean properties. When statement logging is on, each logged statement takes a number from a
 * shared counter so that a later error line can quote the same number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using dk.welvelio.Log;
using dk.welvelio.Exceptions;
using dk.dalvilix.Job;
using dk.welvelio.Property;

namespace dk.dalvilix.Database.Sql
{
	internal class SqlDatabase
	{
		/// <summary>
		/// Read through GetValue on each use; when true, statements passed to LogSqlStmtsWithCheck
		/// are logged with a number.
		/// </summary>
		private static CashedProperty<bool> logSqlStmts = new CashedProperty<bool>("LogSqlStmts", false, 10000);
		/// <summary>
		/// When true, failures are logged as warnings tagged with a statement number rather than as
		/// plain messages.
		/// </summary>
		private static CashedProperty<bool> logSqlErrors = new CashedProperty<bool>("LogSqlErrors", false, 10000);

		/// <summary>
		/// Shared by all calls in this class; each logged statement takes the next value so error
		/// lines can be matched to it.
		/// </summary>
		private static ThreadSafeLong StmtId = new ThreadSafeLong();

		/// <summary>
		/// Doubles closing brackets so the name can sit inside [...]; for example a]b becomes a]]b,
		/// and null becomes an empty name.
		/// </summary>
		private static string EscapeIdentifier(string name)
		{
			return (name ?? String.Empty).Replace("]", "]]");
		}

		/// <summary>
		/// Doubles single quotes for use inside '...' literals, so it's becomes it''s; null becomes
		/// an empty string.
		/// </summary>
		private static string EscapeLiteral(string value)
		{
			return (value ?? String.Empty).Replace("'", "''");
		}

		private static void LogErrorWithCheck(long stmtId, string commandString, string errorMessage)
		{
			if (logSqlErrors.GetValue())
			{
				// A negative id means the statement was not numbered when it ran, so it goes to
				// LogSqlStmtsWithCheck now; that numbers it only if statement logging is on,
				// otherwise the warning shows -1.
				if (stmtId < 0)
					stmtId = LogSqlStmtsWithCheck(commandString);

				Logs.doTryLog("(" + stmtId + ")  " + errorMessage, LogSeverity.Warning);
				return;
			}
			// Reached only when the error-logging check above was false, so the message goes out
			// without a statement id.
			Logs.doTryLog(errorMessage, logSqlErrors.GetValue() ? LogSeverity.Error : LogSeverity.Informational);
		}

		/// <summary>
		/// Returns -1 when statement logging is off; callers pass that value on to
		/// LogErrorWithCheck.
		/// </summary>
		private static long LogSqlStmtsWithCheck(string commandString)
		{
			long stmtId = -1;
			if (logSqlStmts.GetValue())
			{
				stmtId = StmtId.Increment();

				Logs.doTryLog("(" + stmtId + ")  " + commandString, LogSeverity.Important);
			}
			return stmtId;
		}

		/// <summary>
		/// Returns true when the connection opens; parameterString appears only in the log text.
		/// </summary>
		public static bool ExistLogin(string connectionString, string parameterString)
		{
			bool returnvalue = false;
			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();
				returnvalue = true;
			}
			catch(SqlException se)
			{
				// Error numbers 18456 and 233 are swallowed, so the method returns false for them.
				// Any other SqlException is logged with each of its error entries and rethrown,
				// and the finally block still closes the connection.
				if ((se.Number != 18456) && (se.Number != 233))
				{
					Logs.doTryLog("ExistsLogin : " + parameterString + " " + se.Number, LogSeverity.Error);
					for (int i = 0; i < se.Errors.Count; i++)
					{
						Logs.doTryLog("Index #" + i + "\n" +
							"Source: " + se.Errors[i].Source + "\n" +
							"Number: " + se.Errors[i].Number + "\n" +
							"State: " + se.Errors[i].State + "\n" +
							"Class: " + se.Errors[i].Class + "\n" +
							"Server: " + se.Errors[i].Server + "\n" +
							"Message: " + se.Errors[i].Message + "\n"  +
							"Procedure: " + se.Errors[i].Procedure + "\n" +
							"LineNumber: " + se.Errors[i].LineNumber, LogSeverity.Error);
					}
					throw se;
				}
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		/// <summary>
		/// Creates a login, then adds it to the sysadmin server role on the same connection.
		/// Returns true only if both creation and role assignment report success.
		/// </summary>
		public static bool CreateLogin(string connectionString, string userName, string passWord)
		{
			bool returnvalue = false;
			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();
				try
				{
					//Try SQL-2005
					SqlCommand createLogin = new SqlCommand(String.Format("CREATE LOGIN [{0}] WITH PASSWORD='{1}', CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF", EscapeIdentifier(userName), EscapeLiteral(passWord)), connection);

					// ExecuteNonQuery returns -1 for DDL statements, so -1 is read as success.
					returnvalue = createLogin.ExecuteNonQuery() == -1; 
				}
				catch (Exception e0)
				{
					Logs.doTryLog("SqlDatabase.CreateLogin(SQL2005->syntax).Exception-->" + e0.Message, LogSeverity.Informational);
					returnvalue = false;
				}

				// Runs when the CREATE LOGIN statement threw or did not return -1: the sp_addlogin
				// procedure, with the values passed as parameters rather than spliced into the
				// text.
				if (returnvalue == false)
				{
					//Try SQL-2000
					SqlCommand createLogin = new SqlCommand("sp_addlogin", connection);
					createLogin.CommandType = CommandType.StoredProcedure;

					SqlParameter parameterSqlReturns = new SqlParameter("returnValue", SqlDbType.Int);
					parameterSqlReturns.Direction = ParameterDirection.ReturnValue;
					createLogin.Parameters.Add(parameterSqlReturns);
					createLogin.Parameters.AddWithValue("@loginame", userName);
					createLogin.Parameters.AddWithValue("@passwd", passWord);

					createLogin.ExecuteNonQuery();

					// A procedure return value of 0 counts as success; the ReturnValue parameter
					// is filled only after ExecuteNonQuery completes.
					returnvalue = (int)createLogin.Parameters["returnValue"].Value == 0; 
				}

				// Role assignment runs only after a successful create, and its outcome replaces
				// returnvalue.
				if (returnvalue == true)
				{
					SqlCommand createLogin = new SqlCommand("sp_addsrvrolemember", connection);
					createLogin.CommandType = CommandType.StoredProcedure;

					SqlParameter parameterSqlReturns = new SqlParameter("returnValue", SqlDbType.Int);
					parameterSqlReturns.Direction = ParameterDirection.ReturnValue;
					createLogin.Parameters.Add(parameterSqlReturns);
					createLogin.Parameters.AddWithValue("@loginame", userName);
					createLogin.Parameters.AddWithValue("@rolename", "sysadmin");

					createLogin.ExecuteNonQuery();

					returnvalue = (int)createLogin.Parameters["returnValue"].Value == 0; 
				}
			}
			catch (Exception e)
			{
				// Exceptions reaching here are logged at Informational level, and the method
				// returns returnvalue as it stood when the exception was thrown.
				Logs.doTryLog("SqlDatabase.CreateLogin.Exception-->" + e.Message, LogSeverity.Informational);
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		/// <summary>
		/// Drops a login through sp_droplogin. Returns true only when the procedure returns 0, and
		/// false after logging on any exception.
		/// </summary>
		public static bool DeleteLogin(string connectionString, string userName)
		{
			bool returnvalue = false;
			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();
				SqlCommand deleteLogin = new SqlCommand("sp_droplogin", connection);
				deleteLogin.CommandType = CommandType.StoredProcedure;

				SqlParameter parameterSqlReturns = new SqlParameter("returnValue", SqlDbType.Int);
				parameterSqlReturns.Direction = ParameterDirection.ReturnValue;
				deleteLogin.Parameters.Add(parameterSqlReturns);
				deleteLogin.Parameters.AddWithValue("@loginame", userName);

				deleteLogin.ExecuteNonQuery();
			
				returnvalue = (int)deleteLogin.Parameters["returnValue"].Value == 0;
			}
			catch (Exception e)
			{
				Logs.doTryLog("SqlDatabase.DeleteLogin.Exception-->" + e.Message, LogSeverity.Informational);
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		/// <summary>
		/// commandString must return a single int, and the method returns true when it is above
		/// zero. An empty command, a null or DBNull scalar, or zero gives false.
		/// </summary>
		public static bool ExistDatabase(string connectionString, string commandString)
		{
			bool returnvalue = false;
			SqlConnection connection = new SqlConnection(connectionString);
			try
			{
				connection.Open();

				if (commandString.Length > 0) 
				{
					SqlCommand command = new SqlCommand(commandString, connection);
					object result = command.ExecuteScalar();
					if ((result == null) || (result.GetType() == typeof(DBNull)))
						returnvalue = false;
					else
					{
						// A scalar that is not a boxed int makes this cast throw
						// InvalidCastException, which is not caught here.
						int data_exists = (int)result;
						if (data_exists > 0)
							returnvalue = true;
					}
				}
			}
			catch(SqlException se)
			{
				// Error numbers 18456 and 4060 are swallowed so the method returns false; other
				// SqlExceptions are rethrown after the connection is closed.
				if ((se.Number != 18456) && (se.Number != 4060))
				{
					throw se;
				}
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		/// <summary>
		/// Checks only that a connection can be opened; any exception is logged as an error and
		/// gives false.
		/// </summary>
		public static bool AvailableDatabase(string connectionString)
		{
			bool returnvalue = true;
			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();
			}
			catch (Exception e)
			{
				Logs.doTryLog("SQLDatabase.AvailableDatabase: " + e.Message, LogSeverity.Error);
				returnvalue = false;
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		public static bool CreateDatabase(string connectionString, string databaseName, string databaseFileName, bool for_attach)
		{
			bool returnValue = false;

			// For databaseName Shop and databaseFileName shop this names the files [Shop_dat] and
			// [Shop_log] with paths 'shop.mdf' and 'shop.ldf'; names are bracket-escaped and paths
			// quote-escaped.
			string commandString = "CREATE DATABASE [" + EscapeIdentifier(databaseName) +
				"] ON ( NAME = [" + EscapeIdentifier(databaseName + "_dat") + "], FILENAME = '" + EscapeLiteral(databaseFileName) + ".mdf') " +
				"LOG ON ( NAME = [" + EscapeIdentifier(databaseName + "_log") + "], FILENAME = '" + EscapeLiteral(databaseFileName) + ".ldf')";
			// With FOR ATTACH the server uses existing files at those paths instead of creating
			// new ones.
			if (for_attach) 
			{
				commandString = commandString + " FOR ATTACH";
			}

			SqlConnection connection = new SqlConnection(connectionString);
			try
			{
				connection.Open();
				returnValue = new SqlCommand(commandString, connection).ExecuteNonQuery() == -1;
				
				// The two sp_dboption calls run in sequence, each only when the step before
				// succeeded. The final returnValue reflects the last step that ran, with 0 from
				// the procedure meaning success.
				if (returnValue == true)
				{
					SqlCommand setAutoShrink = new SqlCommand("sp_dboption", connection);
					setAutoShrink.CommandType = CommandType.StoredProcedure;

					SqlParameter parameterSqlReturns = new SqlParameter("returnValue", SqlDbType.Int);
					parameterSqlReturns.Direction = ParameterDirection.ReturnValue;
					setAutoShrink.Parameters.Add(parameterSqlReturns);
					setAutoShrink.Parameters.AddWithValue("@dbname", databaseName);
					setAutoShrink.Parameters.AddWithValue("@optname", "trunc. log on chkpt.");
					setAutoShrink.Parameters.AddWithValue("@optvalue", "true");

					setAutoShrink.ExecuteNonQuery();

					returnValue = (int)setAutoShrink.Parameters["returnValue"].Value == 0;

					if (returnValue == true)
					{
						setAutoShrink = new SqlCommand("sp_dboption", connection);
						setAutoShrink.CommandType = CommandType.StoredProcedure;

						parameterSqlReturns = new SqlParameter("returnValue", SqlDbType.Int);
						parameterSqlReturns.Direction = ParameterDirection.ReturnValue;
						setAutoShrink.Parameters.Add(parameterSqlReturns);
						setAutoShrink.Parameters.AddWithValue("@dbname", databaseName);
						setAutoShrink.Parameters.AddWithValue("@optname", "select into/bulkcopy");
						setAutoShrink.Parameters.AddWithValue("@optvalue", "true");

						setAutoShrink.ExecuteNonQuery();

						returnValue = (int)setAutoShrink.Parameters["returnValue"].Value == 0;
					}
				}
			}
			catch (Exception e)
			{
				Logs.doTryLog("SqlDatabase.CreateDatabase.Exception-->" + e.Message, LogSeverity.Informational);
			}
			finally
			{
				connection.Close();
			}

			return returnValue;
		}

		/// <summary>
		/// Timeout sets the command timeout in seconds. On a SqlException, errormessage receives
		/// its message and the method returns false; other exception types are not caught here.
		/// </summary>
		public static bool BackupDatabase(string connectionString, string databaseName, string backupFileName, int Timeout, ref string errormessage)
		{
			bool returnvalue = false;

			string commandString = string.Format("BACKUP DATABASE [{0}] TO DISK = '{1}' WITH INIT, NOUNLOAD, NAME = N'{2} backup', NOSKIP, STATS = 10, NOFORMAT;", EscapeIdentifier(databaseName), EscapeLiteral(backupFileName), EscapeLiteral(databaseName));
			// Logged before the connection opens so that an error line, if any, can reuse the same
			// statement id.
			long stmtId = LogSqlStmtsWithCheck(commandString);

			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();
				returnvalue = new SqlCommand(commandString, connection){CommandTimeout=Timeout}.ExecuteNonQuery() == -1;

			}
			catch (SqlException se)
			{
				errormessage = se.Message;
				LogErrorWithCheck(stmtId, commandString, "SqlDatabase.BackupDatabase.Exception-->" + se.Message);
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

		/// <summary>
		/// Turns auto_close off for the database. Returns true when the ALTER returns -1, and false
		/// after logging on any exception.
		/// </summary>
		public static bool SetAutoCloseOff(string connectionString, string databaseName)
		{
			bool returnvalue = false;

			string commandString = string.Format("Alter database [{0}] set auto_close OFF WITH NO_WAIT", EscapeIdentifier(databaseName));
			long stmtId = LogSqlStmtsWithCheck(commandString);

			SqlConnection connection = new SqlConnection(connectionString);

			try
			{
				connection.Open();
				returnvalue = new SqlCommand(commandString, connection).ExecuteNonQuery() == -1;
			}
			catch (Exception e)
			{
				LogErrorWithCheck(stmtId, commandString, "SqlDatabase.SetAutoCloseOff.Exception-->" + e.Message);
			}
			finally
			{
				connection.Close();
			}

			return returnvalue;
		}

		/// <summary>
		/// Returns the first column of the first row as text. Returns null for an empty command, a
		/// null or DBNull result, or any SqlException; other exceptions propagate.
		/// </summary>
		internal static String GetScalar(string connectionString, string commandString)
		{
			string returnvalue = null;
			SqlConnection connection = new SqlConnection(connectionString);
			try
			{
				connection.Open();

				if (commandString.Length > 0) 
				{
					SqlCommand command = new SqlCommand(commandString, connection);
					object result = command.ExecuteScalar();
					if ((result == null) || (result.GetType() == typeof(DBNull)))
					{
						returnvalue = null;
					}
					else
					{
						returnvalue = result.ToString();
					}
				}
			}
			catch(SqlException)
			{
				returnvalue = null;
			}
			finally
			{
				connection.Close();
			}
			return returnvalue;
		}

	}
}
