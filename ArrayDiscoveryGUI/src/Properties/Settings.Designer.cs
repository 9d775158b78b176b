namespace ArrayDiscoveryGUI.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Add Storage Subsystems")]
        public string BrandingBarText
        {
            get
            {
                return ((string)(this["BrandingBarText"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Add Storage Subsystems")]
        public string AddStorageArraysDlgTitle
        {
            get
            {
                return ((string)(this["AddStorageArraysDlgTitle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Add storage subsystems manually or use automatic discovery to find all available s" +
            "torage subsystems on the sub-network.")]
        public string AddStorageArrayDiagDesc
        {
            get
            {
                return ((string)(this["AddStorageArrayDiagDesc"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Manually add storage subsystems")]
        public string ManualAddStorageArrayPanel
        {
            get
            {
                return ((string)(this["ManualAddStorageArrayPanel"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Use automatic discovery")]
        public string AutomaticAddArrayPanel
        {
            get
            {
                return ((string)(this["AutomaticAddArrayPanel"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Discover")]
        public string DiscoverAction
        {
            get
            {
                return ((string)(this["DiscoverAction"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Selected storage subsystems")]
        public string selectedArraysPanel
        {
            get
            {
                return ((string)(this["selectedArraysPanel"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IP Address of Controller 1:")]
        public string IPAddrEntryLabel1
        {
            get
            {
                return ((string)(this["IPAddrEntryLabel1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IP Address of Controller 2:")]
        public string IPAddrEntryLabel2
        {
            get
            {
                return ((string)(this["IPAddrEntryLabel2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Discovered storage subsystems:")]
        public string discoveredArraysList
        {
            get
            {
                return ((string)(this["discoveredArraysList"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ApplicationIcon
        {
            get
            {
                return ((bool)(this["ApplicationIcon"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial, 18pt")]
        public global::System.Drawing.Font BrandingBarFont
        {
            get
            {
                return ((global::System.Drawing.Font)(this["BrandingBarFont"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Remove Selected")]
        public string removeSlctdButton
        {
            get
            {
                return ((string)(this["removeSlctdButton"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Add >>")]
        public string manualAddBtnText
        {
            get
            {
                return ((string)(this["manualAddBtnText"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 101, 156")]
        public global::System.Drawing.Color BrandingBarBackColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["BrandingBarBackColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color BrandingBarTextColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["BrandingBarTextColor"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FixedSingle")]
        public global::System.Windows.Forms.BorderStyle brandingBarBorder
        {
            get
            {
                return ((global::System.Windows.Forms.BorderStyle)(this["brandingBarBorder"]));
            }
        }
    }
}
