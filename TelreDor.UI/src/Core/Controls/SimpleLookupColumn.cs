/*
 * A grid column whose cells edit through SimpleLookupControl and which re-raises the editing
 * control's button clicks and value changes as column events. SimpleLookupCell reaches this column
 * through OwningColumn and calls the internal Rasise methods. Both events report the row and
 * column of the grid's current cell, which is the cell being edited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;

namespace TelreDor.UI.Core.Controls
{
    [BindingColumnAttribute]
    public class SimpleLookupColumn : DataGridViewColumn
    {
        #region Events
        //clicked event declaration
        public event EventHandler<LookupButtonClickEventArgs> LookupButtonClick;

        public event EventHandler<CellValueChangedEventArgs> CellValueChanged;
        #endregion

        #region Construstors

        public SimpleLookupColumn()
            : this(new SimpleLookupCell())
        {
        }

        public SimpleLookupColumn(SimpleLookupCell cell)
            : base(cell)
        {
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Requires the column to belong to a grid and reports its current cell; it passes the
        /// column's ReadOnly flag along so handlers can refuse edits.
        /// </summary>
        internal void RasiseOpenButtonClick(object sender)
        {
            if (LookupButtonClick != null && this.DataGridView != null)
            {
                //raise the event if its being listened---don't forget to
                //pass the parameters.
                LookupButtonClick(sender,
                    new LookupButtonClickEventArgs(ReadOnly,
                        this.DataGridView.CurrentCellAddress.Y, this.DataGridView.CurrentCellAddress.X));
            }
        }

        /// <summary>
        /// The same current-cell lookup as the button event, carrying the new text supplied by the
        /// editing control.
        /// </summary>
        internal void RasiseSelectedValueChanged(object sender, string newValue)
        {
            if (CellValueChanged != null && this.DataGridView != null)
            {
                //raise the event if its being listened---don't forget to
                //pass the parameters.
                CellValueChanged(sender,
                                    new CellValueChangedEventArgs(this.DataGridView.CurrentCellAddress.Y, this.DataGridView.CurrentCellAddress.X, newValue));
            }
        }
        #endregion

        #region Public properties

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // A null template goes straight to the base; any other value must pass the type check
            // or an InvalidCastException is thrown before the base template is replaced.
            set
            {
                // Ensure that the cell used for the template is a SimpleLookupCell.
                if (value != null &&
                    !typeof(SimpleLookupCell).IsAssignableFrom(value.GetType()))
                {
                    string message = "Cell type is not based upon the SimpleLookupCell.";
                    throw new InvalidCastException(message);
                }
                base.CellTemplate = value;
            }
        }

        #endregion
    }
}
