/*
 * A grid column whose cells are edited in a WeedDaysEditingControl. That control is shown a
 * seven-character mask of dots, with each stored digit placed at its own position. The column
 * guards its template so that only WeedDaysCell types can be set.
 */
using TelreDor.Common.Core.Attributes;
using System.Windows.Forms;
using System;

namespace TelreDor.UI.Core.Controls
{
    [BindingColumnAttribute()]
    public class WeedDaysColumn : DataGridViewColumn
    {
        public WeedDaysColumn()
            : base(new WeedDaysCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null passes through to the base; any other template must be a WeedDaysCell or
                // derive from it.
                if (value != null && !typeof(WeedDaysCell).IsAssignableFrom(value.GetType()))
                {
                    string s = "Cell type is not based upon the WeedDaysCell.";
                    throw new InvalidCastException(s);
                }
                base.CellTemplate = value;
            }
        }
    }

    class WeedDaysCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get
            {
                return typeof(WeedDaysEditingControl);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            WeedDaysEditingControl ctl = DataGridView.EditingControl as WeedDaysEditingControl;
            DataGridViewColumn column = OwningColumn;
            if (column is WeedDaysColumn)
            {
                // A null value shows seven dots. Otherwise each character of the value is expected
                // to be a digit from 1 to 7 and is written at index digit minus 1. For example,
                // "135" becomes "1.3.5.." and "7" becomes "......7", and a repeated digit lands on
                // the same slot.
                if(Value == null)
                    ctl.Text = ".......";
                else
                {
                    char[] a =".......".ToCharArray();
                    
                    String s = Value.ToString();

                    char c;

                    for (int i = 0; i < s.Length; i++)
                    {
                        c = s[i];
                        a[Int32.Parse(c.ToString()) - 1] = c;
                    }
                    ctl.Text = new string(a);
                }
            }
        }
    }

}
