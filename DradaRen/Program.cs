using System;
using System.Configuration;
using System.Windows.Forms;
using DradaRen.Helper;
using DradaRen.Module;
using DradaRen.UI.Controls.TaskCreate;

namespace DradaRen
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string connection = ConfigurationManager.ConnectionStrings["DradaRen"].ConnectionString
                .Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory);
            TaskManager.Db = new DbHelper(connection);
            TaskManager.DefaultDataTableName = ConfigurationManager.AppSettings["DataTableName"];
            TaskManager.LoopInterval = int.Parse(ConfigurationManager.AppSettings["LoopInterval"]);
            TaskManager.Initialize();

            Module.NavigitionModule.NavigitionModule navigition = new Module.NavigitionModule.NavigitionModule();
            navigition.Start();

            Application.EnableVisualStyles();
            Form form = new Form();
            form.Text = "DradaRen";
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterScreen;
            MainUIControlEx main = new MainUIControlEx();
            form.ClientSize = main.Size;
            main.Dock = DockStyle.Fill;
            form.Controls.Add(main);
            Application.Run(form);

            navigition.Stop();
        }
    }
}
