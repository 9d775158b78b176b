// Stand-in for the Java class library: javax.swing.Icon (only the members this project calls).
namespace javax.swing
{
    public interface Icon
    {
    }
}
