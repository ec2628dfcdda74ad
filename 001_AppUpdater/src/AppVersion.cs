/*
 * Supplies the ServerVersion action that records a version. It writes the given Version into the
 * Version appSetting of the executable's own config file and saves only the modified sections,
 * forcing the save.
 */
using System;
using System.Configuration;

namespace AppUpdater
{
    public class AppVersion : ServerVersion
    {
        public AppVersion(ManifestFile file)
            : base(file)
        {
        }

        protected override Action<Version> DoSomething
        {
            get
            {
                return t =>
                {
                    var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                    config.AppSettings.Settings["Version"].Value = t.ToString();

                    config.Save(ConfigurationSaveMode.Modified, true);
                };
            }
        }
    }
}
