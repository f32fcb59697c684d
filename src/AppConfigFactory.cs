/*
 * Reads and writes appSettings entries in the running executable's config file. Writing saves only
 * modified sections and refreshes the cached section, so later GetConfig calls see the new value.
 */
using System.Windows.Forms;
using System.Configuration;

namespace RemitoNORRIVIO
{
    /// <summary>
    /// Summary description for AppConfigFactory.
    /// </summary>
    public static class AppConfigFactory
    {
        /// <summary>
        /// The key must already exist in appSettings, because only its Value is replaced here.
        /// </summary>
        public static void guardar(string Clave, string Valor)
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[Clave].Value = Valor;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
        }

        public static string GetConfig(string Clave)
        {
            return ConfigurationManager.AppSettings[Clave].ToString();
        }

    }
}
