/*
 * Lets the user pick mailing recipients from the members of one organization chosen in a lookup.
 * Parameters supply the edit entity, the fill type, the ids already among recipients and an
 * initial organization. RefreshView loads recipients of the resolved type for that organization,
 * hides the existing ids, and runs again whenever the lookup value changes. OK writes the
 * organization and the selected member ids into the entity, which ResultParams returns together
 * with the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.BRATENIA.FormPlugins.MassMailing.Classes;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.MassMailing.Dialogs
{
    /// <summary>
    /// Диалог выбора адресатов рассылки: члены выбранной СРО, кроме уже указанных адресатов
    /// </summary>
    [FormKey(FormKeys.FilteredMembersDialog)]
    public class FRMFilteredMembersDialog : BaseForm
    {
        /// <summary>
        /// Created empty when no EditEntity parameter is passed, and returned through ResultParams
        /// unchanged unless OK succeeds.
        /// </summary>
        private FilteredDialogEntity _entity;
        /// <summary>
        /// Keeps the enum's default value when no FillRecipientType parameter is passed;
        /// RefreshView maps Empty and AppendRelative to AllSROMembers.
        /// </summary>
        private FillRecipientType _fillRecipientType;
        /// <summary>
        /// Starts as an empty list so the filter in RefreshView still works when the caller passes
        /// no ids.
        /// </summary>
        private List<int> _existingRecipientIds = new List<int>();

        private System.Windows.Forms.Label lblSRO;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvMembers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberState;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;

        public FRMFilteredMembersDialog()
        {
            InitializeComponent();
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            _entity = parameterList.HasValue("EditEntity") ? parameterList["EditEntity"].Parse<FilteredDialogEntity>() : new FilteredDialogEntity();
            if (parameterList.HasValue("FillRecipientType"))
                _fillRecipientType = parameterList["FillRecipientType"].Parse<FillRecipientType>();
            if (parameterList.HasValue("ExistingRecipientIds"))
                _existingRecipientIds = parameterList["ExistingRecipientIds"].Parse<List<int>>();
            // Set last, so if this assignment raises SelectedValueChanged, the resulting
            // RefreshView already sees the fill type and the existing ids.
            if (parameterList.HasValue("SROId"))
                lluSROId.SelectedValue = parameterList["SROId"].Parse<int>();

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Загружает членов СРО, которых ещё нет среди адресатов
        /// </summary>
        public override void RefreshView()
        {
            // тип не задан: члены СРО, как их берёт карточка (LoadRecipientByMemberIds)
            FillRecipientType type = _fillRecipientType == FillRecipientType.Empty || _fillRecipientType == FillRecipientType.AppendRelative
                ? FillRecipientType.AllSROMembers : _fillRecipientType;
            // Example: existing ids [5, 7] and loaded members 5, 6 and 7 leave only member 6 in
            // the grid. A null lookup value is passed on as null.
            dgvMembers.DataSource = DataAccess.LoadRecipientByType((int?)lluSROId.SelectedValue, type)
                .Where(p => !_existingRecipientIds.Contains(p.SROMemberId)).ToList();
        }

        /// <summary>
        /// Возвращает сущность диалога с выбранными членами СРО
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList(new List<Parameter>()
                                                {
                                                    new Parameter(){Name = "DialogResult", Value = DialogResult},
                                                    new Parameter(){Name = "EditEntity", Value = _entity}
                                                });
            }
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshView();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // MultiSelect with full-row selection lets the user pick several members. With no rows
            // selected, the dialog stays open and shows a warning.
            if (dgvMembers.SelectedRows.Count == 0)
            {
                ProvideMessageHelper().Warning("Необходимо выбрать хотя бы одного адресата");
                return;
            }

            _entity.SROId = (int?)lluSROId.SelectedValue;
            // Each DataBoundItem is a T_MassMailingRecipient bound by RefreshView, so its
            // SROMemberId gives the member id.
            _entity.MemberIds = dgvMembers.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => ((T_MassMailingRecipient)r.DataBoundItem).SROMemberId).ToList();
            // Success is reported as DialogResult.Yes, not OK, so callers reading the DialogResult
            // parameter must test for Yes.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the four columns bound by
        /// DataPropertyName to ShortNameExt, INNExt, Email and MemberStateExt.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSRO = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.dgvMembers = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSRO
            // 
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(4, 37);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Text = "СРО:";
            // 
            // lluSROId
            // 
            this.lluSROId.Location = new System.Drawing.Point(48, 33);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(300, 20);
            this.lluSROId.TabIndex = 1;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // dgvMembers
            // 
            this.dgvMembers.AllowUserToAddRows = false;
            this.dgvMembers.AllowUserToDeleteRows = false;
            this.dgvMembers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMembers.AutoGenerateColumns = false;
            this.dgvMembers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMembers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colShortName,
            this.colINN,
            this.colEmail,
            this.colMemberState});
            this.dgvMembers.Location = new System.Drawing.Point(4, 60);
            this.dgvMembers.MultiSelect = true;
            this.dgvMembers.Name = "dgvMembers";
            this.dgvMembers.ReadOnly = true;
            this.dgvMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMembers.Size = new System.Drawing.Size(622, 300);
            this.dgvMembers.TabIndex = 2;
            // 
            // colShortName
            // 
            this.colShortName.DataPropertyName = "ShortNameExt";
            this.colShortName.HeaderText = "Организация";
            this.colShortName.Name = "colShortName";
            // 
            // colINN
            // 
            this.colINN.DataPropertyName = "INNExt";
            this.colINN.HeaderText = "ИНН";
            this.colINN.Name = "colINN";
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "E-mail";
            this.colEmail.Name = "colEmail";
            // 
            // colMemberState
            // 
            this.colMemberState.DataPropertyName = "MemberStateExt";
            this.colMemberState.HeaderText = "Статус";
            this.colMemberState.Name = "colMemberState";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(470, 368);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(551, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMFilteredMembersDialog
            // 
            this.ClientSize = new System.Drawing.Size(630, 400);
            this.Controls.Add(this.lblSRO);
            this.Controls.Add(this.lluSROId);
            this.Controls.Add(this.dgvMembers);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FRMFilteredMembersDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор адресата";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
