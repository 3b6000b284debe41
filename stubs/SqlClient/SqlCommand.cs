// Stand-in for SQL Server's System.Data.SqlClient.SqlCommand: runs the command on MariaDB through MySqlConnector,
// with the T-SQL that the code relies on carried over: Convert(int,X) and Convert(nvarchar(max),X), stored
// procedures with output and ReturnValue parameters and inputs left to their default (NULL), a string input cut to
// its parameter's Size (0: no limit), and BACKUP/RESTORE DATABASE (done by Debian's mariadb-dump and mariadb clients).
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        private static readonly Regex ConvertInt = new Regex(@"\bconvert\s*\(\s*int\s*,\s*([^()]+?)\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex ConvertText = new Regex(@"\bconvert\s*\(\s*nvarchar\s*\(\s*max\s*\)\s*,\s*([^()]+?)\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Archive = new Regex(@"\b(backup|restore)\s+database\s+(\S+)\s+(?:to|from)\s+disk\s*=\s*([^;\s]+)\s*;?", RegexOptions.IgnoreCase);

        private SqlConnection connection;
        private SqlTransaction transaction;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlConnection)value; }
        }

        public new SqlTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlTransaction)value; }
        }

        public new SqlParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        /// <summary>
        /// Cancel does nothing in this stub, unlike SqlClient's SqlCommand, which asks the server
        /// to stop the running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing here, unlike SqlClient, which creates a prepared version of the
        /// command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        public override int ExecuteNonQuery()
        {
            Match archive = Archive.Match(CommandText);
            if (archive.Success)
                return RunArchive(archive);
            using (MySqlCommand inner = Build(CommandText))
            {
                int rows = SqlException.Run(() => inner.ExecuteNonQuery());
                CopyBack(inner);
                return rows;
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount > 0 && reader.Read())
                        return reader.GetValue(0);
                } while (reader.NextResult());
                return null;
            }
        }

        public new SqlDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            return (SqlDataReader)ExecuteDbDataReader(behavior);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            MySqlCommand inner = Build(CommandText);
            MySqlDataReader reader = SqlException.Run(() => inner.ExecuteReader(behavior));
            return new SqlDataReader(reader, () => CopyBack(inner));
        }

        /// <summary>The MariaDB command: T-SQL's Convert(int,X) as CAST(X AS INT) and Convert(nvarchar(max),X) as CAST(X AS CHAR), the parameters but ReturnValue, string inputs cut to Size.</summary>
        private MySqlCommand Build(string text)
        {
            if (CommandType == CommandType.Text)
                text = ConvertText.Replace(ConvertInt.Replace(text, "CAST($1 AS INT)"), "CAST($1 AS CHAR)");
            MySqlCommand inner = new MySqlCommand(text, connection == null ? null : connection.Inner, transaction == null ? null : transaction.Inner);
            inner.CommandType = CommandType;
            inner.CommandTimeout = CommandTimeout;
            foreach (SqlParameter p in parameters.Items)
            {
                object value = p.Direction == ParameterDirection.Input && p.Size > 0 && p.Value is string whole && whole.Length > p.Size ? whole.Substring(0, p.Size) : p.Value;
                if (p.Direction != ParameterDirection.ReturnValue)
                    inner.Parameters.Add(new MySqlParameter(p.ParameterName, value) { Direction = p.Direction });
            }
            if (CommandType == CommandType.StoredProcedure)
                AddLeftOut(inner);
            return inner;
        }

        /// <summary>A procedure's inputs by name, read once a procedure from information_schema.</summary>
        private static readonly ConcurrentDictionary<string, string[]> Inputs = new ConcurrentDictionary<string, string[]>();

        /// <summary>An input a caller leaves out takes the SQL Server procedure's default; MariaDB has none, so it goes as NULL.</summary>
        private static void AddLeftOut(MySqlCommand inner)
        {
            string[] inputs = Inputs.GetOrAdd(inner.Connection.Database + "." + inner.CommandText, key => ReadInputs(inner));
            foreach (string name in inputs)
            {
                if (!inner.Parameters.Contains("@" + name))
                    inner.Parameters.AddWithValue("@" + name, DBNull.Value);
            }
        }

        private static string[] ReadInputs(MySqlCommand inner)
        {
            List<string> inputs = new List<string>();
            using (MySqlCommand names = new MySqlCommand("select PARAMETER_NAME from information_schema.PARAMETERS where SPECIFIC_SCHEMA = database() and SPECIFIC_NAME = @name and PARAMETER_MODE = 'IN'", inner.Connection, inner.Transaction))
            {
                names.Parameters.AddWithValue("@name", inner.CommandText);
                using (MySqlDataReader reader = names.ExecuteReader())
                {
                    while (reader.Read())
                        inputs.Add(reader.GetString(0));
                }
            }
            return inputs.ToArray();
        }

        /// <summary>Output values back into the caller's parameters; ReturnValue is 0, as for a procedure with no RETURN.</summary>
        private void CopyBack(MySqlCommand inner)
        {
            int i = 0;
            foreach (SqlParameter p in parameters.Items)
            {
                if (p.Direction == ParameterDirection.ReturnValue)
                {
                    // SqlClient puts the integer the procedure returned here; this stub writes 0
                    // whatever the procedure does.
                    p.Value = 0;
                    continue;
                }
                if (p.Direction != ParameterDirection.Input)
                    p.Value = SqlDataReader.Narrow(inner.Parameters[i].Value);
                i++;
            }
        }

        /// <summary>BACKUP DATABASE db TO DISK = path / RESTORE DATABASE db FROM DISK = path; the rest of the batch runs as it is.</summary>
        private int RunArchive(Match archive)
        {
            string rest = CommandText.Remove(archive.Index, archive.Length);
            if (rest.Trim().Trim(';').Trim() != "")
            {
                using (MySqlCommand inner = Build(rest))
                    SqlException.Run(() => inner.ExecuteNonQuery());
            }
            bool backup = archive.Groups[1].Value.ToLower() == "backup";
            string database = Convert.ToString(parameters[archive.Groups[2].Value].Value).Trim();
            string path = Convert.ToString(parameters[archive.Groups[3].Value].Value).Trim();
            MySqlConnectionStringBuilder settings = new MySqlConnectionStringBuilder(connection.ConnectionString);
            ProcessStartInfo start = new ProcessStartInfo(backup ? "mariadb-dump" : "mariadb");
            start.ArgumentList.Add("--host=" + settings.Server);
            start.ArgumentList.Add("--port=" + settings.Port);
            start.ArgumentList.Add("--user=" + settings.UserID);
            if (backup)
            {
                start.ArgumentList.Add("--routines");
                start.ArgumentList.Add("--result-file=" + path);
            }
            start.ArgumentList.Add(database);
            start.Environment["MYSQL_PWD"] = settings.Password;
            start.RedirectStandardInput = !backup;
            start.RedirectStandardError = true;
            using (Stream file = backup ? null : File.OpenRead(path))
            using (Process process = Process.Start(start))
            {
                if (file != null)
                {
                    file.CopyTo(process.StandardInput.BaseStream);
                    process.StandardInput.Close();
                }
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new SqlException(error.Trim(), null);
            }
            return -1;
        }
    }
}
