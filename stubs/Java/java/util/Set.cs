// Stand-in for the Java class library: java.util.Set (only the members this project calls).
namespace java.util
{
    public interface Set : Collection
    {
    }
}
