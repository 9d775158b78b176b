/*
 * Shows a small fixed dialog with a message and a moving marquee bar while longer work runs. The
 * constructor builds the layout, and the caller picks one of the three setFor methods to set the
 * title and message before showing it. The form has no title-bar buttons, so closing it is left to
 * the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ArrayDiscoveryGUI.control
{
    /// <summary>
    /// Small modal form shown while the saved arrays are read, the network is searched or an
    /// array is contacted. The caller closes it when the work is done.
    /// </summary>
    public class AutoDiscoveryWaitForm : Form
    {
        private Label messageLabel;
        private ProgressBar progressBar;

        public AutoDiscoveryWaitForm()
        {
            this.messageLabel = new Label();
            this.progressBar = new ProgressBar();
            // Layout is held until every property is set and then resumed once, so the form is not
            // laid out again after each change.
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = DockStyle.Fill;
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Dock = DockStyle.Bottom;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(336, 18);
            // Marquee style keeps the bar moving without a known amount of work, so no progress
            // value is ever set on it.
            this.progressBar.Style = ProgressBarStyle.Marquee;
            // 
            // AutoDiscoveryWaitForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 92);
            // The Fill label takes whatever space the bottom-docked bar leaves, and the padding of
            // 12 keeps both away from the edges.
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.progressBar);
            // Without a control box the dialog offers no close button of its own.
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "AutoDiscoveryWaitForm";
            this.Padding = new Padding(12);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        // Reading the arrays saved earlier, at start
        public void setForPersistenceDiscovery()
        {
            // Shows the same title and message as setForManualDiscovery.
            setText(Properties.Resources.TITLE_MANUALADD_PROGRESS, Properties.Resources.MSG_MANUALADD_PROGRESS);
        }

        // Searching the network
        public void setForAutomaticDiscovery()
        {
            setText(Properties.Resources.TITLE_AUTOADD_PROGRESS, Properties.Resources.MSG_AUTOADD_PROGRESS);
        }

        // Contacting the addresses entered
        public void setForManualDiscovery()
        {
            setText(Properties.Resources.TITLE_MANUALADD_PROGRESS, Properties.Resources.MSG_MANUALADD_PROGRESS);
        }

        /// <summary>
        /// Every setFor method goes through here, setting the window title and the label text
        /// together.
        /// </summary>
        private void setText(string title, string message)
        {
            this.Text = title;
            this.messageLabel.Text = message;
        }
    }
}
