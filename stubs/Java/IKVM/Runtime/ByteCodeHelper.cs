// Stand-in for the IKVM runtime: IKVM.Runtime.ByteCodeHelper (only the members this project calls).
using System;

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        [Flags]
        public enum MapFlags
        {
            None = 0
        }

        // Java's System.arraycopy: a null array gives NullPointerException, arrays of unlike
        // types ArrayStoreException, a range outside either array ArrayIndexOutOfBoundsException.
        // Overlapping ranges copy as if through a temporary array.
        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            if (src == null || dest == null)
            {
                throw new java.lang.NullPointerException();
            }
            Array srcArray = src as Array;
            Array destArray = dest as Array;
            if (srcArray == null || destArray == null || srcArray.Rank != 1 || destArray.Rank != 1)
            {
                throw new java.lang.ArrayStoreException();
            }
            if (srcPos < 0 || destPos < 0 || length < 0 || srcPos > srcArray.Length - length || destPos > destArray.Length - length)
            {
                throw new java.lang.ArrayIndexOutOfBoundsException();
            }
            try
            {
                Array.Copy(srcArray, srcPos, destArray, destPos, length);
            }
            catch (ArrayTypeMismatchException)
            {
                throw new java.lang.ArrayStoreException();
            }
            catch (InvalidCastException)
            {
                throw new java.lang.ArrayStoreException();
            }
        }

        // The Java exception a caught .NET exception stands for, if it is a T, else null. .NET's
        // runtime faults stand for Java's: a failed cast for ClassCastException, a null
        // dereference for NullPointerException, a bad array index for
        // ArrayIndexOutOfBoundsException, a division by zero for ArithmeticException and a bad
        // array store for ArrayStoreException. Any other .NET exception is no Java exception.
        public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
        {
            Exception mapped = x;
            if (x is InvalidCastException)
            {
                mapped = new java.lang.ClassCastException(x.Message);
            }
            else if (x is NullReferenceException)
            {
                mapped = new java.lang.NullPointerException();
            }
            else if (x is IndexOutOfRangeException)
            {
                mapped = new java.lang.ArrayIndexOutOfBoundsException(x.Message);
            }
            else if (x is DivideByZeroException)
            {
                mapped = new java.lang.ArithmeticException("/ by zero");
            }
            else if (x is ArrayTypeMismatchException)
            {
                mapped = new java.lang.ArrayStoreException(x.Message);
            }
            return mapped as T;
        }
    }
}
