/*
 * Provides one shared application settings object, created when the class is first initialized and
 * passed through Synchronized for use across threads.
 */
using System.Configuration;

namespace App.Startup
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class AppSettings : ApplicationSettingsBase
    {
        public static AppSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        public AppSettings()
        {
        }

        /// <summary>
        /// The cast assumes Synchronized hands back an AppSettings; any other type would throw here
        /// during type initialization.
        /// </summary>
        private static AppSettings defaultInstance = (AppSettings)global::System.Configuration.ApplicationSettingsBase.Synchronized((SettingsBase)new AppSettings());
    } // AppSettings
} // App.Startup
