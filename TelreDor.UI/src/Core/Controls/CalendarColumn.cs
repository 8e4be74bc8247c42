/*
 * Grid column whose cells are CalendarCell. Each read of CellTemplate rewrites the template's
 * format from UseTime and UseDetailedTime. Clone copies the three flags onto the copy.
 */
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;

namespace TelreDor.UI.Core.Controls
{
  /// <summary>
  /// Very similar to DataGridViewColumn but with a custom cell 
  /// type (CalendarCell) as its template.
  /// </summary>
  [BindingColumn]
  public class CalendarColumn : DataGridViewColumn
  {
    #region ctor

    public CalendarColumn()
      : base(new CalendarCell())
    {
    }

    #endregion

    #region public properties
    public bool UseTime { get; set; }
    public bool ShowCheckBox { get; set; }
    public bool UseDetailedTime { get; set; }

    public override object Clone()
    {
      CalendarColumn clone = (CalendarColumn)base.Clone();
      clone.ShowCheckBox = this.ShowCheckBox;
      clone.UseTime = this.UseTime;
      clone.UseDetailedTime = this.UseDetailedTime;
      return clone;
    }
    public override DataGridViewCell CellTemplate
    {
      get
      {
        // UseTime takes precedence over UseDetailedTime: "t" is short time, "G" is date with long
        // time, and "d" is short date when neither flag is set.
        if (UseTime)
        {
          base.CellTemplate.Style.Format = "t";
        }
        else if (UseDetailedTime)
        {
          base.CellTemplate.Style.Format = "G";
        }
        else
        {
          base.CellTemplate.Style.Format = "d";
        }
        return base.CellTemplate;
      }
      set
      {
        // Null is allowed; any non-null cell must be a CalendarCell or derive from it.
        if (value != null && !typeof(CalendarCell).IsAssignableFrom(value.GetType()))
        {
          throw new System.InvalidCastException("Must be a CalendarCell");
        }
        base.CellTemplate = value;
      }
    }
    #endregion
  }
}
