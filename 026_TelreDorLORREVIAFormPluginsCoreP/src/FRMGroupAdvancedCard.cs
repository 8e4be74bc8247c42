using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups
{
    /// <summary>
    /// Карточка группы пользователей: наименование и блокировка
    /// </summary>
    [FormKey("Карточка редактирования группы")]
    public class FRMGroupAdvancedCard : ParentBindingForm
    {
        private Label lblGroupName;
        private VKTextBox vtbGroupName;
        private VKCheckBox chkIsBlocked;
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
        }

        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            var result = new TelreDor.Common.ValidateResult();
            if (string.IsNullOrEmpty(GetParentEntity<T_Group>().GroupName))
                SetErrorAndAddErrorResult(result, vtbGroupName, "Укажите наименование группы");
            return result;
        }

        public override bool Save()
        {
            try
            {
                ReloadParentEntity(DataAccess.SaveGroup(GetParentEntity<T_Group>()));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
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
            btnOK = new BaseButton { Location = new System.Drawing.Point(294, 102), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 2 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(375, 102), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 3 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            SuspendLayout();
            ClientSize = new System.Drawing.Size(464, 137);
            Controls.AddRange(new Control[] { lblGroupName, vtbGroupName, chkIsBlocked, btnOK, btnCancel });
            Name = "FRMGroupAdvancedCard";
            Text = "Группа пользователей";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
