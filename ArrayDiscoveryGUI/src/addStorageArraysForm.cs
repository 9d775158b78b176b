/*
 * Lets the user build a list of storage arrays to keep: arrays persisted earlier are loaded when
 * the form is shown, and auto discovery or manual verification of typed IP addresses adds more.
 * Slow work runs on thread-pool threads, and each worker hands its result back to the GUI thread
 * through Invoke with one of the delegates below. Two dictionaries keyed by stringHash() hold the
 * discovered-but-unsaved arrays and the selected (persisted) arrays, and updateGUIFromModels
 * rebuilds both list boxes from them after every change. One wait form is shown modally while a
 * worker runs, and the completion handlers close it. Closing the dialog asks for confirmation
 * through onDismissDialog unless okToClose is already set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using ArrayDiscoveryGUI.control;
using System.Threading;
using System.Reflection;
using System.Diagnostics;

namespace ArrayDiscoveryGUI
{
    public partial class addStorageArraysForm : Form
    {
        // Delegate for dispatching back to GUI thread
        private delegate void DiscoveryDoneDelegate(List<ArrayInfo> disksDiscovered);
        /// <summary>
        /// Created in the constructor; Discover invokes it so that DiscoveryComplete runs on the
        /// GUI thread with the list it found.
        /// </summary>
        private DiscoveryDoneDelegate discoveryProcessCompleted = null;

        // Delegate for dispatching back to the GUI thread
        private delegate void ManualAddDoneDelegate(ArrayInfo diskDiscovered);

        // Delegate for dispatching back to GUI thread
        private delegate void PersistedDataDiscoveryDoneDelegate(List<ArrayInfo> persistedDiskSystems);
        /// <summary>
        /// Stays null until the Shown handler assigns it, which happens just before
        /// DiscoverPersistedArrays is queued, because that worker invokes it on every path.
        /// </summary>
        private PersistedDataDiscoveryDoneDelegate persistedDataDiscoveryCompleted = null;

        // Delegate for dispatching back to GUI thread
        private ManualAddDoneDelegate manualAddProcessCompleted = null;
        
        // The model of Auto-Discovered but not yet persisted arrays
        private Dictionary<string, ArrayInfo> theAutoDiscoveredArrays;
        /// <summary>
        /// Created on first use. Keys come from stringHash(), so finding the same array twice
        /// leaves one entry, the later object replacing the earlier. DiscoveryComplete adds only
        /// arrays whose key is not already selected, and automaticAddButton_Click removes entries
        /// once they are persisted.
        /// </summary>
        private Dictionary<string, ArrayInfo> modelOfAutoDiscoveredArrays
        {
            get
            {
                if (theAutoDiscoveredArrays == null)
                {
                    theAutoDiscoveredArrays = new Dictionary<string, ArrayInfo>();
                }
                return theAutoDiscoveredArrays;
            }
        }

        // The model of "selected" list contents
        private Dictionary<string, ArrayInfo> theSelectedArrays;
        /// <summary>
        /// Created on first use and keyed by stringHash(). It is filled by
        /// PersistedDataDiscoveryComplete and AddPersistedArrays, and entries leave only through
        /// removeSelectedArrays after their persistence is removed.
        /// </summary>
        private Dictionary<string, ArrayInfo> modelOfSelectedArrays
        {
            get
            {
                if (theSelectedArrays == null)
                {
                    theSelectedArrays = new Dictionary<string, ArrayInfo>();
                }
                return theSelectedArrays;
            }
        }

        // Interface to the array discovery dll
        private ArrayInterface theArrayInterface;
        /// <summary>
        /// One ArrayInterface is shared by the GUI thread (the Shown handler) and the worker
        /// threads (Discover, DiscoverPersistedArrays). The Shown handler's call creates it first
        /// on the GUI thread.
        /// </summary>
        private ArrayInterface arrayInterface
        {
            get
            {
                if (theArrayInterface == null)
                {
                    theArrayInterface = new ArrayInterface();
                }
                return theArrayInterface;
            }
        }

        // Determines whether to verify a disk system discovered from disk at start or not
        private bool doVerifyOnLoad = false;
      
        // Wait Form that will give indication of auto discovery process 
        private AutoDiscoveryWaitForm theAutoDiscWaitForm;
        /// <summary>
        /// One wait form serves all three background jobs. Callers choose its mode with a setFor...
        /// call before ShowDialog, and the matching completion handler (or Discover's error path)
        /// closes it, which ends the modal wait.
        /// </summary>
        private AutoDiscoveryWaitForm autoDiscWaitForm
        {
            get
            {
                if (theAutoDiscWaitForm == null)
                {
                    theAutoDiscWaitForm = new AutoDiscoveryWaitForm();
                }
                return theAutoDiscWaitForm;
            }
        }

        // Variable for checking whether the dialog has been closed legally or not
        private bool okToClose = false;

        // Logger Object
        Logger.EventLog.DiscoveryToolLogger logger = new Logger.EventLog.DiscoveryToolLogger();
        /// <summary>
        /// Uses StackTrace frame 1 (the method that called log) to prefix the message with that
        /// method's name, then writes to the console. For example, log("Persisting {0}", x) inside
        /// AddPersistedArrays prints "AddPersistedArrays: Persisting " followed by x.
        /// </summary>
        private static void log(string str, params object[] args)
        {
            // this code uses reflection to find who called log()
            StackTrace trace = new StackTrace(); // constructor can take a bool needFileInformation, could be a helluva lot slower
            StackFrame frame = trace.GetFrame(1); // 1 == who called this method
            MethodBase method = frame.GetMethod();
            // The message becomes part of the format string passed to Console.WriteLine, so any
            // braces in str are read as placeholders for args.
            string logstr = String.Format("{0}: {1}", method.Name, str);
            Console.WriteLine(logstr, args);
        }

        /// <summary>
        /// At this point both models are empty, so this only clears the lists and disables the Add
        /// button. Persisted arrays are loaded later, in the Shown handler.
        /// </summary>
        public addStorageArraysForm()
        {
            InitializeComponent();

            discoveryProcessCompleted = new DiscoveryDoneDelegate(DiscoveryComplete);
            manualAddProcessCompleted = new ManualAddDoneDelegate(ManualAddComplete);
            
            // populate the initial GUI
            updateGUIFromModels();
        }

        /// <summary>
        /// Runs on a thread-pool thread. Both the error path and the normal path end by invoking
        /// persistedDataDiscoveryCompleted, which closes the wait form that the Shown handler is
        /// blocked on.
        /// </summary>
        private void DiscoverPersistedArrays(object param)
        {
            log("Grabbing persisted arrays");
            // Starts as an empty list so the error path can report "no arrays" instead of null.
            List<ArrayInfo> arrays = new List<ArrayInfo>();
            try
            {
                arrays = arrayInterface.getPersistedArrays();
            }
            catch (Exception err)
            {
                string msg = string.Format("Error finding persisted arrays: {0}", err.Message);
                logger.LogError("Persisting credential", Logger.TraceFile.TraceStatus.FAILURE, msg );
                log(msg);

                // return right away for an error, with no arrays
                this.Invoke(this.persistedDataDiscoveryCompleted, arrays);

                return;
            }
            string message = string.Format("Done finding arrays, found: {0}", arrays.Count);
            logger.LogInformation("Discovering systems", Logger.TraceFile.TraceStatus.INITIATED, message ); // like "Done finding arrays, found: 2"
            log(message);

            // Verification only logs failures; an array that fails, or whose verify() returns
            // false, is still passed on and listed.
            if( doVerifyOnLoad )
            {
                foreach (ArrayInfo anArray in arrays)
                {
                    try
                    {
                        anArray.verify();
                    }
                    catch (Exception err)
                    {
                        message = string.Format("An Array failed to verify: {0} because {1}", anArray, err.Message);
                        logger.LogError("Verification", Logger.TraceFile.TraceStatus.FAILURE, message );
                        log(message);
                    }
                }
            }


            // Invoked because we don't have knowledge of when UpdateModels thread will complete.
            this.Invoke(this.persistedDataDiscoveryCompleted, arrays);
        }

        /// <summary>
        /// Runs on the GUI thread. Closing the wait form returns control from ShowDialog in the
        /// Shown handler. Each array is stored under its hash, replacing any entry with the same
        /// key.
        /// </summary>
        private void PersistedDataDiscoveryComplete(List<ArrayInfo> persistedDiskSystems)
        {
            log("Finishing work of finding {0} systems", persistedDiskSystems.Count);

            autoDiscWaitForm.Close();

            foreach (ArrayInfo array in persistedDiskSystems)
            {
                modelOfSelectedArrays[array.stringHash()] = array;
            }

            updateGUIFromModels();
        }

        // Persists the given arrays and adds them to the selected list
        private List<ArrayInfo> AddPersistedArrays(List<ArrayInfo> arraysToPersist)
        {
            // For each array: if its hash is already selected, the user must confirm the overwrite
            // (Cancel is the default button) or the array is skipped; then persist() runs. Only
            // arrays that persisted are returned. Example: with three arrays where one overwrite
            // is declined and one persist() throws, the result holds one array, and two error
            // dialogs are not shown, only one for the throw.
            List<ArrayInfo> persistedArrays = new List<ArrayInfo>();
            try
            {
                foreach (ArrayInfo anArray in arraysToPersist)
                {
                    log("Persisting {0}", anArray.ToString());
                    // Is this array alr in the list?
                    ArrayInfo alreadyThere = null;
                    // Presence is checked first because the dictionary indexer throws for a
                    // missing key.
                    if (modelOfSelectedArrays.ContainsKey(anArray.stringHash()))
                    {
                        alreadyThere = modelOfSelectedArrays[anArray.stringHash()];
                    }
                    if (alreadyThere != null)
                    {
                       DialogResult shouldOverWrite = MessageBox.Show(
                            string.Format(Properties.Resources.MSG_ARRAY_ALREADY_EXISTS, alreadyThere),
                            Properties.Resources.TITLE_ARRAY_ALREADY_EXISTS,
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button2);
                        if (shouldOverWrite != DialogResult.OK)
                        {
                            continue;
                        }

                    }
                    try
                    {
                        // Attempt to persist array
                        anArray.persist();
                        // The model is updated only after persist() returns, so a failed save
                        // never appears in the selected list.
                        modelOfSelectedArrays[anArray.stringHash()] = anArray;

                        // Report back on successful persisted arrays
                        persistedArrays.Add( anArray );
                    }
                    catch (Exception err)
                    {
                        errorSavingData(err);
                    }
                }
            }
            catch (Exception err)
            {
                // An exception outside the per-array try stops the loop; arrays persisted before
                // it are still returned, and the GUI is still refreshed below.
                log("An exception occurred: {0}", err.Message);
                errorUnknown(err);
            }

            // The refresh runs even when nothing was persisted, so the lists always match the
            // models on return.
            updateGUIFromModels();

            return persistedArrays;
        }

        // Reports an unexpected error
        private void errorUnknown(Exception e)
        {

            // Logs to the event log first, then shows the message box and writes the console line
            // through error().
            logger.LogError("Unknown", Logger.TraceFile.TraceStatus.FAILURE, e.Message);
            error(
                Properties.Resources.TITLE_UNKNOWN_ERROR,
                Properties.Resources.MSG_UNKNOWN_ERROR, e.Message);
        }

        // Updates GUI based on models
        private void updateGUIFromModels()
        {
            // auto discovered
            autoDiscoveredStorageArrays.Items.Clear();
            // The list boxes hold the ArrayInfo objects themselves, so they display ToString() and
            // their CheckedItems and SelectedItems can be cast back to ArrayInfo. Because the list
            // is rebuilt, any check marks on the auto-discovered list are lost on each refresh.
            foreach (KeyValuePair<string, ArrayInfo> thisOne in modelOfAutoDiscoveredArrays)
            {
                autoDiscoveredStorageArrays.Items.Add(thisOne.Value);
            }
            
            // selected list
            selectedStorageArrays.Items.Clear();
            foreach (KeyValuePair<string, ArrayInfo> thisOne in modelOfSelectedArrays)
            {
                selectedStorageArrays.Items.Add(thisOne.Value);
            }

            // buttons
            automaticAddButton.Enabled = (autoDiscoveredStorageArrays.Items.Count > 0);
            // Items.Clear() above drops the selection, so this leaves the remove button disabled
            // until the user selects an entry again.
            removeSelectedButton.Enabled = (selectedStorageArrays.SelectedItems.Count > 0);
        }

        // Remove any selected entry
        private void removeSelectedArrays()
        {
            // Cancel is the default button, so pressing Enter keeps the persisted data.
            DialogResult res = MessageBox.Show(
                       this, 
                       Properties.Resources.MSG_DELETE_PERSISTENCE_WARN, 
                       Properties.Resources.TITLE_DELETE_PERSISTENCE_WARN, 
                       MessageBoxButtons.OKCancel, 
                       MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2 );
            if (res == DialogResult.OK)
            {
                // Only the model dictionary changes inside the loop, not the ListBox, so
                // enumerating SelectedItems stays valid; the list is rebuilt afterwards.
                foreach (ArrayInfo anArray in selectedStorageArrays.SelectedItems)
                {
                    try
                    {
                        anArray.removePersistence();
                        // Removed from the model only if removePersistence() did not throw, so a
                        // failed delete stays listed.
                        modelOfSelectedArrays.Remove(anArray.stringHash());
                    }
                    catch (Exception err)
                    {
                        logger.LogError("Deleting connection", Logger.TraceFile.TraceStatus.FAILURE, err.Message);
                        errorDeletingData(err);
                    }
                }

                updateGUIFromModels();
            }
        }

        // Error and log
        private void error(string title, string description, params object[] descrargs)
        {
            // Only the description is formatted with descrargs for the dialog. The log line joins
            // title and description into one format string.
            MessageBox.Show(this, string.Format(description, descrargs), title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            log(title + ": " + description, descrargs);
        }

        // Error specifically when saving data
        private void errorSavingData(Exception e)
        {
            error(Properties.Resources.TITLE_ERR_DURING_PERSISTANCE, Properties.Resources.MSG_ERR_DURING_PERSISTANCE, e.Message);
        }

        // Error specifically when deleting data
        private void errorDeletingData(Exception e)
        {
            error(Properties.Resources.TITLE_ERR_DURING_PERSISTANCE_DELETION, Properties.Resources.MSG_ERR_DURING_PERSISTANCE_DELETION, e.Message);
        }

        // Runs when user done with storage arrays
        private void onDismissDialog(FormClosingEventArgs formClosing)
        {
            // Called with null from the OK button and with the event args from FormClosing. Once
            // okToClose is true, later FormClosing calls pass straight through without prompting.
            if (this.okToClose == false)
            {
                DialogResult res = MessageBox.Show(
                    this,
                    Properties.Resources.MSG_QUIT_DIALOG,
                    Properties.Resources.TITLE_QUIT_DIALOG,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.OK)
                {
                    this.okToClose = true;
                    // Close() raises FormClosing again; okToClose is already true, so that pass
                    // does not prompt.
                    this.Close();
                }
                else
                {
                    okToClose = false;
                    // The args are null on the OK button path, where nothing is closing yet, so
                    // declining just leaves the dialog open.
                    if (formClosing != null)
                    {
                        formClosing.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The worker is queued before ShowDialog. ShowDialog runs a modal message loop, which
        /// still processes the worker's Invoke calls, and the completion handler's Close() ends it.
        /// </summary>
        private void autoDiscoverBtn_Click(object sender, EventArgs e)
        {
            log("User pressed auto discover");
            DialogResult res = MessageBox.Show(
                   this,
                   Properties.Resources.MSG_OK_TO_BEGIN_AUTO_DISC,
                   Properties.Resources.TITLE_OK_TO_BEGIN_AUTO_DISC,
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.OK)
            {
                log("User was \"OK\" to begin auto discovery");
                WaitCallback ep = new WaitCallback(Discover);
                ThreadPool.QueueUserWorkItem(ep);

                autoDiscWaitForm.setForAutomaticDiscovery();
                autoDiscWaitForm.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. On success, DiscoveryComplete closes the wait form. On
        /// failure, the anonymous delegate does the same on the GUI thread and then reports the
        /// error there.
        /// </summary>
        private void Discover(object param)
        {
            logger.LogInformation("Auto discovery", Logger.TraceFile.TraceStatus.INITIATED, "Starting auto discovery" );
            log("Starting Auto Discovery");
            try
            {
                List<ArrayInfo> disksDiscovered = arrayInterface.runAutoDiscovery();

                this.Invoke(this.discoveryProcessCompleted, disksDiscovered);
                
                log("Auto Discovery Finished");
            }
            catch (Exception e)
            {
                string msg = string.Format("Auto Discovery Failed because {0}", e.Message);

                logger.LogError("Auto discovery", Logger.TraceFile.TraceStatus.FAILURE, msg );
                log(msg);

                // Closes the wait form and shows the error on the GUI thread.
                this.Invoke(new MethodInvoker(delegate { autoDiscWaitForm.Close(); errorUnknown(e); }));
            }
        }

        /// <summary>
        /// Only arrays whose hash is not already selected are added to the auto-discovered model
        /// and counted. For example, if 4 arrays are found and 1 is already selected, 3 are added
        /// and the message reports 3. An array already in the auto-discovered model is replaced and
        /// counted again.
        /// </summary>
        private void DiscoveryComplete(List<ArrayInfo> disksDiscovered)
        {
            autoDiscWaitForm.Close();

            int numNewArrays = 0;
            try
            {
                foreach (ArrayInfo anInfo in disksDiscovered)
                {
                    log(anInfo.ToString());
                    if (!modelOfSelectedArrays.ContainsKey(anInfo.stringHash()))
                    {
                        modelOfAutoDiscoveredArrays[anInfo.stringHash()] = anInfo;
                        numNewArrays++;
                    }
                }
            }
            catch (Exception err)
            {
                string msg = string.Format("An exception occurred: {0}", err.Message);
                logger.LogError( "Post discovery processing", Logger.TraceFile.TraceStatus.FAILURE, msg );
                log( msg );
            }
            
            updateGUIFromModels();

            MessageBox.Show(
                       string.Format(Properties.Resources.MSG_AUTO_DISC_COMPLETE, numNewArrays),
                       Properties.Resources.TITLE_AUTO_DISC_COMPLETE,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk);

            log("DISCOVER: DONE with auto discovery");
            logger.LogInformation("Auto discovery", Logger.TraceFile.TraceStatus.INITIATED, "Auto discovery complete." );
        }

        /// <summary>
        /// Each IP box is optional. An empty box is skipped, and any non-empty text must parse as
        /// an address. The length check is made on the untrimmed text, so a box holding only spaces
        /// reaches Parse as "" and is reported as an invalid IP.
        /// </summary>
        private void manualAddBtn_Click(object sender, EventArgs e)
        {

            IPAddress ip1 = null;
            IPAddress ip2 = null;
            log("Manual Addition starting");
            log("Contents of text fields: \"{0}\" and \"{1}\"", UserInputForIP1.Text, UserInputForIP2.Text);
            try
            {
                if (UserInputForIP1.Text.Length > 0)
                {
                    ip1 = IPAddress.Parse(UserInputForIP1.Text.Trim());
                }

                if (UserInputForIP2.Text.Length > 0)
                {
                    ip2 = IPAddress.Parse(UserInputForIP2.Text.Trim());
                }
            }
            catch
            {
                // The same resource string serves as both the dialog title and the message.
                this.error(Properties.Resources.MSG_INVALID_IP, Properties.Resources.MSG_INVALID_IP);
                return;
            }

            if (ip1 == null && ip2 == null)
            {
                this.error(Properties.Resources.MSG_NO_IP_ENTERED, Properties.Resources.MSG_NO_IP_ENTERED);
                return;
            }
            
            DialogResult res = MessageBox.Show(
                this,
                Properties.Resources.MSG_OK_TO_BEGIN_MANUALADD,
                Properties.Resources.TITLE_OK_TO_BEGIN_MANUALADD,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning, 
                MessageBoxDefaultButton.Button1);
            if (res == DialogResult.OK)        
            {
                log("User was \"OK\" to add new arrays");
                WaitCallback ep = new WaitCallback(ManualAddArray);
                IPAddress[] ipAddressArray;
                // The array holds only the addresses entered: if only the second box is filled it
                // is { ip2 }, and if both are filled it is { ip1, ip2 }.
                if (ip1 == null || ip2 == null)
                {
                    ipAddressArray = new IPAddress[] { ip1 != null ? ip1 : ip2 };
                }
                else
                {
                    ipAddressArray = new IPAddress[] { ip1, ip2 };
                }
                ThreadPool.QueueUserWorkItem(ep, ipAddressArray);

                autoDiscWaitForm.setForManualDiscovery();
                autoDiscWaitForm.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread with the IPAddress[] built in manualAddBtn_Click. A
        /// verify() that returns false or throws makes the completion handler receive null.
        /// </summary>
        private void ManualAddArray(object param)
        {
            log("Manually adding an array");

            IPAddress[] addresses =  (IPAddress[])param;
            ArrayInfo diskDiscovered = new ArrayInfo(addresses);
            
            bool success = false;
            try
            {
                success = diskDiscovered.verify();
            }
            catch (Exception e)
            {
                string msg = string.Format(
                "An exception occurred while attempting to manually load an array: {0}", e.Message);
                logger.LogError("Discover", Logger.TraceFile.TraceStatus.FAILURE, msg );
                log( msg );
                // The null is wrapped in object[] so that Invoke passes one null argument, rather
                // than reading null as an empty argument array.
                this.Invoke(this.manualAddProcessCompleted, new object[] { null });
                return;
            }

            this.Invoke(this.manualAddProcessCompleted, new object[] { success ? diskDiscovered : null });
        }

        /// <summary>
        /// Runs on the GUI thread and closes the wait form first. A null result shows the not-found
        /// error, with the null value as its format argument. Otherwise the array goes through
        /// AddPersistedArrays, and the success message appears only when exactly one array was
        /// persisted; a declined overwrite or a failed save gives 0 and no message.
        /// </summary>
        private void ManualAddComplete(ArrayInfo diskDiscovered)
        {
            autoDiscWaitForm.Close();

            List<ArrayInfo> persistedArrays = null;
            if (diskDiscovered != null)
            {
                List<ArrayInfo> arraysToPersist = new List<ArrayInfo>();
                arraysToPersist.Add(diskDiscovered);
                persistedArrays = AddPersistedArrays(arraysToPersist);
            }
            else
            {
                this.error(Properties.Resources.TITLE_ARRAY_NOT_FOUND, Properties.Resources.MSG_ARRAY_NOT_FOUND, diskDiscovered);
                return;
            }

            if (persistedArrays != null && persistedArrays.Count == 1)
            {
                MessageBox.Show(
                   string.Format(Properties.Resources.MSG_MANUALADD_COMPLETE, Properties.Resources.COMPLETION_SUCCESSFUL_ADVERB ),
                   Properties.Resources.TITLE_MANUALADD_COMPLETE,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk);
            }

            log("Manual Add: DONE");
        }


        // "remove selected" label is clicked
        private void removeSelectedLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            removeSelectedArrays();
        }
        
        
        private void dialogOKBtn_Click(object sender, EventArgs e)
        {
            onDismissDialog(null);
        }

        /// <summary>
        /// The checked items are copied out first, because AddPersistedArrays rebuilds the list
        /// box. Only arrays that actually persisted leave the auto-discovered model, so declined or
        /// failed ones stay listed for another try.
        /// </summary>
        private void automaticAddButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<ArrayInfo> arraysToPersist = new List<ArrayInfo>();
                foreach (ArrayInfo anArray in autoDiscoveredStorageArrays.CheckedItems)
                {
                    arraysToPersist.Add(anArray);
                }
                List<ArrayInfo> persistedArrays = AddPersistedArrays(arraysToPersist);
                foreach (ArrayInfo anArray in persistedArrays)
                {
                    modelOfAutoDiscoveredArrays.Remove(anArray.stringHash());
                }
                updateGUIFromModels();
            }
            catch (Exception err)
            {
                this.errorUnknown(err);
            }

        }

        private void addStorageArraysForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // handle the X closing
            onDismissDialog(e);
        }

        // Clicked on a different item in "selected" list
        private void selectedStorageArrays_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the remove button enabled only while at least one selected-list entry is
            // highlighted.
            removeSelectedButton.Enabled = (selectedStorageArrays.SelectedItems.Count > 0);
        }

        // User wants to remove the selected entries
        private void removeSelectedButton_Click(object sender, EventArgs e)
        {
            removeSelectedArrays();
        }

        /// <summary>
        /// Background loading starts only when arrayInterface reports persisted systems. In that
        /// case the completion delegate is assigned before the worker is queued, and the wait form
        /// blocks here until PersistedDataDiscoveryComplete closes it.
        /// </summary>
        private void addStorageArraysForm_Shown(object sender, EventArgs e)
        {
            // Load any previously persisted disk systems
            if (arrayInterface.persistedDiskSystemsExist())
            {
                log("Persisted disk systems exist");

                persistedDataDiscoveryCompleted = new PersistedDataDiscoveryDoneDelegate(PersistedDataDiscoveryComplete);
                WaitCallback ep = new WaitCallback(DiscoverPersistedArrays);
                ThreadPool.QueueUserWorkItem(ep);

                autoDiscWaitForm.setForPersistenceDiscovery();
                autoDiscWaitForm.ShowDialog();
            }
        }

        /// <summary>
        /// The manual Add button becomes the default button
        /// </summary>
        /// <param name="sender">manualAddGroup</param>
        /// <param name="e">manualAddGroup Enter Event</param>
        private void manualAddGroup_Enter(object sender, EventArgs e)
        {
            // While focus is in the manual group, pressing Enter in an IP box runs
            // manualAddBtn_Click instead of the close-confirmation path.
            this.AcceptButton = manualAddBtn;
        }

        /// <summary>
        /// The dialog OK button becomes the default button again
        /// </summary>
        /// <param name="sender">manualAddGroup</param>
        /// <param name="e">manualAddGroup Leave Event</param>
        private void manualAddGroup_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = dialogOKBtn;
        }

    }
}
