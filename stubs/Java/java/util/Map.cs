// Stand-in for the Java class library: java.util.Map and Map.Entry (only the members this project calls).
namespace java.util
{
    public interface Map
    {
        int size();

        bool containsKey(object key);

        object get(object key);

        object put(object key, object value);

        Collection values();

        Set entrySet();

        public interface Entry
        {
            object getKey();

            object getValue();
        }
    }
}
