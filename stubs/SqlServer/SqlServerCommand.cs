// Stand-in for SQL Server: a command that runs T-SQL text or a stored procedure of the schema,
// with its parameters bound by name.
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public sealed class SqlServerCommand : DbCommand
    {
        static readonly Regex BareName = new Regex(@"^\s*(\[?dbo\]?\.)?\[?(?<name>[A-Za-z_][A-Za-z0-9_]*)\]?\s*$", RegexOptions.IgnoreCase);

        readonly SqlServerParameterCollection parameters = new SqlServerParameterCollection();

        public override string CommandText { get; set; } = "";

        /// <summary>
        /// CommandTimeout starts at 30 as in SqlCommand, but nothing here reads it, so no command
        /// ever times out.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection => parameters;

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing here, unlike SqlCommand, which creates a prepared version of the
        /// command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlServerParameter();
        }

        public override int ExecuteNonQuery()
        {
            return Execute().RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            var results = Execute().Results;
            return results.Count > 0 && results[0].Rows.Count > 0 ? results[0].Rows[0][0] : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var batch = Execute();
            var reader = new DataTableReader(batch.Results.Count > 0 ? batch.Results.ToArray() : new[] { new DataTable() });
            // The DataTableReader already holds every row, so CommandBehavior.CloseConnection
            // closes the connection at once, unlike SqlCommand, which closes it only when the
            // reader is closed.
            if ((behavior & CommandBehavior.CloseConnection) != 0)
                Connection.Close();
            return reader;
        }

        Batch Execute()
        {
            var connection = (Connection as SqlServerConnection)?.Inner;
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            var batch = new Batch(connection, Transaction as SqliteTransaction);
            var bare = BareName.Match(CommandText);
            string procedure = CommandType == CommandType.StoredProcedure ? bare.Groups["name"].Value : null;
            string[] found = bare.Success ? Procedure(connection, bare.Groups["name"].Value) : null;
            if (procedure != null && found == null)
                throw new InvalidOperationException("Could not find stored procedure '" + CommandText.Trim() + "'.");
            if (found != null)
            {
                // The procedure's parameters, matched by name with or without '@'
                foreach (string line in found[0].Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string declared = line.Split(' ')[0];
                    int eq = line.IndexOf('=');
                    string type = (eq < 0 ? line : line.Substring(0, eq)).Substring(declared.Length).Trim();
                    var given = parameters.Parameters.FirstOrDefault(p => p.ParameterName.TrimStart('@').Equals(declared.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
                    if (given == null && eq < 0)
                        throw new InvalidOperationException("Procedure or function '" + CommandText.Trim() + "' expects parameter '" + declared + "', which was not supplied.");
                    string fallback = eq < 0 ? null : line.Substring(eq + 1).Trim();
                    batch.Declare(declared, type, given != null ? given.Value : fallback.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? null : TSql.Unquote(fallback));
                }
                batch.Run(found[1]);
            }
            else
            {
                // Only parameter values are read; Direction is ignored, so output and return-value
                // parameters are never written back as SqlCommand does.
                foreach (var p in parameters.Parameters)
                    batch.Declare(p.ParameterName, null, p.Value);
                batch.Run(CommandText);
            }
            return batch;
        }

        static string[] Procedure(SqliteConnection connection, string name)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "select parameters, body from tsql_procedure where name = @name";
                command.Parameters.Add(new SqliteParameter("@name", name));
                using (var reader = command.ExecuteReader())
                    return reader.Read() ? new[] { reader.GetString(0), reader.GetString(1) } : null;
            }
        }
    }
}
