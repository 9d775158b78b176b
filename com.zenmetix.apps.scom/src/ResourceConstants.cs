namespace com.zenmetix.apps.scom
{
    /// <summary>
    /// The Java interface that Resource implements; callers read the texts through Resource, so
    /// it declares nothing.
    /// </summary>
    public interface ResourceConstants
    {
    }
}
