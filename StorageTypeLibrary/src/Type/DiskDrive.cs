/*
 * Plain data holder for one disk drive. Each property reads and writes its own private field with
 * no checks, so any value, including null, is stored exactly as given.
 */
using System;

namespace StorageTypeLibrary.Type
{
    public class DiskDrive
    {
        private string serialNumber;
        private string opStatus;
        private string tray;
        private string slot;
        private string storageArray;
        private bool assigned;
        private string usableCapacity;
        private string totalCapacity;

        public string StorageArray
        {
            get { return storageArray; }
            set { storageArray = value; }
        }

        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        /// <summary>
        /// Enclosure is backed by the tray field, so both names refer to the same value.
        /// </summary>
        public string Enclosure
        {
            get { return tray; }
            set { tray = value; }
        }

        public string Slot
        {
            get { return slot; }
            set { slot = value; }
        }

        public string Status
        {
            get { return opStatus; }
            set { opStatus = value; }
        }

        /// <summary>
        /// Assigned is false until a caller sets it.
        /// </summary>
        public bool Assigned
        {
            get { return assigned; }
            set { assigned = value; }
        }

        /// <summary>
        /// In GB
        /// </summary>
        public string UsableCapacity
        {
            // Capacity is kept as text. Nothing here parses it or checks that it is in GB, so
            // callers must convert it themselves.
            get { return usableCapacity; }
            set { usableCapacity = value; }
        }

        /// <summary>
        /// In GB
        /// </summary>
        public string TotalCapacity
        {
            get { return totalCapacity; }
            set { totalCapacity = value; }
        }
    }
}
