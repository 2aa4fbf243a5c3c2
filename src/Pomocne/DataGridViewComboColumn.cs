using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.ComponentModel;
using System.Drawing.Design;

namespace Pomocne
{
    public class DataGridViewComboColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboColumn()
        {
            CellTemplate = new DataGridViewComboCell();
        }
    }

    /// <summary>
    /// Uses the standard combo editing control.
    /// </summary>
    public class DataGridViewComboCell : DataGridViewComboBoxCell
    {
        //
        // Summary:
        //     Gets the System.Type of the underlying cell's editing control.
        //
        // Returns:
        //     A System.Type representing the type of editing control that is used by the
        //     cell.
        public override Type EditType
        {
            get
            {
                return typeof(DataGridViewComboBoxEditingControl);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The editing control is looked up but not yet used.
            DataGridViewComboBoxEditingControl ctl = DataGridView.EditingControl as DataGridViewComboBoxEditingControl;
        }
    }
}
