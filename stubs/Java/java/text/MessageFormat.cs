// Stand-in for the Java class library: java.text.MessageFormat (only the members this project calls).
using System;
using System.Globalization;
using System.Text;

namespace java.text
{
    public class MessageFormat : java.lang.Object
    {
        private MessageFormat() { }

        // Java's rules, in the US English locale:
        // - {n} writes argument n; a missing argument (or no argument array) leaves "{n}" as it is.
        // - A null argument writes "null"; a number is written with grouping separators and at most
        //   three fraction digits (1234 -> "1,234", 1234.5678 -> "1,234.568"); a string as it is;
        //   anything else through its toString.
        // - '' writes one quote; text between single quotes is written as it is, braces included;
        //   a lone quote that is never closed quotes the rest of the pattern.
        // - Only the plain {n} form is supported here ({n,type,style} is not used by this project).
        public static string format(string pattern, params object[] arguments)
        {
            StringBuilder result = new StringBuilder();
            bool inQuote = false;
            int i = 0;
            while (i < pattern.Length)
            {
                char ch = pattern[i];
                if (ch == '\'')
                {
                    if (i + 1 < pattern.Length && pattern[i + 1] == '\'')
                    {
                        result.Append('\'');
                        i += 2;
                        continue;
                    }
                    inQuote = !inQuote;
                    i++;
                    continue;
                }
                if (ch == '{' && !inQuote)
                {
                    int close = pattern.IndexOf('}', i + 1);
                    if (close < 0)
                    {
                        throw new java.lang.IllegalArgumentException("Unmatched braces in the pattern.");
                    }
                    string element = pattern.Substring(i + 1, close - i - 1);
                    if (element.IndexOf(',') >= 0 || element.IndexOf('{') >= 0)
                    {
                        throw new java.lang.IllegalArgumentException("Format types are not supported: {" + element + "}");
                    }
                    int argumentNumber;
                    try
                    {
                        argumentNumber = java.lang.Integer.parseInt(element.Trim());
                    }
                    catch (java.lang.NumberFormatException)
                    {
                        throw new java.lang.IllegalArgumentException("can't parse argument number: " + element);
                    }
                    if (argumentNumber < 0)
                    {
                        throw new java.lang.IllegalArgumentException("negative argument number: " + argumentNumber);
                    }
                    if (arguments == null || argumentNumber >= arguments.Length)
                    {
                        result.Append('{').Append(argumentNumber).Append('}');
                    }
                    else
                    {
                        result.Append(formatArgument(arguments[argumentNumber]));
                    }
                    i = close + 1;
                    continue;
                }
                result.Append(ch);
                i++;
            }
            return result.ToString();
        }

        private static string formatArgument(object obj)
        {
            if (obj == null)
            {
                return "null";
            }
            if (obj is string)
            {
                return (string)obj;
            }
            java.lang.Number number = obj as java.lang.Number;
            if (number is java.lang.Integer)
            {
                return formatInteger(number.longValue());
            }
            if (number != null)
            {
                return formatDecimal(number.doubleValue());
            }
            // Boxed .NET numbers are written as Java writes its boxed numbers.
            if (obj is int || obj is long || obj is short || obj is sbyte || obj is byte || obj is ushort || obj is uint)
            {
                return formatInteger(Convert.ToInt64(obj, CultureInfo.InvariantCulture));
            }
            if (obj is ulong)
            {
                return ((ulong)obj).ToString("#,##0", CultureInfo.InvariantCulture);
            }
            if (obj is double || obj is float || obj is decimal)
            {
                return formatDecimal(Convert.ToDouble(obj, CultureInfo.InvariantCulture));
            }
            return obj.ToString();
        }

        private static string formatInteger(long value)
        {
            return value.ToString("#,##0", CultureInfo.InvariantCulture);
        }

        // Java's default number pattern "#,##0.###", rounding half to even.
        private static string formatDecimal(double value)
        {
            if (double.IsNaN(value))
            {
                return "\uFFFD";
            }
            if (double.IsInfinity(value))
            {
                return value > 0 ? "\u221E" : "-\u221E";
            }
            if (Math.Abs(value) < 7.9e27)
            {
                decimal rounded = Math.Round((decimal)value, 3, MidpointRounding.ToEven);
                return rounded.ToString("#,##0.###", CultureInfo.InvariantCulture);
            }
            return value.ToString("#,##0", CultureInfo.InvariantCulture);
        }
    }
}
