/*
 * Finds storage arrays on the network by broadcasting an RPC request, collecting the addresses
 * that reply, and then asking each new address for its storage system. WaitOnDiscoverAllBroadcast
 * drives the run: it clears the reply list, broadcasts twice while processReply gathers distinct
 * addresses, and then passes the list to FilterIps. FilterIps calls getDiskSystem for each address
 * not yet known and records each result in a list and in a map keyed by controller address. The
 * map and list outlive a single run, so arrays found earlier are not queried again.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using StorageTypeLibrary.Type;
using StorageTypeLibrary.Client;
using PowerShellLibrary.Client;
using PowerShellLibrary;
using devmgr.versioned.jrpc;
using System.Threading;
using System.Collections.Generic;



namespace ArrayDiscoveryGUI.Discovery
{
    // The class, not the library's namespace ManagedSYMbol (which the global namespace would find first)
    using ManagedSYMbol = PowerShellLibrary.Client.ManagedSYMbol;

    /// <summary>
    /// Implementing RPCBroadcastReplyHandler lets the broadcaster call processReply once for each
    /// reply.
    /// </summary>
    public class Discovery : RPCBroadcastReplyHandler
    {
        static String VENDOR="IBM";
	const long AUTO_DISCOVERY_TIMEOUT=45000;  // 45 second timeout for auto-discovery
	const long AUTO_DISCOVERY_TIMEOUT_FIRST_BROADCAST=3000;  // 3 second timeout for auto-discovery first broadcast
	const long AUTO_DISCOVERY_CONSUMER_DELAY=5000;     // automatic discovery consumer delay
	const int  AUTO_DISCOVERY_BROADCAST_SLEEP=10000; // automatic discovery broadcast timeout

	const long TIME_BETWEEN_LINK_CHECKS = 300000; // 5 minutes in milliseconds
	const long VIRTUAL_CONTROLLER_TRAY_ID = -200;
	const int  PROGRESS_CONNECTION_DONE=60;
	const int  PROGRESS_QUERY_DONE=70;
	const int  PROGRESS_RESULTS_DONE=80;
	const int    DISCOVERY_THREADPOOL_SIZE=30;
	const long   CONNECTION_TIMEOUT=30000; // 30 seconds
	
	const int    PORT=2463;
	RPCClientBroadcast broadcaster;

	/// <summary>
	/// Holds each discovered system once, even when both of its controllers replied.
	/// </summary>
	List<DiskSystem> theFoundDiskSystems;

	/// <summary>
	/// Maps every controller address to its system, so two keys can share one DiskSystem.
	/// </summary>
	IDictionary<System.Net.IPAddress, DiskSystem> theFoundArrays;

        /// <summary>
        /// Prefixes the message with the name of the method one frame up the stack. For example, a
        /// call from FilterIps prints "FilterIps: Starting FILTER".
        /// </summary>
        static void log(string format,params Object[] args)
        {
            // Get call stack
            

            StackTrace stackTrace = new StackTrace();

            // Get calling method name

            StackFrame frame = stackTrace.GetFrame(1);
            System.Reflection.MethodBase method = frame.GetMethod();

            String fullFormat = String.Format("{0}: {1}", method.Name, format);
            Console.WriteLine(fullFormat, args);
        }

        static void logError(string format, params Object[] args)
        {
            log(format, args);
            
        }

		public IDictionary<System.Net.IPAddress, DiskSystem> foundArrays { 
			get 
			{
				if (theFoundArrays == null) 
				{
					theFoundArrays = new Dictionary<System.Net.IPAddress, DiskSystem>();
				}
				return theFoundArrays;
			}
		}

		public List<DiskSystem> foundDiskSystems { 
			get 
			{
				if (theFoundDiskSystems == null) 
				{
					theFoundDiskSystems = new List<DiskSystem>();
				}
				return theFoundDiskSystems;
			}
		}

		public void WaitOnDiscoverAllBroadcast()
		{
		 	// Clear up any old entries from our list.
			foundAddresses.Clear();
		    	XDRvoid arg = new XDRvoid();
		    	XDRvoid ret = new XDRvoid();
		     
		    	/* If we don't receive the first response to our broadcast soon
		     * (within 3 seconds) after we send our broadcast message we
		     * broadcast the message again with a longer timeout.
		     * */	
		    	bool noWaitOnDiscoverAll = false;
		    	// PORT is also used by getDiskSystem, so replies and later queries go to the same
		    	// port.
		    	broadcaster = new RPCClientBroadcast (0x53594D42, 1, PORT);
		    	try
		    	{
		    	broadcaster.setTimeout (3);
		    	broadcaster.broadcast (0, arg, arg, this);
		    	broadcaster.setTimeout (42);
		    // Both passes always run and feed the same list, so duplicate replies are left to
		    // processReply to drop.
		    broadcaster.broadcast (0, arg, arg, this);
		    	if (noWaitOnDiscoverAll)
		    	{
		    		try 
		    		{
                            System.Threading.Thread.Sleep(AUTO_DISCOVERY_BROADCAST_SLEEP);
		    		} 	
		    		catch (Exception e) 
		    		{
		        		logError ("Exception during timeout : {0}", e.Message);
		    		}
		    	}
			cleanUp();
		    	}
		    	finally
		    	{
		    		// The broadcaster is closed even if a broadcast throws; in that case the
		    		// exception propagates and filtering is skipped.
		    		broadcaster.close();
		    	}

		    	log("DONE with broadcasting");
			// NOW do IP filtering for discovered IP address (global variable)
			FilterIps(foundAddresses);
	}


	//RPCBroadcastReplyHandler stuff

	public void processReply(java.net.InetAddress server, XDRType result)
	{
		log ("FOUND A SERVER {0}", server.getHostAddress());


		IPAddress ipaddr=new IPAddress(FromIPAddressString(server.getHostAddress()));

		// Serialises the duplicate check and add on the list that WaitOnDiscoverAllBroadcast later
		// reads.
		lock(this)
		{
			if (!foundAddresses.Contains(ipaddr))
			{
				foundAddresses.Add(ipaddr);
			}
		}

		return;
    }


	void cleanUp()
	{
	}
		



	public static DiskSystem getDiskSystem(params System.Net.IPAddress[] ipaddrs)
	{
		List<string> ipaddrslist = new List<string>();
		// Only the first two addresses are used. Three arguments give a two-entry list, and none
		// gives an empty one.
		for (int i = 0, iLen = (ipaddrs.Length > 2) ? 2 : ipaddrs.Length; i < iLen; i++)
		{
			ipaddrslist.Add(ipaddrs[i].ToString());
			log ("getting Disk System for {0}", ipaddrs[i]);
		}

		ArrayClient cli = ManagedSYMbol.GetClient(ipaddrslist , PORT);

		if (cli != null)
		{
			try
			{
				// Any failure here is logged and turns into a null result, as does a null client.
				return cli.getStorageArray(VENDOR);
			}
			catch (Exception e)
			{
				logError ("OOPS : {0}", e.Message);
				logError (e.StackTrace);
			}
		}

		return null;
	}

	

	private void FilterIps(List<IPAddress> addresses)
	{
		log ("Starting FILTER");
		foreach (IPAddress node in addresses)
		{
			//
			// Check foundArrays.  If a disk-system corresponding to this node is already
			// present, skip.
			//
			log ("Filtering IP {0}" , node);
			// Once a system is stored under both controller addresses, the other controller's
			// reply is skipped here if it matches IP2. This keeps the system from being queried or
			// listed twice.
			if (!foundArrays.ContainsKey(node))
			{
				log("NEW ARRAY {0}", node);
				// The catch covers a single address, so one bad array does not stop the loop.
				try
				{
					DiskSystem ds = getDiskSystem(node);
					if (ds != null)
					{
						foundDiskSystems.Add(ds);
						log ("STORING NEW ARRAY {0} / {1}", ds.IP1, ds.IP2);
						IPAddress ip1 = new IPAddress(FromIPAddressString(ds.IP1));
						foundArrays[ip1] = ds;
						if (ds.IP2 != null)
						{
							IPAddress ip2 = new IPAddress(FromIPAddressString(ds.IP2));
							foundArrays[ip2] = ds;
						}
					}
				}
				catch (Exception e)
				{
					logError ("OOPS : {0}", e.Message);
					logError (e.StackTrace);
				}
			}
		}
		log ("Finished FILTER");
	}


	List<IPAddress> foundAddresses=new List<IPAddress>();

	public static byte[] FromIPAddressString (string Address)
	{
		String [] parts;
		parts = Address.Split ('.');
		
		// Anything other than exactly four dot-separated parts is rejected. For example, "10.0.1"
		// gives three parts and throws.
		if (parts.Length != 4)
		{
			throw new Exception ("bad IP address format");
		}
		
		byte [] ip = new byte [4];
		
		for (int i = 0; i < parts.Length; i++)
		{
			ip [i] = System.Convert.ToByte (parts [i]);
		}
		
		return ip;
	}

	
 
    }
}
