/*
 * Edits the groups a single user belongs to, held as T_UserGroup rows under that user. GetById
 * loads the user from the Id that the journal passes. InitBindings shows the user's name
 * read-only, fills the group combo column and binds the grid and toolbar to the user's
 * T_UserGroupField list. OnEntityValidate checks each row. Save sends the rows that the content
 * adapter marks as added, updated and deleted to SaveUserGroupSoursable, then reloads the user
 * from the result. OK saves through SaveChanged and closes with Yes; Cancel closes without saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.UserPermissions
{
    /// <summary>
    /// Группы пользователя (T_UserGroup): журнал пользователей открывает карточку по Id пользователя
    /// </summary>
    [FormKey(FormKeys.T_UserGroupAdvancedCard)]
    public class FRMUserGroupAdvancedCard : ParentBindingForm
    {
        private VKTextBox vtbName;
        private DataToolbar dataToolbar;
        private CoreDataGridView dgvUserGroup;
        private DataGridViewComboBoxColumn colGroupId;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMUserGroupAdvancedCard()
        {
            InitializeComponent();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetUserById(id);
        }

        public override void InitBindings()
        {
            AddParentBinding("Name", vtbName);
            colGroupId.DisplayMember = "GroupName";
            colGroupId.ValueMember = "Id";
            // The combo column gets its groups before the grid is bound, so each row's GroupId can
            // be shown as a GroupName.
            colGroupId.DataSource = DataAccess.GetGroups();
            InitDataSource<T_UserGroup>(T_User.T_UserGroupField, dgvUserGroup, dataToolbar);
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override StateEntity CreateNew(string dataSourceName)
        {
            // New rows start with GroupId 0, which validation treats as no group chosen.
            return new T_UserGroup();
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            var userGroup = (T_UserGroup)e.StateEntity;
            // Example: for rows with groups 4, 4 and 7, both rows with 4 get the duplicate error,
            // since each counts 2; the row with 7 passes.
            if (userGroup.GroupId == 0)
                e.AddErrorResult($"Для строки № {e.Index} не указана группа");
            else if (GetCurrentList<T_UserGroup>(e.DataSourceName).Count(p => p.GroupId == userGroup.GroupId) > 1)
                e.AddErrorResult($"Группа строки № {e.Index} указана в нескольких строках");
        }

        public override bool Save()
        {
            // Any exception during the save ends as false rather than reaching the caller.
            try
            {
                var groups = ParentContentAdapter.ListContentAdapter;
                // The returned user replaces the card's entity, so the grid shows the rows as the
                // save returned them.
                ReloadParentEntity(DataAccess.SaveUserGroupSoursable(GetParentEntity<T_User>(),
                    groups.GetAddedList<T_UserGroup>(T_User.T_UserGroupField),
                    groups.GetUpdatedList<T_UserGroup>(T_User.T_UserGroupField),
                    groups.GetDeletedList<T_UserGroup>(T_User.T_UserGroupField)));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A Cancel from SaveChanged keeps the card open.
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

        private void InitializeComponent()
        {
            SuspendLayout();
            vtbName = new VKTextBox { Location = new System.Drawing.Point(100, 42), Name = "vtbName", ReadOnly = true, Size = new System.Drawing.Size(352, 20), TabIndex = 0 };
            dataToolbar = new DataToolbar { Location = new System.Drawing.Point(12, 70), Name = "dataToolbar", CopyVisible = false, EditVisible = false, UndeleteVisible = false,
                SaveVisible = false, RefreshVisible = false, EnterOnBasisVisible = false, DocumentBindingAutoVisibility = false, DocumentBindingVisible = false };
            colGroupId = new DataGridViewComboBoxColumn { CellTemplate = new ComboBoxMemberCell(), DataPropertyName = "GroupId", HeaderText = "Группа", Name = "colGroupId", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            dgvUserGroup = new CoreDataGridView { Location = new System.Drawing.Point(12, 112), Name = "dgvUserGroup", SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Size = new System.Drawing.Size(440, 200), TabIndex = 1 };
            dgvUserGroup.Columns.Add(colGroupId);
            btnOK = new BaseButton { Location = new System.Drawing.Point(296, 322), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 2 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(377, 322), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 3 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Пользователь:" },
                vtbName, dataToolbar, dgvUserGroup, btnOK, btnCancel
            });
            ClientSize = new System.Drawing.Size(464, 357);
            Name = "FRMUserGroupAdvancedCard";
            Text = "Группы пользователя";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
