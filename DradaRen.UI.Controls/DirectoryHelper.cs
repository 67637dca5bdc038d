namespace DradaRen.UI.Controls {
    public class DirectoryHelper {

        /// <summary>
        /// Static readonly fields can be assigned only in a static initializer or static
        /// constructor, so these paths cannot change once the class has been initialised.
        /// </summary>
        private static readonly string ruleDirectory;
        private static readonly string testTaskDirectory;
        private static readonly string taskDirectory;
        private static readonly string ruleXmlFileName;
        private static readonly string groupXmlFileName;
        private static readonly string autoDebugReportFileName;
        /// <summary>
        /// 当前程序运行路径
        /// </summary>
        public static string CurrentPath {
            // Application.StartupPath is the folder holding the running executable, not the
            // process's current working directory, so it stays the same however the program is
            // started.
            get {
                return System.Windows.Forms.Application.StartupPath;
            }
        }

        static DirectoryHelper() {
            ruleDirectory = System.IO.Path.Combine(CurrentPath, "Rules");
            testTaskDirectory = System.IO.Path.Combine(CurrentPath, "TestTasks");
            taskDirectory = System.IO.Path.Combine(CurrentPath, "Tasks");
            ruleXmlFileName = System.IO.Path.Combine(ruleDirectory, "SiteRules.xml");
            groupXmlFileName = System.IO.Path.Combine(ruleDirectory, "SiteGroups.xml");
            autoDebugReportFileName = System.IO.Path.Combine(CurrentPath, "AutoDebugReport.txt");
        }

        /// <summary>
        /// 站点列表文件（SiteItem 列表的 xml）
        /// </summary>
        public static string RuleXmlFileName {
            get {
                return ruleXmlFileName;
            }
        }
    }
}
