// Stand-in for the Java class library: java.util.Arrays (only the members this project calls).
namespace java.util
{
    public sealed class Arrays : java.lang.Object
    {
        private Arrays() { }

        // Equal when both are null, or both have the same length and the same bytes.
        public static bool equals(byte[] a, byte[] a2)
        {
            if (a == a2)
            {
                return true;
            }
            if (a == null || a2 == null || a.Length != a2.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != a2[i])
                {
                    return false;
                }
            }
            return true;
        }

        // Sorts by natural ordering (java.lang.Comparable). Like Java's, the sort is stable: equal
        // elements keep their order.
        public static void sort(object[] a)
        {
            if (a.Length < 2)
            {
                return;
            }
            object[] work = new object[a.Length];
            mergeSort(a, work, 0, a.Length);
        }

        private static void mergeSort(object[] a, object[] work, int from, int to)
        {
            if (to - from < 2)
            {
                return;
            }
            int mid = (from + to) >> 1;
            mergeSort(a, work, from, mid);
            mergeSort(a, work, mid, to);
            global::System.Array.Copy(a, from, work, from, to - from);
            int i = from;
            int j = mid;
            for (int k = from; k < to; k++)
            {
                if (j >= to || (i < mid && Ordering.compare(null, work[i], work[j]) <= 0))
                {
                    a[k] = work[i++];
                }
                else
                {
                    a[k] = work[j++];
                }
            }
        }
    }
}
