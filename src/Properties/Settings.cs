using System.Configuration;

namespace SnakedNetCheck.Properties
{
    /// <summary>
    /// The program's settings: the user's, saved between runs, and the mail server, read from the
    /// program's .config.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a string setting that still holds its default as empty, so each value is
        /// set again before it is saved.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            base.Save();
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool autoCheck
        {
            get { return (bool)this["autoCheck"]; }
            set { this["autoCheck"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool dispNotifications
        {
            get { return (bool)this["dispNotifications"]; }
            set { this["dispNotifications"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool startVisible
        {
            get { return (bool)this["startVisible"]; }
            set { this["startVisible"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool setStartup
        {
            get { return (bool)this["setStartup"]; }
            set { this["setStartup"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool autoStart
        {
            get { return (bool)this["autoStart"]; }
            set { this["autoStart"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("12")]
        public int actions
        {
            get { return (int)this["actions"]; }
            set { this["actions"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("www.google.com")]
        public string serverAddress
        {
            get { return (string)this["serverAddress"]; }
            set { this["serverAddress"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("20")]
        public string pNum
        {
            get { return (string)this["pNum"]; }
            set { this["pNum"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("3")]
        public string sNum
        {
            get { return (string)this["sNum"]; }
            set { this["sNum"] = value; }
        }

        /// <summary>
        /// The mail server that feedback and bug reports go through, set in the program's .config.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("smtp.gmail.com")]
        public string smtpHost
        {
            get { return (string)this["smtpHost"]; }
        }
    }
}
