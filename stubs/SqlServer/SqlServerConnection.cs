// Stand-in for SQL Server: a connection to the database, which is an SQLite file. When the file is
// missing it is created by running the T-SQL schema script named by the connection string.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public sealed class SqlServerConnection : DbConnection
    {
        static readonly object CreateLock = new object();

        string connectionString = "";
        SqliteConnection inner;

        static SqlServerConnection()
        {
            SqliteFunction.RegisterFunction(typeof(ConvertFunction));
            SqliteFunction.RegisterFunction(typeof(GetDateFunction));
            SqliteFunction.RegisterFunction(typeof(DateAddFunction));
            SqliteFunction.RegisterFunction(typeof(CharIndexFunction));
            SqliteFunction.RegisterFunction(typeof(IsNumericFunction));
            SqliteFunction.RegisterFunction(typeof(FormatPhoneNumberFunction));
        }

        public SqlServerConnection()
        {
        }

        public SqlServerConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner => inner;

        public override string ConnectionString
        {
            get => connectionString;
            set => connectionString = value ?? "";
        }

        /// <summary>
        /// Database is the Data Source file name without its extension, unlike SqlConnection, which
        /// reports the current database on the server.
        /// </summary>
        public override string Database => Path.GetFileNameWithoutExtension(DataSource);

        /// <summary>
        /// Data Source is taken as a file path, and a relative one is joined to the application's
        /// base folder, unlike SqlConnection, which returns the server name as written.
        /// </summary>
        public override string DataSource => Setting("Data Source");

        /// <summary>
        /// ServerVersion reports the SQLite version, not the SQL Server version string that
        /// SqlConnection gives.
        /// </summary>
        public override string ServerVersion => "SQLite " + (inner?.ServerVersion ?? "");

        public override ConnectionState State => inner?.State ?? ConnectionState.Closed;

        string Setting(string key)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (!builder.TryGetValue(key, out object value) || string.IsNullOrWhiteSpace(value as string))
                return null;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)value);
        }

        /// <summary>
        /// Opening an open connection here replaces the inner SQLite connection without closing it,
        /// where SqlConnection throws InvalidOperationException; a missing database file is created
        /// from the schema script, where SqlConnection fails to open a missing database.
        /// </summary>
        public override void Open()
        {
            string file = DataSource ?? throw new InvalidOperationException("The connection string names no Data Source.");
            lock (CreateLock)
            {
                if (!File.Exists(file))
                    Create(file, Setting("Schema"));
            }
            inner = new SqliteConnection("Data Source=" + file + ";Version=3");
            inner.Open();
        }

        public override void Close()
        {
            inner?.Close();
            inner = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// ChangeDatabase always throws here, unlike SqlConnection, which switches the current
        /// database.
        /// </summary>
        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("The stand-in holds one database per file.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level is ignored, which SqlConnection honours, and a closed connection
            // gives NullReferenceException here, where SqlConnection throws
            // InvalidOperationException.
            return inner.BeginTransaction();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerCommand { Connection = this };
        }

        // Runs the schema script batch by batch (batches end at lines holding only GO).
        static void Create(string file, string schema)
        {
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            try
            {
                using (var connection = new SqliteConnection("Data Source=" + file + ";Version=3"))
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        Execute(connection, transaction, "CREATE TABLE tsql_procedure (name varchar COLLATE NOCASE PRIMARY KEY, parameters varchar, body varchar)");
                        string script = schema == null ? "" : File.ReadAllText(schema);
                        foreach (string text in Regex.Split(script, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        {
                            var tokens = TSql.Tokenize(text);
                            var words = tokens.Where(t => t.Kind != TokenKind.Space).Take(2).Select(t => t.Text.ToUpperInvariant()).ToList();
                            if (words.Count == 0)
                                continue;
                            if (words[0] != "CREATE" && words[0] != "ALTER")
                                new Batch(connection, transaction).Run(text);
                            else if (words[1] == "TABLE")
                                Execute(connection, transaction, CreateTable(tokens));
                            else if (words[1] == "PROC" || words[1] == "PROCEDURE")
                                StoreProcedure(connection, transaction, tokens);
                            else if (words[1] != "FUNCTION")
                                Execute(connection, transaction, TSql.Rewrite(tokens));
                        }
                        transaction.Commit();
                    }
                }
            }
            catch (Exception)
            {
                SqliteConnection.ClearAllPools();
                File.Delete(file);
                throw;
            }
        }

        static void Execute(SqliteConnection connection, SqliteTransaction transaction, string sql, params SqliteParameter[] parameters)
        {
            using (var command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        // CREATE TABLE with SQL Server's types kept as declared type names (so Mono.Data.Sqlite maps
        // them to .NET types), IDENTITY keys as SQLite's autoincrement keys, text compared as SQL
        // Server's default collation does (case-insensitive).
        static string CreateTable(List<Token> t)
        {
            int open = t.FindIndex(x => x.Is("("));
            int close = TSql.Close(t, open);
            string name = TSql.Rewrite(t.GetRange(0, open));
            var parts = new List<int> { open };
            parts.AddRange(TSql.Commas(t, open, close));
            parts.Add(close);
            var columns = new List<List<Token>>();
            for (int p = 0; p + 1 < parts.Count; p++)
                columns.Add(t.GetRange(parts[p] + 1, parts[p + 1] - parts[p] - 1)
                    .Where(x => x.Kind != TokenKind.Space && !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList());
            bool identity = columns.Any(c => c.Any(x => x.Is("IDENTITY")));
            var defs = new List<string>();
            foreach (var c in columns)
            {
                if (c.Count == 0)
                    continue;
                if (c[0].Is("CONSTRAINT") || c[0].Is("PRIMARY") || c[0].Is("UNIQUE") || c[0].Is("FOREIGN") || c[0].Is("CHECK"))
                {
                    if (!(identity && c.Any(x => x.Is("PRIMARY"))))
                        defs.Add(string.Join(" ", c.Select(x => x.Text)));
                    continue;
                }
                if (c.Any(x => x.Is("IDENTITY")))
                {
                    defs.Add(c[0].Text + " INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                int rest = 2;
                string type = c.Count > 1 ? c[1].Text : "";
                if (c.Count > 2 && c[2].Is("("))
                {
                    rest = TSql.Close(c, 2) + 1;
                    string size = string.Join("", c.Skip(3).Take(rest - 4).Select(x => x.Text));
                    if (!size.Equals("max", StringComparison.OrdinalIgnoreCase))
                        type += "(" + size + ")";
                }
                string baseType = TSql.BaseType(type);
                bool text = baseType.EndsWith("char") || baseType.EndsWith("text");
                defs.Add(c[0].Text + " " + type + (text ? " COLLATE NOCASE " : " ") + TSql.Rewrite(c.Skip(rest).SelectMany(x => new[] { x, new Token(TokenKind.Space, " ") }).ToList()));
            }
            return name + " (\n  " + string.Join(",\n  ", defs) + "\n)";
        }

        // CREATE PROCEDURE [dbo.]Name @A type[, @B type] AS statements: kept in tsql_procedure.
        static void StoreProcedure(SqliteConnection connection, SqliteTransaction transaction, List<Token> t)
        {
            int name = TSql.Next(t, TSql.Next(t, TSql.Next(t, -1)));
            int next = TSql.Next(t, name);
            if (t[next].Is("."))
            {
                name = TSql.Next(t, next);
                next = TSql.Next(t, name);
            }
            int asIndex = next;
            int depth = 0;
            while (!(depth == 0 && t[asIndex].Is("AS")))
            {
                if (t[asIndex].Is("(")) depth++;
                else if (t[asIndex].Is(")")) depth--;
                asIndex++;
            }
            var parameters = new List<string>();
            var current = new List<Token>();
            for (int k = next; k <= asIndex; k++)
            {
                if (k == asIndex || (t[k].Is(",") && current.Count(x => x.Is("(")) == current.Count(x => x.Is(")"))))
                {
                    var words = current.Where(x => x.Kind != TokenKind.Space && !x.Is("OUTPUT") && !x.Is("OUT")).ToList();
                    if (words.Count > 0 && words[0].Is("("))
                        words.RemoveAt(0);
                    if (k == asIndex && words.Count > 0 && words[words.Count - 1].Is(")") && words.Count(x => x.Is("(")) < words.Count(x => x.Is(")")))
                        words.RemoveAt(words.Count - 1);
                    if (words.Count > 0)
                        parameters.Add(string.Join(" ", words.Select(x => x.Text)));
                    current.Clear();
                }
                else
                    current.Add(t[k]);
            }
            var body = t.Skip(asIndex + 1).ToList();
            int b = TSql.Next(body, -1);
            int e = TSql.Prev(body, body.Count);
            if (b >= 0 && body[b].Is("BEGIN") && body[e].Is("END"))
                body = body.GetRange(b + 1, e - b - 1);
            Execute(connection, transaction, "insert into tsql_procedure (name, parameters, body) values (@name, @parameters, @body)",
                new SqliteParameter("@name", TSql.Unquote(t[name].Text)),
                new SqliteParameter("@parameters", string.Join("\n", parameters)),
                new SqliteParameter("@body", TSql.Text(body)));
        }
    }
}
