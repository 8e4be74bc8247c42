/*
 * Shows a multi-select grid of professions for one education type and returns the user's picks as
 * new T_EducationProfession rows. OnInitializeParams stores the education type and the already
 * chosen rows. RefreshView then fills the grid from DataAccess, leaving out professions already
 * chosen. The OK handler copies each selected profession into a fresh T_EducationalOrganization.
 * ResultParams hands that organization to the caller only when the dialog ended with Yes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.Dialogs
{
    /// <summary>
    /// Диалог выбора специальностей ВУЗа: специальности типа образования карточки, кроме уже выбранных.
    /// Выбранные возвращаются строками T_EducationProfession в EditEntity (T_EducationalOrganization)
    /// </summary>
    [FormKey(FormKeys.T_ProfessionDialog)]
    public class FRMProfessionDialog : BaseForm
    {
        private int? _educationTypeId;
        /// <summary>
        /// Starts as an empty list, so without the "T_EducationProfession" parameter RefreshView
        /// filters nothing out.
        /// </summary>
        private List<T_EducationProfession> _chosenProfessions = new List<T_EducationProfession>();
        /// <summary>
        /// Holds only the rows built on OK; it stays null until a valid OK, which ResultParams
        /// relies on.
        /// </summary>
        private T_EducationalOrganization _entity;

        private TelreDor.UI.Core.Controls.CoreDataGridView dgvProfessions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodeOKCO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNameQualification;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;

        public FRMProfessionDialog()
        {
            InitializeComponent();
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Stays nullable and is passed to GetProfessions as given; an absent type is not
            // rejected here.
            _educationTypeId = parameterList["EducationTypeId"].Parse<int?>();
            if (parameterList.HasValue("T_EducationProfession"))
                _chosenProfessions = parameterList["T_EducationProfession"].Parse<List<T_EducationProfession>>();

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Загружает специальности типа образования, которых ещё нет среди выбранных
        /// </summary>
        public override void RefreshView()
        {
            // Matches chosen rows by ProfessionId against the profession Id; e.g. chosen {3, 7}
            // and loaded {3, 5, 7} leaves only 5 in the grid.
            dgvProfessions.DataSource = DataAccess.GetProfessions(_educationTypeId)
                .Where(p => !_chosenProfessions.Any(c => c.ProfessionId == p.Id)).ToList();
        }

        /// <summary>
        /// DialogResult и организация с выбранными специальностями (при отмене - null)
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                // The OK handler sets Yes, not OK, and that is the value checked here; Cancel or
                // closing the window yields a null EditEntity.
                return new FormParameterList(new List<Parameter>()
                                                {
                                                    new Parameter(){Name = "DialogResult", Value = DialogResult},
                                                    new Parameter(){Name = "EditEntity", Value = DialogResult == DialogResult.Yes ? _entity : null}
                                                });
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK with nothing selected leaves the dialog open and the result unset.
            if (dgvProfessions.SelectedRows.Count == 0)
            {
                ProvideMessageHelper().Warning("Необходимо выбрать хотя бы одну специальность");
                return;
            }

            _entity = new T_EducationalOrganization();
            // SelectedRows does not follow grid order, so sorting by Index keeps the new rows in
            // the order shown on screen.
            foreach (var profession in dgvProfessions.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Select(r => (T_Profession)r.DataBoundItem))
            {
                var educationProfession = new T_EducationProfession
                                              {
                                                  ProfessionId = profession.Id,
                                                  CodeOKCO = profession.CodeOKCO,
                                                  ProfessionName = profession.Name,
                                                  CodeQualification = profession.CodeQualification,
                                                  NameQualification = profession.NameQualification
                                              };
                educationProfession.SetAsNew();
                _entity.T_EducationProfession.Add(educationProfession);
            }

            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the three declared columns show, bound through
        /// DataPropertyName; MultiSelect with FullRowSelect lets SelectedRows hold several whole
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvProfessions = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colCodeOKCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNameQualification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfessions)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProfessions
            // 
            this.dgvProfessions.AllowUserToAddRows = false;
            this.dgvProfessions.AllowUserToDeleteRows = false;
            this.dgvProfessions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProfessions.AutoGenerateColumns = false;
            this.dgvProfessions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfessions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodeOKCO,
            this.colName,
            this.colNameQualification});
            this.dgvProfessions.Location = new System.Drawing.Point(4, 4);
            this.dgvProfessions.MultiSelect = true;
            this.dgvProfessions.Name = "dgvProfessions";
            this.dgvProfessions.ReadOnly = true;
            this.dgvProfessions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProfessions.Size = new System.Drawing.Size(622, 356);
            this.dgvProfessions.TabIndex = 1;
            // 
            // colCodeOKCO
            // 
            this.colCodeOKCO.DataPropertyName = "CodeOKCO";
            this.colCodeOKCO.FillWeight = 30F;
            this.colCodeOKCO.HeaderText = "Код ОКСО";
            this.colCodeOKCO.Name = "colCodeOKCO";
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Наименование специальности";
            this.colName.Name = "colName";
            // 
            // colNameQualification
            // 
            this.colNameQualification.DataPropertyName = "NameQualification";
            this.colNameQualification.FillWeight = 60F;
            this.colNameQualification.HeaderText = "Квалификация";
            this.colNameQualification.Name = "colNameQualification";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(470, 368);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(551, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMProfessionDialog
            // 
            this.ClientSize = new System.Drawing.Size(630, 400);
            this.Controls.Add(this.dgvProfessions);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FRMProfessionDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор специальности";
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfessions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
