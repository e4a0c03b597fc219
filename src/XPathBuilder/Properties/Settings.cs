/*
 * Exposes application settings for the XPath builder through a single lazily created instance.
 * Value creates that instance on first use under a lock, and later reads return it without
 * locking. Each property reads a read-only, application-scoped value from ApplicationSettingsBase
 * by name and casts it to bool or string. When configuration gives no value, the property falls
 * back to the default in its attribute.
 */
using System.Configuration;

namespace Tellerex.XPathBuilder.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        
        /// <summary>
        /// The constructor is public, so code can still create separate instances besides the one
        /// held in Value.
        /// </summary>
        public Settings()
        {
        }
        
        
        private static Settings m_Value;

        private static object m_SyncObject = new object();

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static Settings Value
        {
            get
            {
                // This first check skips the lock once the instance exists, which is the common
                // case.
                if ((Settings.m_Value == null))
                {
                    System.Threading.Monitor.Enter(Settings.m_SyncObject);
                    try 
                    {
                        // Checked again inside the lock because two threads may both have seen
                        // null; only the first to enter creates the instance.
                        if ((Settings.m_Value == null))
                        {
                            Settings.m_Value = new Settings();
                        }
                    }
                    finally 
                    {
                        // Placed in finally so the lock is released even if the constructor
                        // throws.
                        System.Threading.Monitor.Exit(Settings.m_SyncObject);
                    }
                }
                return Settings.m_Value;
            }
        }
        
        /// <summary>
        /// Application-scoped settings have only a getter here. The value comes from the
        /// application configuration, or "True" when it is absent.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool XpathHelp
        {
            get
            {
                return ((bool)(this["XpathHelp"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EvaluateAuto
        {
            get
            {
                return ((bool)(this["EvaluateAuto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExpandTreeAuto
        {
            get
            {
                return ((bool)(this["ExpandTreeAuto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool XmlResultAuto
        {
            get
            {
                return ((bool)(this["XmlResultAuto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Courier New")]
        public string XpathFontName
        {
            get
            {
                return ((string)(this["XpathFontName"]));
            }
        }
        
        /// <summary>
        /// Kept as a string with default "10"; callers must parse it before using it as a font
        /// size.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string XpathFontSize
        {
            get
            {
                return ((string)(this["XpathFontSize"]));
            }
        }
        
        /// <summary>
        /// Has no default value attribute, so its value comes only from configuration.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool setting
        {
            get
            {
                return ((bool)(this["setting"]));
            }
        }
    }
}
