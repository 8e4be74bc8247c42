/*
 * Keeps a list of quick-launch entries, each a caption plus an object name, and shows them as
 * buttons on a menu strip. Loading reads the entries from the client profile as XML. Dropping a
 * menu item with a non-empty Tag adds an entry, and right-clicking a button removes one; both mark
 * the list as changed. After every change, and on every resize, CreateButtons rebuilds the whole
 * strip from the list, so the list decides what the strip shows. SetAdapter must run before the
 * control loads, and Save writes the whole list back only when something changed.
 */
namespace TelreDor.UI.Core.Controls.Base
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using TelreDor.Common;
    using TelreDor.Common.Core.Interfaces;
    using TelreDor.UI.Properties;

    public partial class QuickPanel : UserControl, IAdapted
    {
        private IAdapter _adapter;
        /// <summary>
        /// Set by a drop or a removal; Save does nothing while it is false.
        /// </summary>
        private bool changed;
        /// <summary>
        /// Object names stay unique in this list, and the Single lookup in the removal handler
        /// depends on that.
        /// </summary>
        private List<QuickPanelItem> items = new List<QuickPanelItem>();

        public QuickPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Событие нажатия кнопки
        /// </summary>
        public event EventHandler OnItemsClick;

        /// <summary>
        /// Сохранить изменения
        /// </summary>
        public void Save()
        {
            if (!this.changed)
            {
                return;
            }

            // Clearing first and then re-adding every entry leaves the profile holding exactly the
            // current list, in on-screen order.
            this._adapter.ProvidePresenter()
                .ProvideSingleService<UserContextService>()
                .ClientProfile.ClearQuickButtonsToken();

            foreach (QuickPanelItem item in this.items)
            {
                var serializer = new XmlSerializer(typeof(QuickPanelItem));
                string xml = string.Empty;
                using (var memoryStream = new MemoryStream())
                {
                    serializer.Serialize(memoryStream, item);
                    var xmlArray = new byte[memoryStream.Length];
                    memoryStream.Position = 0;
                    memoryStream.Read(xmlArray, 0, xmlArray.Length);
                    xml = Encoding.UTF8.GetString(xmlArray);
                    // The declaration is stripped only when it appears in exactly this form
                    // followed by CRLF; any other form stays in the stored string.
                    xml = xml.Replace("<?xml version=\"1.0\"?>\r\n", "");
                }

                this._adapter.ProvidePresenter()
                    .ProvideSingleService<UserContextService>()
                    .ClientProfile.AddQuickButtonsSysObjectName("QuickPanelItem", xml);
            }
        }

        /// <summary>
        /// Загрузить элементы
        /// </summary>
        private void LoadItems()
        {
            // Replaces the list rather than appending to it, so reloading never doubles entries. A
            // stored string that is not valid XML for the type makes Deserialize throw and stops
            // the load.
            this.items = new List<QuickPanelItem>();
            foreach (string xml in this._adapter.ProvidePresenter()
                .ProvideSingleService<UserContextService>()
                .ClientProfile.GetQuickButtons())
            {
                var serializer = new XmlSerializer(typeof(QuickPanelItem));
                var xmlArray = Encoding.UTF8.GetBytes(xml);
                using (var memoryStream = new MemoryStream(xmlArray, 0, xmlArray.Length))
                {
                    var item = serializer.Deserialize(memoryStream) as QuickPanelItem;
                    items.Add(item);
                }
            }
        }

        private void QuickPanel_DragDrop(object sender, DragEventArgs e)
        {
            var item = e.Data.GetData(typeof(ToolStripMenuItem)) as ToolStripMenuItem; // ВАЖНО: GetData вместо GetDataPresent

            if (item == null)
            {
                e.Effect = DragDropEffects.None; // Перетаскиваемый объект не типа ToolStripItem
                return;
            }

            var sysObjectName = Convert.ToString(item.Tag);

            // Only an object not already on the panel is added, but the strip is rebuilt below
            // either way.
            if (!(this.items.Select(i => (i.SysObjectItem)).Contains(sysObjectName))) // Элемент не содержит данный объект
            {
                this.items.Add(new QuickPanelItem() { Text = item.Text, SysObjectItem = sysObjectName });
                if (this.menuStrip.Items.Contains(mmTip))
                {
                    this.menuStrip.Items.Remove(mmTip);
                }
                // AddItem shows the button at once, and CreateButtons below then rebuilds the
                // whole strip, overflow included, from the list.
                this.AddItem(this.items.Last());
                this.changed = true;
            }

            this.CreateButtons();
        }

        private void QuickPanel_DragEnter(object sender, DragEventArgs e)
        {
            if ((e.Data.GetData(typeof(ToolStripMenuItem))) == null)
            {
                e.Effect = DragDropEffects.None; // Перетаскиваемый объект не типа ToolStripItem
                return;
            }

            var item = e.Data.GetData(typeof(ToolStripMenuItem)) as ToolStripMenuItem;
            if (item == null)
            {
                e.Effect = DragDropEffects.None; // Перетаскиваемый объект не типа ToolStripItem
                return;
            }

            string sysObjectName = Convert.ToString(item.Tag);
            if (string.IsNullOrEmpty(sysObjectName))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Copy is offered only for a menu item with a non-empty Tag that is not yet on the
            // panel; everything else gets no drop effect.
            if (!(this.items.Select(i => (i.SysObjectItem)).Contains(sysObjectName)))
            {
                e.Effect = DragDropEffects.Copy; // Разрешаем вставку	
            }
            else
            {
                e.Effect = DragDropEffects.None; // Элемент уже существует на панели
            }
        }

        private void QuickPanel_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            // Skipped in design mode, because loading needs the adapter.
            this.LoadItems();
            this.CreateButtons();
        }

        private void tsItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.menuStrip.Items.Remove(sender as ToolStripItem); // Удаляем само строку
                // Single throws unless exactly one entry has this Tag, and the duplicate checks on
                // drag and drop keep that true. For an entry in the overflow drop-down, the
                // rebuild below is what takes it off screen.
                this.items.Remove(this.items.Single(i => i.SysObjectItem == (string)(sender as ToolStripItem).Tag));
                this.changed = true;
                if (this.items.Count == 0)
                {
                    // Count - 2 puts the hint before miMenu and miRight: with [miLeft, miMenu,
                    // miRight] it lands at index 1. CreateButtons then keeps it because the list
                    // is empty.
                    this.menuStrip.Items.Insert(this.menuStrip.Items.Count - 2, this.mmTip);
                }
                this.CreateButtons();
            }
        }

        private void QuickPanel_Resize(object sender, EventArgs e)
        {
            this.CreateButtons();
        }

        /// <summary>
        /// Returns how many leading entries fit fully in the control width, measuring each caption
        /// in Tahoma 9 plus 20 pixels. With width 408 and captions measuring 100, 150 and 130, free
        /// space goes 288, 118, -32, so the loop stops at index 2 and two buttons show. An entry
        /// that brings free space to zero or below is not counted.
        /// </summary>
        private int GetButtonsCount()
        {
            Graphics g = menuStrip.CreateGraphics();
            // Single throws if no installed font family is named Tahoma.
            var fontFamilyTahoma = FontFamily.Families.Single(item => item.Name == "Tahoma");

            var itemFont = new Font(fontFamilyTahoma, 9);
            int freeSpace = this.Width;
            int i = 0;
            for (; i < this.items.Count; i++)
            {
                int szItem = (int) g.MeasureString(this.items[i].Text, itemFont).Width + 20;
                freeSpace -= szItem;
                // Размеры кнопок больше самой строки 
                if (freeSpace <= 0)
                {
                    break;
                }
            }
            itemFont.Dispose();
            g.Dispose();
            return i;
        }

        private void CreateButtons()
        {
            // Measured before the strip is cleared, since the count depends only on the list and
            // the width.
            int showItemsCount = this.GetButtonsCount();
            this.menuStrip.Items.Clear();
            // Restores the fixed items in designer order, so the last two are always miMenu and
            // miRight, which the Count - 2 insertion in AddItem relies on.
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.miLeft, this.mmTip, this.miMenu, this.miRight });

            if (this.items.Count > 0)
            {
                this.menuStrip.Items.Remove(this.mmTip); // Удаляем сообщение
            }

            // Each insert goes before the last two items, so buttons keep list order: A lands at
            // index 1, giving [miLeft, A, miMenu, miRight], then B lands at index 2.
            for (int i = 0; i < showItemsCount; i++)
            {
                var item = this.items[i];
                this.AddItem(item);
            }
            // When every entry fits, the overflow arrow is removed; otherwise the entries from
            // showItemsCount on go into its drop-down.
            if (showItemsCount == this.items.Count)
            {
                this.menuStrip.Items.Remove(this.miMenu); // Втсроенное меню не нужно
                return;
            }
            this.AddItemsInMenu(showItemsCount);
        }

        /// <summary>
        /// Заплонить меню с кнопками, которые непоместились
        /// </summary>
        /// <param name="startIndex"></param>
        private void AddItemsInMenu(int startIndex)
        {
            // Cleared first because each rebuild refills the drop-down from scratch.
            this.miMenu.DropDownItems.Clear();
            for (int i = startIndex; i < this.items.Count; i++)
            {
                this.AddItemInMenu(this.items[i]);
            }
        }

        /// <summary>
        /// Добавить элемент
        /// </summary>
        /// <param name="item"></param>
        private void AddItem(QuickPanelItem item)
        {
            ToolStripItem tsItem = new ToolStripMenuItem(item.Text);

            tsItem.Click += this.tsItem_Click;
            // The Tag carries the object name; removal looks the entry up by it, and click
            // handlers receive this item as sender.
            tsItem.Tag = item.SysObjectItem;
            var uiFontFamily = FontFamily.Families.Single(i => i.Name == "Tahoma");
            tsItem.Font = new Font(uiFontFamily, 9);
            tsItem.BackgroundImage = Resources.b_simple;
            tsItem.MouseDown += this.tsItem_MouseDown;
            tsItem.BackgroundImage = Resources.toolbar_back;

            this.menuStrip.Items.Insert(this.menuStrip.Items.Count - 2, tsItem);
        }

        private void tsItem_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (this.OnItemsClick != null)
            {
                this.OnItemsClick(sender, e);
            }
        }

        /// <summary>
        /// Добавить пункт в меню
        /// </summary>
        /// <param name="item"></param>
        private void AddItemInMenu(QuickPanelItem item)
        {
            ToolStripItem tsItem = new ToolStripMenuItem(item.Text);

            tsItem.Click += this.tsItem_Click;
            tsItem.Tag = item.SysObjectItem;

            var uiFontFamily = FontFamily.Families.Single(i => i.Name == "Tahoma");

            tsItem.Font = new Font(uiFontFamily, 9);
            tsItem.BackgroundImage = Resources.b_simple;
            // Overflow entries get the same handlers, so they can be clicked or removed with a
            // right-click too.
            tsItem.MouseDown += this.tsItem_MouseDown;
            tsItem.BackgroundImage = Resources.toolbar_back;

            this.miMenu.DropDownItems.Add(tsItem);
        }

        public void SetAdapter(IAdapter adapter)
        {
            // Must be called before the control loads and before Save, since both reach the client
            // profile through this adapter.
            this._adapter = adapter;
        }
    }
}
