/*
 * Adds a nullable int view of the selection to VKComboBox, which the binding attributes name as
 * the bound value. Reading gives null when nothing is selected or the selected value is not an
 * int. Writing null selects the first item whose ValueMember value is null, or clears the
 * selection if there is no such item.
 */
using System.ComponentModel;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Список с пустым значением: NullableSelectedValue равно null для элемента, значение
    /// которого (ValueMember, обычно NullableId) пусто, и для отсутствия выбора.
    /// </summary>
    [BindingControl("ncb")]
    [BindingControlSelectedValue("NullableSelectedValue")]
    public class NullableComboBox : VKComboBox
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? NullableSelectedValue
        {
            // `as int?` also turns a non-int SelectedValue, such as a string, into null.
            get { return SelectedIndex < 0 ? null : SelectedValue as int?; }
            set
            {
                if (value.HasValue)
                {
                    SelectedValue = value.Value;
                    return;
                }
                // Scans in list order, so the first item with a null ValueMember value wins.
                for (int index = 0; index < Items.Count; index++)
                {
                    if (FilterItemOnProperty(Items[index], ValueMember) == null)
                    {
                        SelectedIndex = index;
                        return;
                    }
                }
                // No null-valued item exists, so the selection is cleared.
                SelectedIndex = -1;
            }
        }
    }
}
