// Stand-in for the Java class library: how java.lang writes values as text (String.valueOf and
// StringBuilder.append); shared by the stand-in's classes, not a Java type itself.
using System;
using global::System.Globalization;

namespace java.lang
{
    internal static class JavaText
    {
        public static string valueOf(object obj)
        {
            if (obj == null)
            {
                return "null";
            }
            if (obj is bool)
            {
                return valueOf((bool)obj);
            }
            if (obj is IFormattable)
            {
                return ((IFormattable)obj).ToString(null, CultureInfo.InvariantCulture);
            }
            return obj.ToString();
        }

        public static string valueOf(bool b)
        {
            return b ? "true" : "false";
        }
    }
}
