namespace Gugulecus.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Alt+D")]
        public global::System.Windows.Forms.Keys HotKeySearchClipboard {
            get {
                return ((global::System.Windows.Forms.Keys)(this["HotKeySearchClipboard"]));
            }
            set {
                this["HotKeySearchClipboard"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Program Files\\Internet Explorer\\iexplore.exe")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ApplicationPath {
            get {
                return ((string)(this["ApplicationPath"]));
            }
            set {
                this["ApplicationPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("google")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string WebSiteID {
            get {
                return ((string)(this["WebSiteID"]));
            }
            set {
                this["WebSiteID"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("\"$(URL)\"")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CommandLineArgs {
            get {
                return ((string)(this["CommandLineArgs"]));
            }
            set {
                this["CommandLineArgs"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Upgraded {
            get {
                return ((bool)(this["Upgraded"]));
            }
            set {
                this["Upgraded"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Alt+Shift+D")]
        public global::System.Windows.Forms.Keys HotKeySearchInput {
            get {
                return ((global::System.Windows.Forms.Keys)(this["HotKeySearchInput"]));
            }
            set {
                this["HotKeySearchInput"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal MinConfirmedTextLength {
            get {
                return ((decimal)(this["MinConfirmedTextLength"]));
            }
            set {
                this["MinConfirmedTextLength"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"
                    <dictionary>
                        <item>
                            <key>Google</key>
                            <value>http://www.google.co.jp/search?q=$(Clipboard)</value>
                        </item>
                        <item>
                            <key>goo辞書</key>
                            <value>http://dictionary.goo.ne.jp/srch/all/$(Clipboard)/m0u/</value>
                        </item>
                        <item>
                            <key>Wikipedia</key>
                            <value>http://ja.wikipedia.org/wiki/$(Clipboard)</value>
                        </item>
                        <item>
                            <key>Uncyclopedia</key>
                            <value>http://ja.uncyclopedia.info/wiki/$(Clipboard)</value>
                        </item>
                    </dictionary>
                ")]
        public global::Gugulecus.SerializableStringDictionary WebSiteURLMap {
            get {
                return ((global::Gugulecus.SerializableStringDictionary)(this["WebSiteURLMap"]));
            }
            set {
                this["WebSiteURLMap"] = value;
            }
        }
    }
}
