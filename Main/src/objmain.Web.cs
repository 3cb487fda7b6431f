using System.Configuration;

namespace Main
{
    public partial class objmain
    {
        /// <summary>
        /// A value of the executable's settings file (appSettings), "" when it is not there, such
        /// as the base addresses of the vendor's web services (SyncServiceUrl for frmsyncitemweb,
        /// LicenceServiceUrl for frmlickey). The file is found as connect finds it.
        /// </summary>
        public static string AppSetting(string key)
        {
            return Setting(ConfigurationManager.OpenExeConfiguration(typeof(objmain).Assembly.Location).AppSettings.Settings, key);
        }
    }
}
