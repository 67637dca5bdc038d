using System;

namespace DradaRen.UI.Controls
{
    public class ExportFileCompletedEventArgs:EventArgs
    {
        string fullFileName;
        int totalSheet;
        int totalRecord;
        int recordPreSheet;

        /// <summary>
        /// 新建导出完成事件参数
        /// </summary>
        public ExportFileCompletedEventArgs(string fullFileName, int totalSheet, int totalRecord, int recordPreSheet)
        {
            this.fullFileName = fullFileName;
            this.totalSheet = totalSheet;
            this.totalRecord = totalRecord;
            this.recordPreSheet = recordPreSheet;
        }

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
