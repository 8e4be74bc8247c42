/*
 * Collects the source column letters for organization name, region, address, INN and the January
 * column, plus the plan year and the first data row number, from text boxes that the designer
 * prefills. ResultParams packs these values, together with DialogResult, into a FormParameterList
 * for the calling form. OK sets DialogResult to Yes and Cancel sets it to Cancel; both then close
 * the form.
 */
#region

using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog
{
    public partial class FRMInspectionPlanLoaderParamChooser : BaseForm
    {
        #region Параметры

        private string FormName
        {
            get { return vktbFormName.Text; }
        }

        private string RegionName
        {
            get { return vktbRegionName.Text; }
        }

        private string Address
        {
            get { return vktbAddress.Text; }
        }

        private string INN
        {
            get { return vktbINN.Text; }
        }

        private string January
        {
            get { return vktbJanuary.Text; }
        }

        private int Year
        {
            get
            {
                // int.Parse throws FormatException on empty or non-numeric text, so reading
                // ResultParams fails if this box is not a whole number.
                return int.Parse(vktbPlanYear.Text);
            }
        }

        private int FirstRow
        {
            get
            {
                // Same parsing as Year, so any non-numeric row text makes ResultParams throw, even
                // after Cancel, because every property is read when the list is built.
                return int.Parse(vktbFirstRow.Text);
            }
        }
        #endregion

        #region Доступ к данным

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }
        #endregion

        public FRMInspectionPlanLoaderParamChooser()
        {
            InitializeComponent();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            vktbFormName.Text = "I";
            vktbRegionName.Text = "J";
            vktbAddress.Text = "K";
            vktbINN.Text = "L";
            vktbJanuary.Text = "AY";
            // The default year is taken from the clock at click time, unlike the fixed letters and
            // row number around it.
            vktbPlanYear.Text = DateTime.Now.Year.ToString();
            vktbFirstRow.Text = "19";

        }

        #region Обявления методов для BaseForm

        private bool IsValidated()
        {
            // Returns true for any input, so btnOK_Click always goes on to set Yes and close.
            return true;
        }

        /// <summary>
        /// Возвращает результат выполнения диалога со всеми параметрами, необходимыми для вызывающей формы.
        /// </summary>
        /// <value>Полученные в диалоге параметры.</value>
        public override FormParameterList ResultParams
        {
            get
            {
                // The caller looks values up by these names; Year and FirstRow go in as int, the
                // column letters as raw text.
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "ColOrgName", Value = FormName },
                                                 new Parameter { Name = "ColRegionName", Value = RegionName },
                                                 new Parameter { Name = "ColAddress", Value = Address },
                                                 new Parameter { Name = "ColINN", Value = INN },
                                                 new Parameter { Name = "ColJanuary", Value = January },
                                                 new Parameter { Name = "ColYear", Value = Year },
                                                 new Parameter {Name = "ColFirstRow", Value = FirstRow}
                                             });
            }
        }

        #endregion

        #region

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsValidated())
            {
                return;
            }
            // Success is signalled as DialogResult.Yes rather than OK, and the caller sees it
            // through the "DialogResult" parameter.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
