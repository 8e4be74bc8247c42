/*
 * Collects the column identifiers for each field of an inspection reference import, plus the
 * number of the first data row, and hands them back as a parameter list. The designer prefills the
 * boxes with A to G and 3, and the default button restores those values. OK closes the dialog with
 * Yes and Cancel closes it with Cancel. ResultParams reads the boxes only when it is accessed, so
 * callers get whatever the boxes hold at that moment.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.Dialogs
{
    public partial class FRMInspectionReferenceLoaderParamChooser : BaseForm
    {
        public FRMInspectionReferenceLoaderParamChooser()
        {
            InitializeComponent();
        }

        private string Group { get { return vktbGroup.Text; } }
        private string Description { get { return vktbDescription.Text; } }
        private string NonViolation { get { return vktbNonViolation.Text; } }
        private string Violation { get { return vktbViolation.Text; } }
        private string LawItemName { get { return vktbLawItemName.Text; } }
        private string Services { get { return vktbServices.Text; } }
        private string ActItem { get { return vktbActItem.Text; } }
        /// <summary>
        /// int.Parse throws FormatException on empty or non-numeric text, so reading ResultParams
        /// fails if this box does not hold an integer.
        /// </summary>
        private int FirstRow { get { return int.Parse(vktbFirstRow.Text); } }
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public override FormParameterList ResultParams
        {
            get
            {
                // The consumer looks these up by name. The law item text and comment columns are
                // always sent empty, FirstRow is sent as an int and the rest as strings, and
                // DialogResult lets the caller tell Yes from Cancel.
                return new FormParameterList(new [] { 
                    new Parameter { Name = "DialogResult", Value = DialogResult },
                    new Parameter { Name = "ColGroup", Value = Group },
                    new Parameter { Name = "ColName", Value = Description},
                    new Parameter { Name = "ColViolation", Value = Violation },
                    new Parameter { Name = "ColNonViolation", Value = NonViolation},
                    new Parameter { Name = "ColLawItemName", Value = LawItemName },
                    new Parameter { Name = "ColLawItemText", Value = string.Empty},
                    new Parameter { Name = "ColLawItemComment", Value = string.Empty},
                    new Parameter { Name = "ColServiceString", Value = Services},
                    new Parameter { Name = "ColActItem", Value = ActItem},
                    new Parameter { Name = "ColFirstRow", Value = FirstRow }
                });
            }
        }

        private bool IsValidated()
        {
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsValidated()) return;

            // OK reports Yes rather than OK, and ResultParams passes that value on under
            // DialogResult.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // These values match the designer's initial values.
            vktbGroup.Text = "A";
            vktbDescription.Text = "B";
            vktbNonViolation.Text = "C";
            vktbViolation.Text = "D";
            vktbLawItemName.Text = "E";
            vktbServices.Text = "F";
            vktbActItem.Text = "G";
            vktbFirstRow.Text = "3";
        }
    }
}
