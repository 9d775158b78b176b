/*
 * Implements the array client for storage arrays reached through the SYMbol API on a controller's
 * management address. Construction parses the IPv4 address, connects on port 2463 and caches the
 * controller's object graph; when the array is duplex, it also finds a second management address
 * from that graph. The public getters build their results from the cached graph through the
 * ManagedSYMbol.Types mappers, while the WWN and the maintenance log's failure list are queried
 * over the connection on each call. GetClient wraps this for one or two addresses and checks that
 * a pair of addresses belongs to the same array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using devmgr.versioned.symbol;
using ManagedSYMbol.Types;
using StorageTypeLibrary.Client;
using StorageTypeLibrary.Type;
using java.net;
using PowerShellLibrary.Client.Exceptions;
using ManagedSYMbol.Utility;
using com.zenmetix.apps.scom;
using Logger.TraceFile;

namespace PowerShellLibrary.Client
{
    public class ManagedSYMbol : StorageTypeLibrary.Client.ArrayClient
    {
        /// <summary>
        /// The first management address, parsed in the constructor; both Connect and the
        /// alternate-address search use it.
        /// </summary>
        private System.Net.IPAddress FirstController;
        /// <summary>
        /// The alternate management address; once found it is kept, and later calls to
        /// SetAlternateManagementAddress do nothing.
        /// </summary>
        private System.Net.IPAddress SecondController;
        private SYMbolAPIClientV1 SYMClient;
        /// <summary>
        /// The cached object graph; Connect fetches it only when it is unset, and
        /// SetAlternateManagementAddress replaces it with a fresh copy.
        /// </summary>
        private ObjectBundle Bundle;
        public string IPAddress2;
        private Logger.TraceFile.PoSHTrace Tracer = new Logger.TraceFile.PoSHTrace();
        /// <summary>
        /// Starts as true and is recomputed from the graph's redundancy mode on each Connect.
        /// </summary>
        public bool Duplex = true;

        public ManagedSYMbol(string ip, string port)
            : base(ip, port, null, null)
        {
            FirstController = new System.Net.IPAddress(FromIPAddressString(ip));
            // Because the constructor connects, a malformed address or an unreachable controller
            // makes construction itself throw.
            Connect();
        }

        public ManagedSYMbol(string ip)
            : this(ip, null)
        {
        }

        public override void Connect()
        {
            if (Port != null)
            {
                // When a port string is given it must parse as a 16-bit integer, otherwise Connect
                // throws before any connection attempt.
                Int16.Parse(Port);
            }            
            java.net.InetAddress addr = InetAddress.getByAddress(FirstController.GetAddressBytes());
            try
            {
                SYMClient = new SYMbolAPIClientV1(addr, 2463, true);
            }
            catch (java.net.ConnectException e)
            {
                Tracer.LogError("Connect", TraceStatus.ServerError, "Failed to connect to controller at: " + addr);
                throw new ManagedSYMbolException(String.Format("Unable to connect to controller at {0}", addr), e);
            }

            if (Bundle == null)
            {
                Bundle = SYMClient.getObjectGraph();
            }

            Duplex = IsArrayDuplex();
            if (Duplex && SecondController == null)
            {
                SetAlternateManagementAddress();
                if (SecondController != null)
                {
                    IPAddress2 = SecondController.ToString();
                }
            }
        }

        public static ArrayClient GetClient(List<string> IPList)
        {
            return ManagedSYMbol.GetClient(IPList, 2463);
        }

        public static ArrayClient GetClient(List<string> IPList, int Port)
        {
            ArrayClient retArray = null;
            string exceptionMsg = string.Empty;

            // A list with zero or more than two addresses is rejected before any connection is
            // attempted.
            if (IPList.Count > 2 || IPList.Count == 0)
            {
                exceptionMsg = (string.Format("A storage system can only have 1 or 2 management addresses.  Provided {0}", IPList.Count));
                throw new ManagedSYMbolException(exceptionMsg);
            }

            bool IsDualmode = IPList.Count == 2;

            Exception lastException = new Exception();
            // Every address is tried in list order, and each success replaces the previous client,
            // so when both connect the client for the second address is returned. If none
            // connects, the last exception becomes the inner exception.
            foreach (string ip in IPList)
            {
                try
                {
                    retArray = new ManagedSYMbol(ip);
                }
                catch (Exception ex)
                {
                    lastException = ex;
                }
            }

            if (retArray == null)
            {
                throw new ManagedSYMbolException("Failed to connect to either management IP addresses", lastException);
            }

            if (IsDualmode)
            {
                // The address to validate is whichever entry differs from the returned client's
                // address; with entries A and B and the client on B, A is checked.
                string strIP = IPList[1];
                if (retArray.IPAddress.Equals(strIP))
                {
                    strIP = IPList[0];
                }

                bool isProperDualMode = ((ManagedSYMbol)retArray).ValidateControllerMatch(strIP);
                if (!isProperDualMode)
                {
                    exceptionMsg = (string.Format("The ip addresses: {0} and {1} are not in the same enclosure", IPList[0], IPList[1]));
                    throw new ManagedSYMbolException(exceptionMsg);                
                }
            }

            return retArray;
        }

        public override DiskSystem getStorageArray(string Vendor)
        {

            // Map returns null when the vendor filter rejects the array, and that null is passed
            // straight back without reading the WWN or the addresses.
            DiskSystem newSystem = SYMbolStorageArray.Map(Bundle, Vendor);
            if (newSystem == null)
            {
                return newSystem;
            }
            newSystem.WWN = getWWN();

            newSystem.IP1 = FirstController.ToString();
            if (Duplex)
            {
                // Does nothing once SecondController is set; otherwise it runs discovery again and
                // may throw when no controllers are found.
                SetAlternateManagementAddress();
                if (SecondController != null)
                {
                    newSystem.IP2 = SecondController.ToString();
                }
                else
                {
                    newSystem.IP2 = "";
                    Tracer.LogError("DATA", TraceStatus.ServerError, "Controller reported duplex but failed to set the second management address");
                }
            }

            return newSystem;
        }
        
        public override List<DiskDrive> getDrives()
        {
            return SYMbolDrive.Map(Bundle);
        }

        public override MaintenanceLog getMaintenanceLog()
        {
            // This call sits outside the try, so a failure fetching the list propagates, while a
            // failure building the log is traced and gives a null result.
            FailureTypeList failureList = SYMClient.getRecoveryFailureList();

            MaintenanceLog log = null;

            try
            {
                log = SYMbolRecoveryGuru.GetRecoveryGuruData(failureList, Bundle);   
            }
            catch (Exception ex)
            {
                Tracer.LogError("GetRecoveryGuruData", TraceStatus.ServerError, String.Format("Message: {0}\nStack: {1}", ex.Message, ex.StackTrace));
                return log;
            }

            return log;
        }

        public override String getWWN()
        {
            // Read over the connection rather than from the cached graph, then formatted as spaced
            // uppercase hex pairs.
            byte[] wwn = SYMClient.getSAData().getSaId().getWorldWideName();
            return SYMbolUtility.ConvertToHexString(wwn);
        }

        private void SetAlternateManagementAddress()
        {
            // Discovery runs only while no alternate address is known; an empty discovery result
            // throws, naming the first address.
            if (SecondController == null)
            {
                DiscoveryResponse data = SYMClient.discoverControllers();
                AccessibleController[] list = data.getControllers();
                if (list.Length == 0)
                {
                    throw new ManagedSYMbolException(
                        String.Format("Unable to connect to {0} at: {1}",
                        global::ManagedSYMbol.Properties.Resources.STORAGE_ARRAY_LOWER, FirstController.ToString()));
                }

                // The graph is refetched here, replacing the cached Bundle that Connect and the
                // mappers read.
                Bundle = SYMClient.getObjectGraph();

                if (list.Length >= 1 && Bundle != null)
                {
                    byte[] firstAddress = FirstController.GetAddressBytes();
                    Controller[] controllers = Bundle.getController();
                    // For each controller, an interface whose IPv4 address equals the first
                    // address ends the scan of that controller. Otherwise, the first interface
                    // whose link status value is 1 supplies the alternate address, and later
                    // matches leave it unchanged.
                    foreach (Controller controller in controllers)
                    {
                        NetInterfaceTypeData[] interfaces = controller.getNetInterfaces();
                        foreach (NetInterfaceTypeData inter in interfaces)
                        {
                            byte[] ip = inter.getEthernet().getIpv4Address().getValue();
                            if (SYMbolUtility.Compare(ip, firstAddress))
                            {
                                break;
                            }
                            else if (inter.getEthernet().getLinkStatus().getValue() == 1)
                            {
                                if (SecondController != null)
                                {
                                    break;
                                }
                                SecondController = new System.Net.IPAddress(ip);
                                break;
                            }
                        }
                    }
                }
            }
        }

        protected bool IsArrayDuplex()
        {
            // A redundancy mode value of 2 is treated as not duplex; every other value counts as
            // duplex.
            ControllerRedundancyMode mode = Bundle.getSa().getFeatureParameters().getRedundancyMode();
            int val = mode.getValue();

            switch (val)
            {
                case 2:
                    return false;
                default:
                    return true;
            }
        }

        public bool ValidateControllerMatch(string secondIP)
        {
            SetAlternateManagementAddress();

            // Compares against IPAddress's dotted-decimal string, so the argument must be in that
            // plain form to match; returns false when no alternate address was found.
            return SecondController != null && SecondController.ToString().Equals(secondIP);
        }

        static byte[] FromIPAddressString(string Address)
        {
            // Splits on dots and parses each part as a byte, so an input with three parts fails
            // the count check and a part above 255 makes byte.Parse throw.
            var octets = Address.Split('.');
            if (octets.Length != 4)
            {
                throw new Exception("bad IP address format");
            }
            byte[] Bytes = new byte[4];
            for (int x = 0; x < octets.Length; x++)
            {
                Bytes[x] = byte.Parse(octets[x]);
            }
            return Bytes;
        }
    }
}
