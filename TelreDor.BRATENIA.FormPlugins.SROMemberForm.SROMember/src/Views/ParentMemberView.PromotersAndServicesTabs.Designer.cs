using System;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.UI.Core.Forms.WinForm.Views;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    public partial class ParentMemberView : ParentBindingView, Interfaces.IMemberView
    {
        #region Member_Sveden_tabpageAdmin

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentMemberView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // lblDirectorEmai
            // 
            this.lblDirectorEmai.Name = "lblDirectorEmai";
            this.lblDirectorEmai.Size = new System.Drawing.Size(35, 13);
            this.lblDirectorEmai.TabIndex = 12;
            this.lblDirectorEmai.Text = "Email:";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblWarning);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Controls.Add(this.vtbDescription);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 320);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(533, 163);
            this.panel9.TabIndex = 6;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(4, 121);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(505, 39);
            this.lblWarning.TabIndex = 18;
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            this.lblWarning.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Комментарий:";
            // 
            // vtbDescription
            // 
            this.vtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(118, 9);
            this.vtbDescription.MaxLength = 4000;
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(407, 101);
            this.vtbDescription.TabIndex = 17;
            // 
            // btnAnketaRecommendation
            // 
            this.btnAnketaRecommendation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAnketaRecommendation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAnketaRecommendation.BackgroundImage")));
            this.btnAnketaRecommendation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnketaRecommendation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAnketaRecommendation.FlatAppearance.BorderSize = 0;
            this.btnAnketaRecommendation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnketaRecommendation.Location = new System.Drawing.Point(960, 2);
            this.btnAnketaRecommendation.Name = "btnAnketaRecommendation";
            this.btnAnketaRecommendation.Size = new System.Drawing.Size(121, 23);
            this.btnAnketaRecommendation.TabIndex = 2;
            this.btnAnketaRecommendation.Text = "Журнал замечаний";
            this.btnAnketaRecommendation.UseVisualStyleBackColor = true;
            this.btnAnketaRecommendation.Click += new System.EventHandler(this.btnAnketaRecommendation_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this._dgvLicences);
            this.groupBox5.Controls.Add(this.panel8);
            this.groupBox5.Location = new System.Drawing.Point(330, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(201, 190);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Лицензии";
            this.groupBox5.Visible = false;
            // 
            // _dgvLicences
            // 
            this._dgvLicences.AllowUserToAddRows = false;
            this._dgvLicences.AllowUserToDeleteRows = false;
            this._dgvLicences.AllowUserToOrderColumns = true;
            this._dgvLicences.AllowUserToResizeRows = false;
            this._dgvLicences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this._dgvLicences.AutoGenerateColumns = false;
            this._dgvLicences.BackgroundColor = System.Drawing.Color.LightGray;
            this._dgvLicences.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dgvLicences.Caption = "Лицензии";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvLicences.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._dgvLicences.ColumnHeadersHeight = 46;
            this._dgvLicences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberLicenceTypeId,
            this.colLicNumber,
            this.colLicDate,
            this.colLicIssuedBy,
            this.colApplicationLicense,
            this.colLicenseExpirationDate,
            this.colSROMemberFormLicenceEmpty,
            this.colLicLinkedDocument,
            this.colFileColumnCustom,
            this.colSROId});
            this._dgvLicences.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dgvLicences.DefaultCellStyle = dataGridViewCellStyle2;
            this._dgvLicences.EnableHeadersVisualStyles = false;
            this._dgvLicences.Location = new System.Drawing.Point(7, 69);
            this._dgvLicences.Name = "_dgvLicences";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvLicences.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this._dgvLicences.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._dgvLicences.Size = new System.Drawing.Size(182, 120);
            this._dgvLicences.TabIndex = 1;
            // 
            // colSROMemberLicenceTypeId
            // 
            this.colSROMemberLicenceTypeId.DataPropertyName = "TypeId";
            this.colSROMemberLicenceTypeId.FillWeight = 43.35452F;
            this.colSROMemberLicenceTypeId.HeaderText = "Тип";
            this.colSROMemberLicenceTypeId.Name = "colSROMemberLicenceTypeId";
            this.colSROMemberLicenceTypeId.Width = 65;
            // 
            // colLicNumber
            // 
            this.colLicNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colLicNumber.DataPropertyName = "Number";
            this.colLicNumber.FillWeight = 60F;
            this.colLicNumber.HeaderText = "Номер";
            this.colLicNumber.MaxInputLength = 50;
            this.colLicNumber.Name = "colLicNumber";
            this.colLicNumber.Width = 60;
            // 
            // colLicDate
            // 
            this.colLicDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colLicDate.DataPropertyName = "IssueDate";
            this.colLicDate.FillWeight = 80F;
            this.colLicDate.HeaderText = "Дата выдачи";
            this.colLicDate.Name = "colLicDate";
            this.colLicDate.ShowCheckBox = false;
            this.colLicDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colLicDate.UseDetailedTime = false;
            this.colLicDate.UseTime = false;
            this.colLicDate.Width = 80;
            // 
            // colLicIssuedBy
            // 
            this.colLicIssuedBy.DataPropertyName = "IssuedBy";
            this.colLicIssuedBy.FillWeight = 53.95097F;
            this.colLicIssuedBy.HeaderText = "Кем выдана";
            this.colLicIssuedBy.MaxInputLength = 250;
            this.colLicIssuedBy.Name = "colLicIssuedBy";
            this.colLicIssuedBy.Width = 67;
            // 
            // colApplicationLicense
            // 
            this.colApplicationLicense.DataPropertyName = "ApplicationLicense";
            this.colApplicationLicense.FillWeight = 70F;
            this.colApplicationLicense.HeaderText = "Область применения лицензии";
            this.colApplicationLicense.MaxInputLength = 4000;
            this.colApplicationLicense.Name = "colApplicationLicense";
            this.colApplicationLicense.Width = 71;
            // 
            // colLicenseExpirationDate
            // 
            this.colLicenseExpirationDate.DataPropertyName = "ExpirationDate";
            this.colLicenseExpirationDate.FillWeight = 43.35452F;
            this.colLicenseExpirationDate.HeaderText = "Срок действия";
            this.colLicenseExpirationDate.Name = "colLicenseExpirationDate";
            this.colLicenseExpirationDate.ShowCheckBox = false;
            this.colLicenseExpirationDate.UseDetailedTime = false;
            this.colLicenseExpirationDate.UseTime = false;
            this.colLicenseExpirationDate.Width = 65;
            // 
            // colSROMemberFormLicenceEmpty
            // 
            this.colSROMemberFormLicenceEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSROMemberFormLicenceEmpty.FillWeight = 1F;
            this.colSROMemberFormLicenceEmpty.HeaderText = "";
            this.colSROMemberFormLicenceEmpty.Name = "colSROMemberFormLicenceEmpty";
            this.colSROMemberFormLicenceEmpty.ReadOnly = true;
            // 
            // colLicLinkedDocument
            // 
            this.colLicLinkedDocument.DataPropertyName = "DocumentCount";
            this.colLicLinkedDocument.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberFormLicense;
            this.colLicLinkedDocument.FillWeight = 40F;
            this.colLicLinkedDocument.HeaderText = "Старые документы";
            this.colLicLinkedDocument.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colLicLinkedDocument.ImageDisabled")));
            this.colLicLinkedDocument.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colLicLinkedDocument.ImageEnabled")));
            this.colLicLinkedDocument.Name = "colLicLinkedDocument";
            this.colLicLinkedDocument.Visible = false;
            this.colLicLinkedDocument.Width = 64;
            // 
            // colFileColumnCustom
            // 
            this.colFileColumnCustom.DataPropertyName = "DocumentCount";
            this.colFileColumnCustom.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberFormLicense;
            this.colFileColumnCustom.HeaderText = "Документы";
            this.colFileColumnCustom.Name = "colFileColumnCustom";
            this.colFileColumnCustom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFileColumnCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSROId
            // 
            this.colSROId.DataPropertyName = "SROId";
            this.colSROId.GetOnlyMode = false;
            this.colSROId.HeaderText = "СРО";
            this.colSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSROId.MustHaveNullableValue = true;
            this.colSROId.Name = "colSROId";
            this.colSROId.NullableValueString = "-";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblSUPLicenseDocumentWarning);
            this.panel8.Controls.Add(this._ctbLicences);
            this.panel8.Controls.Add(this._licencesDataToolbar);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 16);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(195, 44);
            this.panel8.TabIndex = 0;
            // 
            // lblSUPLicenseDocumentWarning
            // 
            this.lblSUPLicenseDocumentWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSUPLicenseDocumentWarning.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSUPLicenseDocumentWarning.Location = new System.Drawing.Point(180, 9);
            this.lblSUPLicenseDocumentWarning.Name = "lblSUPLicenseDocumentWarning";
            this.lblSUPLicenseDocumentWarning.Size = new System.Drawing.Size(6, 27);
            this.lblSUPLicenseDocumentWarning.TabIndex = 2;
            this.lblSUPLicenseDocumentWarning.Text = "Прикрепляйте электронную копию СУП в формате WORD подписанную электронным ключом";
            // 
            // _ctbLicences
            // 
            this._ctbLicences.AutoSize = true;
            this._ctbLicences.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._ctbLicences.ExitEnabled = false;
            this._ctbLicences.ExitVisible = false;
            this._ctbLicences.ExportedToExcelDataGrid = this._dgvLicences;
            this._ctbLicences.ExportToExcelEnabled = true;
            this._ctbLicences.ExportToWordEnabled = true;
            this._ctbLicences.Location = new System.Drawing.Point(0, 0);
            this._ctbLicences.MaximumSize = new System.Drawing.Size(0, 42);
            this._ctbLicences.MinimumSize = new System.Drawing.Size(0, 42);
            this._ctbLicences.Name = "_ctbLicences";
            this._ctbLicences.PrintVisible = false;
            this._ctbLicences.Size = new System.Drawing.Size(42, 42);
            this._ctbLicences.TabIndex = 0;
            this._ctbLicences.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // _licencesDataToolbar
            // 
            this._licencesDataToolbar.AddEnabled = true;
            this._licencesDataToolbar.AddVisible = true;
            this._licencesDataToolbar.AutoSize = true;
            this._licencesDataToolbar.CopyEnabled = true;
            this._licencesDataToolbar.CopyVisible = false;
            this._licencesDataToolbar.DeleteEnabled = true;
            this._licencesDataToolbar.DeleteVisible = true;
            this._licencesDataToolbar.DocumentBindingAutoVisibility = false;
            this._licencesDataToolbar.DocumentBindingEnabled = false;
            this._licencesDataToolbar.DocumentBindingVisible = false;
            this._licencesDataToolbar.EditEnabled = true;
            this._licencesDataToolbar.EditVisible = false;
            this._licencesDataToolbar.EnterOnBasisVisible = false;
            this._licencesDataToolbar.Location = new System.Drawing.Point(48, 0);
            this._licencesDataToolbar.MaximumSize = new System.Drawing.Size(0, 42);
            this._licencesDataToolbar.MinimumSize = new System.Drawing.Size(0, 42);
            this._licencesDataToolbar.Name = "_licencesDataToolbar";
            this._licencesDataToolbar.RefreshVisible = false;
            this._licencesDataToolbar.SaveEnabled = true;
            this._licencesDataToolbar.SaveVisible = false;
            this._licencesDataToolbar.Size = new System.Drawing.Size(126, 42);
            this._licencesDataToolbar.TabIndex = 1;
            this._licencesDataToolbar.TabStop = false;
            this._licencesDataToolbar.UndeleteVisible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(626, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(86, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Наименование:";
            this.lblName.Visible = false;
            // 
            // vtbName
            // 
            this.vtbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbName.BindingPropertyName = null;
            this.vtbName.CaseType = TelreDor.UI.Core.Enums.DeclensionCaseType.OrganizationForm;
            this.vtbName.Location = new System.Drawing.Point(715, 3);
            this.vtbName.MaxLenght = 500;
            this.vtbName.Name = "vtbName";
            this.vtbName.Size = new System.Drawing.Size(226, 20);
            this.vtbName.TabIndex = 1;
            this.vtbName.Visible = false;
            // 
            // _tpPromoters
            // 
            this._tpPromoters.Controls.Add(this.splitContainer11);
            this._tpPromoters.HeaderFont = null;
            this._tpPromoters.Location = new System.Drawing.Point(4, 23);
            this._tpPromoters.Name = "_tpPromoters";
            this._tpPromoters.Size = new System.Drawing.Size(1084, 563);
            this._tpPromoters.TabIndex = 1;
            this._tpPromoters.Text = "Учредители";
            // 
            // splitContainer11
            // 
            this.splitContainer11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer11.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer11.IsSplitterFixed = true;
            this.splitContainer11.Location = new System.Drawing.Point(0, 0);
            this.splitContainer11.Name = "splitContainer11";
            // 
            // splitContainer11.Panel1
            // 
            this.splitContainer11.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer11.Panel2
            // 
            this.splitContainer11.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer11.Size = new System.Drawing.Size(1084, 563);
            this.splitContainer11.SplitterDistance = 797;
            this.splitContainer11.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvPromoter);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(797, 563);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Учредители";
            // 
            // dgvPromoter
            // 
            this.dgvPromoter.AllowUserToAddRows = false;
            this.dgvPromoter.AllowUserToDeleteRows = false;
            this.dgvPromoter.AllowUserToOrderColumns = true;
            this.dgvPromoter.AllowUserToResizeRows = false;
            this.dgvPromoter.AutoGenerateColumns = false;
            this.dgvPromoter.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvPromoter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPromoter.Caption = "Учредители";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPromoter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPromoter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPartyTypeId,
            this.colFIO,
            this.colShare,
            this.colPromoterEmpty});
            this.dgvPromoter.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPromoter.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPromoter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPromoter.EnableHeadersVisualStyles = false;
            this.dgvPromoter.Location = new System.Drawing.Point(3, 60);
            this.dgvPromoter.Name = "dgvPromoter";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPromoter.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvPromoter.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPromoter.Size = new System.Drawing.Size(791, 500);
            this.dgvPromoter.TabIndex = 1;
            // 
            // colPartyTypeId
            // 
            this.colPartyTypeId.DataPropertyName = "PartyTypeId";
            this.colPartyTypeId.HeaderText = "Тип";
            this.colPartyTypeId.Name = "colPartyTypeId";
            this.colPartyTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colFIO
            // 
            this.colFIO.DataPropertyName = "FIO";
            this.colFIO.FillWeight = 200F;
            this.colFIO.HeaderText = "ФИО (наименование) учредителя";
            this.colFIO.MaxInputLength = 500;
            this.colFIO.Name = "colFIO";
            this.colFIO.Width = 200;
            // 
            // colShare
            // 
            this.colShare.DataPropertyName = "Share";
            dataGridViewCellStyle9.Format = "N0";
            this.colShare.DefaultCellStyle = dataGridViewCellStyle9;
            this.colShare.FillWeight = 80F;
            this.colShare.HeaderText = "Доля (%)";
            this.colShare.IncludeLiterals = false;
            this.colShare.IncludePrompt = false;
            this.colShare.Mask = null;
            this.colShare.Name = "colShare";
            this.colShare.PromptChar = '\0';
            this.colShare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colShare.ValidatingType = null;
            this.colShare.Width = 80;
            // 
            // colPromoterEmpty
            // 
            this.colPromoterEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPromoterEmpty.HeaderText = "";
            this.colPromoterEmpty.Name = "colPromoterEmpty";
            this.colPromoterEmpty.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ctbPromoter);
            this.panel1.Controls.Add(this.promoterToolbar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 44);
            this.panel1.TabIndex = 0;
            // 
            // ctbPromoter
            // 
            this.ctbPromoter.AutoSize = true;
            this.ctbPromoter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbPromoter.ExitEnabled = false;
            this.ctbPromoter.ExitVisible = false;
            this.ctbPromoter.ExportedToExcelDataGrid = this.dgvPromoter;
            this.ctbPromoter.ExportToExcelEnabled = true;
            this.ctbPromoter.ExportToWordEnabled = true;
            this.ctbPromoter.Location = new System.Drawing.Point(0, 0);
            this.ctbPromoter.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbPromoter.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbPromoter.Name = "ctbPromoter";
            this.ctbPromoter.PrintVisible = false;
            this.ctbPromoter.Size = new System.Drawing.Size(42, 42);
            this.ctbPromoter.TabIndex = 1;
            this.ctbPromoter.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // promoterToolbar
            // 
            this.promoterToolbar.AddEnabled = true;
            this.promoterToolbar.AddVisible = true;
            this.promoterToolbar.AutoSize = true;
            this.promoterToolbar.CopyEnabled = true;
            this.promoterToolbar.CopyVisible = false;
            this.promoterToolbar.DeleteEnabled = true;
            this.promoterToolbar.DeleteVisible = true;
            this.promoterToolbar.DocumentBindingAutoVisibility = false;
            this.promoterToolbar.DocumentBindingEnabled = false;
            this.promoterToolbar.DocumentBindingVisible = false;
            this.promoterToolbar.EditEnabled = true;
            this.promoterToolbar.EditVisible = false;
            this.promoterToolbar.EnterOnBasisVisible = false;
            this.promoterToolbar.Location = new System.Drawing.Point(48, 0);
            this.promoterToolbar.MaximumSize = new System.Drawing.Size(0, 42);
            this.promoterToolbar.MinimumSize = new System.Drawing.Size(0, 42);
            this.promoterToolbar.Name = "promoterToolbar";
            this.promoterToolbar.RefreshVisible = false;
            this.promoterToolbar.SaveEnabled = true;
            this.promoterToolbar.SaveVisible = false;
            this.promoterToolbar.Size = new System.Drawing.Size(126, 42);
            this.promoterToolbar.TabIndex = 0;
            this.promoterToolbar.UndeleteVisible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.vtbLawHoldingForeign);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.vtbLawHoldingPrivate);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Controls.Add(this.vtbLawHoldingFederalSubject);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.vtbLawHoldingFederal);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.vtbLawHoldingCorporate);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.MinimumSize = new System.Drawing.Size(270, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(283, 563);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Форма собственности (%)";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(7, 125);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(156, 13);
            this.label59.TabIndex = 14;
            this.label59.Text = "Иностранная собственность:";
            // 
            // vtbLawHoldingForeign
            // 
            this.vtbLawHoldingForeign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingForeign.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingForeign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingForeign.Location = new System.Drawing.Point(221, 121);
            this.vtbLawHoldingForeign.Name = "vtbLawHoldingForeign";
            this.vtbLawHoldingForeign.Size = new System.Drawing.Size(47, 20);
            this.vtbLawHoldingForeign.TabIndex = 4;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(7, 71);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(132, 13);
            this.label60.TabIndex = 12;
            this.label60.Text = "Частная собственность:";
            // 
            // vtbLawHoldingPrivate
            // 
            this.vtbLawHoldingPrivate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingPrivate.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingPrivate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingPrivate.Location = new System.Drawing.Point(221, 69);
            this.vtbLawHoldingPrivate.Name = "vtbLawHoldingPrivate";
            this.vtbLawHoldingPrivate.Size = new System.Drawing.Size(47, 20);
            this.vtbLawHoldingPrivate.TabIndex = 2;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(7, 45);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(205, 13);
            this.label61.TabIndex = 10;
            this.label61.Text = "Собственность субъектов Федерации:";
            // 
            // vtbLawHoldingFederalSubject
            // 
            this.vtbLawHoldingFederalSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingFederalSubject.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingFederalSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingFederalSubject.Location = new System.Drawing.Point(221, 43);
            this.vtbLawHoldingFederalSubject.Name = "vtbLawHoldingFederalSubject";
            this.vtbLawHoldingFederalSubject.Size = new System.Drawing.Size(47, 20);
            this.vtbLawHoldingFederalSubject.TabIndex = 1;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(7, 19);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(160, 13);
            this.label62.TabIndex = 8;
            this.label62.Text = "Федеральная собственность:";
            // 
            // vtbLawHoldingFederal
            // 
            this.vtbLawHoldingFederal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingFederal.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingFederal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingFederal.Location = new System.Drawing.Point(221, 17);
            this.vtbLawHoldingFederal.Name = "vtbLawHoldingFederal";
            this.vtbLawHoldingFederal.Size = new System.Drawing.Size(47, 20);
            this.vtbLawHoldingFederal.TabIndex = 0;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(7, 97);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(168, 13);
            this.label63.TabIndex = 6;
            this.label63.Text = "Коллективная (корпоративная):";
            // 
            // vtbLawHoldingCorporate
            // 
            this.vtbLawHoldingCorporate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingCorporate.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingCorporate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingCorporate.Location = new System.Drawing.Point(221, 95);
            this.vtbLawHoldingCorporate.Name = "vtbLawHoldingCorporate";
            this.vtbLawHoldingCorporate.Size = new System.Drawing.Size(47, 20);
            this.vtbLawHoldingCorporate.TabIndex = 3;
            // 
            // _tpServices
            // 
            this._tpServices.Controls.Add(this.scServices);
            this._tpServices.HeaderFont = null;
            this._tpServices.Location = new System.Drawing.Point(4, 23);
            this._tpServices.Name = "_tpServices";
            this._tpServices.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this._tpServices.Size = new System.Drawing.Size(1084, 563);
            this._tpServices.TabIndex = 3;
            this._tpServices.Text = "Членство в СРО";
            // 
            // scServices
            // 
            this.scServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scServices.Location = new System.Drawing.Point(0, 3);
            this.scServices.Name = "scServices";
            // 
            // scServices.Panel1
            // 
            this.scServices.Panel1.Controls.Add(this.splitContainer6);
            // 
            // scServices.Panel2
            // 
            this.scServices.Panel2.Controls.Add(this.splitContainer3);
            this.scServices.Panel2.Controls.Add(this.panel13);
            this.scServices.Panel2.Controls.Add(this.lblCertificate);
            this.scServices.Panel2.Controls.Add(this.panel39);
            this.scServices.Size = new System.Drawing.Size(1084, 560);
            this.scServices.SplitterDistance = 771;
            this.scServices.TabIndex = 13;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.dgvSROMemberFellowList);
            this.splitContainer6.Panel1.Controls.Add(this.panel32);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.dgvSROMemberServicesHistory);
            this.splitContainer6.Panel2.Controls.Add(this.panel28);
            this.splitContainer6.Size = new System.Drawing.Size(771, 560);
            this.splitContainer6.SplitterDistance = 225;
            this.splitContainer6.TabIndex = 0;
            // 
            // dgvSROMemberFellowList
            // 
            this.dgvSROMemberFellowList.AllowUserToAddRows = false;
            this.dgvSROMemberFellowList.AllowUserToDeleteRows = false;
            this.dgvSROMemberFellowList.AllowUserToOrderColumns = true;
            this.dgvSROMemberFellowList.AllowUserToResizeRows = false;
            this.dgvSROMemberFellowList.AutoGenerateColumns = false;
            this.dgvSROMemberFellowList.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSROMemberFellowList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSROMemberFellowList.Caption = "Членство в СРО";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFellowList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSROMemberFellowList.ColumnHeadersHeight = 70;
            this.dgvSROMemberFellowList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFellowListDecisionTypeName,
            this.colSROMemberFellowListCertificateNumber,
            this.colSROMemberFellowListCertificateDate,
            this.colSROMemberFellowListOrderNumber,
            this.colSROMemberFellowListDecisionDate,
            this.colSROMemberFellowListNumber,
            this.colSROMemberFellowListIsExclude,
            this.colSROMemberFellowListExcludeDate,
            this.colSROMemberFellowListExcludeDesc,
            this.colFellowListEmpty,
            this.colSROMemberFellowListSROName,
            this.colSROMemberFellowListExcludeUserId});
            this.dgvSROMemberFellowList.DataSourceName = null;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSROMemberFellowList.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSROMemberFellowList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSROMemberFellowList.EnableHeadersVisualStyles = false;
            this.dgvSROMemberFellowList.Location = new System.Drawing.Point(0, 46);
            this.dgvSROMemberFellowList.MultiSelect = false;
            this.dgvSROMemberFellowList.Name = "dgvSROMemberFellowList";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFellowList.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvSROMemberFellowList.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvSROMemberFellowList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSROMemberFellowList.Size = new System.Drawing.Size(771, 179);
            this.dgvSROMemberFellowList.TabIndex = 5;
            this.dgvSROMemberFellowList.GridViewSelectedIndexChanged += new System.EventHandler(this.dgvSROMemberFellowList_GridViewSelectedIndexChanged);
            // 
            // colSROMemberFellowListDecisionTypeName
            // 
            this.colSROMemberFellowListDecisionTypeName.DataPropertyName = "DecisionTypeId";
            this.colSROMemberFellowListDecisionTypeName.HeaderText = "Статус в СРО";
            this.colSROMemberFellowListDecisionTypeName.Name = "colSROMemberFellowListDecisionTypeName";
            this.colSROMemberFellowListDecisionTypeName.ReadOnly = true;
            this.colSROMemberFellowListDecisionTypeName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFellowListDecisionTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFellowListDecisionTypeName.Width = 55;
            // 
            // colSROMemberFellowListCertificateNumber
            // 
            this.colSROMemberFellowListCertificateNumber.DataPropertyName = "CertificateNumber";
            this.colSROMemberFellowListCertificateNumber.HeaderText = "Номер свидетельства о допуске";
            this.colSROMemberFellowListCertificateNumber.Name = "colSROMemberFellowListCertificateNumber";
            this.colSROMemberFellowListCertificateNumber.ReadOnly = true;
            this.colSROMemberFellowListCertificateNumber.Width = 54;
            // 
            // colSROMemberFellowListCertificateDate
            // 
            this.colSROMemberFellowListCertificateDate.DataPropertyName = "CertificateDate";
            this.colSROMemberFellowListCertificateDate.HeaderText = "Дата свидетельства о допуске";
            this.colSROMemberFellowListCertificateDate.Name = "colSROMemberFellowListCertificateDate";
            this.colSROMemberFellowListCertificateDate.ReadOnly = true;
            this.colSROMemberFellowListCertificateDate.ShowCheckBox = false;
            this.colSROMemberFellowListCertificateDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFellowListCertificateDate.UseDetailedTime = false;
            this.colSROMemberFellowListCertificateDate.UseTime = false;
            this.colSROMemberFellowListCertificateDate.Width = 54;
            // 
            // colSROMemberFellowListOrderNumber
            // 
            this.colSROMemberFellowListOrderNumber.DataPropertyName = "OrderNumber";
            this.colSROMemberFellowListOrderNumber.HeaderText = "Номер решения Совета";
            this.colSROMemberFellowListOrderNumber.MaxInputLength = 32;
            this.colSROMemberFellowListOrderNumber.Name = "colSROMemberFellowListOrderNumber";
            this.colSROMemberFellowListOrderNumber.ReadOnly = true;
            this.colSROMemberFellowListOrderNumber.Width = 29;
            // 
            // colSROMemberFellowListDecisionDate
            // 
            this.colSROMemberFellowListDecisionDate.DataPropertyName = "DecisionDate";
            this.colSROMemberFellowListDecisionDate.HeaderText = "Дата решения Совета";
            this.colSROMemberFellowListDecisionDate.Name = "colSROMemberFellowListDecisionDate";
            this.colSROMemberFellowListDecisionDate.ReadOnly = true;
            this.colSROMemberFellowListDecisionDate.ShowCheckBox = false;
            this.colSROMemberFellowListDecisionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFellowListDecisionDate.UseDetailedTime = false;
            this.colSROMemberFellowListDecisionDate.UseTime = false;
            this.colSROMemberFellowListDecisionDate.Width = 55;
            // 
            // colSROMemberFellowListNumber
            // 
            this.colSROMemberFellowListNumber.DataPropertyName = "Number";
            this.colSROMemberFellowListNumber.HeaderText = "Реестровый номер";
            this.colSROMemberFellowListNumber.Name = "colSROMemberFellowListNumber";
            this.colSROMemberFellowListNumber.Width = 54;
            // 
            // colSROMemberFellowListIsExclude
            // 
            this.colSROMemberFellowListIsExclude.DataPropertyName = "IsExclude";
            this.colSROMemberFellowListIsExclude.HeaderText = "Исключен?";
            this.colSROMemberFellowListIsExclude.Name = "colSROMemberFellowListIsExclude";
            this.colSROMemberFellowListIsExclude.ReadOnly = true;
            this.colSROMemberFellowListIsExclude.Width = 55;
            // 
            // colSROMemberFellowListExcludeDate
            // 
            this.colSROMemberFellowListExcludeDate.DataPropertyName = "ExcludeDate";
            this.colSROMemberFellowListExcludeDate.HeaderText = "Дата исключения";
            this.colSROMemberFellowListExcludeDate.Name = "colSROMemberFellowListExcludeDate";
            this.colSROMemberFellowListExcludeDate.ReadOnly = true;
            this.colSROMemberFellowListExcludeDate.ShowCheckBox = false;
            this.colSROMemberFellowListExcludeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFellowListExcludeDate.UseDetailedTime = false;
            this.colSROMemberFellowListExcludeDate.UseTime = false;
            this.colSROMemberFellowListExcludeDate.Width = 54;
            // 
            // colSROMemberFellowListExcludeDesc
            // 
            this.colSROMemberFellowListExcludeDesc.DataPropertyName = "ExcludeDesc";
            this.colSROMemberFellowListExcludeDesc.HeaderText = "Основание для исключения";
            this.colSROMemberFellowListExcludeDesc.Name = "colSROMemberFellowListExcludeDesc";
            this.colSROMemberFellowListExcludeDesc.ReadOnly = true;
            this.colSROMemberFellowListExcludeDesc.Width = 55;
            // 
            // colFellowListEmpty
            // 
            this.colFellowListEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFellowListEmpty.HeaderText = "";
            this.colFellowListEmpty.Name = "colFellowListEmpty";
            this.colFellowListEmpty.ReadOnly = true;
            // 
            // colSROMemberFellowListSROName
            // 
            this.colSROMemberFellowListSROName.DataPropertyName = "SROId";
            this.colSROMemberFellowListSROName.GetOnlyMode = false;
            this.colSROMemberFellowListSROName.HeaderText = "СРО";
            this.colSROMemberFellowListSROName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSROMemberFellowListSROName.Name = "colSROMemberFellowListSROName";
            this.colSROMemberFellowListSROName.ReadOnly = true;
            this.colSROMemberFellowListSROName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFellowListSROName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFellowListSROName.Width = 54;
            // 
            // colSROMemberFellowListExcludeUserId
            // 
            this.colSROMemberFellowListExcludeUserId.DataPropertyName = "ExcludeUserId";
            this.colSROMemberFellowListExcludeUserId.GetOnlyMode = false;
            this.colSROMemberFellowListExcludeUserId.HeaderText = "Исключил";
            this.colSROMemberFellowListExcludeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colSROMemberFellowListExcludeUserId.MustHaveNullableValue = true;
            this.colSROMemberFellowListExcludeUserId.Name = "colSROMemberFellowListExcludeUserId";
            this.colSROMemberFellowListExcludeUserId.ReadOnly = true;
            this.colSROMemberFellowListExcludeUserId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFellowListExcludeUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFellowListExcludeUserId.Width = 54;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.btnPresidentDecision);
            this.panel32.Controls.Add(this.tbbJustification);
            this.panel32.Controls.Add(this.tbbRosterExtract);
            this.panel32.Controls.Add(this.toolbarMemberFellowList);
            this.panel32.Controls.Add(this.toolbarButton1);
            this.panel32.Controls.Add(this.tbbExclude);
            this.panel32.Controls.Add(this.ctbSROMemberFellowList);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(0, 0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(771, 46);
            this.panel32.TabIndex = 4;
            // 
            // btnPresidentDecision
            // 
            this.btnPresidentDecision.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPresidentDecision.BackgroundImage")));
            this.btnPresidentDecision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPresidentDecision.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPresidentDecision.FlatAppearance.BorderSize = 0;
            this.btnPresidentDecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPresidentDecision.Location = new System.Drawing.Point(299, 10);
            this.btnPresidentDecision.Name = "btnPresidentDecision";
            this.btnPresidentDecision.Size = new System.Drawing.Size(180, 23);
            this.btnPresidentDecision.TabIndex = 17;
            this.btnPresidentDecision.Text = "Печать решения Президента";
            this.btnPresidentDecision.UseVisualStyleBackColor = true;
            this.btnPresidentDecision.Click += new System.EventHandler(this.btnPresidentDecision_Click);
            // 
            // tbbJustification
            // 
            this.tbbJustification.AutoSize = true;
            this.tbbJustification.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbJustification.BackColor = System.Drawing.Color.Transparent;
            this.tbbJustification.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbJustification.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.permanent_doc_32;
            this.tbbJustification.Location = new System.Drawing.Point(230, 0);
            this.tbbJustification.Margin = new System.Windows.Forms.Padding(0);
            this.tbbJustification.Name = "tbbJustification";
            this.tbbJustification.Size = new System.Drawing.Size(42, 42);
            this.tbbJustification.TabIndex = 16;
            this.tbbJustification.ToolTip = "Обоснование выдачи (замены) свидетельства о допуске";
            this.tbbJustification.ButtonClick += new System.EventHandler(this.tbbJustification_ButtonClick);
            // 
            // tbbRosterExtract
            // 
            this.tbbRosterExtract.AutoSize = true;
            this.tbbRosterExtract.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbRosterExtract.BackColor = System.Drawing.Color.Transparent;
            this.tbbRosterExtract.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbRosterExtract.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.contract_32;
            this.tbbRosterExtract.Location = new System.Drawing.Point(188, 0);
            this.tbbRosterExtract.Margin = new System.Windows.Forms.Padding(0);
            this.tbbRosterExtract.Name = "tbbRosterExtract";
            this.tbbRosterExtract.Size = new System.Drawing.Size(42, 42);
            this.tbbRosterExtract.TabIndex = 15;
            this.tbbRosterExtract.ToolTip = "Выписка из реестра";
            this.tbbRosterExtract.ButtonClick += new System.EventHandler(this.tbbRosterExtract_ButtonClick);
            // 
            // toolbarMemberFellowList
            // 
            this.toolbarMemberFellowList.AddEnabled = false;
            this.toolbarMemberFellowList.AddVisible = false;
            this.toolbarMemberFellowList.AutoSize = true;
            this.toolbarMemberFellowList.CopyEnabled = false;
            this.toolbarMemberFellowList.CopyVisible = false;
            this.toolbarMemberFellowList.DeleteEnabled = false;
            this.toolbarMemberFellowList.DeleteVisible = false;
            this.toolbarMemberFellowList.DocumentBindingAutoVisibility = false;
            this.toolbarMemberFellowList.DocumentBindingEnabled = false;
            this.toolbarMemberFellowList.DocumentBindingVisible = false;
            this.toolbarMemberFellowList.EditEnabled = false;
            this.toolbarMemberFellowList.EditVisible = false;
            this.toolbarMemberFellowList.EnterOnBasisVisible = false;
            this.toolbarMemberFellowList.Location = new System.Drawing.Point(101, 0);
            this.toolbarMemberFellowList.MaximumSize = new System.Drawing.Size(0, 42);
            this.toolbarMemberFellowList.MinimumSize = new System.Drawing.Size(0, 42);
            this.toolbarMemberFellowList.Name = "toolbarMemberFellowList";
            this.toolbarMemberFellowList.RefreshVisible = false;
            this.toolbarMemberFellowList.SaveEnabled = true;
            this.toolbarMemberFellowList.SaveVisible = true;
            this.toolbarMemberFellowList.Size = new System.Drawing.Size(84, 42);
            this.toolbarMemberFellowList.TabIndex = 14;
            this.toolbarMemberFellowList.UndeleteVisible = false;
            // 
            // toolbarButton1
            // 
            this.toolbarButton1.AutoSize = true;
            this.toolbarButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolbarButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolbarButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.toolbarButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolbarButton1.Image")));
            this.toolbarButton1.Location = new System.Drawing.Point(52, 0);
            this.toolbarButton1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarButton1.Name = "toolbarButton1";
            this.toolbarButton1.Size = new System.Drawing.Size(42, 42);
            this.toolbarButton1.TabIndex = 13;
            this.toolbarButton1.ToolTip = "Печать допуска";
            this.toolbarButton1.Click += new System.EventHandler(this.toolbarButton1_Click);
            // 
            // tbbExclude
            // 
            this.tbbExclude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbbExclude.AutoSize = true;
            this.tbbExclude.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbExclude.BackColor = System.Drawing.Color.Transparent;
            this.tbbExclude.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbExclude.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.Exclude_32;
            this.tbbExclude.Location = new System.Drawing.Point(703, 0);
            this.tbbExclude.Margin = new System.Windows.Forms.Padding(0);
        }

        #endregion
    }
}
