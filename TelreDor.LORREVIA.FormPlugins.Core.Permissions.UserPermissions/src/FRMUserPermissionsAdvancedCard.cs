/*
 * Edits the permissions granted to one user directly, held as T_UserPermission rows under that
 * user. It follows the same steps as the group card. GetById loads the user by Id. InitBindings
 * shows the name read-only, sets up the PermissionsGrid columns from the permissions and their
 * values, and binds its grid and toolbar to the user's T_UserPermissionField list. Row checks go
 * to PermissionsGrid.Validate. Save sends the added, updated and deleted rows to
 * SaveUserPermissionsSoursable and reloads the user from the result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.UserPermissions
{
    /// <summary>
    /// Собственные права пользователя (T_UserPermission): журнал пользователей открывает карточку по Id пользователя
    /// </summary>
    [FormKey(FormKeys.T_UserPermissionsAdvancedCard)]
    public class FRMUserPermissionsAdvancedCard : ParentBindingForm
    {
        private VKTextBox vtbName;
        private PermissionsGrid pgPermissions;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMUserPermissionsAdvancedCard()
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
            // The columns get their permissions and values to choose from before any rows are
            // bound to the grid.
            pgPermissions.InitColumns(DataAccess.GetPermissions(), DataAccess.GetPermissionValues());
            InitDataSource<T_UserPermission>(T_User.T_UserPermissionField, pgPermissions.Grid, pgPermissions.Toolbar);
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override StateEntity CreateNew(string dataSourceName)
        {
            // Each new row is tied through UserId to the user shown in the card.
            return new T_UserPermission { UserId = GetParentEntity<T_User>().Id };
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            var permission = (T_UserPermission)e.StateEntity;
            // Validate receives the PermissionId of every row in the current list, together with
            // this row's permission and value.
            PermissionsGrid.Validate(e, GetCurrentList<T_UserPermission>(e.DataSourceName).Select(p => p.PermissionId),
                permission.PermissionId, permission.PermissionValueId);
        }

        public override bool Save()
        {
            // Any exception during the save ends as false; otherwise the returned user replaces
            // the card's entity.
            try
            {
                var permissions = ParentContentAdapter.ListContentAdapter;
                ReloadParentEntity(DataAccess.SaveUserPermissionsSoursable(GetParentEntity<T_User>(),
                    permissions.GetAddedList<T_UserPermission>(T_User.T_UserPermissionField),
                    permissions.GetUpdatedList<T_UserPermission>(T_User.T_UserPermissionField),
                    permissions.GetDeletedList<T_UserPermission>(T_User.T_UserPermissionField)));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A Cancel from SaveChanged leaves the card open; otherwise it closes with Yes.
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
            vtbName = new VKTextBox { Location = new System.Drawing.Point(100, 42), Name = "vtbName", ReadOnly = true, Size = new System.Drawing.Size(512, 20), TabIndex = 0 };
            pgPermissions = new PermissionsGrid { Location = new System.Drawing.Point(12, 70), Name = "pgPermissions", Size = new System.Drawing.Size(600, 300), TabIndex = 1 };
            btnOK = new BaseButton { Location = new System.Drawing.Point(456, 380), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 2 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(537, 380), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 3 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Пользователь:" },
                vtbName, pgPermissions, btnOK, btnCancel
            });
            ClientSize = new System.Drawing.Size(624, 415);
            Name = "FRMUserPermissionsAdvancedCard";
            Text = "Доступы пользователя";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
