/*
 * Shows and edits a short card of company details: names, INN, OGRN, addresses, an industrial-type
 * choice, and director and representative contacts. The constructor builds every control in code
 * through AddField. The base form then binds those controls to a T_SROMemberForm that it gets from
 * CreateNew or GetById. On OK, the base save flow runs IsValidating and Save, which store the
 * entity through DataAccess and reload it from the result. The OK and Cancel handlers set the
 * DialogResult and close the form.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal
{
    /// <summary>
    /// Краткая информация о компании: наименования, ИНН, ОГРН, адреса, признак, руководитель и представитель с контактами
    /// </summary>
    [FormKey("Краткая информация о компании")]
    public class FRMSROMemberFormShortInfoCard : ParentBindingForm
    {
        private VKTextBox vtbShortName;
        private VKTextBox vtbName;
        private VKTextBox vtbFullName;
        private VKTextBox vtbINN;
        private VKTextBox vtbOGRN;
        private VKTextBox vtbJurAddress;
        private VKTextBox vtbFactAddress;
        private VKComboBox vcbIndustrialTypeId;
        private VKTextBox vtbDirectorSurname;
        private VKTextBox vtbDirectorName;
        private VKTextBox vtbDirectorMiddleName;
        private VKTextBox vtbDirectorMobilePhone;
        private VKTextBox vtbDirectorEmai;
        private VKTextBox vtbDirectorWebSite;
        private VKTextBox vtbRepresentative;
        private VKTextBox vtbRepresentativePhone;
        private VKTextBox vtbRepresentativeEmail;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// Fetches the data-access object from the base form on every read; nothing is cached in
        /// this class.
        /// </summary>
        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMSROMemberFormShortInfoCard()
        {
            InitializeComponent();
        }

        public override StateEntity CreateNew()
        {
            // A new record carries only its creation time, taken as local time; all text fields
            // start unset.
            return new T_SROMemberForm { CreationDate = DateTime.Now };
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetSROMemberFormById(id);
        }

        public override void InitBindings()
        {
            // The combo box shows the "Value" property and stores the "NullableId" property. Its
            // list is the industrial types passed through AddNullable.
            vcbIndustrialTypeId.DisplayMember = "Value";
            vcbIndustrialTypeId.ValueMember = "NullableId";
            vcbIndustrialTypeId.DataSource = DataAccess.GetIndustrialTypes().AddNullable();

            // Each call links a property name of the parent entity to one control. A misspelt name
            // breaks only that field's binding, so "DirectorEmai" must match the entity property
            // exactly as written.
            AddParentBinding("ShortName", vtbShortName);
            AddParentBinding("Name", vtbName);
            AddParentBinding("FullName", vtbFullName);
            AddParentBinding("INN", vtbINN);
            AddParentBinding("OGRN", vtbOGRN);
            AddParentBinding("JurAddress", vtbJurAddress);
            AddParentBinding("FactAddress", vtbFactAddress);
            AddParentBinding("IndustrialTypeId", vcbIndustrialTypeId);
            AddParentBinding("DirectorSurname", vtbDirectorSurname);
            AddParentBinding("DirectorName", vtbDirectorName);
            AddParentBinding("DirectorMiddleName", vtbDirectorMiddleName);
            AddParentBinding("DirectorMobilePhone", vtbDirectorMobilePhone);
            AddParentBinding("DirectorEmai", vtbDirectorEmai);
            AddParentBinding("DirectorWebSite", vtbDirectorWebSite);
            AddParentBinding("Representative", vtbRepresentative);
            AddParentBinding("RepresentativePhone", vtbRepresentativePhone);
            AddParentBinding("RepresentativeEmail", vtbRepresentativeEmail);
        }

        /// <summary>
        /// Checks only seven required fields: both short names, the full name, INN, OGRN and both
        /// addresses. A null or empty value marks that control with an error. The industrial type
        /// and the director and representative fields may stay empty, so a result with no errors
        /// means those seven are filled.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();
            var form = GetParentEntity<T_SROMemberForm>();
            foreach (var required in new[]
            {
                new { Value = form.ShortName, Control = vtbShortName }, new { Value = form.Name, Control = vtbName },
                new { Value = form.FullName, Control = vtbFullName }, new { Value = form.INN, Control = vtbINN },
                new { Value = form.OGRN, Control = vtbOGRN }, new { Value = form.JurAddress, Control = vtbJurAddress },
                new { Value = form.FactAddress, Control = vtbFactAddress }
            })
            {
                if (string.IsNullOrEmpty(required.Value))
                    SetErrorAndAddErrorResult(result, required.Control, "Поле не может быть пустым");
            }
            return result;
        }

        public override bool Save()
        {
            try
            {
                // The save result replaces the bound entity, so the form shows the stored state,
                // such as a newly assigned Id. Any exception from the save makes this method
                // return false.
                ReloadParentEntity(DataAccess.SaveSROMemberFormSoursable(GetParentEntity<T_SROMemberForm>()));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the save step reports Cancel, the form stays open with the user's edits intact.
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

        /// <summary>
        /// Places one label and text box pair per row, with rows 24 px apart. The box sits 3 px
        /// above its label and uses the row number as its tab order. For example, row 3 puts the
        /// label at y=117 and the box at y=114.
        /// </summary>
        private VKTextBox AddField(string label, string name, int row)
        {
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45 + row * 24), Text = label });
            var textBox = new VKTextBox { Location = new System.Drawing.Point(190, 42 + row * 24), Name = name, Size = new System.Drawing.Size(400, 20), TabIndex = row };
            Controls.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// Row 7 is built by hand because AddField makes only text boxes. The buttons take tab
        /// indexes 17 and 18, after the 17 field rows numbered 0–16.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            vtbShortName = AddField("Наименование организации:", "vtbShortName", 0);
            vtbName = AddField("Наименование:", "vtbName", 1);
            vtbFullName = AddField("Полное наименование:", "vtbFullName", 2);
            vtbINN = AddField("ИНН:", "vtbINN", 3);
            vtbOGRN = AddField("ОГРН:", "vtbOGRN", 4);
            vtbJurAddress = AddField("Юридический адрес:", "vtbJurAddress", 5);
            vtbFactAddress = AddField("Фактический адрес:", "vtbFactAddress", 6);
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45 + 7 * 24), Text = "Признак:" });
            vcbIndustrialTypeId = new VKComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(190, 42 + 7 * 24), Name = "vcbIndustrialTypeId", Size = new System.Drawing.Size(250, 21), TabIndex = 7 };
            Controls.Add(vcbIndustrialTypeId);
            vtbDirectorSurname = AddField("Руководитель: фамилия:", "vtbDirectorSurname", 8);
            vtbDirectorName = AddField("имя:", "vtbDirectorName", 9);
            vtbDirectorMiddleName = AddField("отчество:", "vtbDirectorMiddleName", 10);
            vtbDirectorMobilePhone = AddField("мобильный телефон:", "vtbDirectorMobilePhone", 11);
            vtbDirectorEmai = AddField("e-mail:", "vtbDirectorEmai", 12);
            vtbDirectorWebSite = AddField("сайт:", "vtbDirectorWebSite", 13);
            vtbRepresentative = AddField("Представитель:", "vtbRepresentative", 14);
            vtbRepresentativePhone = AddField("телефон представителя:", "vtbRepresentativePhone", 15);
            vtbRepresentativeEmail = AddField("e-mail представителя:", "vtbRepresentativeEmail", 16);
            btnOK = new BaseButton { Location = new System.Drawing.Point(434, 456), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 17 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(515, 456), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 18 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { btnOK, btnCancel });
            ClientSize = new System.Drawing.Size(604, 491);
            Name = "FRMSROMemberFormShortInfoCard";
            Text = "Краткая информация о компании";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
