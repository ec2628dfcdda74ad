/*
 * Base for version handling tied to one manifest entry, with its own AppConfiguration read from
 * appSettings. Subclasses provide DoSomething, an action taking a Version, and CurrentVersion
 * defaults to the configured Version. ValidationParameter runs the supplied callback only when no
 * update URL could be resolved from appSettings or the fallback file.
 */
using System;

namespace AppUpdater
{
    public abstract class ServerVersion
    {
        protected AppConfiguration Config = new AppConfiguration();

        private IAppProcess _process;
        private ManifestFile _file;

        protected virtual string CurrentVersion
        {
            get { return Config.Version; }
        }

        protected abstract Action<Version> DoSomething { get; }

        public ServerVersion(ManifestFile file)
            : this(AppProcess.Instance, file)
        {
        }
        public ServerVersion(IAppProcess process, ManifestFile file)
        {
            _process = process;
            _file = file;
        }

        public void ValidationParameter(Action getParameter)
        {
            string currentURl = Config.UpdateURL;

            if (string.IsNullOrEmpty(currentURl))
            {
                getParameter.Invoke();
            }
        }
    }
}
