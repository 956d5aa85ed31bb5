namespace MaskMe.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowOptionBeforeSaving {
            get {
                return ((bool)(this["ShowOptionBeforeSaving"]));
            }
            set {
                this["ShowOptionBeforeSaving"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AsShown")]
        public global::MaskMe.SaveModel SavingOption {
            get {
                return ((global::MaskMe.SaveModel)(this["SavingOption"]));
            }
            set {
                this["SavingOption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SavingOptionIsStretch {
            get {
                return ((bool)(this["SavingOptionIsStretch"]));
            }
            set {
                this["SavingOptionIsStretch"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("640")]
        public int SavingOptionWidth {
            get {
                return ((int)(this["SavingOptionWidth"]));
            }
            set {
                this["SavingOptionWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("480")]
        public int SavingOptionHeight {
            get {
                return ((int)(this["SavingOptionHeight"]));
            }
            set {
                this["SavingOptionHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public long SavingOptionMaxLength {
            get {
                return ((long)(this["SavingOptionMaxLength"]));
            }
            set {
                this["SavingOptionMaxLength"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("786432")]
        public long MaxResolution {
            get {
                return ((long)(this["MaxResolution"]));
            }
            set {
                this["MaxResolution"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int MinMasqueWidth {
            get {
                return ((int)(this["MinMasqueWidth"]));
            }
            set {
                this["MinMasqueWidth"] = value;
            }
        }
    }
}
