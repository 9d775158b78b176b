/*
 * Declares a serializable return-code type that extends the base ReturnCode with integer codes in
 * a block starting at 1000. The codes cover symbol-server reachability, invalid references,
 * encryption and clock errors, controller reachability and paths, and timeouts during reboot,
 * download, reset and firmware activation. The class adds no behavior or fields, and both
 * constructors hand their arguments straight to the base.
 */
using System;
using System.Runtime.Serialization;

namespace com.zenmetix.apps.scom {
    [Serializable]
    public class JALReturnCode : devmgr.versioned.symbol.ReturnCode {

        /// <summary>
        /// Start of this code block; it equals the first constant, and the codes run without gaps
        /// from 1000 to 1028.
        /// </summary>
        public const int JAL_RETCODE_BASE = 1000;
        public const int RETCODE_SYMBOL_SERVER_UNREACHABLE = 1000;
        public const int RETCODE_INVALID_REFERENCE = 1001;
        public const int RETCODE_ENCRYPTION_ALGORITHM_ERROR = 1002;
        public const int RETCODE_MANAGEMENT_CLASS_MISMATCH = 1003;
        public const int RETCODE_CLOCKS_OUT_OF_SYNC = 1004;
        /// <summary>
        /// Per-controller timeouts come in pairs, with the CNTLR1 code directly followed by the
        /// CNTLR2 code, as in download 1018 and 1019.
        /// </summary>
        public const int RETCODE_REBOOT_WAIT_TIMEOUT_CNTLR1 = 1005;
        public const int RETCODE_REBOOT_WAIT_TIMEOUT_CNTLR2 = 1006;
        public const int RETCODE_CNTLR_A_UNREACHABLE = 1007;
        public const int RETCODE_CNTLR_B_UNREACHABLE = 1008;
        public const int RETCODE_MGMT_PATH_NOT_PROVIDED = 1009;
        public const int RETCODE_NO_PATH_TO_CNTLR_A = 1010;
        public const int RETCODE_NO_PATH_TO_CNTLR_B = 1011;
        public const int RETCODE_CLEAR_SA_CFG_TIMEOUT_CNTLR1 = 1012;
        public const int RETCODE_CLEAR_SA_CFG_TIMEOUT_CNTLR2 = 1013;
        public const int RETCODE_DOWNLOAD_CNTLR_A_UNREACHABLE = 1014;
        public const int RETCODE_DOWNLOAD_CNTLR_B_UNREACHABLE = 1015;
        public const int RETCODE_DOWNLOAD_NO_PATH_TO_CNTLR_A = 1016;
        public const int RETCODE_DOWNLOAD_NO_PATH_TO_CNTLR_B = 1017;
        public const int RETCODE_DOWNLOAD_TIMEOUT_CNTLR1 = 1018;
        public const int RETCODE_DOWNLOAD_TIMEOUT_CNTLR2 = 1019;
        public const int RETCODE_RESET_CONTROLLER_TIMEOUT_CNTLR1 = 1020;
        public const int RETCODE_RESET_CONTROLLER_TIMEOUT_CNTLR2 = 1021;
        public const int RETCODE_SET_CTLR_OPTIMAL_TIMEOUT_CNTLR1 = 1022;
        public const int RETCODE_SET_CTLR_OPTIMAL_TIMEOUT_CNTLR2 = 1023;
        public const int RETCODE_ACTIVATE_FIRMWARE_TIMEOUT_CNTLR1 = 1024;
        public const int RETCODE_ACTIVATE_FIRMWARE_TIMEOUT_CNTLR2 = 1025;
        public const int RETCODE_PROC_UNAVAILABLE = 1026;
        public const int RETCODE_OPERATION_PROHIBITED_BY_HOST_SW = 1027;
        public const int RETCODE_UNSUPPORTED_ENCODING = 1028;
        /// <summary>
        /// Equals the highest constant above, so adding a code means raising this value to match.
        /// </summary>
        public const int MAX_JAL_RETCODE = 1028;

        /// <summary>
        /// No range check is made here; any int is passed to the base.
        /// </summary>
        public JALReturnCode(int code) : base(code) { }
        /// <summary>
        /// Serialization constructor used when deserializing; this class declares no fields, so the
        /// base restores all state.
        /// </summary>
        protected JALReturnCode(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
