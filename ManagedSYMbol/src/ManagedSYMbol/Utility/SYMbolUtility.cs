/*
 * Shared helpers for the SYMbol mapping code: status code constants that are compared against
 * values read from drives and controllers, plus conversions of byte arrays and byte counts into
 * display strings. Every member is static, and the GB divisor is the only field that is not a
 * constant.
 */
using System;
using System.Collections.Generic;
using System.Text;
using devmgr.versioned.symbol;
using Convert = System.Convert;

namespace ManagedSYMbol.Utility
{
    class SYMbolUtility
    {
        public const int DRIVE_STAT_BYPASSED = 4;
        public const int DRIVE_STAT_FAILED = 2;
        public const int DRIVE_STAT_INCOMPATIBLE = 7;
        public const int DRIVE_STAT_OPTIMAL = 1;
        public const int DRIVE_STAT_REMOVED = 6;
        public const int DRIVE_STAT_REPLACED = 3;
        public const int DRIVE_STAT_UNRESPONSIVE = 5;

        public const int CONT_STAT_DEGRADED = 7;
        public const int CONT_STAT_FAILED = 2;
        public const int CONT_STAT_OPTIMAL = 1;
        public const int CONT_STAT_REMOVED = 3;
        public const int CONT_STAT_RPA_PAR_ERR = 4;
        public const int CONT_STAT_SERVICE_MODE = 5;
        public const int CONT_STAT_SUSPENDED = 6;
        public const int CONT_STAT_UNKNOWN = 0;

        /// <summary>
        /// Bytes per binary gigabyte, 1073741824, used as the divisor in CapacityString.
        /// </summary>
        public static double GB = Math.Pow(1024, 3);

        public static List<T> SYMbolArrayToList<T>(System.Collections.Generic.IList<T> collection)
        {
            List<T> list = new List<T>();
            foreach (T item in collection)
            {
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Compares byte by byte; a null on either side, including both null, counts as not equal.
        /// </summary>
        public static bool Compare(byte[] one, byte[] two)
        {
            if (one == null || two == null)
            {
                return false;
            }

            if (one.Length != two.Length)
            {
                return false;
            }

            for (int i = 0; i < one.Length; ++i)
            {
                if (one[i].CompareTo(two[i]) != 0)
                {
                    return false;
                }
            }
            return true;
        }

        public static string ConvertToHexString(byte[] source)
        {
            string converted = "";
            foreach (byte b in source)
            {
                // Each byte becomes two lowercase hex digits and a space; the trailing space is
                // then trimmed and the whole string uppercased, so bytes 0x0a, 0xff give "0A FF"
                // and an empty array gives an empty string.
                converted += string.Format("{0:x2}", b) + " ";
            }
            return converted.TrimEnd(' ').ToUpper();
        }

        public static string ConvertToString(byte[] bytes)
        {
            // Decodes the bytes as UTF-16 big-endian, so 0x00 0x41 0x00 0x42 reads as "AB".
            return System.Text.Encoding.BigEndianUnicode.GetString(bytes);
        }

        public static string CapacityString(Int64 capacity)
        {
            double c = Convert.ToDouble(capacity);
            c /= GB;

            // A capacity of 1610612736 bytes divides to 1.5 and prints as "1.50 GB"; the decimal
            // separator follows the current culture.
            return c.ToString("0.00") + " GB";
        }
    }
}
