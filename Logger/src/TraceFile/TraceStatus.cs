namespace Logger.TraceFile
{
    /// <summary>
    /// The state of the operation that a log entry tells of.
    /// </summary>
    public enum TraceStatus
    {
        ClientData,
        ServerError,
        FAILURE,
        INITIATED
    }
}
