using System;

namespace DradaRen.UI.Controls
{
    public class ExportFileCompletedEventArgs:EventArgs
    {
        string fullFileName;
        int totalSheet;
        int totalRecord;
        int recordPreSheet;

        public string FullFileName
        {
            get { return fullFileName; }
        }

        public int TotalSheet
        {
            get { return totalSheet; }
        }


        public int TotalRecord
        {
            get { return totalRecord; }
        }

        public int RecordPreSheet
        {
            get { return recordPreSheet; }
        }
    }

    
}
