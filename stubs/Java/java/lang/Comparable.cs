// Stand-in for the Java class library: java.lang.Comparable (only the members this project calls).
// As under IKVM, a Java Comparable is also a .NET IComparable: classes implement both, handing
// IComparable.CompareTo on to compareTo, and natural ordering goes through IComparable, so
// classes that implement only System.IComparable sort the same way.
namespace java.lang
{
    public interface Comparable : global::System.IComparable
    {
        int compareTo(object obj);
    }
}
