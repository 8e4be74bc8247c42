using System;
using TelreDor.UI.Core.Controls.Interfaces;
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controls
{
    /// <summary>
    /// Событие кнопки 
    /// </summary>
    public partial class ApplicationAddButton : TelreDor.UI.Core.Controls.Base.BaseButton, IDataToolBar
    {
        /// <summary>
        /// Кнопка сохранения
        /// </summary>
        public event EventHandler SaveClick;
        /// <summary>
        /// Кнопка обновить
        /// </summary>
        public event EventHandler RefreshClick;
        /// <summary>
        /// Кнопка добавить
        /// </summary>
        public event EventHandler AddClick;
        /// <summary>
        /// Кнопка копировать
        /// </summary>
        public event EventHandler CopyClick;
        /// <summary>
        /// Кнопка удалить
        /// </summary>
        public event EventHandler DeleteClick;
        /// <summary>
        /// Кнопка редактировать
        /// </summary>
        public event EventHandler EditClick;
        /// <summary>
        /// Кнопка переключиться на основание
        /// </summary>
        public event EventHandler EnterOnBasis;
        /// <summary>
        /// Кнопка привязать документ
        /// </summary>
        public event EventHandler DocumentBindingClick;
        /// <summary>
        /// Кнопка удалить/восстановить
        /// </summary>
        public event EventHandler UndeleteClick;

        /// <summary>
        /// Сохранить включено
        /// </summary>
        public bool SaveEnabled
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ApplicationAddButton()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (AddClick != null)
                AddClick(this, e);
        }
    }
}
