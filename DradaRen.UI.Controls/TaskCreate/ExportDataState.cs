/*
 * Gathers the state of one export run in a single object: the target file name, a list of
 * DataFilterItem filters, the record total, the sheet count, the exported fields, the export type,
 * and the ExportFrm.ExportOption chosen in the export dialog. Every property is a plain get/set
 * over its field with no checks.
 */
using System.Collections.Generic;
using DradaRen.UI.Controls.Dialog;

namespace DradaRen.UI.Controls.TaskCreate
{
    /// <summary>
    /// Internal, so only code in this assembly can create or pass this state.
    /// </summary>
    internal class ExportDataState
    {
        private string fileName;
        private List<DataFilterItem> filters;
        private int totalRecord;
        private int sheetNum;
        private List<BindingItem> exportFields;
        private ExportType exprotType;
        private ExportFrm.ExportOption exportOption;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public List<DataFilterItem> Filters
        {
            get { return filters; }
            set { filters = value; }
        }

        public int TotalRecord
        {
            get { return totalRecord; }
            set { totalRecord = value; }
        }

        public int SheetNum
        {
            get { return sheetNum; }
            set { sheetNum = value; }
        }

        public List<BindingItem> ExportFields
        {
            get { return exportFields; }
            set { exportFields = value; }
        }

        public ExportType ExprotType
        {
            get { return exprotType; }
            set { exprotType = value; }
        }

        public ExportFrm.ExportOption ExportOption
        {
            get { return exportOption; }
            set { exportOption = value; }
        }
    }
}
