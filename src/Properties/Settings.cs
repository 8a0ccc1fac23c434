namespace EltaZo.Properties {
    
    /// <summary>
    /// Application settings, kept in the applicationSettings section of App.config, where both
    /// the .NET Framework and Mono read them. MELLALIOMenuConnString is the database connection
    /// string that every table adapter reads; UseEncryptConnectionString tells the start that the
    /// config file holds it encrypted.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("server=127.0.0.1;port=3306;database=eltazo;user id=eltazo;password=eltazo;sslmode=None")]
        public string MELLALIOMenuConnString {
            get {
                return ((string)(this["MELLALIOMenuConnString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseEncryptConnectionString {
            get {
                return ((bool)(this["UseEncryptConnectionString"]));
            }
        }
    }
}
