namespace Lorvolin.Bus.AdminConsole.PropEditorNX.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("54, 83, 120")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color TreeArea_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["TreeArea_BackColor"]));
            }
            set {
                this["TreeArea_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color TreeArea_FontColor {
            get {
                return ((global::System.Drawing.Color)(this["TreeArea_FontColor"]));
            }
            set {
                this["TreeArea_FontColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("54, 83, 120")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_BackColor"]));
            }
            set {
                this["ConfigArea_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_FontColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_FontColor"]));
            }
            set {
                this["ConfigArea_FontColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("38, 64, 93")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Title_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Title_BackColor"]));
            }
            set {
                this["ConfigArea_Title_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Title_FontColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Title_FontColor"]));
            }
            set {
                this["ConfigArea_Title_FontColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("196, 213, 233")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Config_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Config_BackColor"]));
            }
            set {
                this["ConfigArea_Config_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Config_FontColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Config_FontColor"]));
            }
            set {
                this["ConfigArea_Config_FontColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("54, 83, 120")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Menu_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Menu_BackColor"]));
            }
            set {
                this["ConfigArea_Menu_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 128, 18")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Menu_Sel_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Menu_Sel_BackColor"]));
            }
            set {
                this["ConfigArea_Menu_Sel_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Menu_FontColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Menu_FontColor"]));
            }
            set {
                this["ConfigArea_Menu_FontColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35, 63, 96")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Menu_DispModelColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Menu_DispModelColor"]));
            }
            set {
                this["ConfigArea_Menu_DispModelColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35, 63, 96")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_Menu_NotSel_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_Menu_NotSel_BackColor"]));
            }
            set {
                this["ConfigArea_Menu_NotSel_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 18, 45")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_BackgroundColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_BackgroundColor"]));
            }
            set {
                this["ConfigArea_BackgroundColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 128, 18")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_AllChangeComboPanel_BackColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_AllChangeComboPanel_BackColor"]));
            }
            set {
                this["ConfigArea_AllChangeComboPanel_BackColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ConfigArea_SplashForeColor {
            get {
                return ((global::System.Drawing.Color)(this["ConfigArea_SplashForeColor"]));
            }
            set {
                this["ConfigArea_SplashForeColor"] = value;
            }
        }
    }
}
