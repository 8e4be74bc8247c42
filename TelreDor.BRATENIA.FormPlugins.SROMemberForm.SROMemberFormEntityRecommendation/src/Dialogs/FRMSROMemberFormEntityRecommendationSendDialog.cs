/*
 * Shows a modal dialog where the user picks the SRO, the date range, whether to send only new or
 * all recommendations, and the application type for a recommendations email. The constructor
 * builds the controls and then prefills the dates and application type from a FormParameterList.
 * SetAdapter hands the caller's adapter to the SRO lookup. After ShowDialog returns OK, the caller
 * reads EntityRecommendationSendResult, which packs the current control state into a
 * DLG_EntityRecommendationSend.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Dialogs;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.Dialogs
{
    /// <summary>
    /// Диалог параметров отправки замечаний на почту
    /// </summary>
    public class FRMSROMemberFormEntityRecommendationSendDialog : DesignForm, IAdapted
    {
        #region Designer

        private IContainer components;
        private GroupBox grpRecommendationTypes;
        private Label lblSRO;
        private LightLookUp lluSROId;
        private Label lblFrom;
        private Label lblTo;
        private VKDateTimePicker vkdtFrom;
        private VKDateTimePicker vkdtTo;
        private VKRadioButton vkrbAll;
        private VKRadioButton vkrbNew;
        private BaseButton btnOK;
        private BaseButton btnCancel;
        private GroupBox grpEntryApplicationType;
        private VKRadioButton vkrbChange;
        private VKRadioButton vkrbEntry;

        /// <summary>
        /// Disposes the designer container only when called from Dispose rather than a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with vkrbNew and vkrbEntry checked, so without prefill the dialog
        /// offers new recommendations for entry applications. The SRO lookup cannot be cleared, and
        /// vkdtFrom is linked to vkdtTo through ToDateTimePicker.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMSROMemberFormEntityRecommendationSendDialog));
            this.grpRecommendationTypes = new GroupBox();
            this.vkrbAll = new VKRadioButton();
            this.vkrbNew = new VKRadioButton();
            this.lblSRO = new Label();
            this.lluSROId = new LightLookUp();
            this.lblFrom = new Label();
            this.lblTo = new Label();
            this.vkdtFrom = new VKDateTimePicker();
            this.vkdtTo = new VKDateTimePicker();
            this.btnOK = new BaseButton();
            this.btnCancel = new BaseButton();
            this.grpEntryApplicationType = new GroupBox();
            this.vkrbChange = new VKRadioButton();
            this.vkrbEntry = new VKRadioButton();
            this.grpRecommendationTypes.SuspendLayout();
            this.grpEntryApplicationType.SuspendLayout();
            this.SuspendLayout();
            //
            // grpRecommendationTypes
            //
            this.grpRecommendationTypes.Controls.Add(this.vkrbAll);
            this.grpRecommendationTypes.Controls.Add(this.vkrbNew);
            this.grpRecommendationTypes.Location = new Point(7, 98);
            this.grpRecommendationTypes.Name = "grpRecommendationTypes";
            this.grpRecommendationTypes.Size = new Size(178, 49);
            this.grpRecommendationTypes.TabIndex = 4;
            this.grpRecommendationTypes.TabStop = false;
            this.grpRecommendationTypes.Text = "Какие замечания отправлять";
            //
            // vkrbAll
            //
            this.vkrbAll.AutoSize = true;
            this.vkrbAll.CheckAlign = ContentAlignment.TopLeft;
            this.vkrbAll.FlatStyle = FlatStyle.Flat;
            this.vkrbAll.Location = new Point(112, 19);
            this.vkrbAll.Name = "vkrbAll";
            this.vkrbAll.Size = new Size(43, 17);
            this.vkrbAll.TabIndex = 1;
            this.vkrbAll.Text = "Все";
            this.vkrbAll.UseVisualStyleBackColor = true;
            //
            // vkrbNew
            //
            this.vkrbNew.AutoSize = true;
            this.vkrbNew.CheckAlign = ContentAlignment.TopLeft;
            this.vkrbNew.Checked = true;
            this.vkrbNew.FlatStyle = FlatStyle.Flat;
            this.vkrbNew.Location = new Point(6, 19);
            this.vkrbNew.Name = "vkrbNew";
            this.vkrbNew.Size = new Size(96, 17);
            this.vkrbNew.TabIndex = 0;
            this.vkrbNew.TabStop = true;
            this.vkrbNew.Text = "Только новые";
            this.vkrbNew.UseVisualStyleBackColor = true;
            //
            // lblSRO
            //
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new Point(4, 39);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new Size(85, 13);
            this.lblSRO.TabIndex = 5;
            this.lblSRO.Text = "Выберите СРО:";
            //
            // lluSROId
            //
            this.lluSROId.BackColor = SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new Point(95, 33);
            this.lluSROId.LookUpType = LookUpEnum.Company;
            this.lluSROId.MaximumSize = new Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new Size(323, 20);
            this.lluSROId.TabIndex = 6;
            //
            // lblFrom
            //
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(4, 67);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(109, 13);
            this.lblFrom.TabIndex = 7;
            this.lblFrom.Text = "Дата замечания с...";
            //
            // lblTo
            //
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(266, 67);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(28, 13);
            this.lblTo.TabIndex = 8;
            this.lblTo.Text = "по...";
            //
            // vkdtFrom
            //
            this.vkdtFrom.BackColor = Color.White;
            this.vkdtFrom.Format = DateTimePickerFormat.Short;
            this.vkdtFrom.Location = new Point(119, 63);
            this.vkdtFrom.Name = "vkdtFrom";
            this.vkdtFrom.Size = new Size(118, 20);
            this.vkdtFrom.TabIndex = 11;
            this.vkdtFrom.ToDateTimePicker = this.vkdtTo;
            //
            // vkdtTo
            //
            this.vkdtTo.BackColor = Color.White;
            this.vkdtTo.Format = DateTimePickerFormat.Short;
            this.vkdtTo.Location = new Point(300, 63);
            this.vkdtTo.Name = "vkdtTo";
            this.vkdtTo.Size = new Size(118, 20);
            this.vkdtTo.TabIndex = 12;
            this.vkdtTo.ToDateTimePicker = null;
            //
            // btnOK
            //
            this.btnOK.BackgroundImage = (Image)resources.GetObject("btnOK.BackgroundImage");
            this.btnOK.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new Point(269, 165);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(72, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.BackgroundImage = (Image)resources.GetObject("btnCancel.BackgroundImage");
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(346, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(72, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // grpEntryApplicationType
            //
            this.grpEntryApplicationType.Controls.Add(this.vkrbChange);
            this.grpEntryApplicationType.Controls.Add(this.vkrbEntry);
            this.grpEntryApplicationType.Location = new Point(207, 98);
            this.grpEntryApplicationType.Name = "grpEntryApplicationType";
            this.grpEntryApplicationType.Size = new Size(211, 49);
            this.grpEntryApplicationType.TabIndex = 5;
            this.grpEntryApplicationType.TabStop = false;
            this.grpEntryApplicationType.Text = "Тип заявки";
            //
            // vkrbChange
            //
            this.vkrbChange.AutoSize = true;
            this.vkrbChange.CheckAlign = ContentAlignment.TopLeft;
            this.vkrbChange.FlatStyle = FlatStyle.Flat;
            this.vkrbChange.Location = new Point(107, 19);
            this.vkrbChange.Name = "vkrbChange";
            this.vkrbChange.Size = new Size(97, 17);
            this.vkrbChange.TabIndex = 1;
            this.vkrbChange.Text = "На изменение";
            this.vkrbChange.UseVisualStyleBackColor = true;
            //
            // vkrbEntry
            //
            this.vkrbEntry.AutoSize = true;
            this.vkrbEntry.CheckAlign = ContentAlignment.TopLeft;
            this.vkrbEntry.Checked = true;
            this.vkrbEntry.FlatStyle = FlatStyle.Flat;
            this.vkrbEntry.Location = new Point(6, 19);
            this.vkrbEntry.Name = "vkrbEntry";
            this.vkrbEntry.Size = new Size(99, 17);
            this.vkrbEntry.TabIndex = 0;
            this.vkrbEntry.TabStop = true;
            this.vkrbEntry.Text = "На вступление";
            this.vkrbEntry.UseVisualStyleBackColor = true;
            //
            // FRMSROMemberFormEntityRecommendationSendDialog
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(434, 222);
            this.Controls.Add(this.grpEntryApplicationType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.vkdtTo);
            this.Controls.Add(this.vkdtFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lluSROId);
            this.Controls.Add(this.grpRecommendationTypes);
            this.Controls.Add(this.lblSRO);
            this.MaximumSize = new Size(1280, 990);
            this.Name = "FRMSROMemberFormEntityRecommendationSendDialog";
            this.Resizeable = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Параметры отправки письма с замечаниями";
            this.Controls.SetChildIndex(this.lblSRO, 0);
            this.Controls.SetChildIndex(this.grpRecommendationTypes, 0);
            this.Controls.SetChildIndex(this.lluSROId, 0);
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.lblTo, 0);
            this.Controls.SetChildIndex(this.vkdtFrom, 0);
            this.Controls.SetChildIndex(this.vkdtTo, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.grpEntryApplicationType, 0);
            this.grpRecommendationTypes.ResumeLayout(false);
            this.grpRecommendationTypes.PerformLayout();
            this.grpEntryApplicationType.ResumeLayout(false);
            this.grpEntryApplicationType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

        #region Ctors

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        /// <param name="parameters">Параметры формы</param>
        public FRMSROMemberFormEntityRecommendationSendDialog(FormParameterList parameters)
        {
            // Controls must exist before InitParams assigns their values, so InitializeComponent
            // runs first.
            this.InitializeComponent();

            // Инициализируем параметры
            this.InitParams(parameters);
        }

        #endregion Ctors

        #region Interface implementation

        public void SetAdapter(IAdapter adapter)
        {
            // Only the SRO lookup receives the adapter; the controller passes itself before
            // calling ShowDialog.
            this.lluSROId.SetAdapter(adapter);
        }

        #endregion Interface implementation

        #region Properties

        /// <summary>
        /// Выбранное СРО
        /// </summary>
        public int? SROIdValue
        {
            get
            {
                // A null selection stays null here; EntityRecommendationSendResult later turns it
                // into 0.
                return (int?)this.lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Значения даты с которой необходимо отправить замечания
        /// </summary>
        public DateTime DateFromValue
        {
            get
            {
                // Returns the picker's full DateTime value, and the controller cuts it to the date
                // with .Date.
                return this.vkdtFrom.Value;
            }
        }

        /// <summary>
        /// Значения даты до которой необходимо отправить замечания
        /// </summary>
        public DateTime DateToValue
        {
            get
            {
                return this.vkdtTo.Value;
            }
        }

        /// <summary>
        /// Отправлять ли все заметки или только отсутствующие
        /// </summary>
        public EEntityRecommendationSendDialogTypes EntityRecommendationSendTypeValue
        {
            get
            {
                // Both radio buttons sit in one group box, so any state other than vkrbNew checked
                // means All.
                if (this.vkrbNew.Checked)
                {
                    return EEntityRecommendationSendDialogTypes.NewOnly;
                }

                return EEntityRecommendationSendDialogTypes.All;
            }
        }

        /// <summary>
        /// Тип передаваемой заявки
        /// </summary>
        public EntryApplicationTypes EntryApplicationTypeValue
        {
            get
            {
                // Same pattern as above: unless vkrbEntry is checked, the result is PermitChange.
                if (this.vkrbEntry.Checked)
                {
                    return EntryApplicationTypes.Entry;
                }

                return EntryApplicationTypes.PermitChange;
            }
        }

        public DLG_EntityRecommendationSend EntityRecommendationSendResult
        {
            get
            {
                // A new object is built from the live control state on each read, so reading it
                // after Close, while the dialog is still undisposed, reflects the user's last
                // choices.
                return new DLG_EntityRecommendationSend()
                {
                    // Выбранное СРО
                    SROId = this.SROIdValue ?? 0,

                    // Значения даты с которой необходимо отправить замечания
                    DateFrom = this.DateFromValue,

                    // Значения даты до которой необходимо отправить замечания
                    DateTo = this.DateToValue,

                    // Отправлять ли все заметки или только отсутствующие
                    EntityRecommendationSendType = this.EntityRecommendationSendTypeValue,

                    // Тип вступления
                    EntryApplicationType = this.EntryApplicationTypeValue,
                };
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Инициализация параметров формы из параметров
        /// </summary>
        /// <param name="parameters">Параметры</param>
        private void InitParams(FormParameterList parameters)
        {
            // Начальные значения "с"
            if (parameters.HasValue("DateFrom"))
            {
                // From is set before To so that the check below compares against the prefilled
                // start date.
                var dtFrom = parameters["DateFrom"].Parse<DateTime>();
                this.vkdtFrom.Value = dtFrom;
            }

            // Начальные значения "до"
            if (parameters.HasValue("DateTo"))
            {
                var dtTo = parameters["DateTo"].Parse<DateTime>();

                // A To date earlier than From is ignored and the picker keeps its own value; for
                // example, from 10.03 and to 05.03 leaves vkdtTo unchanged.
                if (dtTo >= this.vkdtFrom.Value)
                {
                    this.vkdtTo.Value = dtTo;
                }
            }

            // Заявка какого типа отправлена
            if (parameters.HasValue("EntryApplicationType"))
            {
                var eat = parameters["EntryApplicationType"].Parse<EntryApplicationTypes>();
                // Any type other than Entry, such as PermitChange, selects vkrbChange; without
                // this parameter the designer default vkrbEntry remains checked.
                if (eat == EntryApplicationTypes.Entry)
                {
                    this.vkrbEntry.Checked = true;
                }
                else
                {
                    this.vkrbChange.Checked = true;
                }
            }
        }

        #endregion Methods

        #region Events handlers

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Arguments</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return OK, the only result the
            // controller acts on.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Arguments</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With Cancel the caller skips loading and sending entirely.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Events handlers
    }
}
