using System;

namespace StorageTypeLibrary.Type
{
    /// <summary>
    /// Plain data holder. Nothing here keeps StatusCode and Status in step, and the capacities are
    /// strings, so callers must parse them before any arithmetic.
    /// </summary>
    public class DiskSystem
    {
        /// <summary>
        /// The name of the storage array.
        /// </summary>
        public string FriendlyName { get; set; }

        /// <summary>
        /// The unique value associated with this Synergy.
        /// </summary>
        public string WWN { get; set; }

        /// <summary>
        /// The IP address of the first controller.
        /// </summary>
        public string IP1 { get; set; }

        /// <summary>
        /// The IP address of the second controller.
        /// </summary>
        public string IP2 { get; set; }

        /// <summary>
        /// The manufacturer of the Synergy.
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// The firmware version of the Synergy.
        /// </summary>
        public string Firmware { get; set; }

        /// <summary>
        /// The total capacity in megabytes.
        /// </summary>
        public string TotalCapacity { get; set; }

        /// <summary>
        /// The available capacity in megabytes.
        /// </summary>
        public string AvailableCapacity { get; set; }

        /// <summary>
        /// The status code.
        /// </summary>
        public int StatusCode { get; set; }

        /// <summary>
        /// The string representation of the status code.
        /// </summary>
        public string Status { get; set; }
    }

    /// <summary>
    /// Numbering starts at 1, so an unset value of 0 matches no named member.
    /// </summary>
    public enum DiskSystemStatus
    {
        OPTIMAL = 1,
        NEEDS_ATTENTION = 2,
        REPAIRING = 3,
        UNREACHABLE = 4
    }
}
