/*
 * Dialog that edits one T_CompanyCompensationFundExpense row without writing it to the database.
 * IsSaveable is false, OK only validates and then closes with Yes, and Cancel calls Undo on the
 * bound entity. The SRO id arrives as the CompanyId form parameter and is stamped on new records.
 * AddText lays out the text fields, adding a label and a box at a given top position and height.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.CompensationFund.CompanyCompensationFundExpense
{
    /// <summary>
    /// Карточка выплаты из компенсационного фонда СРО, переданного журналом (CompanyId): член СРО, описание ситуации,
    /// судебная и внутренняя информация, сумма и дата. Карточка правит строку таблицы выплат; в базу её пишет "Сохранить" этой таблицы.
    /// </summary>
    [FormKey(FormKeys.T_CompensationFundExpenseCard)]
    public class FRMCompensationFundExpenseCard : ParentBindingForm
    {
        private LightLookUp lluSROMemberId;
        private VKTextBox vtbDescription;
        private VKTextBox vtbLawInfo;
        private VKTextBox vtbInternalCompanyInfo;
        private VKTextBox vtbAmount;
        private NullableDateTimePicker ndtpDate;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// SRO id taken from the CompanyId parameter; it is assigned before the base
        /// InitializeParams call, so anything that call triggers already sees it.
        /// </summary>
        private int _companyId;

        public FRMCompensationFundExpenseCard()
        {
            InitializeComponent();
        }

        public override bool IsSaveable
        {
            get { return false; }
        }

        public override void InitializeParams(FormParameterList parameterList)
        {
            _companyId = parameterList["CompanyId"].Parse<int>();
            base.InitializeParams(parameterList);
        }

        public override StateEntity CreateNew()
        {
            // New rows belong to the SRO passed in and are dated today; SROMemberId stays 0 until
            // a member is picked.
            return new T_CompanyCompensationFundExpense { CompanyId = _companyId, Date = DateTime.Today };
        }

        public override void InitBindings()
        {
            AddParentBinding("SROMemberId", lluSROMemberId);
            AddParentBinding("Description", vtbDescription);
            AddParentBinding("LawInfo", vtbLawInfo);
            AddParentBinding("InternalCompanyInfo", vtbInternalCompanyInfo);
            AddParentBinding("Amount", vtbAmount);
            AddParentBinding("Date", ndtpDate);
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();
            // 0 means no member was picked in the lookup.
            if (GetParentEntity<T_CompanyCompensationFundExpense>().SROMemberId == 0)
                SetErrorAndAddErrorResult(result, lluSROMemberId, "Укажите члена СРО");
            return result;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validation is run directly because this dialog never saves; on an error the warning
            // is shown and the dialog stays open.
            ValidateResult result = IsValidating(string.Empty);
            if (result.Result == ValidateType.Error)
            {
                ShowValidateErrorWarning(result);
                return;
            }
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Cancel also calls Undo on the bound entity, whereas OK leaves the edits on the
            // entity for the owning table's save.
            GetParentEntity<T_CompanyCompensationFundExpense>().Undo();
            Close();
        }

        private VKTextBox AddText(string label, string name, int top, int height)
        {
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, top + 3), Text = label });
            // Boxes taller than 20 px become multiline: the three 60 px info fields do, the 20 px
            // amount does not. The label sits 3 px lower to line up with the box text.
            var textBox = new VKTextBox { Location = new System.Drawing.Point(160, top), Multiline = height > 20, Name = name, Size = new System.Drawing.Size(390, height) };
            Controls.Add(textBox);
            return textBox;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            lluSROMemberId = new LightLookUp { Location = new System.Drawing.Point(160, 42), LookUpType = LookUpEnum.SROMemberForm, MaximumSize = new System.Drawing.Size(200000, 20), MinimumSize = new System.Drawing.Size(20, 20), Name = "lluSROMemberId", Size = new System.Drawing.Size(390, 20) };
            Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Член СРО:" }, lluSROMemberId });
            vtbDescription = AddText("Описание ситуации:", "vtbDescription", 68, 60);
            vtbLawInfo = AddText("Судебная информация:", "vtbLawInfo", 134, 60);
            vtbInternalCompanyInfo = AddText("Внутренняя информация:", "vtbInternalCompanyInfo", 200, 60);
            vtbAmount = AddText("Сумма выплат:", "vtbAmount", 266, 20);
            vtbAmount.Width = 150;
            ndtpDate = new NullableDateTimePicker { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(160, 292), Name = "ndtpDate", Size = new System.Drawing.Size(150, 20) };
            btnOK = new BaseButton { Location = new System.Drawing.Point(394, 326), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK" };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(475, 326), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена" };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new System.Drawing.Point(12, 295), Text = "Дата:" }, ndtpDate, btnOK, btnCancel });
            ClientSize = new System.Drawing.Size(564, 361);
            Name = "FRMCompensationFundExpenseCard";
            Text = "Выплата из компенсационного фонда";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
