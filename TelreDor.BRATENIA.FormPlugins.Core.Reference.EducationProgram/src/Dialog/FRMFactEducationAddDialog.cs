/*
 * Builds one listener entry for an education program. The program id arrives through
 * OnInitializeParams, is added to every lookup filter request for organizations, and is stamped
 * onto the T_EducationProgramFactEducation created when OK passes validation. ResultParams returns
 * the dialog result together with that entry, which stays null after Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Components.Events;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.LightLookUpView;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog
{
    /// <summary>
    /// Диалог добавления слушателя в факт обучения учебного потока
    /// </summary>
    public class FRMFactEducationAddDialog : BaseForm
    {
        /// <summary>
        /// Stays 0 when the EducationProgramId parameter is absent, and that 0 is then sent to the
        /// lookup and written into the entry.
        /// </summary>
        private int _educationProgramId;
        /// <summary>
        /// Null until btnOK_Click succeeds, so Cancel or closing the window returns it as null.
        /// </summary>
        private T_EducationProgramFactEducation _fact;

        private System.Windows.Forms.Label lblSROMemberForm;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberForm;
        private System.Windows.Forms.Label lblStudentFIO;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbStudentFIO;
        private System.Windows.Forms.Label lblStudentPosition;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbStudentPosition;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;

        public FRMFactEducationAddDialog()
        {
            InitializeComponent();
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            if (parameterList.HasValue("EducationProgramId"))
                _educationProgramId = parameterList["EducationProgramId"].Parse<int>();

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Заполняет параметры для возвращения
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList(new List<Parameter>()
                                                {
                                                    new Parameter(){Name = "DialogResult", Value = DialogResult},
                                                    new Parameter(){Name = "T_EducationProgramFactEducation", Value = _fact}
                                                });
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty after Trim, while the position may stay
            // blank. On failure the warning is shown and the dialog stays open with no result set.
            if (lluSROMemberForm.SelectedItem == null || string.IsNullOrEmpty(vtbStudentFIO.Text.Trim()))
            {
                ProvideMessageHelper().Warning("Необходимо выбрать организацию и указать ФИО слушателя");
                return;
            }

            // The cast expects the lookup's items to be LV_EducationProgramSROMember, and any
            // other item type throws InvalidCastException here.
            var member = (LV_EducationProgramSROMember)lluSROMemberForm.SelectedItem;
            // Organization id, short name and INN are copied from the selected item, and name and
            // position are stored trimmed.
            _fact = new T_EducationProgramFactEducation
            {
                EducationProgramId = _educationProgramId,
                EducationProgramStudentEducationStatusId = 1,
                SROMemberFormId = member.Id,
                SROMemberFormShortName = member.ShortName,
                SROMemberFormINN = member.INN,
                StudentFIO = vtbStudentFIO.Text.Trim(),
                StudentPosition = vtbStudentPosition.Text.Trim()
            };

            // Yes, not OK, marks a confirmed entry for the caller.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void lluSROMemberForm_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Runs before each lookup query so that the query receives the current program id
            // among its filter parameters.
            e.FormParametrList.Add(new Parameter { Name = "EducationProgramId", Value = _educationProgramId });
        }

        private void InitializeComponent()
        {
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.lluSROMemberForm = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblStudentFIO = new System.Windows.Forms.Label();
            this.vtbStudentFIO = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblStudentPosition = new System.Windows.Forms.Label();
            this.vtbStudentPosition = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(4, 37);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Text = "Организация:";
            // 
            // lluSROMemberForm
            // 
            this.lluSROMemberForm.Location = new System.Drawing.Point(130, 33);
            this.lluSROMemberForm.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramSROMember;
            this.lluSROMemberForm.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberForm.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberForm.Name = "lluSROMemberForm";
            this.lluSROMemberForm.Size = new System.Drawing.Size(332, 20);
            this.lluSROMemberForm.TabIndex = 1;
            this.lluSROMemberForm.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluSROMemberForm_BeforeLookUpFilter);
            // 
            // lblStudentFIO
            // 
            this.lblStudentFIO.AutoSize = true;
            this.lblStudentFIO.Location = new System.Drawing.Point(4, 63);
            this.lblStudentFIO.Name = "lblStudentFIO";
            this.lblStudentFIO.Text = "ФИО слушателя:";
            // 
            // vtbStudentFIO
            // 
            this.vtbStudentFIO.Location = new System.Drawing.Point(130, 59);
            this.vtbStudentFIO.Name = "vtbStudentFIO";
            this.vtbStudentFIO.Size = new System.Drawing.Size(332, 20);
            this.vtbStudentFIO.TabIndex = 2;
            // 
            // lblStudentPosition
            // 
            this.lblStudentPosition.AutoSize = true;
            this.lblStudentPosition.Location = new System.Drawing.Point(4, 89);
            this.lblStudentPosition.Name = "lblStudentPosition";
            this.lblStudentPosition.Text = "Должность:";
            // 
            // vtbStudentPosition
            // 
            this.vtbStudentPosition.Location = new System.Drawing.Point(130, 85);
            this.vtbStudentPosition.Name = "vtbStudentPosition";
            this.vtbStudentPosition.Size = new System.Drawing.Size(332, 20);
            this.vtbStudentPosition.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(306, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(387, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMFactEducationAddDialog
            // 
            this.ClientSize = new System.Drawing.Size(474, 152);
            this.Controls.Add(this.lblSROMemberForm);
            this.Controls.Add(this.lluSROMemberForm);
            this.Controls.Add(this.lblStudentFIO);
            this.Controls.Add(this.vtbStudentFIO);
            this.Controls.Add(this.lblStudentPosition);
            this.Controls.Add(this.vtbStudentPosition);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FRMFactEducationAddDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавление слушателя";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
