using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DrateFen.BLL
{
    /// <summary>
    /// The program's only way to the database. Every connection is made through the ADO.NET
    /// provider named by ProviderName, so the same calls run against SQL Server or a stand-in.
    /// The class is used through its static members; an instance calls one stored procedure
    /// (Procedure) with a function name and an argument (ProcessValue1).
    /// </summary>
    public class DB
    {
        private static string providerName;
        private static string connectionString;

        /// <summary>
        /// Invariant name of the ADO.NET provider. When null it is read from the providerName of
        /// App.config's connection string "DSN".
        /// </summary>
        public static string ProviderName
        {
            get
            {
                if (providerName == null)
                    providerName = ConfigurationManager.ConnectionStrings["DSN"].ProviderName;
                return providerName;
            }
            set { providerName = value; }
        }

        /// <summary>
        /// When null it is read from App.config's connection string "DSN", whose text is stored
        /// encoded and is decoded here.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (connectionString == null)
                    connectionString = ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString);
                return connectionString;
            }
            set { connectionString = value; }
        }

        /// <summary>
        /// The database server's clock (select getdate()), asked each time it is read. The sign-in
        /// form assigns back the time it has just read; the server stays the only clock, so an
        /// assigned value is not kept.
        /// </summary>
        public static DateTime CurrentDateTime
        {
            get { return Convert.ToDateTime(GetData("select getdate()").Rows[0][0]); }
            set { }
        }

        /// <summary>
        /// Runs a batch and returns its last result set, or an empty table when no statement
        /// returns rows. A bare name without spaces runs as a stored procedure.
        /// </summary>
        public static DataTable GetData(string sql)
        {
            string text = sql.Trim();
            bool isProcedure = text != "" && text.IndexOfAny(new char[] { ' ', '\t', '\r', '\n' }) < 0;
            return Last(Execute(text, isProcedure ? CommandType.StoredProcedure : CommandType.Text, new string[0], new object[0]));
        }

        /// <summary>
        /// Runs a stored procedure with one parameter; '@' is put before the parameter name when
        /// it lacks one.
        /// </summary>
        public static DataTable GetData(string proc, string param, object value)
        {
            string name = param.StartsWith("@") ? param : "@" + param;
            return Last(Execute(proc, CommandType.StoredProcedure, new string[] { name }, new object[] { value }));
        }

        /// <summary>
        /// Runs SQL whose values are given apart from its text, named @p0, @p1 ... in order.
        /// </summary>
        public static DataTable Query(string sql, params object[] values)
        {
            string[] names = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                names[i] = "@p" + i;
            return Last(Execute(sql, CommandType.Text, names, values));
        }

        /// <summary>
        /// The text of one field of the query's result, or "" when the row or column is not there.
        /// </summary>
        public static string GetDataField(string sql, string column, int row)
        {
            return ClsGeneral.GetDataField(GetData(sql), column, row);
        }

        public string Procedure;
        public string Function;
        public string argument1;

        /// <summary>
        /// Runs the stored procedure Procedure with @Function and @argument1 and returns each of
        /// its result sets as a table.
        /// </summary>
        public DataSet ProcessValue1()
        {
            DataSet result = new DataSet();
            foreach (DataTable table in Execute(Procedure, CommandType.StoredProcedure, new string[] { "@Function", "@argument1" }, new object[] { Function, argument1 }))
                result.Tables.Add(table);
            return result;
        }

        /// <summary>
        /// The last result set, or an empty table when there is none.
        /// </summary>
        private static DataTable Last(List<DataTable> results)
        {
            return results.Count > 0 ? results[results.Count - 1] : new DataTable();
        }

        /// <summary>
        /// Runs the command and reads every result set that has columns, in order.
        /// </summary>
        private static List<DataTable> Execute(string text, CommandType type, string[] names, object[] values)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = ConnectionString;
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = text;
                    command.CommandType = type;
                    for (int i = 0; i < names.Length; i++)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = names[i];
                        parameter.Value = values[i] ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    List<DataTable> results = new List<DataTable>();
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                                results.Add(ReadResult(reader));
                        }
                        while (reader.NextResult());
                    }
                    return results;
                }
            }
        }

        /// <summary>
        /// Copies the reader's current result into a table without moving to the next result.
        /// Unnamed columns become Column1, Column2 ..., and a repeated name gets a number.
        /// </summary>
        private static DataTable ReadResult(DbDataReader reader)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                if (string.IsNullOrEmpty(name))
                    name = "Column" + (i + 1);
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = name + n;
                table.Columns.Add(unique, reader.GetFieldType(i) ?? typeof(object));
            }
            object[] fields = new object[reader.FieldCount];
            table.BeginLoadData();
            while (reader.Read())
            {
                reader.GetValues(fields);
                table.Rows.Add(fields);
            }
            table.EndLoadData();
            table.AcceptChanges();
            return table;
        }
    }
}
