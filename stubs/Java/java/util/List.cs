// Stand-in for the Java class library: java.util.List (only the members this project calls).
namespace java.util
{
    public interface List : Collection
    {
        object get(int index);

        int indexOf(object o);
    }
}
