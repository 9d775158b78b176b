// Stand-in for the Java class library: java.util.Collection (only the members this project calls).
namespace java.util
{
    public interface Collection
    {
        int size();

        Iterator iterator();

        object[] toArray();

        object[] toArray(object[] a);

        bool add(object e);
    }
}
