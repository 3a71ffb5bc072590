// Stand-in for the HLS web service's SOAP proxy (a remote service whose data lives elsewhere, not
// rebuilt): nothing is sent anywhere and no URL is called. The service's vendor and drug price
// data are not on this machine, so every query is answered with a result of the shape it asks
// for (one column per name in its select list) and no rows; a store statement is answered with
// the number of rows it carries. The program passes each text through its own
// ClsGeneral.EncodePassword; the service reads it back with the program's ClsGeneral.DecodePassword.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DrateFen.HLSWebServices
{
    public class HLSWebService
    {
        public DataTable GetVendorData(string query, string vendorAccountNumber, string vendorLogin, string vendorPassword)
        {
            return ResultOf(Decode(query));
        }

        public DataTable GetDrugData(string query, string userName, string password)
        {
            return ResultOf(Decode(query));
        }

        public string GetPharmacyStoredata(string query, string userName, string password)
        {
            return RowsCarried(Decode(query)).ToString();
        }

        private static DataTable ResultOf(string sql)
        {
            DataTable table = new DataTable("Table");
            foreach (string column in SelectList(sql))
            {
                if (!table.Columns.Contains(column))
                {
                    table.Columns.Add(column, typeof(string));
                }
            }
            return table;
        }

        /// <summary>The names of the outer select list: the alias when one is given, else the column.</summary>
        private static List<string> SelectList(string sql)
        {
            List<string> names = new List<string>();
            Match select = Regex.Match(sql, @"^\s*select\s+(distinct\s+)?(top\s+\d+\s+)?", RegexOptions.IgnoreCase);
            if (!select.Success)
            {
                return names;
            }
            List<string> items = new List<string>();
            int depth = 0;
            bool quoted = false;
            int start = select.Length;
            for (int i = start; i <= sql.Length; i++)
            {
                char c = i < sql.Length ? sql[i] : ',';
                if (quoted)
                {
                    quoted = c != '\'';
                    continue;
                }
                if (c == '\'') quoted = true;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (depth == 0 && (c == ',' || i == sql.Length || IsWordAt(sql, i, "from")))
                {
                    items.Add(sql.Substring(start, i - start));
                    start = i + 1;
                    if (i < sql.Length && c != ',') break;
                }
            }
            foreach (string item in items)
            {
                string text = item.Trim();
                Match alias = Regex.Match(text, @"(?:\s|\))(?:as\s+)?\[?'?([A-Za-z_][A-Za-z0-9_]*)'?\]?$", RegexOptions.IgnoreCase);
                string name = alias.Success ? alias.Groups[1].Value : text;
                name = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']', '\'', ' ');
                if (name != "")
                {
                    names.Add(name);
                }
            }
            return names;
        }

        private static bool IsWordAt(string sql, int i, string word)
        {
            return i + word.Length <= sql.Length
                && string.Compare(sql, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]))
                && (i + word.Length == sql.Length || !char.IsLetterOrDigit(sql[i + word.Length]));
        }

        /// <summary>The number of value rows after VALUES in an insert statement.</summary>
        private static int RowsCarried(string sql)
        {
            Match values = Regex.Match(sql, @"\bvalues\b", RegexOptions.IgnoreCase);
            if (!values.Success)
            {
                return 0;
            }
            int rows = 0;
            int depth = 0;
            bool quoted = false;
            for (int i = values.Index + values.Length; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quoted)
                {
                    quoted = c != '\'';
                    continue;
                }
                if (c == '\'') quoted = true;
                else if (c == '(' && depth++ == 0) rows++;
                else if (c == ')') depth--;
            }
            return rows;
        }

        private static string Decode(string text)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type general = assembly.GetType("DrateFen.ClsGeneral");
                MethodInfo decode = general == null ? null : general.GetMethod("DecodePassword", new Type[] { typeof(string) });
                if (decode != null)
                {
                    return (string)decode.Invoke(null, new object[] { text });
                }
            }
            return text;
        }
    }
}
