/*
 * Shows one payment import error in a dialog. Most fields are read-only, and only the "resolved"
 * flag and the comment can be edited. The base form calls CreateNew or GetById to get the entity,
 * and InitBindings binds its properties to the controls. Save sends the entity through DataAccess
 * and reloads the returned copy.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments
{
    /// <summary>
    /// Карточка ошибки импорта платежа: данные платежа и ошибка для просмотра, отметка об исправлении и комментарий
    /// </summary>
    [FormKey("Карточка ошибки импорта платежа")]
    public class FRMPaymentsErrorAdvancedCard : ParentBindingForm
    {
        /// <summary>
        /// Built by AddField. Every text box except vtbDescription is read-only.
        /// </summary>
        private VKTextBox vtbNumber;
        private VKTextBox vtbDate;
        private VKTextBox vtbPayerINN;
        private VKTextBox vtbRecipientINN;
        private VKTextBox vtbAmount;
        private VKTextBox vtbErrorMessage;
        private VKCheckBox chkIsResolved;
        private VKTextBox vtbDescription;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        #region Properties

        /// <summary>
        /// Resolved through GetDataAccess on each access.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        public FRMPaymentsErrorAdvancedCard()
        {
            // The controls must exist before InitBindings can bind them.
            InitializeComponent();
        }

        #region Override Methods.

        public override StateEntity CreateNew()
        {
            return new T_PaymentsError();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetPaymentsErrorById(id);
        }

        public override void InitBindings()
        {
            // The first argument is a property name of T_PaymentsError given as a string, so
            // renaming that property breaks this binding without a compile error.
            AddParentBinding("Number", vtbNumber);
            AddParentBinding("Date", vtbDate);
            AddParentBinding("PayerINN", vtbPayerINN);
            AddParentBinding("RecipientINN", vtbRecipientINN);
            AddParentBinding("Amount", vtbAmount);
            AddParentBinding("ErrorMessage", vtbErrorMessage);
            AddParentBinding("IsResolved", chkIsResolved);
            AddParentBinding("Description", vtbDescription);
        }

        public override bool Save()
        {
            try
            {
                // Replaces the form's entity with the copy the service returns, so values set on
                // the server are shown.
                ReloadParentEntity(DataAccess.SavePaymentsErrorSoursable(GetParentEntity<T_PaymentsError>()));
            }
            catch (Exception)
            {
                // Any exception becomes a plain false, and no message is shown here.
                return false;
            }
            return true;
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the save is cancelled, the dialog stays open with the user's edits.
            if (SaveChanged(false) == DialogResult.Cancel)
                return;
            // The dialog closes with Yes, not OK.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Rows are 26 px apart, and each box sits 3 px above its label. For example, row 6 puts
        /// its label at y=201 and its box at y=198.
        /// </summary>
        private VKTextBox AddField(string label, string name, int row, bool readOnly)
        {
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45 + row * 26), Text = label });
            var textBox = new VKTextBox { Location = new System.Drawing.Point(150, 42 + row * 26), Name = name, ReadOnly = readOnly, Size = new System.Drawing.Size(400, 20) };
            Controls.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// The check box at y=224 sits just below the row-6 box, which ends at 218. The buttons sit
        /// at y=254.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            vtbNumber = AddField("Рег. номер:", "vtbNumber", 0, true);
            vtbDate = AddField("Дата создания:", "vtbDate", 1, true);
            vtbPayerINN = AddField("ИНН плательщика:", "vtbPayerINN", 2, true);
            vtbRecipientINN = AddField("ИНН получателя:", "vtbRecipientINN", 3, true);
            vtbAmount = AddField("Сумма:", "vtbAmount", 4, true);
            vtbErrorMessage = AddField("Ошибка:", "vtbErrorMessage", 5, true);
            vtbDescription = AddField("Комментарии:", "vtbDescription", 6, false);
            chkIsResolved = new VKCheckBox { AutoSize = true, Location = new System.Drawing.Point(150, 224), Name = "chkIsResolved", Text = "Исправлено" };
            btnOK = new BaseButton { Location = new System.Drawing.Point(394, 254), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK" };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(475, 254), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена" };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { chkIsResolved, btnOK, btnCancel });
            ClientSize = new System.Drawing.Size(564, 289);
            Name = "FRMPaymentsErrorAdvancedCard";
            Text = "Ошибка импорта платежа";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
