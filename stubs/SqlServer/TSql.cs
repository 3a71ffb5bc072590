// Stand-in for SQL Server: reads T-SQL text into tokens and rewrites the dialect features the
// program uses into SQLite's, so that Mono.Data.Sqlite can run them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    internal enum TokenKind
    {
        Space,
        Word,
        Quoted,
        String,
        Number,
        Symbol
    }

    internal sealed class Token
    {
        public TokenKind Kind;
        public string Text;

        public Token(TokenKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        public bool Is(string word)
        {
            return (Kind == TokenKind.Word || Kind == TokenKind.Symbol) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            return Text;
        }
    }

    internal static class TSql
    {
        static readonly string[] Comparisons = { "=", "!=", "<>", "<", ">", "<=", ">=" };
        static readonly Regex UsDate = new Regex(@"^(\d{1,2})/(\d{1,2})/(\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2}))?(?:\.\d+)?\s*([AaPp][Mm])?)?$");
        static readonly Regex NumericText = new Regex(@"^-?\d+(\.\d+)?$");
        static readonly HashSet<string> NumericTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "int", "bigint", "smallint", "tinyint", "bit", "money", "smallmoney", "decimal", "numeric", "float", "real"
        };

        public static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                        i++;
                    tokens.Add(new Token(TokenKind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                        i++;
                    tokens.Add(new Token(TokenKind.Space, " "));
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    tokens.Add(new Token(TokenKind.Space, " "));
                }
                else if (c == '\'')
                {
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'')
                            i += 2;
                        else if (sql[i] == '\'')
                            break;
                        else
                            i++;
                    }
                    i = Math.Min(i + 1, sql.Length);
                    // N'...' is the same literal to SQLite
                    if (tokens.Count > 0 && tokens[tokens.Count - 1].Kind == TokenKind.Word && tokens[tokens.Count - 1].Text.Equals("N", StringComparison.OrdinalIgnoreCase))
                        tokens.RemoveAt(tokens.Count - 1);
                    tokens.Add(new Token(TokenKind.String, sql.Substring(start, i - start)));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    // A quoted name ends at the first closing character, so SQL Server's doubled
                    // escape, as in [a]]b] for the name a]b, is not read as one name.
                    int end = sql.IndexOf(close, i + 1);
                    i = end < 0 ? sql.Length : end + 1;
                    tokens.Add(new Token(TokenKind.Quoted, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.'))
                        i++;
                    tokens.Add(new Token(TokenKind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$'))
                        i++;
                    tokens.Add(new Token(TokenKind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    i += two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "||" || two == "!<" || two == "!>" ? 2 : 1;
                    tokens.Add(new Token(TokenKind.Symbol, sql.Substring(start, i - start)));
                }
            }
            return tokens;
        }

        public static string Text(IEnumerable<Token> tokens)
        {
            var sb = new StringBuilder();
            foreach (var t in tokens)
                sb.Append(t.Text);
            return sb.ToString().Trim();
        }

        public static int Next(List<Token> t, int i)
        {
            for (i++; i < t.Count; i++)
                if (t[i].Kind != TokenKind.Space)
                    return i;
            return -1;
        }

        public static int Prev(List<Token> t, int i)
        {
            for (i--; i >= 0; i--)
                if (t[i].Kind != TokenKind.Space)
                    return i;
            return -1;
        }

        // Index of the parenthesis that closes the one at open.
        public static int Close(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        static int Open(List<Token> t, int close)
        {
            int depth = 0;
            for (int i = close; i >= 0; i--)
            {
                if (t[i].Is(")")) depth++;
                else if (t[i].Is("(") && --depth == 0) return i;
            }
            return 0;
        }

        // Top-level comma positions between the parentheses open..close.
        public static List<int> Commas(List<Token> t, int open, int close)
        {
            var list = new List<int>();
            int depth = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && t[i].Is(",")) list.Add(i);
            }
            return list;
        }

        public static string FirstWord(List<Token> t)
        {
            int i = Next(t, -1);
            return i < 0 ? "" : t[i].Text.ToUpperInvariant();
        }

        // Splits a batch into statements: on ';' and, as T-SQL allows, where a new statement
        // starts without one.
        public static List<List<Token>> Statements(List<Token> tokens)
        {
            var result = new List<List<Token>>();
            var current = new List<Token>();
            int depth = 0;
            bool insertHasSource = false;
            foreach (var tok in tokens)
            {
                if (tok.Is("(")) depth++;
                else if (tok.Is(")")) depth--;
                if (depth == 0 && tok.Is(";"))
                {
                    result.Add(current);
                    current = new List<Token>();
                    insertHasSource = false;
                    continue;
                }
                if (depth == 0 && tok.Kind == TokenKind.Word && current.Any(x => x.Kind != TokenKind.Space))
                {
                    string first = FirstWord(current);
                    string word = tok.Text.ToUpperInvariant();
                    int p = Prev(current, current.Count);
                    string prev = p < 0 ? "" : current[p].Text.ToUpperInvariant();
                    bool split = false;
                    if (first != "CREATE")
                    {
                        if (word == "INSERT" || word == "DELETE" || word == "DECLARE" || (word == "UPDATE" && first != "INSERT"))
                            split = true;
                        else if (word == "SET")
                            split = first != "UPDATE";
                        else if (word == "SELECT")
                            split = prev != "UNION" && prev != "ALL" && prev != "EXCEPT" && prev != "INTERSECT" && (first != "INSERT" || insertHasSource);
                        else if (word == "VALUES" && first == "INSERT")
                            insertHasSource = true;
                    }
                    if (split)
                    {
                        result.Add(current);
                        current = new List<Token>();
                        insertHasSource = false;
                    }
                    else if (word == "SELECT" && first == "INSERT")
                        insertHasSource = true;
                }
                current.Add(tok);
            }
            result.Add(current);
            return result.Where(s => s.Any(x => x.Kind != TokenKind.Space)).ToList();
        }

        // Rewrites one T-SQL statement into SQLite's dialect.
        public static string Rewrite(List<Token> source)
        {
            var t = new List<Token>(source);
            for (int i = 0; i < t.Count; i++)
            {
                int n = Next(t, i);
                // dbo.Name -> Name
                if ((t[i].Is("dbo") || t[i].Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase)) && n == i + 1 && t[n].Is("."))
                {
                    t.RemoveRange(i, 2);
                    i--;
                    continue;
                }
                if (t[i].Kind != TokenKind.Word)
                    continue;
                bool call = n > 0 && t[n].Is("(");
                // @@identity and scope_identity() both become last_insert_rowid, so the difference
                // SQL Server keeps between them, where only @@IDENTITY counts rows inserted by
                // triggers, is lost.
                if (t[i].Is("@@identity"))
                    t[i] = new Token(TokenKind.Word, "last_insert_rowid()");
                else if (!call)
                    continue;
                else if (t[i].Is("isnull"))
                    t[i].Text = "ifnull";
                else if (t[i].Is("scope_identity"))
                    t[i].Text = "last_insert_rowid";
                else if (t[i].Is("convert"))
                {
                    // convert(type, x[, style]) -> tsql_convert('type', x[, style])
                    int comma = Commas(t, n, Close(t, n)).FirstOrDefault();
                    if (comma > 0)
                    {
                        string type = Text(t.GetRange(n + 1, comma - n - 1)).Replace(" ", "");
                        t.RemoveRange(n + 1, comma - n - 1);
                        t.Insert(n + 1, new Token(TokenKind.String, "'" + type + "'"));
                        t[i].Text = "tsql_convert";
                    }
                }
                else if (t[i].Is("cast"))
                {
                    // cast(x as type) -> tsql_convert('type', x)
                    int close = Close(t, n);
                    int depth = 0;
                    for (int k = n + 1; k < close; k++)
                    {
                        if (t[k].Is("(")) depth++;
                        else if (t[k].Is(")")) depth--;
                        else if (depth == 0 && t[k].Is("as"))
                        {
                            string type = Text(t.GetRange(k + 1, close - k - 1)).Replace(" ", "");
                            t.RemoveRange(k, close - k);
                            t.Insert(n + 1, new Token(TokenKind.String, "'" + type + "'"));
                            t.Insert(n + 2, new Token(TokenKind.Symbol, ","));
                            t[i].Text = "tsql_convert";
                            break;
                        }
                    }
                }
                else if (t[i].Is("dateadd"))
                {
                    int part = Next(t, n);
                    if (part > 0 && t[part].Kind == TokenKind.Word)
                        t[part] = new Token(TokenKind.String, "'" + t[part].Text + "'");
                }
            }
            RewriteTop(t);
            RewriteForXml(t);
            RewritePlus(t);
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != TokenKind.String)
                    continue;
                string value = t[i].Text.Substring(1, Math.Max(0, t[i].Text.Length - 2));
                // Any comparison with 'true' or 'false' becomes 1 or 0 whatever the other side is,
                // so name = 'true' on a text column compares with 1 here, where SQL Server
                // compares the text.
                int p = Prev(t, i);
                // 'true' / 'false' compared with a bit column -> 1 / 0
                if (p >= 0 && Comparisons.Contains(t[p].Text) && (value.Equals("true", StringComparison.OrdinalIgnoreCase) || value.Equals("false", StringComparison.OrdinalIgnoreCase)))
                    t[i] = new Token(TokenKind.Number, value.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
                else
                {
                    // Every string literal in M/d/yyyy form is rewritten, even one meant as plain
                    // text, such as a value inserted into a varchar column, which SQL Server would
                    // keep as written.
                    string iso = IsoDate(value);
                    if (iso != null)
                        t[i] = new Token(TokenKind.String, "'" + iso + "'");
                }
            }
            RewriteNumericCompare(t);
            return Text(t);
        }

        // A date literal in M/d/yyyy form (with or without the time of DateTime.ToString()) as ISO text.
        public static string IsoDate(string text)
        {
            var m = UsDate.Match(text.Trim());
            if (!m.Success)
                return null;
            int hour = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0;
            if (m.Groups[7].Success)
            {
                bool pm = m.Groups[7].Value.ToUpperInvariant() == "PM";
                hour = hour % 12 + (pm ? 12 : 0);
            }
            try
            {
                // Fractional seconds are matched but dropped: '12/31/2020 1:05:09.500 PM' gives
                // '2020-12-31 13:05:09', while a SQL Server datetime keeps the milliseconds.
                var d = new DateTime(int.Parse(m.Groups[3].Value), int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value),
                    hour, m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 0, m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0);
                return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        // select [distinct] top n ... -> select [distinct] ... limit n (at the end of that select)
        static void RewriteTop(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("top"))
                    continue;
                int p = Prev(t, i);
                if (p < 0 || !(t[p].Is("select") || t[p].Is("distinct") || t[p].Is("all")))
                    continue;
                int n = Next(t, i);
                int last = n;
                if (n > 0 && t[n].Is("("))
                {
                    last = Close(t, n);
                    n = Next(t, n);
                }
                string count = t[n].Text;
                t.RemoveRange(i, last - i + 1);
                int depth = 0, end = i;
                for (; end < t.Count; end++)
                {
                    if (t[end].Is("(")) depth++;
                    else if (t[end].Is(")") && --depth < 0) break;
                    else if (depth == 0 && t[end].Is(";")) break;
                }
                // The limit goes at the end of the whole statement, so "select top 1 a from x
                // union select b from y" limits the union's result, where SQL Server applies TOP
                // to the first select only.
                t.Insert(end, new Token(TokenKind.Word, " limit " + count + " "));
            }
        }

        // (select x from ... for xml path('')) -> (select group_concat(x, '') from ...)
        static void RewriteForXml(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int x = Next(t, i);
                if (!t[i].Is("for") || x < 0 || !t[x].Is("xml"))
                    continue;
                int path = Next(t, x);
                int end = Close(t, Next(t, path));
                t.RemoveRange(i, end - i + 1);
                int open = Open(t, FindCloseAfter(t, i));
                int select = Next(t, open);
                int depth = 0;
                for (int k = select + 1; k < i; k++)
                {
                    if (t[k].Is("(")) depth++;
                    else if (t[k].Is(")")) depth--;
                    else if (depth == 0 && t[k].Is("from"))
                    {
                        t.Insert(k, new Token(TokenKind.Symbol, ", '') "));
                        break;
                    }
                }
                // group_concat joins the values as they are, while SQL Server's FOR XML PATH('')
                // writes characters such as & and < as XML entities, for example &amp; and &lt;.
                t.Insert(select + 1, new Token(TokenKind.Word, " group_concat("));
            }
        }

        static int FindCloseAfter(List<Token> t, int i)
        {
            int depth = 0;
            for (; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth < 0) return i;
            }
            return t.Count - 1;
        }

        // a + 'x' + b -> a || 'x' || b: every + of a chain that has a string literal beside one of its +.
        static void RewritePlus(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("+"))
                    continue;
                var chain = new List<int>();
                int k = i;
                while (true)
                {
                    int start = OperandStart(t, Prev(t, k));
                    int before = Prev(t, start);
                    chain.Insert(0, k);
                    if (before >= 0 && t[before].Is("+")) k = before; else break;
                }
                k = i;
                while (true)
                {
                    int end = OperandEnd(t, Next(t, k));
                    int after = Next(t, end);
                    if (after >= 0 && t[after].Is("+")) { chain.Add(after); k = after; } else break;
                }
                bool text = chain.Any(c => (Prev(t, c) >= 0 && t[Prev(t, c)].Kind == TokenKind.String) || (Next(t, c) >= 0 && t[Next(t, c)].Kind == TokenKind.String));
                // A whole chain becomes concatenation once a string literal stands beside any of
                // its +, so 1 + '2' gives '12' here, while SQL Server converts '2' to a number and
                // gives 3.
                if (text)
                    foreach (int c in chain)
                        t[c] = new Token(TokenKind.Symbol, "||");
                i = chain.Last();
            }
        }

        static int OperandStart(List<Token> t, int i)
        {
            if (i < 0) return 0;
            if (t[i].Is(")"))
            {
                i = Open(t, i);
                int p = Prev(t, i);
                if (p >= 0 && t[p].Kind == TokenKind.Word) i = p;
            }
            while (true)
            {
                int p = Prev(t, i);
                if (p >= 1 && t[p].Is(".")) i = Prev(t, p); else break;
            }
            return i;
        }

        static int OperandEnd(List<Token> t, int i)
        {
            if (i < 0) return t.Count - 1;
            int n = Next(t, i);
            while (n >= 0 && t[n].Is("."))
            {
                i = Next(t, n);
                n = Next(t, i);
            }
            if (t[i].Is("(")) return Close(t, i);
            if (t[i].Kind == TokenKind.Word && n >= 0 && t[n].Is("(")) return Close(t, n);
            return i;
        }

        // ifnull(x, '0') != '1' -> ifnull(x, 0) != 1: ifnull() and convert() results carry no type
        // in SQLite, so a number written in quotes is compared as a number, as SQL Server does.
        static void RewriteNumericCompare(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!Comparisons.Contains(t[i].Text) || t[i].Kind != TokenKind.Symbol)
                    continue;
                int right = Next(t, i);
                int left = Prev(t, i);
                if (right < 0 || left < 0 || !t[left].Is(")"))
                    continue;
                bool literal = t[right].Kind == TokenKind.Number || (t[right].Kind == TokenKind.String && NumericText.IsMatch(Unquote(t[right].Text)));
                int open = Open(t, left);
                int fn = Prev(t, open);
                if (!literal || fn < 0)
                    continue;
                if (t[fn].Is("ifnull"))
                {
                    int comma = Commas(t, open, left).FirstOrDefault();
                    int def = comma > 0 ? Next(t, comma) : -1;
                    if (def > 0 && t[def].Kind == TokenKind.String && NumericText.IsMatch(Unquote(t[def].Text)))
                        t[def] = new Token(TokenKind.Number, Unquote(t[def].Text));
                }
                else if (!(t[fn].Is("tsql_convert") && NumericTypes.Contains(BaseType(Unquote(t[Next(t, open)].Text)))))
                    continue;
                t[right] = new Token(TokenKind.Number, t[right].Kind == TokenKind.String ? Unquote(t[right].Text) : t[right].Text);
            }
        }

        public static string Unquote(string literal)
        {
            if (literal.Length >= 2 && (literal[0] == '\'' || literal[0] == '[' || literal[0] == '"'))
                literal = literal.Substring(1, literal.Length - 2);
            return literal.Replace("''", "'");
        }

        public static string BaseType(string type)
        {
            int p = type.IndexOf('(');
            return (p < 0 ? type : type.Substring(0, p)).Trim().ToLowerInvariant();
        }
    }
}
