using System;
using System.Collections.Generic;
using System.Net;
using StorageTypeLibrary.Type;
using StorageTypeLibrary.Credential;
using StorageTypeLibrary.Utility;

namespace ArrayDiscoveryGUI.control
{
    using Discovery = ArrayDiscoveryGUI.Discovery.Discovery;

    /// <summary>
    /// One storage array as the lists show it: its controller addresses, its WWN and, once found
    /// on the network, its DiskSystem.
    /// </summary>
    public class ArrayInfo
    {
        // The controller addresses (one or two)
        private IPAddress[] addresses;

        // The array's world wide name, the key of its credential file
        private string wwn;

        // The array as last read from its controllers (null until verified or discovered)
        private DiskSystem diskSystem;

        public ArrayInfo(IPAddress[] addresses)
        {
            this.addresses = addresses;
        }

        // An array found by the discovery
        public ArrayInfo(DiskSystem diskSystem)
        {
            setDiskSystem(diskSystem);
        }

        // An array read back from its credential file
        public ArrayInfo(ArrayCredential credential)
        {
            List<IPAddress> ips = new List<IPAddress>();
            foreach (string ip in credential.GetIPList())
            {
                ips.Add(IPAddress.Parse(ip));
            }
            this.addresses = ips.ToArray();
            this.wwn = credential.WWN;
        }

        /// <summary>
        /// Asks the controllers for the array. Returns whether an array of the vendor answered;
        /// when one did, its addresses and WWN are the ones the array reports.
        /// </summary>
        public bool verify()
        {
            DiskSystem found = Discovery.getDiskSystem(addresses);
            if (found == null)
            {
                return false;
            }
            setDiskSystem(found);
            return true;
        }

        /// <summary>
        /// Saves the array's credential file, replacing one saved before (the form has already
        /// asked before saving an array that is listed).
        /// </summary>
        public void persist()
        {
            ArrayCredentialPersistence.PersistArrayCredential(credential(), true);
        }

        /// <summary>
        /// Deletes the array's credential file (the form has already asked for confirmation).
        /// </summary>
        public void removePersistence()
        {
            ArrayCredentialPersistence.RemovePersistence(credential());
        }

        // One key per array: its WWN
        public string stringHash()
        {
            return wwn;
        }

        public override string ToString()
        {
            List<string> ips = new List<string>();
            foreach (IPAddress ip in addresses)
            {
                ips.Add(ip.ToString());
            }
            string list = string.Join(", ", ips.ToArray());
            // An array read back from its credential file has no name until it is verified
            if (diskSystem == null)
            {
                return list;
            }
            return string.Format("{0} ({1})", diskSystem.FriendlyName, list);
        }

        private void setDiskSystem(DiskSystem found)
        {
            diskSystem = found;
            wwn = found.WWN;
            List<IPAddress> ips = new List<IPAddress>();
            ips.Add(IPAddress.Parse(found.IP1));
            // A single-controller array has no IP2; a duplex one whose partner was not found has ""
            if (!string.IsNullOrEmpty(found.IP2))
            {
                ips.Add(IPAddress.Parse(found.IP2));
            }
            addresses = ips.ToArray();
        }

        private ArrayCredential credential()
        {
            ArrayCredential cred = new ArrayCredential();
            cred.IP1 = addresses[0].ToString();
            if (addresses.Length > 1)
            {
                cred.IP2 = addresses[1].ToString();
            }
            cred.WWN = wwn;
            return cred;
        }
    }
}
