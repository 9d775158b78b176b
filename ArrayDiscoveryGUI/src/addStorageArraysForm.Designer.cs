namespace ArrayDiscoveryGUI
{
    partial class addStorageArraysForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addStorageArraysForm));
            this.UserInputForIP1 = new System.Windows.Forms.TextBox();
            this.manualAddBtn = new System.Windows.Forms.Button();
            this.manualAddGroup = new System.Windows.Forms.GroupBox();
            this.ipCtrl2Label = new System.Windows.Forms.Label();
            this.ipCtrl1Label = new System.Windows.Forms.Label();
            this.UserInputForIP2 = new System.Windows.Forms.TextBox();
            this.automaticAddGroup = new System.Windows.Forms.GroupBox();
            this.discoveredStorageArraysLabel = new System.Windows.Forms.Label();
            this.automaticAddButton = new System.Windows.Forms.Button();
            this.autoDiscoveredStorageArrays = new System.Windows.Forms.CheckedListBox();
            this.autoDiscoverBtn = new System.Windows.Forms.Button();
            this.selectedStorageArraysGroup = new System.Windows.Forms.GroupBox();
            this.removeSelectedButton = new System.Windows.Forms.Button();
            this.selectedStorageArrays = new System.Windows.Forms.ListBox();
            this.brandingPanel = new System.Windows.Forms.Panel();
            this.BrandingLabel = new System.Windows.Forms.Label();
            this.dialogOKBtn = new System.Windows.Forms.Button();
            this.mainContentPanel = new System.Windows.Forms.Panel();
            this.dialogCompletePanel = new System.Windows.Forms.Panel();
            this.dialogInfoLabel = new System.Windows.Forms.Label();
            this.manualAddGroup.SuspendLayout();
            this.automaticAddGroup.SuspendLayout();
            this.selectedStorageArraysGroup.SuspendLayout();
            this.brandingPanel.SuspendLayout();
            this.mainContentPanel.SuspendLayout();
            this.dialogCompletePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserInputForIP1
            // 
            this.UserInputForIP1.Location = new System.Drawing.Point(16, 35);
            this.UserInputForIP1.Name = "UserInputForIP1";
            this.UserInputForIP1.Size = new System.Drawing.Size(283, 20);
            this.UserInputForIP1.TabIndex = 1;
            // 
            // manualAddBtn
            // 
            this.manualAddBtn.Location = new System.Drawing.Point(193, 120);
            this.manualAddBtn.Name = "manualAddBtn";
            this.manualAddBtn.Size = new System.Drawing.Size(106, 22);
            this.manualAddBtn.TabIndex = 3;
            this.manualAddBtn.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.manualAddBtnText;
            this.manualAddBtn.UseVisualStyleBackColor = true;
            this.manualAddBtn.Click += new System.EventHandler(this.manualAddBtn_Click);
            // 
            // manualAddGroup
            // 
            this.manualAddGroup.Controls.Add(this.ipCtrl2Label);
            this.manualAddGroup.Controls.Add(this.ipCtrl1Label);
            this.manualAddGroup.Controls.Add(this.UserInputForIP2);
            this.manualAddGroup.Controls.Add(this.manualAddBtn);
            this.manualAddGroup.Controls.Add(this.UserInputForIP1);
            this.manualAddGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "ManualAddStorageArrayPanel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.manualAddGroup.Location = new System.Drawing.Point(6, 3);
            this.manualAddGroup.Name = "manualAddGroup";
            this.manualAddGroup.Size = new System.Drawing.Size(320, 148);
            this.manualAddGroup.TabIndex = 3;
            this.manualAddGroup.TabStop = false;
            this.manualAddGroup.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.ManualAddStorageArrayPanel;
            this.manualAddGroup.Leave += new System.EventHandler(this.manualAddGroup_Leave);
            this.manualAddGroup.Enter += new System.EventHandler(this.manualAddGroup_Enter);
            // 
            // ipCtrl2Label
            // 
            this.ipCtrl2Label.AutoSize = true;
            this.ipCtrl2Label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "IPAddrEntryLabel2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipCtrl2Label.Location = new System.Drawing.Point(13, 75);
            this.ipCtrl2Label.Name = "ipCtrl2Label";
            this.ipCtrl2Label.Size = new System.Drawing.Size(129, 13);
            this.ipCtrl2Label.TabIndex = 5;
            this.ipCtrl2Label.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.IPAddrEntryLabel2;
            // 
            // ipCtrl1Label
            // 
            this.ipCtrl1Label.AutoSize = true;
            this.ipCtrl1Label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "IPAddrEntryLabel1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipCtrl1Label.Location = new System.Drawing.Point(13, 19);
            this.ipCtrl1Label.Name = "ipCtrl1Label";
            this.ipCtrl1Label.Size = new System.Drawing.Size(129, 13);
            this.ipCtrl1Label.TabIndex = 4;
            this.ipCtrl1Label.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.IPAddrEntryLabel1;
            // 
            // UserInputForIP2
            // 
            this.UserInputForIP2.Location = new System.Drawing.Point(16, 91);
            this.UserInputForIP2.Name = "UserInputForIP2";
            this.UserInputForIP2.Size = new System.Drawing.Size(283, 20);
            this.UserInputForIP2.TabIndex = 2;
            // 
            // automaticAddGroup
            // 
            this.automaticAddGroup.Controls.Add(this.discoveredStorageArraysLabel);
            this.automaticAddGroup.Controls.Add(this.automaticAddButton);
            this.automaticAddGroup.Controls.Add(this.autoDiscoveredStorageArrays);
            this.automaticAddGroup.Controls.Add(this.autoDiscoverBtn);
            this.automaticAddGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "AutomaticAddArrayPanel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.automaticAddGroup.Location = new System.Drawing.Point(6, 157);
            this.automaticAddGroup.Name = "automaticAddGroup";
            this.automaticAddGroup.Size = new System.Drawing.Size(320, 336);
            this.automaticAddGroup.TabIndex = 7;
            this.automaticAddGroup.TabStop = false;
            this.automaticAddGroup.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.AutomaticAddArrayPanel;
            // 
            // discoveredStorageArraysLabel
            // 
            this.discoveredStorageArraysLabel.AutoSize = true;
            this.discoveredStorageArraysLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "discoveredArraysList", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.discoveredStorageArraysLabel.Location = new System.Drawing.Point(13, 53);
            this.discoveredStorageArraysLabel.Name = "discoveredStorageArraysLabel";
            this.discoveredStorageArraysLabel.Size = new System.Drawing.Size(159, 13);
            this.discoveredStorageArraysLabel.TabIndex = 6;
            this.discoveredStorageArraysLabel.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.discoveredArraysList;
            // 
            // automaticAddButton
            // 
            this.automaticAddButton.Location = new System.Drawing.Point(193, 289);
            this.automaticAddButton.Name = "automaticAddButton";
            this.automaticAddButton.Size = new System.Drawing.Size(106, 23);
            this.automaticAddButton.TabIndex = 5;
            this.automaticAddButton.Text = "Add >>";
            this.automaticAddButton.UseVisualStyleBackColor = true;
            this.automaticAddButton.Click += new System.EventHandler(this.automaticAddButton_Click);
            // 
            // autoDiscoveredStorageArrays
            // 
            this.autoDiscoveredStorageArrays.CheckOnClick = true;
            this.autoDiscoveredStorageArrays.FormattingEnabled = true;
            this.autoDiscoveredStorageArrays.Location = new System.Drawing.Point(16, 69);
            this.autoDiscoveredStorageArrays.Name = "autoDiscoveredStorageArrays";
            this.autoDiscoveredStorageArrays.Size = new System.Drawing.Size(283, 214);
            this.autoDiscoveredStorageArrays.TabIndex = 4;
            // 
            // autoDiscoverBtn
            // 
            this.autoDiscoverBtn.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "DiscoverAction", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoDiscoverBtn.Location = new System.Drawing.Point(16, 19);
            this.autoDiscoverBtn.Name = "autoDiscoverBtn";
            this.autoDiscoverBtn.Size = new System.Drawing.Size(123, 22);
            this.autoDiscoverBtn.TabIndex = 3;
            this.autoDiscoverBtn.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.DiscoverAction;
            this.autoDiscoverBtn.UseVisualStyleBackColor = true;
            this.autoDiscoverBtn.Click += new System.EventHandler(this.autoDiscoverBtn_Click);
            // 
            // selectedStorageArraysGroup
            // 
            this.selectedStorageArraysGroup.Controls.Add(this.removeSelectedButton);
            this.selectedStorageArraysGroup.Controls.Add(this.selectedStorageArrays);
            this.selectedStorageArraysGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "selectedArraysPanel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.selectedStorageArraysGroup.Location = new System.Drawing.Point(334, 3);
            this.selectedStorageArraysGroup.Name = "selectedStorageArraysGroup";
            this.selectedStorageArraysGroup.Size = new System.Drawing.Size(281, 490);
            this.selectedStorageArraysGroup.TabIndex = 8;
            this.selectedStorageArraysGroup.TabStop = false;
            this.selectedStorageArraysGroup.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.selectedArraysPanel;
            // 
            // removeSelectedButton
            // 
            this.removeSelectedButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "removeSlctdButton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.removeSelectedButton.Location = new System.Drawing.Point(159, 461);
            this.removeSelectedButton.Name = "removeSelectedButton";
            this.removeSelectedButton.Size = new System.Drawing.Size(116, 23);
            this.removeSelectedButton.TabIndex = 14;
            this.removeSelectedButton.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.removeSlctdButton;
            this.removeSelectedButton.UseVisualStyleBackColor = true;
            this.removeSelectedButton.Click += new System.EventHandler(this.removeSelectedButton_Click);
            // 
            // selectedStorageArrays
            // 
            this.selectedStorageArrays.FormattingEnabled = true;
            this.selectedStorageArrays.Location = new System.Drawing.Point(7, 19);
            this.selectedStorageArrays.Name = "selectedStorageArrays";
            this.selectedStorageArrays.Size = new System.Drawing.Size(268, 433);
            this.selectedStorageArrays.TabIndex = 12;
            this.selectedStorageArrays.SelectedIndexChanged += new System.EventHandler(this.selectedStorageArrays_SelectedIndexChanged);
            // 
            // brandingPanel
            // 
            this.brandingPanel.BackColor = global::ArrayDiscoveryGUI.Properties.Settings.Default.BrandingBarBackColor;
            this.brandingPanel.BorderStyle = global::ArrayDiscoveryGUI.Properties.Settings.Default.brandingBarBorder;
            this.brandingPanel.Controls.Add(this.BrandingLabel);
            this.brandingPanel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ArrayDiscoveryGUI.Properties.Settings.Default, "BrandingBarBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.brandingPanel.Font = global::ArrayDiscoveryGUI.Properties.Settings.Default.BrandingBarFont;
            this.brandingPanel.Location = new System.Drawing.Point(-1, -3);
            this.brandingPanel.Name = "brandingPanel";
            this.brandingPanel.Size = new System.Drawing.Size(628, 54);
            this.brandingPanel.TabIndex = 9;
            // 
            // BrandingLabel
            // 
            this.BrandingLabel.BackColor = global::ArrayDiscoveryGUI.Properties.Settings.Default.BrandingBarBackColor;
            this.BrandingLabel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ArrayDiscoveryGUI.Properties.Settings.Default, "BrandingBarBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BrandingLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "BrandingBarText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BrandingLabel.Font = global::ArrayDiscoveryGUI.Properties.Settings.Default.BrandingBarFont;
            this.BrandingLabel.ForeColor = global::ArrayDiscoveryGUI.Properties.Settings.Default.BrandingBarTextColor;
            this.BrandingLabel.Image = global::ArrayDiscoveryGUI.Properties.Resources.sa_header;
            this.BrandingLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BrandingLabel.Location = new System.Drawing.Point(0, 0);
            this.BrandingLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.BrandingLabel.Name = "BrandingLabel";
            this.BrandingLabel.Size = new System.Drawing.Size(628, 50);
            this.BrandingLabel.TabIndex = 0;
            this.BrandingLabel.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.BrandingBarText;
            this.BrandingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dialogOKBtn
            // 
            this.dialogOKBtn.Location = new System.Drawing.Point(17, 5);
            this.dialogOKBtn.Name = "dialogOKBtn";
            this.dialogOKBtn.Size = new System.Drawing.Size(75, 23);
            this.dialogOKBtn.TabIndex = 10;
            this.dialogOKBtn.Text = "OK";
            this.dialogOKBtn.UseVisualStyleBackColor = true;
            this.dialogOKBtn.Click += new System.EventHandler(this.dialogOKBtn_Click);
            // 
            // mainContentPanel
            // 
            this.mainContentPanel.Controls.Add(this.selectedStorageArraysGroup);
            this.mainContentPanel.Controls.Add(this.automaticAddGroup);
            this.mainContentPanel.Controls.Add(this.manualAddGroup);
            this.mainContentPanel.Location = new System.Drawing.Point(-1, 89);
            this.mainContentPanel.Name = "mainContentPanel";
            this.mainContentPanel.Size = new System.Drawing.Size(628, 510);
            this.mainContentPanel.TabIndex = 11;
            // 
            // dialogCompletePanel
            // 
            this.dialogCompletePanel.Controls.Add(this.dialogOKBtn);
            this.dialogCompletePanel.Location = new System.Drawing.Point(275, 605);
            this.dialogCompletePanel.Name = "dialogCompletePanel";
            this.dialogCompletePanel.Size = new System.Drawing.Size(107, 37);
            this.dialogCompletePanel.TabIndex = 12;
            // 
            // dialogInfoLabel
            // 
            this.dialogInfoLabel.Location = new System.Drawing.Point(2, 64);
            this.dialogInfoLabel.Name = "dialogInfoLabel";
            this.dialogInfoLabel.Size = new System.Drawing.Size(625, 13);
            this.dialogInfoLabel.TabIndex = 13;
            this.dialogInfoLabel.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.AddStorageArrayDiagDesc;
            this.dialogInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addStorageArraysForm
            // 
            this.AcceptButton = this.dialogOKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 645);
            this.Controls.Add(this.dialogInfoLabel);
            this.Controls.Add(this.dialogCompletePanel);
            this.Controls.Add(this.mainContentPanel);
            this.Controls.Add(this.brandingPanel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ArrayDiscoveryGUI.Properties.Settings.Default, "AddStorageArraysDlgTitle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "addStorageArraysForm";
            this.ShowIcon = global::ArrayDiscoveryGUI.Properties.Settings.Default.ApplicationIcon;
            this.Text = global::ArrayDiscoveryGUI.Properties.Settings.Default.AddStorageArraysDlgTitle;
            this.Shown += new System.EventHandler(this.addStorageArraysForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.addStorageArraysForm_FormClosing);
            this.manualAddGroup.ResumeLayout(false);
            this.manualAddGroup.PerformLayout();
            this.automaticAddGroup.ResumeLayout(false);
            this.automaticAddGroup.PerformLayout();
            this.selectedStorageArraysGroup.ResumeLayout(false);
            this.brandingPanel.ResumeLayout(false);
            this.mainContentPanel.ResumeLayout(false);
            this.dialogCompletePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox UserInputForIP1;
        private System.Windows.Forms.Button manualAddBtn;
        private System.Windows.Forms.GroupBox manualAddGroup;
        private System.Windows.Forms.GroupBox automaticAddGroup;
        private System.Windows.Forms.Button autoDiscoverBtn;
        private System.Windows.Forms.GroupBox selectedStorageArraysGroup;
        private System.Windows.Forms.TextBox UserInputForIP2;
        private System.Windows.Forms.Label ipCtrl1Label;
        private System.Windows.Forms.Label ipCtrl2Label;
        private System.Windows.Forms.Button automaticAddButton;
        private System.Windows.Forms.CheckedListBox autoDiscoveredStorageArrays;
        private System.Windows.Forms.Panel brandingPanel;
        private System.Windows.Forms.Label BrandingLabel;
        private System.Windows.Forms.Label discoveredStorageArraysLabel;
        private System.Windows.Forms.Button dialogOKBtn;
        private System.Windows.Forms.Panel mainContentPanel;
        private System.Windows.Forms.ListBox selectedStorageArrays;
        private System.Windows.Forms.Panel dialogCompletePanel;
        private System.Windows.Forms.Label dialogInfoLabel;
        private System.Windows.Forms.Button removeSelectedButton;
    }
}
