/*
 * Property-name strings for each control kind, used when binding that kind of control to data.
 * Several kinds share a name, such as Text or Value, while the nullable picker and the nullable
 * combo box bind to separate nullable properties.
 */
using TelreDor.UI.Config;

namespace TelreDor.UI.Const
{
    public static class BindingProperty
    {
        public const string TextBox = "Text";
        public const string ComboBox = "SelectedValue";
        public const string TypedComboBox = "SelectedValue";
        public const string CheckBox = "Checked";
        public const string DateTimePicker = "Value";
        public const string NullableDateTimePicker = "NullableValue";
        public const string LookUp = "Value";
        public const string LightLookUp = "SelectedValue";
        public const string NullableComboBox = "NullableSelectedValue";
        public const string NumericUpDown = "Value";
        public const string OperationPeriod = "SelectedPeriodId";
        public const string DeclensionCaseTextBox  = "Text";
        public const string MaskedTextBox = "Text";
        public const string ReportBlock = "Rtf";
        public const string DeclensionCaseTableItemTextBox = "Text";
    }
}
