// Stand-in for the Java class library: java.lang.Integer (only the members this project calls).
using System;
using global::System.Globalization;

namespace java.lang
{
    [Serializable]
    public sealed class Integer : Number, Comparable
    {
        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public Integer(string s)
        {
            value = parseInt(s);
        }

        /// <summary>
        /// This stub always returns a new object, whereas Java's valueOf returns cached instances
        /// for -128 to 127, so identity comparisons differ.
        /// </summary>
        public static Integer valueOf(int i)
        {
            return new Integer(i);
        }

        public static string toString(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }

        // The two's complement bits as unsigned lowercase hex, without leading zeros.
        public static string toHexString(int i)
        {
            return ((uint)i).ToString("x", CultureInfo.InvariantCulture);
        }

        // Java's rules: an optional '+' or '-', then decimal digits only; no spaces; must fit an int.
        public static int parseInt(string s)
        {
            if (s == null)
            {
                throw new NumberFormatException("null");
            }
            int len = s.Length;
            int i = 0;
            bool negative = false;
            if (len > 0 && (s[0] == '-' || s[0] == '+'))
            {
                negative = s[0] == '-';
                i++;
            }
            if (i >= len)
            {
                throw NumberFormatException.forInputString(s);
            }
            long result = 0;
            for (; i < len; i++)
            {
                // Only ASCII 0 to 9 count as digits here, whereas Java's parseInt also accepts
                // other Unicode decimal digits through Character.digit.
                int digit = s[i] - '0';
                if (digit < 0 || digit > 9)
                {
                    throw NumberFormatException.forInputString(s);
                }
                result = result * 10 + digit;
                if (result > (long)int.MaxValue + 1)
                {
                    throw NumberFormatException.forInputString(s);
                }
            }
            if (negative)
            {
                result = -result;
            }
            if (result > int.MaxValue)
            {
                throw NumberFormatException.forInputString(s);
            }
            return (int)result;
        }

        public override int intValue()
        {
            return value;
        }

        public override long longValue()
        {
            return value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public int compareTo(object obj)
        {
            int other = ((Integer)obj).value;
            return value < other ? -1 : (value == other ? 0 : 1);
        }

        int IComparable.CompareTo(object obj)
        {
            return compareTo(obj);
        }

        public override bool equals(object obj)
        {
            Integer other = obj as Integer;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return value;
        }

        public override string toString()
        {
            return toString(value);
        }
    }
}
