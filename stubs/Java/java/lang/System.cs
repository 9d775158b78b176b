// Stand-in for the Java class library: java.lang.System (only the members this project calls).
namespace java.lang
{
    public static class System
    {
        // Only the properties this project reads; any other key gives null, as for an unset property.
        public static string getProperty(string key)
        {
            if (key == null)
            {
                throw new NullPointerException();
            }
            switch (key)
            {
                case "line.separator":
                    return global::System.Environment.NewLine;
                default:
                    return null;
            }
        }
    }
}
