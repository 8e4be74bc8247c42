/*
 * Shows system users as read-only grid rows bound to T_User, with soft deletion by blocking.
 * LoadData binds the grid to T_User, and RefreshView refills it from DataAccess.LoadUserByFilter.
 * Deleting a row marks the user as blocked rather than removing it, and DeleteColumnName points
 * the base journal at that same flag. Save and the Groups and Permissions buttons hand their work
 * to the UserListController that is resolved through Controller.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
{
	using System;
	using System.Windows.Forms;
	using TelreDor.Common.Consts;
	using TelreDor.FormPlugins.Core.Permissions.Users;
	using TelreDor.UI.Core.Attributes;
	using TelreDor.UI.Core.Controls.Columns;
	using TelreDor.UI.Core.Forms.WinForm;
	using TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers;
	using TelreDor.WCFServer.DAL;
	using TelreDor.WCFServer.DataContracts.Base;

	/// <summary>
	/// Представляет собой журнал пользователей системы.
	/// </summary>
	[FormKey("Журнал пользователей")]
	[EditForm("Карточка редактирования пользователя")]
	[DocumentStereotype(DocumentStereotypes.Users)]
	public class FRMUsersList : JournalBindingForm
	{
		#region Поля

		private System.ComponentModel.IContainer components;

		private TelreDor.UI.Core.Controls.Base.BaseButton btnPermissions;

		private TelreDor.UI.Core.Controls.Base.BaseButton btnGroups;

		private DataGridViewTextBoxColumn colUserId;

		private DataGridViewTextBoxColumn colUserLogin;

		private DataGridViewTextBoxColumn colUserName;

		private DataGridViewTextBoxColumn colUserFirstname;

		private DataGridViewTextBoxColumn colUserSurname;
		
		private DataGridViewTextBoxColumn colUserPhoneNumber;

		private DataGridViewTextBoxColumn colUserMobileNumber;

		private DataGridViewTextBoxColumn colUserEmail;

		private FileCountColumn colDocumentCount;

		#endregion

		#region Конструкторы

		

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="FRMUsersList"/>.
		/// </summary>
		public FRMUsersList()
		{
			this.InitializeComponent();
		}

		#endregion Конструкторы

		#region Свойства

		/// <summary>
		/// Resolved through GetDataAccess on every read; RefreshView is its only caller here.
		/// </summary>
		private DataAccess DataAccess
		{
			get
			{
				return GetDataAccess<DataAccess>();
			}
		}

		/// <summary>
		/// Название колонки, предназначенной для работы с состоянием "Удалено"
		/// </summary>
		public override string DeleteColumnName
		{
			get
			{
				// Must stay equal to the T_User property that OnDeleteItem and OnUnDeleteItem set,
				// so the journal's deleted state and the blocking flag agree.
				return "IsBlocked";
			}
		}

		/// <summary>
		/// Возвращает тип контроллера содержимого.
		/// </summary>
		protected override Type ContentAdapterType
		{
			get
			{
				// Kept equal to the type that Controller asks ProvideController for, so both name
				// the same adapter type.
				return typeof(
						LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers.UserListController);
			}
		}

		private UserListController Controller
		{
			get
			{
				return this.ProvideController<UserListController>();
			}
		}

		#endregion

		#region Методы

		/// <summary>
		/// Создает элементы управления и добавляет события.
		/// </summary>
		public override void LoadData()
		{
			base.InitDataSource<T_User>();
		}

		/// <summary>
		/// Сохраняет изменения в элементе данных.
		/// </summary>
		/// <returns>
		/// true - если не прозошло ошибок, иначе - false.
		/// </returns>
		public override bool Save()
		{
			// Any exception from SaveList becomes a plain false; unlike RefreshView, no message is
			// shown here.
			try
			{
				this.Controller.SaveList();
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Производит обновление данных системы.
		/// </summary>
		public override void RefreshView()
		{
			// A hidden form skips the server call, so its rows stay stale until RefreshView runs
			// again while the form is visible.
			if (!this.Visible)
			{
				return;
			}

			try
			{
				this.ReloadDataSource(this.DataAccess.LoadUserByFilter());
			}
			catch (Exception ex)
			{
				// A failed load leaves the current rows in place and only shows the exception
				// text.
				this.ProvideMessageHelper().Error(ex.Message);
			}
		}

		/// <summary>
		/// Производит удаление объекта.
		/// </summary>
		/// <param name="dataSource">
		/// Строковое представление типа объекта.
		/// </param>
		/// <param name="entity">
		/// Пользователя, для которого необходимо удалить.
		/// </param>
		public override void OnDeleteItem(string dataSource, StateEntity entity)
		{
			// Entities of any other type are ignored without an error.
			var obj = entity as T_User;
			if (obj == null)
			{
				return;
			}

			// The row is kept and only flagged; BlockDate takes local time, not UTC.
			obj.IsBlocked = true;
			obj.BlockDate = DateTime.Now;
		}

		/// <summary>
		/// Производит изменение состояния объекта на обычное.
		/// </summary>
		/// <param name="dataSource">
		/// Строковое представление типа объекта.
		/// </param>
		/// <param name="entity">
		/// Пользователя, для которого необходимо удалить.
		/// </param>
		public override void OnUnDeleteItem(string dataSource, StateEntity entity)
		{
			var obj = entity as T_User;
			if (obj == null)
			{
				return;
			}

			// Reverses OnDeleteItem by clearing both the flag and its date.
			obj.IsBlocked = false;
			obj.BlockDate = null;
		}

		private void btnGroups_Click(object sender, EventArgs e)
		{
			this.Controller.ShowCurrentUserGroups();
		}

		private void btnPermissions_Click(object sender, EventArgs e)
		{
			this.Controller.ShowCurrentUserPermissions();
		}

		protected override void Dispose(bool disposing)
		{
			// components is null unless something was added to it, so the check avoids a null
			// call.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each column's DataPropertyName must match a T_User property name, or that column stays
		/// empty after binding.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMUsersList));
			btnPermissions = new TelreDor.UI.Core.Controls.Base.BaseButton();
			btnGroups = new TelreDor.UI.Core.Controls.Base.BaseButton();
			colUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colUserLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colUserFirstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colUserSurname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colUserPhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colUserMobileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colUserEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colDocumentCount = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkShowDeleted
			// 
			this.chkShowDeleted.Location = new System.Drawing.Point(702, 4);
			// 
			// dataToolbar
			// 
			this.dataToolbar.EnterOnBasisVisible = false;
			this.dataToolbar.Size = new System.Drawing.Size(294, 42);
			// 
			// dgvItems
			// 
			this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colUserId,
            colUserLogin,
            colUserName,
            colUserFirstname,
            colUserSurname,
            colUserPhoneNumber,
            colUserMobileNumber,
            colUserEmail,
            colDocumentCount});
			this.dgvItems.Location = new System.Drawing.Point(1, 81);
			this.dgvItems.Size = new System.Drawing.Size(798, 496);
			// 
			// pnlTop
			// 
			pnlTop.Controls.Add(btnGroups);
			pnlTop.Controls.Add(btnPermissions);
			pnlTop.Size = new System.Drawing.Size(798, 51);
			pnlTop.Controls.SetChildIndex(this.chkShowDeleted, 0);
			pnlTop.Controls.SetChildIndex(btnPermissions, 0);
			pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
			pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
			pnlTop.Controls.SetChildIndex(btnGroups, 0);
			// 
			// btnPermissions
			// 
			btnPermissions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnPermissions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPermissions.BackgroundImage")));
			btnPermissions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnPermissions.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			btnPermissions.FlatAppearance.BorderSize = 0;
			btnPermissions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnPermissions.Location = new System.Drawing.Point(716, 25);
			btnPermissions.Name = "btnPermissions";
			btnPermissions.Size = new System.Drawing.Size(75, 23);
			btnPermissions.TabIndex = 2;
			btnPermissions.Text = "Доступы";
			btnPermissions.UseVisualStyleBackColor = true;
			btnPermissions.Click += new System.EventHandler(this.btnPermissions_Click);
			// 
			// btnGroups
			// 
			btnGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGroups.BackgroundImage")));
			btnGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnGroups.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			btnGroups.FlatAppearance.BorderSize = 0;
			btnGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnGroups.Location = new System.Drawing.Point(635, 25);
			btnGroups.Name = "btnGroups";
			btnGroups.Size = new System.Drawing.Size(75, 23);
			btnGroups.TabIndex = 3;
			btnGroups.Text = "Группы";
			btnGroups.UseVisualStyleBackColor = true;
			btnGroups.Click += new System.EventHandler(this.btnGroups_Click);
			// 
			// colUserId
			// 
			colUserId.DataPropertyName = "Id";
			colUserId.HeaderText = "Номер";
			colUserId.Name = "colUserId";
			colUserId.ReadOnly = true;
			// 
			// colUserLogin
			// 
			colUserLogin.DataPropertyName = "Login";
			colUserLogin.HeaderText = "Логин";
			colUserLogin.MaxInputLength = 2;
			colUserLogin.Name = "colUserLogin";
			colUserLogin.ReadOnly = true;
			// 
			// colUserName
			// 
			colUserName.DataPropertyName = "Name";
			colUserName.HeaderText = "Имя";
			colUserName.MaxInputLength = 25;
			colUserName.Name = "colUserName";
			colUserName.ReadOnly = true;
			// 
			// colUserFirstname
			// 
			colUserFirstname.DataPropertyName = "Firstname";
			colUserFirstname.HeaderText = "Фамилия";
			colUserFirstname.MaxInputLength = 25;
			colUserFirstname.Name = "colUserFirstname";
			colUserFirstname.ReadOnly = true;
			// 
			// colUserSurname
			// 
			colUserSurname.DataPropertyName = "Surname";
			colUserSurname.HeaderText = "Отчество";
			colUserSurname.MaxInputLength = 25;
			colUserSurname.Name = "colUserSurname";
			colUserSurname.ReadOnly = true;
			// 
			// colUserPhoneNumber
			// 
			this.colUserPhoneNumber.DataPropertyName = "PhoneNumber";
			this.colUserPhoneNumber.HeaderText = "Телефон";
			this.colUserPhoneNumber.MaxInputLength = 25;
			this.colUserPhoneNumber.Name = "colUserPhoneNumber";
			this.colUserPhoneNumber.ReadOnly = true;
			// 
			// colUserMobileNumber
			// 
			this.colUserMobileNumber.DataPropertyName = "MobileNumber";
			this.colUserMobileNumber.HeaderText = "Мобильный телефон";
			this.colUserMobileNumber.MaxInputLength = 25;
			this.colUserMobileNumber.Name = "colUserMobileNumber";
			this.colUserMobileNumber.ReadOnly = true;
			// 
			// colUserEmail
			// 
			colUserEmail.DataPropertyName = "Email";
			colUserEmail.HeaderText = "E-mail";
			colUserEmail.MaxInputLength = 25;
			colUserEmail.Name = "colUserEmail";
			colUserEmail.ReadOnly = true;
			// 
			// colDocumentCount
			// 
			colDocumentCount.DataPropertyName = "DocumentCount";
			colDocumentCount.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.Users;
			colDocumentCount.HeaderText = "";
			colDocumentCount.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colDocumentCount.ImageDisabled")));
			colDocumentCount.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colDocumentCount.ImageEnabled")));
			colDocumentCount.Name = "colDocumentCount";
			// 
			// FRMUsersList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.MaximumSize = new System.Drawing.Size(1680, 1020);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "FRMUsersList";
			this.Text = "Пользователи";
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
			pnlTop.ResumeLayout(false);
			pnlTop.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	} // class FRMUsersList
} // namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
