// Stand-in for the Java class library: java.text.DateFormat (only the members this project calls).
namespace java.text
{
    public abstract class DateFormat : java.lang.Object
    {
        public string format(java.util.Date date)
        {
            return formatDate(date);
        }

        internal abstract string formatDate(java.util.Date date);
    }
}
