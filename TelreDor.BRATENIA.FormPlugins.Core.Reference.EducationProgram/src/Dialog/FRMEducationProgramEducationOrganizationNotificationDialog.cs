/*
 * Collects a document date, two training-stage date ranges and their academic hour counts for a
 * printed notification form, and edits a notification entity instead of saving it. When bindings
 * are set up, it first fills the entity with defaults. The document date is now, and the first
 * stage is the week before the entity's begin date, moved off weekends. The second stage copies
 * the entity's own range, and both hour counts are fixed numbers. Each value is then bound to a
 * date picker or text box. OK closes with Yes only when both hour boxes parse as integers, Cancel
 * closes with Cancel, and ResultParams hands the dialog result and the entity back to the caller.
 */
using System;
using System.Windows.Forms;
using Entities = TelreDor.WCFServer.DataContracts;
using TelreDor.Common;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog
{
    /// <summary>
    /// Диалог настройки печатной формы для ВУЗа("Прил. 3  организация.doc")
    /// </summary>
    [FormKey("Диалог настройки печатной формы для ВУЗа")]
    public class FRMEducationProgramEducationOrganizationNotificationDialog : ParentBindingForm
    {
        #region Fields

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDate;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpDate;
        private System.Windows.Forms.Label lblFirstStageDateFrom;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpFirstStageDateFrom;
        private System.Windows.Forms.Label lblFirstStageDateTo;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpFirstStageDateTo;
        private System.Windows.Forms.Label lblFirstStageTotalHours;
        /// <summary>
        /// Hours are typed as free text, so they are checked by parsing in IsValidating rather than
        /// by the control.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFirstStageTotalHours;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbSecondStageTotalHours;
        private System.Windows.Forms.Label lblSecondStageTotalHours;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpSecondStageDateTo;
        private System.Windows.Forms.Label lblSecondStageDateTo;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpSecondStageDateFrom;
        private System.Windows.Forms.Label lblSecondStageDateFrom;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;

        // Constructors (1)

        public FRMEducationProgramEducationOrganizationNotificationDialog()
        {
            InitializeComponent();
        }

        #endregion Fields


        #region Methods

        // Private Methods

        private DateTime GetClosestWorkWeekDay(DateTime date)
        {
            // Walks backward one day at a time, so Saturday or Sunday becomes the preceding Friday
            // and a weekday comes back unchanged; at most two steps are taken.
            DateTime result = date;

            while (result.DayOfWeek == DayOfWeek.Saturday || result.DayOfWeek == DayOfWeek.Sunday)
                result = result.AddDays(-1);

            return result;
        }

        private void SetBaseEducationProgramEducationOrganizationNotificationProperties()
        {
            // The parent entity's DateBegin and DateEnd are read as the base for every derived
            // date below.
            Entities.V_EducationProgramEducationOrganizationNotification educationProgramEducationOrganizationNotification = GetParentEntity<Entities.V_EducationProgramEducationOrganizationNotification>();
            
            // DateTime.Now keeps the time of day, though the short-format picker shows only the
            // date.
            educationProgramEducationOrganizationNotification.DocumentDate = DateTime.Now;

            // For a Monday DateBegin, minus seven days is the previous Monday, a weekday, so it is
            // kept.
            educationProgramEducationOrganizationNotification.FirstStageDateBegin = GetClosestWorkWeekDay(educationProgramEducationOrganizationNotification.DateBegin.AddDays(-7));
            // For a Monday DateBegin, minus one day is Sunday, which moves back to Friday, so the
            // first stage covers the preceding Monday through Friday.
            educationProgramEducationOrganizationNotification.FirstStageDateEnd = GetClosestWorkWeekDay(educationProgramEducationOrganizationNotification.DateBegin.AddDays(-1));

            // The second stage copies the entity's own range with no weekend adjustment.
            educationProgramEducationOrganizationNotification.SecondStageDateBegin = educationProgramEducationOrganizationNotification.DateBegin;
            educationProgramEducationOrganizationNotification.SecondStageDateEnd = educationProgramEducationOrganizationNotification.DateEnd;

            // Fixed default hour counts, which the user can overwrite in the text boxes.
            educationProgramEducationOrganizationNotification.FirstStageTotalHours = 32;
            educationProgramEducationOrganizationNotification.SecondStageTotalHours = 40;
        }

        /// <summary>
        /// Настройка биндингов.
        /// </summary>
        public override void InitBindings()
        {
            // Defaults are written before any binding is added, so the controls are bound to the
            // already computed values.
            SetBaseEducationProgramEducationOrganizationNotificationProperties();

            AddParentBinding("DocumentDate", dtpDate);

            AddParentBinding("FirstStageDateBegin", dtpFirstStageDateFrom);
            AddParentBinding("FirstStageDateEnd", dtpFirstStageDateTo);
            AddParentBinding("SecondStageDateBegin", dtpSecondStageDateFrom);
            AddParentBinding("SecondStageDateEnd", dtpSecondStageDateTo);
            AddParentBinding("FirstStageTotalHours", vtbFirstStageTotalHours);
            AddParentBinding("SecondStageTotalHours", vtbSecondStageTotalHours);
        }

        /// <summary>
        /// Объект создания формы.
        /// </summary>
        public override StateEntity CreateNew()
        {
            // Supplies a new notification entity of the type that GetParentEntity is later asked
            // for.
            return new Entities.V_EducationProgramEducationOrganizationNotification();
        }

        /// <summary>
        /// Возвращает параметры при закрытии формы.
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                // The caller receives the dialog result together with the entity edited through
                // the bindings.
                return new FormParameterList
                {
                    new Parameter { Name = "DialogResult",   Value = DialogResult },
                    new Parameter { Name = "EducationProgramEducationOrganizationNotification", Value = GetParentEntity<Entities.V_EducationProgramEducationOrganizationNotification>() }
                };
            }
        }

        /// <summary>
        /// Признак, сохраняемости формы.
        /// </summary>
        public override bool IsSaveable
        {
            // The dialog does not save anything itself; its output is the entity returned in
            // ResultParams.
            get { return false; }
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            ValidateResult validateResult = new ValidateResult();
            
            try
            {
                // The converted values are discarded because parsing is only a check. Empty or
                // non-numeric text, or a number outside the int range, throws an exception.
                Convert.ToInt32(vtbFirstStageTotalHours.Text);
                Convert.ToInt32(vtbSecondStageTotalHours.Text);
            }
            catch 
            {
                // Any exception from either conversion adds one error to the result.
                validateResult.AddErrorResult();
            }

            return validateResult;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A Cancel result lets the caller tell a dismissed dialog apart from a confirmed one.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs the same hour check directly, since OK closes the form itself.
            ValidateResult validateResult = this.IsValidating(string.Empty);

            // On failure the handler does nothing, so the dialog stays open and DialogResult is
            // unchanged.
            if (validateResult.Result == ValidateType.Success)
            {
                // The dialog returns Yes rather than OK, and ResultParams passes this value on to
                // the caller.
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                Close();
            }
        }

        #endregion Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMEducationProgramEducationOrganizationNotificationDialog));
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblFirstStageDateFrom = new System.Windows.Forms.Label();
            this.dtpFirstStageDateFrom = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblFirstStageDateTo = new System.Windows.Forms.Label();
            this.dtpFirstStageDateTo = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblFirstStageTotalHours = new System.Windows.Forms.Label();
            this.vtbFirstStageTotalHours = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbSecondStageTotalHours = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblSecondStageTotalHours = new System.Windows.Forms.Label();
            this.dtpSecondStageDateTo = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblSecondStageDateTo = new System.Windows.Forms.Label();
            this.dtpSecondStageDateFrom = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblSecondStageDateFrom = new System.Windows.Forms.Label();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(4, 37);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(172, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Дата формирования документа:";
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.White;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(182, 33);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(97, 20);
            this.dtpDate.TabIndex = 5;
            this.dtpDate.ToDateTimePicker = null;
            // 
            // lblFirstStageDateFrom
            // 
            this.lblFirstStageDateFrom.AutoSize = true;
            this.lblFirstStageDateFrom.Location = new System.Drawing.Point(4, 64);
            this.lblFirstStageDateFrom.Name = "lblFirstStageDateFrom";
            this.lblFirstStageDateFrom.Size = new System.Drawing.Size(249, 13);
            this.lblFirstStageDateFrom.TabIndex = 6;
            this.lblFirstStageDateFrom.Text = "Диапазон дат I-го этапа обучения (заочный) с...";
            // 
            // dtpFirstStageDateFrom
            // 
            this.dtpFirstStageDateFrom.BackColor = System.Drawing.Color.White;
            this.dtpFirstStageDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFirstStageDateFrom.Location = new System.Drawing.Point(259, 59);
            this.dtpFirstStageDateFrom.Name = "dtpFirstStageDateFrom";
            this.dtpFirstStageDateFrom.Size = new System.Drawing.Size(97, 20);
            this.dtpFirstStageDateFrom.TabIndex = 7;
            this.dtpFirstStageDateFrom.ToDateTimePicker = null;
            // 
            // lblFirstStageDateTo
            // 
            this.lblFirstStageDateTo.AutoSize = true;
            this.lblFirstStageDateTo.Location = new System.Drawing.Point(362, 64);
            this.lblFirstStageDateTo.Name = "lblFirstStageDateTo";
            this.lblFirstStageDateTo.Size = new System.Drawing.Size(28, 13);
            this.lblFirstStageDateTo.TabIndex = 8;
            this.lblFirstStageDateTo.Text = "по...";
            // 
            // dtpFirstStageDateTo
            // 
            this.dtpFirstStageDateTo.BackColor = System.Drawing.Color.White;
            this.dtpFirstStageDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFirstStageDateTo.Location = new System.Drawing.Point(396, 59);
            this.dtpFirstStageDateTo.Name = "dtpFirstStageDateTo";
            this.dtpFirstStageDateTo.Size = new System.Drawing.Size(97, 20);
            this.dtpFirstStageDateTo.TabIndex = 9;
            this.dtpFirstStageDateTo.ToDateTimePicker = null;
            // 
            // lblFirstStageTotalHours
            // 
            this.lblFirstStageTotalHours.AutoSize = true;
            this.lblFirstStageTotalHours.Location = new System.Drawing.Point(499, 64);
            this.lblFirstStageTotalHours.Name = "lblFirstStageTotalHours";
            this.lblFirstStageTotalHours.Size = new System.Drawing.Size(162, 13);
            this.lblFirstStageTotalHours.TabIndex = 10;
            this.lblFirstStageTotalHours.Text = ", кол-во академических часов:";
            // 
            // vtbFirstStageTotalHours
            // 
            this.vtbFirstStageTotalHours.BackColor = System.Drawing.Color.White;
            this.vtbFirstStageTotalHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFirstStageTotalHours.Location = new System.Drawing.Point(667, 62);
            this.vtbFirstStageTotalHours.Name = "vtbFirstStageTotalHours";
            this.vtbFirstStageTotalHours.Size = new System.Drawing.Size(75, 20);
            this.vtbFirstStageTotalHours.TabIndex = 11;
            // 
            // vtbSecondStageTotalHours
            // 
            this.vtbSecondStageTotalHours.BackColor = System.Drawing.Color.White;
            this.vtbSecondStageTotalHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSecondStageTotalHours.Location = new System.Drawing.Point(667, 88);
            this.vtbSecondStageTotalHours.Name = "vtbSecondStageTotalHours";
            this.vtbSecondStageTotalHours.Size = new System.Drawing.Size(75, 20);
            this.vtbSecondStageTotalHours.TabIndex = 17;
            // 
            // lblSecondStageTotalHours
            // 
            this.lblSecondStageTotalHours.AutoSize = true;
            this.lblSecondStageTotalHours.Location = new System.Drawing.Point(499, 90);
            this.lblSecondStageTotalHours.Name = "lblSecondStageTotalHours";
            this.lblSecondStageTotalHours.Size = new System.Drawing.Size(162, 13);
            this.lblSecondStageTotalHours.TabIndex = 16;
            this.lblSecondStageTotalHours.Text = ", кол-во академических часов:";
            // 
            // dtpSecondStageDateTo
            // 
            this.dtpSecondStageDateTo.BackColor = System.Drawing.Color.White;
            this.dtpSecondStageDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSecondStageDateTo.Location = new System.Drawing.Point(396, 85);
            this.dtpSecondStageDateTo.Name = "dtpSecondStageDateTo";
            this.dtpSecondStageDateTo.Size = new System.Drawing.Size(97, 20);
            this.dtpSecondStageDateTo.TabIndex = 15;
            this.dtpSecondStageDateTo.ToDateTimePicker = null;
            // 
            // lblSecondStageDateTo
            // 
            this.lblSecondStageDateTo.AutoSize = true;
            this.lblSecondStageDateTo.Location = new System.Drawing.Point(362, 90);
            this.lblSecondStageDateTo.Name = "lblSecondStageDateTo";
            this.lblSecondStageDateTo.Size = new System.Drawing.Size(28, 13);
            this.lblSecondStageDateTo.TabIndex = 14;
            this.lblSecondStageDateTo.Text = "по...";
            // 
            // dtpSecondStageDateFrom
            // 
            this.dtpSecondStageDateFrom.BackColor = System.Drawing.Color.White;
            this.dtpSecondStageDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSecondStageDateFrom.Location = new System.Drawing.Point(259, 85);
            this.dtpSecondStageDateFrom.Name = "dtpSecondStageDateFrom";
            this.dtpSecondStageDateFrom.Size = new System.Drawing.Size(97, 20);
            this.dtpSecondStageDateFrom.TabIndex = 13;
            this.dtpSecondStageDateFrom.ToDateTimePicker = null;
            // 
            // lblSecondStageDateFrom
            // 
            this.lblSecondStageDateFrom.AutoSize = true;
            this.lblSecondStageDateFrom.Location = new System.Drawing.Point(4, 90);
            this.lblSecondStageDateFrom.Name = "lblSecondStageDateFrom";
            this.lblSecondStageDateFrom.Size = new System.Drawing.Size(240, 13);
            this.lblSecondStageDateFrom.TabIndex = 12;
            this.lblSecondStageDateFrom.Text = "Диапазон дат II-го этапа обучения (очный) с...";
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(586, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(667, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMEducationProgramEducationOrganizationNotificationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 172);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.vtbSecondStageTotalHours);
            this.Controls.Add(this.lblSecondStageTotalHours);
            this.Controls.Add(this.dtpSecondStageDateTo);
            this.Controls.Add(this.lblSecondStageDateTo);
            this.Controls.Add(this.dtpSecondStageDateFrom);
            this.Controls.Add(this.lblSecondStageDateFrom);
            this.Controls.Add(this.vtbFirstStageTotalHours);
            this.Controls.Add(this.lblFirstStageTotalHours);
            this.Controls.Add(this.dtpFirstStageDateTo);
            this.Controls.Add(this.lblFirstStageDateTo);
            this.Controls.Add(this.dtpFirstStageDateFrom);
            this.Controls.Add(this.lblFirstStageDateFrom);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramEducationOrganizationNotificationDialog";
            this.Text = "Подготовка к формированию печатной формы приложения №3 для ВУЗа";
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.lblFirstStageDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpFirstStageDateFrom, 0);
            this.Controls.SetChildIndex(this.lblFirstStageDateTo, 0);
            this.Controls.SetChildIndex(this.dtpFirstStageDateTo, 0);
            this.Controls.SetChildIndex(this.lblFirstStageTotalHours, 0);
            this.Controls.SetChildIndex(this.vtbFirstStageTotalHours, 0);
            this.Controls.SetChildIndex(this.lblSecondStageDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpSecondStageDateFrom, 0);
            this.Controls.SetChildIndex(this.lblSecondStageDateTo, 0);
            this.Controls.SetChildIndex(this.dtpSecondStageDateTo, 0);
            this.Controls.SetChildIndex(this.lblSecondStageTotalHours, 0);
            this.Controls.SetChildIndex(this.vtbSecondStageTotalHours, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
