/*
 * Edits one user: login, name parts, phone numbers, e-mail and a new password. Every field but the
 * password is bound to the T_User. The password box is unbound: on OK its text is hashed with
 * HashHelper.ComputeHash into the user's Password before SaveChanged runs validation and Save.
 * IsValidating requires a login that is unique among users, a name and a password on the entity.
 * Save sends the user to SaveUserEditCard and reloads it from the result.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
{
	using System;
	using System.Windows.Forms;
	using TelreDor.Common;
	using TelreDor.Common.Helpers;
	using TelreDor.FormPlugins.Core.Permissions.Users;
	using TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers;
	using TelreDor.UI.Core.Attributes;
	using TelreDor.UI.Core.Controls.Base;
	using TelreDor.UI.Core.Forms.WinForm;
	using TelreDor.WCFServer.DAL;
	using TelreDor.WCFServer.DataContracts.Base;

	/// <summary>
	/// Карточка пользователя: логин, пароль (хранится его хэш), ФИО и контакты.
	/// </summary>
	[FormKey("Карточка редактирования пользователя")]
	public class FRMUserCard : EditForm
	{
		private VKTextBox vtbLogin;
		private VKTextBox vtbPassword;
		private VKTextBox vtbName;
		private VKTextBox vtbFirstname;
		private VKTextBox vtbSurname;
		private VKTextBox vtbPhoneNumber;
		private VKTextBox vtbMobileNumber;
		private VKTextBox vtbEmail;
		private BaseButton btnOK;
		private BaseButton btnCancel;

		public FRMUserCard()
		{
			this.InitializeComponent();
		}

		private DataAccess DataAccess
		{
			get { return GetDataAccess<DataAccess>(); }
		}

		protected override Type ContentAdapterType
		{
			get { return typeof(UserCardController); }
		}

		public override StateEntity CreateNew()
		{
			// New users start with today as WorkStartedDate.
			return new T_User { WorkStartedDate = DateTime.Today };
		}

		public override StateEntity GetById(int id)
		{
			return this.DataAccess.GetUserById(id);
		}

		public override void InitBindings()
		{
			AddParentBinding("Login", vtbLogin);
			AddParentBinding("Name", vtbName);
			AddParentBinding("Firstname", vtbFirstname);
			AddParentBinding("Surname", vtbSurname);
			AddParentBinding("PhoneNumber", vtbPhoneNumber);
			AddParentBinding("MobileNumber", vtbMobileNumber);
			AddParentBinding("Email", vtbEmail);
		}

		public override ValidateResult IsValidating(string editEntityName)
		{
			// Errors add up in one result, so a single pass can report the login, name and
			// password at once.
			var result = new ValidateResult();
			var user = GetParentEntity<T_User>();
			// Uniqueness is only checked when a login is given; IsUniqueLogin gets the user's Id
			// alongside the login.
			if (string.IsNullOrEmpty(user.Login))
				SetErrorAndAddErrorResult(result, vtbLogin, "Укажите логин");
			else if (!this.DataAccess.IsUniqueLogin(user.Id, user.Login))
				SetErrorAndAddErrorResult(result, vtbLogin, "Пользователь с таким логином уже есть");
			if (string.IsNullOrEmpty(user.Name))
				SetErrorAndAddErrorResult(result, vtbName, "Укажите имя");
			// Password is read from the entity, which btnOK_Click sets from the box before
			// SaveChanged; with an empty box the entity keeps whatever Password it already had.
			if (string.IsNullOrEmpty(user.Password))
				SetErrorAndAddErrorResult(result, vtbPassword, "Укажите пароль");
			return result;
		}

		public override bool Save()
		{
			// Any exception during the save ends as false; otherwise the returned user replaces
			// the card's entity.
			try
			{
				ReloadParentEntity(this.DataAccess.SaveUserEditCard(GetParentEntity<T_User>()));
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The hashing must happen before SaveChanged, since validation and Save read Password
			// from the entity; an empty box leaves Password untouched.
			if (!string.IsNullOrEmpty(vtbPassword.Text))
				GetParentEntity<T_User>().Password = HashHelper.ComputeHash(vtbPassword.Text);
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

		private VKTextBox AddField(string label, string name, int row)
		{
			// Each row sits 26 pixels below the last: row 2 puts its label at y 97 and its box at
			// y 94, with the box 3 pixels above the label's line. The tab order follows the row
			// number.
			Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45 + row * 26), Text = label });
			var textBox = new VKTextBox { Location = new System.Drawing.Point(150, 42 + row * 26), Name = name, Size = new System.Drawing.Size(300, 20), TabIndex = row };
			Controls.Add(textBox);
			return textBox;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			vtbLogin = AddField("Логин:", "vtbLogin", 0);
			vtbPassword = AddField("Новый пароль:", "vtbPassword", 1);
			vtbPassword.UseSystemPasswordChar = true;
			vtbName = AddField("Имя:", "vtbName", 2);
			vtbFirstname = AddField("Фамилия:", "vtbFirstname", 3);
			vtbSurname = AddField("Отчество:", "vtbSurname", 4);
			vtbPhoneNumber = AddField("Телефон:", "vtbPhoneNumber", 5);
			vtbMobileNumber = AddField("Мобильный телефон:", "vtbMobileNumber", 6);
			vtbEmail = AddField("E-mail:", "vtbEmail", 7);
			btnOK = new BaseButton { Location = new System.Drawing.Point(294, 254), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 8 };
			btnCancel = new BaseButton { Location = new System.Drawing.Point(375, 254), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 9 };
			btnOK.Click += btnOK_Click;
			btnCancel.Click += btnCancel_Click;
			this.Controls.Add(btnOK);
			this.Controls.Add(btnCancel);
			this.ClientSize = new System.Drawing.Size(464, 289);
			this.Name = "FRMUserCard";
			this.Text = "Пользователь";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	} // class FRMUserCard
} // namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
