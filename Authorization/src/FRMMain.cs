/*
 * Builds the main window's menu from the flat list returned by DataAccess.GetMenu. Items are
 * nested by ParentMenuItemId, starting from the items whose parent is null. An entry that opens a
 * form is kept only if the user's permission for that form is not None. An entry without a form
 * key acts as a folder.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.Authorization
{
    /// <summary>
    /// Главное окно: меню форм, доступных пользователю
    /// </summary>
    [FormKey(FormKeys.MainForm)]
    public class FRMMain : BaseForm
    {
        private VKMenuStrip mainMenu;

        public FRMMain()
        {
            this.mainMenu = new VKMenuStrip();
            this.MainMenuStrip = this.mainMenu;
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.mainMenu);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = FormKeys.MainForm;
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public override void LoadData()
        {
            var menu = DataAccess.GetMenu();
            foreach (var menuItem in menu.Where(p => p.ParentMenuItemId == null))
                AddMenuItem(mainMenu.Items, menuItem, menu);
        }

        private void AddMenuItem(ToolStripItemCollection items, T_SYS_Menu menuItem, List<T_SYS_Menu> menu)
        {
            var formKey = menuItem.SysObjectName;
            var item = new ToolStripMenuItem(menuItem.DisplayName);
            if (formKey != null)
            {
                // A denied form is dropped together with all its children, because this return
                // comes before the child loop.
                if (ProvidePresenter().ProvideSingleService<UserContextService>().GetPermissionForForm(formKey) == PermissionValue.None)
                    return;
                // The lambda captures formKey, so each item opens its own form through the
                // presenter.
                item.Click += (sender, e) => ProvidePresenter().Show(new FormParameterList(formKey));
            }
            // Each level scans the whole list again for children, so building the menu costs about
            // the list size squared.
            foreach (var child in menu.Where(p => p.ParentMenuItemId == menuItem.Id))
                AddMenuItem(item.DropDownItems, child, menu);
            // A folder appears only if something survived under it. For example, a folder whose
            // only child form has permission None ends with zero drop-down items and is left out.
            if (formKey != null || item.DropDownItems.Count > 0)
                items.Add(item);
        }
    }
}
