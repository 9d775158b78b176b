/*
 * Builds a maintenance log for one storage array from the controller's list of recovery failures.
 * The array name is decoded from the bundle label and names the log. Each failure entry is
 * expanded through DetailedInfo using the bundle, merged into the log entry for its failure id,
 * and written to both the event log and the trace file. When expanding an entry fails, a
 * placeholder description is recorded if the entry has a usable id; otherwise the whole call
 * aborts with a ManagedSYMbolException.
 */
using Logger.EventLog;
using Logger.TraceFile;
using ManagedSYMbol.Utility;
using PowerShellLibrary.Client;
using PowerShellLibrary.Client.Exceptions;
using System;
using com.zenmetix.apps.scom;
using devmgr.versioned.symbol;
using StorageTypeLibrary.Type;

namespace ManagedSYMbol.Types
{
    public class SYMbolRecoveryGuru
    {
        public static MaintenanceLog GetRecoveryGuruData(FailureTypeList list, ObjectBundle bundle)
        {
            PoSHSupport eventSupport = new PoSHSupport();

            PoSHTrace Tracer = new PoSHTrace();
            byte[] byteName = bundle.getSa().getSaData().getStorageArrayLabel().getValue();

            string saName = ManagedSYMbol.Utility.SYMbolUtility.ConvertToString(byteName);
            StorageTypeLibrary.Type.MaintenanceLog sa_log = new StorageTypeLibrary.Type.MaintenanceLog(saName);

            FailureTypeEntry[] entries = list.getFailureList();

            foreach (FailureTypeEntry entry in entries)
            {
                // A fresh DetailedInfo is made for each entry, so the catch block reads the id of
                // the entry that failed.
                DetailedInfo detail = new DetailedInfo();
                try
                {                    
                    detail.buildInfo(entry, bundle);                   
                    string detailedInfo = detail.getDetailedInfoString();

                    StorageTypeLibrary.Type.MaintenanceLogEntry new_sa_log_entry = sa_log.GetEntry(detail.getFailureId());
                    new_sa_log_entry.FailurePresent = true;
                    // When the entry for this id already holds text, the new description is
                    // appended on its own line instead of replacing it.
                    if (new_sa_log_entry.FailureDescription.Length > 0)
                    {
                        new_sa_log_entry.FailureDescription += "\n";
                        new_sa_log_entry.FailureDescription += detailedInfo;
                    }
                    else
                    {
                        new_sa_log_entry.FailureDescription = detailedInfo;
                    }

                    sa_log.AddFailureEntry(new_sa_log_entry);

                    eventSupport.LogInformation("Query", Logger.TraceFile.TraceStatus.ClientData, String.Format("Storage System: {0} - Error code: {1} - Description: {2}", saName, new_sa_log_entry.FailureId, new_sa_log_entry.FailureDescription));
                    Tracer.LogInformation("Query", Logger.TraceFile.TraceStatus.ClientData, String.Format("Storage System: {0} - Error code: {1} - Description: {2}", saName, new_sa_log_entry.FailureId, new_sa_log_entry.FailureDescription));
                }
                catch (Exception ex)
                {
                    if (detail == null)
                    {
                        throw new ManagedSYMbolException("Error getting maintenance log. FailureDetail is null.", ex);
                    }

                    // An id of -1 is treated as having no id: nothing is recorded and the error is
                    // rethrown wrapped, which ends the whole call.
                    if (-1 != detail.getFailureId())
                    {
                        StorageTypeLibrary.Type.MaintenanceLogEntry new_sa_log_entry = sa_log.GetEntry(detail.getFailureId());
                        // The placeholder replaces any description already gathered for this id,
                        // and the loop then goes on to the next entry.
                        new_sa_log_entry.FailureDescription = "Unable to obtain failure descriptor";
                        new_sa_log_entry.FailurePresent = true;
                        sa_log.AddFailureEntry(new_sa_log_entry);

                        eventSupport.LogInformation("Query", Logger.TraceFile.TraceStatus.ServerError, String.Format("Failed to get error description. - Storage System: {0} - Error code: {1} - Description: {2}", saName, new_sa_log_entry.FailureId, new_sa_log_entry.FailureDescription));
                    }
                    else
                    {
                        throw new ManagedSYMbolException("Error getting maintenance log.  Failure ID is null.", ex);
                    }
                }
            }

            return sa_log;
        }
    }
}
