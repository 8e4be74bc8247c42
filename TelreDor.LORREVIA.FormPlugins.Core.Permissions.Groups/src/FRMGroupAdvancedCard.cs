/*
 * Edits one user group: its name, its blocked flag and its list of permission rows, which are
 * shown in a PermissionsGrid. InitBindings ties the group fields to the controls and the
 * permission rows to the grid. OnEntityValidate checks the rows and IsValidating checks the name.
 * Save sends the group with its added, updated and deleted rows in one call, then reloads the
 * saved group by the returned id. OK saves and closes with Yes, while Cancel closes without
 * saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups
{
    /// <summary>
    /// Карточка группы пользователей: наименование, блокировка и права группы (T_GroupPermisson)
    /// </summary>
    [FormKey("Карточка редактирования группы")]
    public class FRMGroupAdvancedCard : ParentBindingForm
    {
        private Label lblGroupName;
        private VKTextBox vtbGroupName;
        private VKCheckBox chkIsBlocked;
        private PermissionsGrid pgPermissions;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public FRMGroupAdvancedCard()
        {
            InitializeComponent();
        }

        public override StateEntity CreateNew()
        {
            return new T_Group();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetGroupById(id);
        }

        public override void InitBindings()
        {
            AddParentBinding("GroupName", vtbGroupName);
            AddParentBinding("IsBlocked", chkIsBlocked);
            // The columns get their choice lists before InitDataSource binds the rows, so each
            // stored PermissionId and PermissionValueId can be shown by name.
            pgPermissions.InitColumns(DataAccess.GetPermissions(), DataAccess.GetPermissionValues());
            InitDataSource<T_GroupPermisson>(T_Group.T_GroupPermissonField, pgPermissions.Grid, pgPermissions.Toolbar);
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override StateEntity CreateNew(string dataSourceName)
        {
            return new T_GroupPermisson();
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            var permission = (T_GroupPermisson)e.StateEntity;
            // The ids of all rows in the list are passed, including the row being checked, so a
            // count above one is what marks a duplicate.
            PermissionsGrid.Validate(e, GetCurrentList<T_GroupPermisson>(e.DataSourceName).Select(p => p.PermissionId),
                permission.PermissionId, permission.PermissionValueId);
        }

        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            var result = new TelreDor.Common.ValidateResult();
            // A null or empty name marks vtbGroupName with the error and fails validation.
            if (string.IsNullOrEmpty(GetParentEntity<T_Group>().GroupName))
                SetErrorAndAddErrorResult(result, vtbGroupName, "Укажите наименование группы");
            return result;
        }

        public override bool Save()
        {
            try
            {
                var permissions = ParentContentAdapter.ListContentAdapter;
                // The added, updated and deleted rows come from the list adapter and are sent
                // together with the group. The returned id, which is new for a created group, is
                // used to reload it from the server.
                int id = DataAccess.SaveGroupSoursable(GetParentEntity<T_Group>(),
                    permissions.GetAddedList<T_GroupPermisson>(T_Group.T_GroupPermissonField),
                    permissions.GetUpdatedList<T_GroupPermisson>(T_Group.T_GroupPermissonField),
                    permissions.GetDeletedList<T_GroupPermisson>(T_Group.T_GroupPermissonField));
                ReloadParentEntity(DataAccess.GetGroupById(id));
            }
            catch (Exception)
            {
                // Any failure is swallowed and reported only as false.
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When SaveChanged returns Cancel, the card stays open with its edits.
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
            lblGroupName = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Наименование группы:" };
            vtbGroupName = new VKTextBox { Location = new System.Drawing.Point(150, 42), Name = "vtbGroupName", Size = new System.Drawing.Size(300, 20), TabIndex = 0 };
            chkIsBlocked = new VKCheckBox { AutoSize = true, Location = new System.Drawing.Point(150, 70), Name = "chkIsBlocked", Text = "Заблокирована", TabIndex = 1 };
            pgPermissions = new PermissionsGrid { Location = new System.Drawing.Point(12, 96), Name = "pgPermissions", Size = new System.Drawing.Size(600, 300), TabIndex = 2 };
            btnOK = new BaseButton { Location = new System.Drawing.Point(456, 406), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 3 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(537, 406), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 4 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            SuspendLayout();
            ClientSize = new System.Drawing.Size(624, 441);
            Controls.AddRange(new Control[] { lblGroupName, vtbGroupName, chkIsBlocked, pgPermissions, btnOK, btnCancel });
            Name = "FRMGroupAdvancedCard";
            Text = "Группа пользователей";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
