// Stand-in for SQL Server: the built-in functions the program's T-SQL calls (convert/cast,
// getdate, dateadd, charindex, isnumeric) and its user function dbo.FormatPhoneNumber, registered
// in SQLite.
using System;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServer
{
    internal static class Conversion
    {
        static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");
        static readonly string[] IsoFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd"
        };

        public static string Iso(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static bool TryDate(object value, out DateTime date)
        {
            date = DateTime.MinValue;
            if (value is DateTime d)
            {
                date = d;
                return true;
            }
            if (!(value is string s))
                return false;
            s = s.Trim();
            if (DateTime.TryParseExact(s, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return true;
            string iso = TSql.IsoDate(s);
            if (iso != null)
                return DateTime.TryParseExact(iso, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            return DateTime.TryParse(s, Us, DateTimeStyles.None, out date);
        }

        static DateTime ToDate(object value)
        {
            if (TryDate(value, out DateTime date))
                return date;
            if (value is string s && s.Trim() == "" || value is long || value is double)
                return new DateTime(1900, 1, 1).AddDays(value is string ? 0 : System.Convert.ToDouble(value));
            throw new InvalidCastException("Conversion failed when converting date and/or time from character string.");
        }

        static double ToDouble(object value)
        {
            if (value is string s)
            {
                s = s.Replace("$", "").Replace(",", "").Trim();
                return s.Length == 0 ? 0 : double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            if (value is bool b)
                return b ? 1 : 0;
            return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        // Text of a number: money and decimal values keep two decimals, as SQL Server prints them.
        public static string Text(object value)
        {
            if (value is double || value is decimal)
                return System.Convert.ToDecimal(value).ToString("0.00##", CultureInfo.InvariantCulture);
            // A date becomes text as yyyy-MM-dd HH:mm:ss here. SQL Server's default style for
            // datetime gives a month name, day, year and 12-hour time.
            if (value is DateTime t)
                return Iso(t);
            if (value is bool b)
                return b ? "1" : "0";
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        // CONVERT(type, value[, style]) of SQL Server, for the types and styles the program uses.
        public static object To(string type, object value, int style)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            string name = TSql.BaseType(type);
            string size = type.Contains("(") ? type.Substring(type.IndexOf('(') + 1).Replace(" ", "").TrimEnd(')') : "";
            switch (name)
            {
                case "datetime":
                case "datetime2":
                case "smalldatetime":
                    return Iso(ToDate(value));
                case "date":
                    return ToDate(value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                    // Text with a fraction, dollar sign or commas, such as '$1,234.5', becomes
                    // 1234 here, where SQL Server's conversion fails. The int, smallint and
                    // tinyint ranges are not checked.
                    return (long)Math.Truncate(ToDouble(value));
                case "bit":
                    if (value is string s && (s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)))
                        return s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
                    return ToDouble(value) != 0 ? 1L : 0L;
                case "money":
                case "smallmoney":
                    // Money is held as a double rounded to 4 places, not as SQL Server's exact
                    // fixed-point value.
                    return Math.Round(ToDouble(value), 4, MidpointRounding.AwayFromZero);
                case "decimal":
                case "numeric":
                    int scale = size.Contains(",") ? int.Parse(size.Substring(size.IndexOf(',') + 1)) : 0;
                    double rounded = Math.Round(ToDouble(value), scale, MidpointRounding.AwayFromZero);
                    return scale == 0 ? (object)(long)rounded : rounded;
                case "float":
                case "real":
                    return ToDouble(value);
                case "varchar":
                case "nvarchar":
                case "char":
                case "nchar":
                case "text":
                case "ntext":
                    string text;
                    // Only styles 101 and 108 shape a date. Any other style, which SQL Server
                    // honours, gives the default text.
                    if ((style == 101 || style == 108) && TryDate(value, out DateTime date))
                        text = date.ToString(style == 101 ? "MM/dd/yyyy" : "HH:mm:ss", CultureInfo.InvariantCulture);
                    else
                        text = Text(value);
                    int length = size == "" ? 30 : size.Equals("max", StringComparison.OrdinalIgnoreCase) ? int.MaxValue : int.Parse(size);
                    if (text.Length > length)
                        text = text.Substring(0, length);
                    if (name == "char" || name == "nchar")
                        text = text.PadRight(length);
                    return text;
                default:
                    return value;
            }
        }
    }

    [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class ConvertFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            int style = args.Length > 2 && !(args[2] is DBNull) ? System.Convert.ToInt32(args[2]) : 0;
            return Conversion.To((string)args[0], args[1], style);
        }
    }

    [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class GetDateFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // The time is cut to whole seconds, while SQL Server's getdate keeps fractions of a
            // second.
            return Conversion.Iso(DateTime.Now);
        }
    }

    [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class DateAddFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] is DBNull || args[2] is DBNull)
                return DBNull.Value;
            DateTime date = DateTime.Parse((string)Conversion.To("datetime", args[2], 0), CultureInfo.InvariantCulture);
            int n = (int)(long)Conversion.To("int", args[1], 0);
            switch (((string)args[0]).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": date = date.AddYears(n); break;
                case "quarter": case "qq": case "q": date = date.AddMonths(3 * n); break;
                case "month": case "mm": case "m": date = date.AddMonths(n); break;
                case "week": case "wk": case "ww": date = date.AddDays(7 * n); break;
                case "hour": case "hh": date = date.AddHours(n); break;
                case "minute": case "mi": case "n": date = date.AddMinutes(n); break;
                case "second": case "ss": case "s": date = date.AddSeconds(n); break;
                // Any datepart not listed, millisecond among them, adds days here. SQL Server adds
                // milliseconds for ms and rejects an unknown datepart.
                default: date = date.AddDays(n); break;
            }
            return Conversion.Iso(date);
        }
    }

    [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class CharIndexFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull)
                return DBNull.Value;
            string within = Conversion.Text(args[1]);
            int start = args.Length > 2 ? Math.Max(0, System.Convert.ToInt32(args[2]) - 1) : 0;
            return start > within.Length ? 0L : within.IndexOf(Conversion.Text(args[0]), start, StringComparison.OrdinalIgnoreCase) + 1L;
        }
    }

    // isnumeric: 1 when the value reads as a number, else 0 (no value: 0).
    [SqliteFunction(Name = "isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class IsNumericFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // Currency text such as '$12' gives 0 here, because the invariant culture's currency
            // sign is not $. SQL Server's isnumeric gives 1.
            return !(args[0] is DBNull) && decimal.TryParse(Conversion.Text(args[0]), NumberStyles.Any, CultureInfo.InvariantCulture, out _) ? 1L : 0L;
        }
    }

    // dbo.FormatPhoneNumber: a phone of 10 characters once ( ) - . and spaces are dropped as
    // (555) 123-4567, any other text as given, no phone as ''.
    [SqliteFunction(Name = "FormatPhoneNumber", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FormatPhoneNumberFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull)
                return "";
            string phone = Conversion.Text(args[0]);
            string digits = new string(phone.Where(c => "()- .".IndexOf(c) < 0).ToArray());
            if (digits.Length != 10)
                return phone;
            return "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6);
        }
    }
}
