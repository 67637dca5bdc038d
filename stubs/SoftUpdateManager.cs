// Stand-in for the maker's online update service. A local folder (a setting in App.config) stands for the
// update server: when its version.txt names a newer version than the running one, BeginUpdate is raised,
// the folder's files are copied into the "Update" folder beside the program, then EndUpdate is raised.
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;

namespace DradaRen.SoftUpdateManager
{
    /// <summary>Update event data: the version being installed.</summary>
    public class UpdateEventArgs : EventArgs
    {
        private Version version;

        public Version Version
        {
            get { return version; }
        }

        public UpdateEventArgs(Version version)
        {
            this.version = version;
        }
    }

    /// <summary>Stand-in update service working against a local update folder.</summary>
    public class SoftUpdateManager
    {
        private string sourceFolder;
        private Version currentVersion;

        public event EventHandler<UpdateEventArgs> BeginUpdate;
        public event EventHandler<UpdateEventArgs> EndUpdate;

        /// <summary>Reads the update folder from the "UpdateFolder" setting (relative to the program folder);
        /// the running version is the program's.</summary>
        public SoftUpdateManager()
        {
            string folder = ConfigurationManager.AppSettings["UpdateFolder"];
            this.sourceFolder = folder == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            this.currentVersion = program.GetName().Version;
        }

        /// <summary>The folder beside the program that receives the new files.</summary>
        public static string TargetFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update"); }
        }

        /// <summary>Checks for a newer version on a worker thread.</summary>
        public void BeginCheckUpdate()
        {
            Thread thread = new Thread(() => CheckUpdate());
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Installs a newer version from the source folder; returns whether there was one.</summary>
        public bool CheckUpdate()
        {
            if (sourceFolder == null) return false;
            string versionFile = Path.Combine(sourceFolder, "version.txt");
            Version version;
            if (!File.Exists(versionFile) || !Version.TryParse(File.ReadAllText(versionFile).Trim(), out version) || version <= currentVersion)
            {
                return false;
            }
            if (BeginUpdate != null) BeginUpdate(this, new UpdateEventArgs(version));
            Directory.CreateDirectory(TargetFolder);
            foreach (string file in Directory.GetFiles(sourceFolder))
            {
                File.Copy(file, Path.Combine(TargetFolder, Path.GetFileName(file)), true);
            }
            if (EndUpdate != null) EndUpdate(this, new UpdateEventArgs(version));
            return true;
        }
    }
}
