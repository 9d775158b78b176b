/*
 * A facade over a storage array that returns fixed values: never locked down, no bundle, and an
 * SAData whose only field set is a four-byte firmware version. It also declares named timeout,
 * retry, polling and limit constants, together with two public property key names.
 */
namespace com.zenmetix.apps.scom
{
	
	public class StorageArrayFacade : java.lang.Object
	{
		public virtual bool isLockedDown()
		{
			return false;
		}

		public virtual object getBundle()
		{
			return null;
		}

		/// <summary>
		/// Builds a new SAData on every call, filling in nothing except the firmware version bytes.
		/// </summary>
		public virtual devmgr.versioned.symbol.SAData getSaData()
		{
			devmgr.versioned.symbol.SAData res = new devmgr.versioned.symbol.SAData();
			res.setFwVersion(new byte[] { 0, 1, 2, 3});
			return res;
		}
		
		private const string CLI_LOW_OVERHEAD_MODE = "CLI_LOW_OVERHEAD_MODE";
		
		public const int REBOOT_TIMEOUT_1 = 900;
		
		public const int REBOOT_TIMEOUT_2 = 900;
		
		public const int ACTIVATE_STAGED_FW_TIMEOUT = 480;
		
		public const string CONTROLLER_BOARD_ID = "CONTROLLER_BOARD_ID";
		
		public const string CONTROLLER_SUBMODEL_ID = "CONTROLLER_SUBMODEL_ID";
		
		private const int RETRY_WAIT = 500;
		
		private const int SALT_LENGTH = 8;
		
		private const int PBE_ITERATIONS = 1000;
		
		private const int REBOOT_POLL = 10000;
		
		private const int SLOT_NOT_FOUND = 0;
		
		private const int RVM_CREATE_RETRIES = 20;
		
		private const int DOWNLOAD_ONE_FILE_ONLY = 1;
		
		private const int DOWNLOAD_TWO_FILES = 2;
		
		private const int PERSISTENT_RESERVATIONS_CLEAR_MAX = 50;
		
		private const int PARITY_TIMEOUT = 25;
		
		
		public StorageArrayFacade()
		{
		}
	}
}
