/*
 * Launches the main application from the updater process, once per AppProcess instance. The target
 * is derived from the running executable's name: Foo_wrapper.exe starts Foo.exe, while wrapper.exe
 * and AppUpdater.exe pass through unchanged. Instance is a lazily created singleton built on the
 * concrete ProcessAdapter, and the public constructor accepts any IProcessAdapter.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AppUpdater
{
    public class AppProcess : IAppProcess
    {
        private static volatile AppProcess instance;
        
        private const string _suffix = "_wrapper";

        public static AppProcess Instance
        {
            
            // Double-checked locking: the volatile field and the second null check inside the lock
            // make concurrent first calls create only one instance.
            get
            {
                if (instance == null)
                    lock (syncRoot)
                    {
                        if (instance == null) instance = new AppProcess();
                    }

                return instance;
            }
        }

        private AppProcess()
            : this(new ProcessAdapter())
        {
        }

        private bool started = false;

        public AppProcess(IProcessAdapter processAdapter)
        {
            this.processAdapter = processAdapter;
        }

        public void Start(string[] args)
        {
            string pathAgrs = string.Empty;
            try
            {
                if (!started)
                {
                    if (args.Length > 0)
                    {
                        // Arguments containing a space are wrapped in double quotes so they
                        // survive being joined into one command line. For example, {a, b c}
                        // becomes a "b c".
                        pathAgrs = string.Join(" ", args.Select(a => a.Contains(" ") ? "\"" + a + "\"" : a));
                    }

                    string executableName = ParseExecutableName();
                    if (executableName != "wrapper.exe")
                    {
                        processAdapter.Start(executableName, "/ZeusApp " + pathAgrs);
                    }
                    // started is set even when nothing is launched, so later calls do nothing. An
                    // exception before this line leaves it false, and the next call tries again.
                    started = true;
                }
            }
            catch (Exception ex)
            {
                // The error appears in a message box only with the concrete ProcessAdapter; with
                // any other adapter it is swallowed silently.
                if (processAdapter.GetType().Equals(typeof(ProcessAdapter)))
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private string ParseExecutableName()
        {
            string result = processAdapter.GetExecutableName();
            if (result != "wrapper.exe" && result != "AppUpdater.exe") 
            {
                if (!result.EndsWith("_wrapper.exe"))
                {
                    throw new ApplicationException("Nombre del actualizador no sigue el patrón {nombre de ejecutable}_wrapper.exe");
                }

                // Replace removes every occurrence of _wrapper in the name, not only the final
                // one.
                result = result.Replace(_suffix, "");
            }
            return result;
        }

        private static object syncRoot = new Object();

        private IProcessAdapter processAdapter;
    }
}
