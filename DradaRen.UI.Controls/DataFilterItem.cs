/*
 * Describes one filter condition as four settable values: the field name, its CLR type, the value
 * to compare and a DataFilterMethod. ExportDataState keeps a list of these.
 */
using System;

namespace DradaRen.UI.Controls
{
    public class DataFilterItem
    {
        private string fieldName;
        private Type fieldType;
        private object fieldValue;
        private DataFilterMethod method;

        public Type FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        public object FieldValue
        {
            get { return fieldValue; }
            set { fieldValue = value; }
        }

        public DataFilterMethod Method
        {
            get { return method; }
            set { method = value; }
        }
    }
}
