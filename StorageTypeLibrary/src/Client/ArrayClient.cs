/*
 * Abstract base for a storage array client. The constructor stores the address, port, user name
 * and password as the strings it is given. Subclasses supply connecting and reading the drives,
 * the array summary, the maintenance log and the WWN.
 */
using System.Collections.Generic;
using StorageTypeLibrary.Type;
using StorageTypeLibrary.Utility;

namespace StorageTypeLibrary.Client
{
    public abstract class ArrayClient
    {
        public string IPAddress
        {
            get; set;
        }

        public string Port
        {
            get; set;
        }

        public string UserName
        {
            get; set;
        }

        public string Password
        {
            get; set;
        }

        public ArrayClient(string ip, string port, string user, string password)
        {
            IPAddress = ip;
            Port = port;
            UserName = user;
            Password = password;
        }

        public abstract void Connect();

        public abstract List<DiskDrive> getDrives();

        /// <summary>
        /// The vendor string is passed straight to the subclass; this base class does nothing with
        /// it.
        /// </summary>
        public abstract DiskSystem getStorageArray(string Vendor);

        public abstract MaintenanceLog getMaintenanceLog();

        public abstract string getWWN();
    }
}
