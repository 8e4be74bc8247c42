/*
 * Edits a V_UserSync record: login (INN), organization name, password in ЭП and two flags, all
 * bound directly to the entity. Only the INN is required. Save sends the record to
 * SaveUserSyncEditCard and reloads it from the result. OK closes with Yes only when SaveChanged
 * does not return Cancel.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
{
	using System;
	using System.Windows.Forms;
	using TelreDor.Common;
	using TelreDor.FormPlugins.Core.Permissions.Users;
	using TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers;
	using TelreDor.UI.Core.Attributes;
	using TelreDor.UI.Core.Controls.Base;
	using TelreDor.UI.Core.Forms.WinForm;
	using TelreDor.WCFServer.DataContracts;
	using TelreDor.WCFServer.DataContracts.Base;

	/// <summary>
	/// Карточка синхронизации пользователя ЭП и Портала: логин (ИНН), организация, пароль в ЭП и блокировка.
	/// </summary>
	[FormKey("Карточка синхронизации пользователей ЭП и Портала")]
	public class FRMUserCardLite : EditForm
	{
		private VKTextBox vtbINN;
		private VKTextBox vtbOrgName;
		private VKTextBox vtbPassportPassword;
		private VKCheckBox chkIsBlockedAtPassport;
		private VKCheckBox chkIsOrganizationNameChangeOnly;
		private BaseButton btnOK;
		private BaseButton btnCancel;

		public FRMUserCardLite()
		{
			this.InitializeComponent();
		}

		private DataAccess DataAccess
		{
			get { return GetDataAccess<DataAccess>(); }
		}

		protected override Type ContentAdapterType
		{
			get { return typeof(UsersCardLiteController); }
		}

		public override StateEntity CreateNew()
		{
			// The record starts empty, so the INN check catches a login that was never filled in.
			return new V_UserSync();
		}

		public override void InitBindings()
		{
			AddParentBinding("INN", vtbINN);
			AddParentBinding("OrgName", vtbOrgName);
			AddParentBinding("PassportPassword", vtbPassportPassword);
			AddParentBinding("IsBlockedAtPassport", chkIsBlockedAtPassport);
			AddParentBinding("IsOrganizationNameChangeOnly", chkIsOrganizationNameChangeOnly);
		}

		public override ValidateResult IsValidating(string editEntityName)
		{
			var result = new ValidateResult();
			// The INN is the only checked field; the organization, password and flags may stay
			// empty.
			if (string.IsNullOrEmpty(GetParentEntity<V_UserSync>().INN))
				SetErrorAndAddErrorResult(result, vtbINN, "Укажите логин (ИНН)");
			return result;
		}

		public override bool Save()
		{
			// The record returned by the save replaces the card's entity; any exception during the
			// save ends as false.
			try
			{
				ReloadParentEntity(this.DataAccess.SaveUserSyncEditCard(GetParentEntity<V_UserSync>()));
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
			this.SuspendLayout();
			vtbINN = new VKTextBox { Location = new System.Drawing.Point(150, 42), Name = "vtbINN", Size = new System.Drawing.Size(300, 20), TabIndex = 0 };
			vtbOrgName = new VKTextBox { Location = new System.Drawing.Point(150, 68), Name = "vtbOrgName", Size = new System.Drawing.Size(300, 20), TabIndex = 1 };
			vtbPassportPassword = new VKTextBox { Location = new System.Drawing.Point(150, 94), Name = "vtbPassportPassword", Size = new System.Drawing.Size(300, 20), TabIndex = 2 };
			chkIsBlockedAtPassport = new VKCheckBox { AutoSize = true, Location = new System.Drawing.Point(150, 120), Name = "chkIsBlockedAtPassport", Text = "Заблокирован в ЭП", TabIndex = 3 };
			chkIsOrganizationNameChangeOnly = new VKCheckBox { AutoSize = true, Location = new System.Drawing.Point(150, 144), Name = "chkIsOrganizationNameChangeOnly", Text = "Изменить только наименование организации", TabIndex = 4 };
			btnOK = new BaseButton { Location = new System.Drawing.Point(294, 176), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 5 };
			btnCancel = new BaseButton { Location = new System.Drawing.Point(375, 176), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 6 };
			btnOK.Click += btnOK_Click;
			btnCancel.Click += btnCancel_Click;
			this.Controls.AddRange(new Control[]
			{
				new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Логин (ИНН):" },
				new Label { AutoSize = true, Location = new System.Drawing.Point(12, 71), Text = "Организация:" },
				new Label { AutoSize = true, Location = new System.Drawing.Point(12, 97), Text = "Пароль в ЭП:" },
				vtbINN, vtbOrgName, vtbPassportPassword, chkIsBlockedAtPassport, chkIsOrganizationNameChangeOnly, btnOK, btnCancel
			});
			this.ClientSize = new System.Drawing.Size(464, 211);
			this.Name = "FRMUserCardLite";
			this.Text = "Синхронизация пользователя ЭП и Портала";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	} // class FRMUserCardLite
} // namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
