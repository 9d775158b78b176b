// Stand-in for the Java class library: java.util.Comparator (only the members this project calls).
namespace java.util
{
    public interface Comparator
    {
        int compare(object o1, object o2);
    }
}
