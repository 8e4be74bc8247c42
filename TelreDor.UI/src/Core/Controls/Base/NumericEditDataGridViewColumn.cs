/*
 * Grid column whose cell template is a NumericEditDataGridViewCell; its three properties read
 * their values from that template. Each setter first writes the template, then walks every row and
 * updates that row's cell in this column through the cell's internal methods, passing the row
 * index. DecimalLength also keeps DefaultCellStyle.Format at "F" plus the decimal count, so base
 * formatting and the cell's own rounding agree.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Base
{
  public class NumericEditDataGridViewColumn : DataGridViewTextBoxColumn
  {
    /// <summary>
    /// Upper bound for DecimalLength; the valid range is 0 to 6 inclusive.
    /// </summary>
    private const int m_allowMaxDecimalLength = 6;

    #region Constructors
    public NumericEditDataGridViewColumn()
    {
      this.CellTemplate = new NumericEditDataGridViewCell();
      this.SortMode = DataGridViewColumnSortMode.Automatic;
      this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      // The new template starts with DecimalLength 0, so the initial format is "F0".
      this.DefaultCellStyle.Format = "F" + this.DecimalLength.ToString();
    }
    #endregion


    #region Properties

    /// <summary>
    /// Throws if CellTemplate is null or not a NumericEditDataGridViewCell, so the column
    /// properties never run against a missing template.
    /// </summary>
    private NumericEditDataGridViewCell NumericEditCellTemplate
    {
      get
      {
        NumericEditDataGridViewCell cell = this.CellTemplate as NumericEditDataGridViewCell;
        if (cell == null)
          throw new InvalidOperationException("NumericEditDataGridViewColumn does not have a CellTemplate.");

        return cell;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override DataGridViewCell CellTemplate
    {
      get { return base.CellTemplate; }
      set
      {
        NumericEditDataGridViewCell cell = value as NumericEditDataGridViewCell;
        // Null is accepted; any non-null cell that is not a NumericEditDataGridViewCell is
        // rejected.
        if (value != null && cell == null)
          throw new InvalidCastException("Value provided for CellTemplate must be of type TEditNumDataGridViewCell or derive from it.");

        base.CellTemplate = value;
      }
    }

    [DefaultValue(0)]
    [Category("Appearance")]
    [Description("The decimal length of cell value.")]
    public int DecimalLength
    {
      get { return NumericEditCellTemplate.DecimalLength; }
      set
      {
        if (value < 0 || value > m_allowMaxDecimalLength)
          throw new ArgumentOutOfRangeException("The DecimalLength must be between 0 and " + m_allowMaxDecimalLength.ToString() + ".");

        this.DefaultCellStyle.Format = "F" + value.ToString();
        // The template has row index -1, so its setter invalidates the whole column when the
        // column already belongs to a grid.
        NumericEditCellTemplate.DecimalLength = value;

        if (this.DataGridView != null)
        {
          DataGridViewRowCollection rows = this.DataGridView.Rows;
          int rowCount = rows.Count;
          for (int i = 0; i < rowCount; i++)
          {
            // SharedRow is used so rows are not unshared. A shared cell reports row -1, which is
            // why the loop passes i explicitly when deciding whether to reach the editing control.
            DataGridViewRow dataGridViewRow = rows.SharedRow(i);
            NumericEditDataGridViewCell cell = dataGridViewRow.Cells[this.Index] as NumericEditDataGridViewCell;
            if (cell != null)
              cell.SetDecimalLength(i, value);
          }
          this.DataGridView.InvalidateColumn(this.Index);
        }
      }
    }

    [DefaultValue(true)]
    [Category("Appearance")]
    [Description("Whether negative sign is allowed or not.")]
    public bool AllowNegative
    {
      get { return NumericEditCellTemplate.AllowNegative; }
      set
      {
        // No column invalidation follows this loop, unlike the other two properties; only the
        // template and any live editing control change.
        NumericEditCellTemplate.AllowNegative = value;

        if (this.DataGridView != null)
        {
          DataGridViewRowCollection rows = this.DataGridView.Rows;
          int rowCount = rows.Count;
          for (int i = 0; i < rowCount; i++)
          {
            DataGridViewRow dataGridViewRow = rows.SharedRow(i);
            NumericEditDataGridViewCell cell = dataGridViewRow.Cells[this.Index] as NumericEditDataGridViewCell;

            if (cell != null)
              cell.EnableNegative(i, value);
          }
        }
      }
    }

    [DefaultValue(false)]
    [Category("Appearance")]
    [Description("Whether show null when value is zero or not.")]
    public bool ShowNullWhenZero
    {
      get { return NumericEditCellTemplate.ShowNullWhenZero; }
      set
      {
        NumericEditCellTemplate.ShowNullWhenZero = value;

        if (this.DataGridView != null)
        {
          DataGridViewRowCollection rows = this.DataGridView.Rows;
          int rowCount = rows.Count;
          for (int i = 0; i < rowCount; i++)
          {
            DataGridViewRow dataGridViewRow = rows.SharedRow(i);
            NumericEditDataGridViewCell cell = dataGridViewRow.Cells[this.Index] as NumericEditDataGridViewCell;
            if (cell != null)
              cell.EnableShowNullWhenZero(i, value);
          }
          this.DataGridView.InvalidateColumn(this.Index);
        }
      }
    }

    #endregion

    #region public methods

    public override string ToString()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder(100);
      sb.Append("NumericEditDataGridViewColumn { Name=");
      sb.Append(this.Name);
      sb.Append(", Index=");
      sb.Append(this.Index.ToString(CultureInfo.CurrentCulture));
      sb.Append(" }");
      return sb.ToString();
    }

    #endregion


  }
}
