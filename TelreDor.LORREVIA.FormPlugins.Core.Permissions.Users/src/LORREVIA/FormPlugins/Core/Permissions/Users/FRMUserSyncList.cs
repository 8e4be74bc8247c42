/*
 * Journal form over V_UserSync rows, each holding a passport password and a portal password. Its
 * buttons reconcile the two passwords and block or unblock users. RefreshView loads rows through
 * DataAccess.LoadUserSyncByFilter and rebinds the grid, but only while the form is visible. Save
 * sends the truncated data sources back through SaveUserSyncLists. The sync handler saves rows one
 * at a time through SaveUserSyncEditCard, while block and unblock pass a batch to
 * SyncUsersBlocking, and every button handler ends with RefreshView so the grid shows what was
 * written.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.FormPlugins.Core.Permissions.Users;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
{
    [EditForm("Карточка синхронизации пользователей ЭП и Портала")]
    [FormKey("Журнал синхронизации пользователей ЭП и Портала")]
    public partial class FRMUserSyncList : AdvancedJournalForm
    {
        private DataAccess DataAccess
        {
            // Calls GetDataAccess on every use; the form keeps no reference of its own, so each
            // member below goes through the base form.
            get { return GetDataAccess<DataAccess>(); }

        }

        public FRMUserSyncList()
        {
            InitializeComponent();
        }

        #region BaseForm

        #region Refresh View

        /// <summary>
        /// Отобразить список в компоненте предела просмотра
        /// </summary>
        public override void RefreshView()
        {
            // A refresh requested while the form is hidden does nothing, so the grid keeps its old
            // rows until a call made while it is visible.
            if (!Visible)
            {
                return;
            }
            try
            {
                // If loading throws, ReloadDataSource is never reached and the exception is
                // swallowed, so the previous rows stay and no message is shown.
                ReloadDataSource(DataAccess.LoadUserSyncByFilter());
            }
            catch (Exception)
            {

            }
        }


        #endregion

        #region Load New Entity

        /// <summary>
        /// Создать сущность
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            return new V_UserSync();
        }

        public override void LoadData()
        {
            InitDataSource<V_UserSync>();
        }

        #endregion

        #region Save


        /// <summary>
        /// Сохранить сущность
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {

            try
            {
                // Any exception becomes a false return, which is the only failure signal the
                // caller gets; the exception itself is dropped.
                DataAccess.SaveUserSyncLists(TruncateDataSources<V_UserSync>());

            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Отключение проверки
        /// </summary>
        /// <param name="e"></param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }

        #endregion

        #region Edit Accessibility

        /// <summary>
        /// Может ли данный источник данных сохраняться
        /// </summary>
        /// <param name="dataSourceName">имя источника данных</param>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            // Answers false for every data source name, while the adding, editing, copying and
            // deleting checks below answer true.
            return false;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditById(string datasourceName)
        {

            return false;

        }

        #endregion

        #endregion

        #region Events

        private void btnSync_ButtonClick(object sender, EventArgs e)
        {
            // Walks GetCurrentList, whereas block and unblock work on GetCurrentItems.
            foreach (V_UserSync currentItem in GetCurrentList<V_UserSync>())
            {
                // The outer test skips rows where both passwords are empty, and the inner test
                // keeps rows where one is empty or the two differ. Example: passport empty and
                // portal x gives passport x. Passport a and portal b keeps a and still saves. Both
                // a leaves the row alone.
                if (!string.IsNullOrEmpty(currentItem.PassportPassword) || !string.IsNullOrEmpty(currentItem.PortalPassword))
                    if (string.IsNullOrEmpty(currentItem.PassportPassword) || string.IsNullOrEmpty(currentItem.PortalPassword) ||
                        !(currentItem.PassportPassword == currentItem.PortalPassword))
                    {
                        // The passport value wins whenever it is present; the portal field is
                        // never modified here.
                        currentItem.PassportPassword = !string.IsNullOrEmpty(currentItem.PassportPassword) ?
                            currentItem.PassportPassword : currentItem.PortalPassword;

                        // An exception here ends the loop and skips RefreshView, leaving the rows
                        // saved before it in place.
                        DataAccess.SaveUserSyncEditCard(currentItem);
                    }
            }

            RefreshView();
        }


        private void btnBlock_ButtonClick(object sender, EventArgs e)
        {
            // The flag is true for the block button and false for unblock; both handlers then
            // reload the list.
            DataAccess.SyncUsersBlocking(GetCurrentItems<V_UserSync>(), true);
            RefreshView();
        }

        private void btnUnBlock_ButtonClick(object sender, EventArgs e)
        {
            DataAccess.SyncUsersBlocking(GetCurrentItems<V_UserSync>(), false);
            RefreshView();
        }

        #endregion


    }
}
