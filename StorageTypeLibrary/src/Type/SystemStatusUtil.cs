/*
 * Turns a DiskSystemStatus into its display text.
 */
using StorageTypeLibrary.Type;

namespace StorageTypeLibrary.Type
{
    public class SystemStatusUtil
    {
        public static string GetStatusString(DiskSystemStatus status)
        {
            switch (status)
            {
                case DiskSystemStatus.NEEDS_ATTENTION: return "Needs Attention";
                case DiskSystemStatus.OPTIMAL: return "Optimal";
                case DiskSystemStatus.REPAIRING: return "Repairing or recovering from an operation or failure";
                // UNREACHABLE shares the default branch, so any value without its own case, such
                // as an unset 0, also gets the unreachable text.
                case DiskSystemStatus.UNREACHABLE:
                default: return "System is unreachable.";
            }
        }
    }
}
