using System;
using System.IO;
using DradaRen.Helper;
using DradaRen.Module;

namespace DradaRen.Tests
{
    /// <summary>
    /// A temporary SQLite database reached through ODBC, set as TaskManager's database with its tables created.
    /// </summary>
    public static class TestDb
    {
        public static DbHelper Create()
        {
            string path = Path.Combine(Path.GetTempPath(), "dradaren-test-" + Guid.NewGuid().ToString("N") + ".db");
            DbHelper db = new DbHelper("Driver=SQLite3;Database=" + path);
            TaskManager.Db = db;
            TaskManager.DefaultDataTableName = "CompanyInfo";
            TaskManager.Initialize();
            return db;
        }
    }
}
