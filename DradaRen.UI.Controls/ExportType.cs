using System.Security.Permissions;
using System.Drawing.Imaging;
using System.Windows.Forms;


namespace DradaRen.UI.Controls
{
    public enum ExportType
    {
        ExcelFile = 0,
        MobileTextFile = 1,
        FaxTextFile = 2,
        EmailTextFile = 3,
        QQTextFile = 4
    }    
}
