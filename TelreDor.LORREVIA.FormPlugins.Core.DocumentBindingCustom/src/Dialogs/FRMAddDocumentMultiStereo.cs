/*
 * Small modal form that asks for a new document's file stereotype, number and creation date.
 * DialogLayout.Build lays out the three labelled controls. ResultParams returns the entered values
 * together with the form's DialogResult, so the opener can tell a confirmed dialog from a
 * cancelled one.
 */
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Dialogs
{
    /// <summary>
    /// Тип, номер и дата нового документа для карточки присоединенного документа (мультистерео).
    /// </summary>
    public class FRMAddDocumentMultiStereo : BaseForm
    {
        private LightLookUp lluStereotypeId;
        private VKTextBox tbDocNumber;
        private DateTimePicker dtpCreateDate;

        public FRMAddDocumentMultiStereo()
        {
            Text = "Добавление нового документа";
            lluStereotypeId = new LightLookUp { Name = "lluStereotypeId", LookUpType = LookUpEnum.FileStereotype };
            // The document number is capped at 255 characters.
            tbDocNumber = new VKTextBox { Name = "tbDocNumber", MaxLength = 255 };
            dtpCreateDate = new DateTimePicker { Name = "dtpCreateDate", Format = DateTimePickerFormat.Short };
            DialogLayout.Build(this, new[] { "Тип файла", "Номер документа", "Дата создания" },
                new Control[] { lluStereotypeId, tbDocNumber, dtpCreateDate });
        }

        /// <summary>
        /// The parameter names are the keys the opener reads, so renaming one breaks that lookup.
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                // .Date removes the time part, so a picker value of 14:30 on some day comes back
                // as that day at 00:00. The stereotype is passed as the lookup's SelectedValue
                // without any check.
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "NewFileStereotypeId", Value = lluStereotypeId.SelectedValue },
                                                 new Parameter { Name = "NewFileDocumentNumber", Value = tbDocNumber.Text },
                                                 new Parameter { Name = "NewFileCreateDate", Value = dtpCreateDate.Value.Date }
                                             });
            }
        }
    }
}
