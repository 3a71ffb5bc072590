// Stand-in for SQL Server: runs a T-SQL batch (or a stored procedure) statement by statement on
// SQLite, keeps its @variables, and hands back its result sets as SQL Server would.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    internal sealed class Batch
    {
        static readonly Regex IsoDateTime = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$");

        readonly SqliteConnection connection;
        readonly SqliteTransaction transaction;
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public readonly List<DataTable> Results = new List<DataTable>();
        public int RecordsAffected = -1;

        public Batch(SqliteConnection connection, SqliteTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        // A value passed in from .NET, in the form the database stores it.
        public static object Stored(object value)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            // A DateTime is stored only to the whole second, so milliseconds are lost. SQL
            // Server's datetime keeps them to about 3 ms.
            if (value is DateTime d)
                return Conversion.Iso(d);
            if (value is bool b)
                return b ? 1L : 0L;
            // A decimal is stored as a double, so it can lose digits that SQL Server's exact
            // decimal and money types keep.
            if (value is decimal m)
                return (double)m;
            if (value is Enum)
                return System.Convert.ToInt64(value);
            return value;
        }

        public void Declare(string name, string type, object value)
        {
            name = name.StartsWith("@") ? name : "@" + name;
            types[name] = type;
            values[name] = type == null ? Stored(value) : Conversion.To(type, Stored(value), 0);
        }

        public void Run(string sql)
        {
            foreach (var statement in TSql.Statements(TSql.Tokenize(sql)))
                RunStatement(statement);
        }

        void RunStatement(List<Token> t)
        {
            string first = TSql.FirstWord(t);
            int i = TSql.Next(t, -1);
            // options and messages have no meaning here
            if (first == "USE" || first == "SET" || first == "PRINT" || first == "GO")
                return;
            // Every SET is skipped above, so SET @a = value leaves the variable unchanged here,
            // while SQL Server assigns it. Only DECLARE and SELECT @a = ... set variables.
            if (first == "DECLARE")
            {
                // DECLARE @a type[, @b type]
                int start = TSql.Next(t, i);
                for (int k = start; k <= t.Count; k++)
                {
                    if (k == t.Count || t[k].Is(","))
                    {
                        var part = t.GetRange(start, k - start).Where(x => x.Kind != TokenKind.Space).ToList();
                        // An initializer, as in DECLARE @a int = 5, is not evaluated here, so the
                        // variable starts as NULL. SQL Server gives it 5.
                        Declare(part[0].Text, TSql.Text(part.Skip(1)), null);
                        start = k + 1;
                    }
                    else if (t[k].Is("("))
                        k = TSql.Close(t, k);
                }
                return;
            }
            if (first == "SELECT")
            {
                // SELECT [TOP n] @a = expression[, @b = expression] FROM ...: the first row's values go to the variables
                var targets = new List<string>();
                var copy = new List<Token>(t);
                int depth = 0;
                for (int k = i + 1; k < copy.Count; k++)
                {
                    if (copy[k].Is("(")) depth++;
                    else if (copy[k].Is(")")) depth--;
                    else if (depth == 0 && copy[k].Is("from")) break;
                    else if (depth == 0 && copy[k].Kind == TokenKind.Word && copy[k].Text.StartsWith("@"))
                    {
                        int p = TSql.Prev(copy, k);
                        int eq = TSql.Next(copy, k);
                        bool listStart = copy[p].Is(",") || copy[p].Is("select") || (TSql.Prev(copy, p) >= 0 && copy[TSql.Prev(copy, p)].Is("top"));
                        if (listStart && eq > 0 && copy[eq].Is("="))
                        {
                            targets.Add(copy[k].Text);
                            copy.RemoveRange(k, eq - k + 1);
                        }
                    }
                }
                if (targets.Count > 0)
                {
                    var rows = Query(TSql.Rewrite(copy));
                    // When the query yields several rows, the variables take the first row's
                    // values, while SQL Server assigns them from the last row it returns. With no
                    // rows, they keep their old values.
                    if (rows.Rows.Count > 0)
                        for (int k = 0; k < targets.Count; k++)
                            Assign(targets[k], rows.Rows[0][k]);
                    return;
                }
            }
            var result = Query(TSql.Rewrite(t));
            if (result.Columns.Count > 0)
                Results.Add(result);
        }

        void Assign(string name, object value)
        {
            string type;
            types.TryGetValue(name, out type);
            values[name] = type == null ? Stored(value) : Conversion.To(type, Stored(value), 0);
        }

        DataTable Query(string sql)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                foreach (var v in values)
                    if (Regex.IsMatch(sql, Regex.Escape(v.Key) + @"\b", RegexOptions.IgnoreCase))
                        command.Parameters.Add(new SqliteParameter(v.Key, v.Value));
                using (var reader = command.ExecuteReader())
                {
                    var table = Read(reader, ConvertedColumns(sql), SpelledColumns(sql));
                    reader.Close();
                    if (table.Columns.Count == 0 && reader.RecordsAffected >= 0)
                        RecordsAffected = Math.Max(RecordsAffected, 0) + reader.RecordsAffected;
                    return table;
                }
            }
        }

        // Result columns named after a convert(type, ...) of the statement, with the .NET type SQL Server gives them.
        static Dictionary<string, Type> ConvertedColumns(string sql)
        {
            var columns = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            var t = TSql.Tokenize(sql);
            for (int i = 0; i < t.Count; i++)
            {
                int open = TSql.Next(t, i);
                if (!t[i].Is("tsql_convert") || open < 0)
                    continue;
                Type type;
                switch (TSql.BaseType(TSql.Unquote(t[TSql.Next(t, open)].Text)))
                {
                    case "bit": type = typeof(bool); break;
                    case "money": case "smallmoney": case "decimal": case "numeric": type = typeof(decimal); break;
                    case "datetime": case "smalldatetime": case "datetime2": case "date": type = typeof(DateTime); break;
                    case "int": case "smallint": case "tinyint": type = typeof(int); break;
                    case "bigint": type = typeof(long); break;
                    case "float": case "real": type = typeof(double); break;
                    default: type = typeof(string); break;
                }
                int alias = TSql.Next(t, TSql.Close(t, open));
                if (alias > 0 && t[alias].Is("as"))
                    alias = TSql.Next(t, alias);
                if (alias > 0 && (t[alias].Kind == TokenKind.String || t[alias].Kind == TokenKind.Quoted || (t[alias].Kind == TokenKind.Word && !t[alias].Is("from") && !t[alias].Is("end") && !t[alias].Is("and") && !t[alias].Is("or"))))
                    columns[TSql.Unquote(t[alias].Text)] = type;
            }
            return columns;
        }

        // The rows of a result, each column typed as SQL Server would type it as far as the statement and values tell.
        // The columns the select list names without an alias, spelled as the statement spells them: SQL Server
        // names such a result column so, SQLite as the table declares it.
        static List<string> SpelledColumns(string sql)
        {
            var names = new List<string>();
            var t = TSql.Tokenize(sql);
            int select = TSql.Next(t, -1);
            if (select < 0 || !t[select].Is("select"))
                return names;
            int depth = 0;
            for (int k = select + 1; k <= t.Count; k++)
            {
                bool end = k == t.Count || (depth == 0 && t[k].Is("from"));
                if (k < t.Count && t[k].Is("(")) depth++;
                else if (k < t.Count && t[k].Is(")")) depth--;
                else if (end || (depth == 0 && t[k].Is(",")))
                {
                    int last = TSql.Prev(t, k);
                    int before = last > 0 ? TSql.Prev(t, last) : -1;
                    if (last > select && t[last].Kind == TokenKind.Word && before >= 0
                        && (t[before].Is(".") || t[before].Is(",") || t[before].Is("select") || t[before].Is("distinct")))
                        names.Add(t[last].Text.Substring(t[last].Text.LastIndexOf('.') + 1));
                    if (end)
                        break;
                }
            }
            return names;
        }

        static DataTable Read(SqliteDataReader reader, Dictionary<string, Type> converted, List<string> spelled)
        {
            var table = new DataTable();
            int count = reader.FieldCount;
            if (count == 0)
                return table;
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        row[i] = reader.GetValue(i);
                    }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                    {
                        // a value that does not fit the column's declared type is read as stored
                        row[i] = reader.GetString(i);
                    }
                }
                rows.Add(row);
            }
            for (int i = 0; i < count; i++)
            {
                string name = reader.GetName(i);
                if (string.IsNullOrEmpty(name))
                    name = "Column1";
                name = spelled.FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) ?? name;
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = name + n;
                var column = rows.Select(r => r[i]).Where(v => !(v is DBNull)).ToList();
                Type type;
                if (!converted.TryGetValue(name, out type))
                    type = ColumnType(column, reader, i);
                table.Columns.Add(unique, type);
            }
            foreach (var row in rows)
            {
                for (int i = 0; i < count; i++)
                    if (!(row[i] is DBNull) && row[i].GetType() != table.Columns[i].DataType)
                        row[i] = table.Columns[i].DataType == typeof(string) ? Conversion.Text(row[i])
                            : table.Columns[i].DataType == typeof(bool) ? System.Convert.ToInt64(row[i], CultureInfo.InvariantCulture) != 0
                            : table.Columns[i].DataType == typeof(DateTime) ? DateTime.Parse((string)row[i], CultureInfo.InvariantCulture)
                            : System.Convert.ChangeType(row[i] is string s ? s.Trim() : row[i], table.Columns[i].DataType, CultureInfo.InvariantCulture);
                table.Rows.Add(row);
            }
            return table;
        }

        static Type ColumnType(List<object> values, SqliteDataReader reader, int i)
        {
            // An int IDENTITY key is kept as SQLite's INTEGER key (the only column declared INTEGER),
            // which SQL Server reads as int
            if (string.Equals(reader.GetDataTypeName(i), "INTEGER", StringComparison.OrdinalIgnoreCase))
                return typeof(int);
            if (values.Count == 0)
            {
                try
                {
                    return reader.GetFieldType(i) ?? typeof(string);
                }
                catch (Exception)
                {
                    return typeof(string);
                }
            }
            var kinds = values.Select(v => v.GetType()).Distinct().ToList();
            // A computed date (getdate(), convert(datetime, ...)) comes back as ISO text
            if (kinds.Count == 1 && kinds[0] == typeof(string) && reader.GetDataTypeName(i) == "" && values.All(v => IsoDateTime.IsMatch((string)v)))
                return typeof(DateTime);
            if (kinds.Count == 1)
                return kinds[0];
            bool numeric = values.All(v => !(v is string) && !(v is DateTime) && !(v is byte[]) || v is string s && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out _));
            if (!numeric)
                return typeof(string);
            if (kinds.Contains(typeof(decimal)))
                return typeof(decimal);
            if (kinds.Contains(typeof(double)) || values.Any(v => v is string s && !long.TryParse(s.Trim(), out _)))
                return typeof(double);
            return typeof(long);
        }
    }
}
