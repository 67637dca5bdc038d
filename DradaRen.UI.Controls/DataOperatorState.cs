using System.Windows.Forms;
using DradaRen.Infrastructure.SerchTasks;
using System.Data;
using System.Threading;

namespace DradaRen.UI.Controls
{
    public class DataOperatorState
    {
        DataTable table;

        ManualResetEvent waitObj;

        string error;
        DataLoadedDelegate callBack;

        public DataLoadedDelegate CallBack
        {
            get { return callBack; }
            set { callBack = value; }
        }
        public string Error
        {
            get { return error; }
            set { error = value; }
        }

        public DataTable Table
        {
            get { return table; }
            set { table = value; }
        }

        public ManualResetEvent WaitObj
        {
            get { return waitObj; }
            set { waitObj = value; }
        }
    }

  
}
