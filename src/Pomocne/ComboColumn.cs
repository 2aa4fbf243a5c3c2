/*
 * Extends a DataGrid text-box column so that, when ShowComboBox is set and the cell is editable,
 * editing a cell lays a combo box over its text box. Edit records the row and CurrencyManager that
 * the combo's handlers later use. Index changes go to the delegate given to the constructor, and a
 * user-committed choice is written back to the row when the grid calls Commit or when the combo
 * loses focus. The combo is a NoKeyUpCombo, which drops key-up messages.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms.ComponentModel;
using System.Drawing.Design;

namespace Pomocne
{
    public class DatagridConditionalComboboxColumn : DataGridTextBoxColumn
    {
        private int _rowNum;
        private ComboValueChanged _valueChanging;

        private bool _showCombo;
        public bool ShowComboBox
        {
            get { return _showCombo; }
            set { _showCombo = value; }
        }

        public event EventHandler StartedEditing;

        public NoKeyUpCombo ColumnComboBox = null;
        private CurrencyManager _source = null;
        /// <summary>
        /// Set only when the user commits a selection and cleared once the combo text is written
        /// back, so merely opening a cell stores nothing from the combo.
        /// </summary>
        private bool _isEditing = false;

        public DatagridConditionalComboboxColumn(ComboValueChanged valueChanging)
            : base()
        {
            _valueChanging = valueChanging;

            ColumnComboBox = new NoKeyUpCombo();
            ColumnComboBox.Leave += new EventHandler(LeaveComboBox);
            ColumnComboBox.SelectedIndexChanged += new EventHandler(ComboIndexChanged);
            ColumnComboBox.SelectionChangeCommitted += new EventHandler(ComboStartEditing);
        }

        /// <summary>
        /// SelectionChangeCommitted is raised for user choices rather than code changes, and
        /// ColumnStartedEditing marks the cell as being edited so the grid later calls Commit.
        /// </summary>
        private void ComboStartEditing(object sender, EventArgs e)
        {
            _isEditing = true;
            ColumnStartedEditing((Control)sender);
        }

        /// <summary>
        /// Passes the row from the most recent Edit together with the selected item; before any
        /// Edit that row is 0.
        /// </summary>
        private void ComboIndexChanged(object sender, EventArgs e)
        {
            _valueChanging(_rowNum, ColumnComboBox.SelectedItem);
        }

        private void LeaveComboBox(object sender, EventArgs e)
        {
            if (_isEditing) // sprawdza tylko czy w ogole jestesmy w trybie edycji
            {
                SetColumnValueAtRow(_source, _rowNum, ColumnComboBox.Text);
                _isEditing = false;
                this.Invalidate();
            }
            ColumnComboBox.Hide();
        }

        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsReadOnly)
        {
            base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsReadOnly);

            _rowNum = rowNum;
            _source = source;

            if (StartedEditing != null) StartedEditing(this, EventArgs.Empty);

            // A read-only grid or column keeps the plain read-only text box, so no combo can change
            // the cell.
            if (ShowComboBox && !readOnly && !ReadOnly)
            {
                // The handler is detached while the combo is parented (which binds its list) and
                // the text is copied in, so seeding the combo does not report a value change.
                ColumnComboBox.SelectedIndexChanged -= new EventHandler(ComboIndexChanged);
                ColumnComboBox.Parent = TextBox.Parent;
                ColumnComboBox.Location = TextBox.Location;
                // Only the width follows the text box, and the combo keeps its own height.
                ColumnComboBox.Size = new Size(TextBox.Size.Width, ColumnComboBox.Size.Height);
                ColumnComboBox.Text = TextBox.Text;
                ColumnComboBox.SelectedIndexChanged += new EventHandler(ComboIndexChanged);
                TextBox.ReadOnly = false;

                ColumnComboBox.Visible = true;
                ColumnComboBox.BringToFront();
                ColumnComboBox.Focus();
            }
        }

        /// <summary>
        /// Returns true after writing the combo text when the user picked a value; otherwise the
        /// base class commits the text box value.
        /// </summary>
        protected override bool Commit(CurrencyManager dataSource, int rowNum)
        {
            if (ShowComboBox && _isEditing)
            {
                _isEditing = false;
                SetColumnValueAtRow(dataSource, rowNum, ColumnComboBox.Text);
            }
            else
            {
                return base.Commit(dataSource, rowNum);
            }
            return true;
        }


    }

    public class NoKeyUpCombo : ComboBox
    {
        private const int WM_KEYUP = 0x0101;        

        protected override void WndProc(ref Message m)
        {
            // Key-up messages are dropped before the base ComboBox sees them, so key releases
            // raise no KeyUp event, while key-down messages still pass.
            if (m.Msg == WM_KEYUP)
            {
                return;
            }
            base.WndProc(ref m);
        }
    }
}
