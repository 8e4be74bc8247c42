/*
 * Edits one T_InspectionTypeStandard record the same way as the requirement card, but with a
 * single flag. InitializeParams stores the SRO id and the TreeCodeListController from
 * "StandardTreeController" before the base runs. The three rich-text blocks are loaded in
 * InitBindings and written back to the entity in btnOK_Click, just before the controller call for
 * new records and SaveChanged. Save reloads the entity the service returns, or returns false on
 * any exception.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    using System;
    using System.Windows.Forms;
    using Common.Core.Parameters;
    using UI.Core.Attributes;
    using UI.Core.Controls.Base;
    using UI.Core.Controls.Wizards;
    using UI.Core.Forms.WinForm;
    using UI.Helpers;
    using WCFServer.DAL;
    using WCFServer.DataContracts.Base;

    /// <summary>
    /// Карточка справочника "Соответствие стандартам": мероприятие, формулировки без нарушения и с нарушением,
    /// пункт акта, признаки. Новой записи код и уровень даёт дерево кодов журнала.
    /// </summary>
    [FormKey("Карточка справочника \"Соответствие стандартам\"")]
    public class FRMInspectionTypeStandardAdvancedCard : ParentBindingForm
    {
        /// <summary>
        /// The three ReportBlock editors hold rich text that is not bound. Their contents enter the
        /// entity only in btnOK_Click.
        /// </summary>
        private ReportBlock rbName;
        private ReportBlock rbNonViolationText;
        private ReportBlock rbViolationText;
        private VKTextBox edtActItem;
        private VKCheckBox chkIsAddToInspection;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// Journal SRO id, copied into each new record by CreateNew.
        /// </summary>
        private int _sroId;
        /// <summary>
        /// Used only when a still-new record is confirmed with OK.
        /// </summary>
        private TreeCodeListController<T_InspectionTypeStandard> _codeListController;

        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMInspectionTypeStandardAdvancedCard()
        {
            InitializeComponent();
        }

        public override void InitializeParams(FormParameterList parameterList)
        {
            // "SROId" is parsed as int, and the controller is read from "StandardTreeController"
            // before the base call.
            _sroId = parameterList["SROId"].Parse<int>();
            _codeListController = parameterList["StandardTreeController"].Parse<TreeCodeListController<T_InspectionTypeStandard>>();
            base.InitializeParams(parameterList);
        }

        public override StateEntity CreateNew()
        {
            // One read of the "EmptyRTF" parameter serves all three RTF fields of the new record.
            string emptyRtf = DataAccess.GetParametrBySysName("EmptyRTF").Value;
            // New records get empty texts, the journal's SRO and IsAddToInspection set to true.
            return new T_InspectionTypeStandard
            {
                NameText = string.Empty,
                NameRtf = emptyRtf,
                ViolationText = string.Empty,
                ViolationRtf = emptyRtf,
                NonViolationText = string.Empty,
                NonViolationRtf = emptyRtf,
                ActItem = string.Empty,
                SROId = _sroId,
                IsAddToInspection = true
            };
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetInspectionTypeStandardById(id);
        }

        public override void InitBindings()
        {
            AddParentBinding("ActItem", edtActItem);
            AddParentBinding("IsAddToInspection", chkIsAddToInspection);
            // Blocks receive the entity's RTF. Edits made in them are not stored until OK.
            var entity = GetParentEntity<T_InspectionTypeStandard>();
            rbName.Rtf = entity.NameRtf;
            rbNonViolationText.Rtf = entity.NonViolationRtf;
            rbViolationText.Rtf = entity.ViolationRtf;
        }

        public override Common.ValidateResult IsValidating(string editEntityName)
        {
            var result = new Common.ValidateResult();
            // Only the event name is required. NameText reflects rbName only after btnOK_Click has
            // copied it.
            if (string.IsNullOrEmpty(GetParentEntity<T_InspectionTypeStandard>().NameText))
                SetErrorAndAddErrorResult(result, rbName, "Укажите мероприятие");
            return result;
        }

        public override bool Save()
        {
            try
            {
                // The saved entity from the service becomes the form's parent entity.
                ReloadParentEntity(DataAccess.SaveInspectionTypeStandard(GetParentEntity<T_InspectionTypeStandard>()));
            }
            catch (Exception)
            {
                // Errors are swallowed, and the caller only sees false.
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Text and RTF are copied for each block, so validation sees the current name and the
            // saved record keeps the formatting.
            var entity = GetParentEntity<T_InspectionTypeStandard>();
            entity.NameText = rbName.Text;
            entity.NameRtf = rbName.Rtf;
            entity.NonViolationText = rbNonViolationText.Text;
            entity.NonViolationRtf = rbNonViolationText.Rtf;
            entity.ViolationText = rbViolationText.Text;
            entity.ViolationRtf = rbViolationText.Rtf;
            // The controller is called only for a new record, ahead of SaveChanged, so its
            // assignments go out with the save. A cancelled save leaves the form open, and the
            // next OK repeats the copy and the call.
            if (entity.IsNew())
                _codeListController.AfterCreateNew(entity);
            if (SaveChanged(false) == DialogResult.Cancel)
                return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Adds a label at top and an 18 px lower 560×70 block. For example, top 130 puts the block
        /// at y 148 to 218, just above the next label at 220.
        /// </summary>
        private ReportBlock AddBlock(string label, string name, int top)
        {
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, top), Text = label });
            var block = new ReportBlock { BorderStyle = BorderStyle.FixedSingle, CodePanelVisible = false, CustomButtonVisible = false, Location = new System.Drawing.Point(12, top + 18), Name = name, Size = new System.Drawing.Size(560, 70) };
            Controls.Add(block);
            return block;
        }

        /// <summary>
        /// The blocks are laid out at 40, 130 and 220, with the act item, the flag and the buttons
        /// below them.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            rbName = AddBlock("Мероприятие:", "rbName", 40);
            rbNonViolationText = AddBlock("Формулировка без нарушения:", "rbNonViolationText", 130);
            rbViolationText = AddBlock("Формулировка с нарушением:", "rbViolationText", 220);
            edtActItem = new VKTextBox { Location = new System.Drawing.Point(120, 312), Name = "edtActItem", Size = new System.Drawing.Size(150, 20) };
            chkIsAddToInspection = new VKCheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 340), Name = "chkIsAddToInspection", Text = "Добавлять в проверку" };
            btnOK = new BaseButton { Location = new System.Drawing.Point(416, 370), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK" };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(497, 370), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена" };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new System.Drawing.Point(12, 315), Text = "Пункт акта:" }, edtActItem, chkIsAddToInspection, btnOK, btnCancel });
            ClientSize = new System.Drawing.Size(584, 405);
            Name = "FRMInspectionTypeStandardAdvancedCard";
            Text = "Соответствие стандартам";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
