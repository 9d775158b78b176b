// Stand-in for the Java class library: java.util.Iterator (only the members this project calls).
namespace java.util
{
    public interface Iterator
    {
        bool hasNext();

        object next();

        void remove();
    }
}
