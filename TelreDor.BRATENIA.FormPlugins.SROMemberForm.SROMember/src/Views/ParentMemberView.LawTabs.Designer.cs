namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    public partial class ParentMemberView : TelreDor.UI.Core.Forms.WinForm.Views.ParentBindingView, Interfaces.IMemberView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentMemberView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // vtcLaw
            // 
            this.vtcLaw.Controls.Add(this._tpLawReorganization);
            this.vtcLaw.Controls.Add(this._tpLawHistory);
            this.vtcLaw.Controls.Add(this._tpLawBranches);
            this.vtcLaw.Controls.Add(this._tpLawJur);
            this.vtcLaw.Controls.Add(this._tpLawCourtCase);
            this.vtcLaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtcLaw.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vtcLaw.Location = new System.Drawing.Point(0, 0);
            this.vtcLaw.Name = "vtcLaw";
            this.vtcLaw.Padding = new System.Drawing.Point(3, 0);
            this.vtcLaw.Size = new System.Drawing.Size(1084, 563);
            this.vtcLaw.TabIndex = 0;
            this.vtcLaw.UseVisualStyles = false;
            this.vtcLaw.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.OnTabContolSelectedIndexChanging);
            // 
            // _tpLawInfo
            // 
            this._tpLawInfo.Controls.Add(this.tableLayoutPanel1);
            this._tpLawInfo.Controls.Add(this.panel11);
            this._tpLawInfo.Controls.Add(this.panel33);
            this._tpLawInfo.HeaderFont = null;
            this._tpLawInfo.Location = new System.Drawing.Point(4, 23);
            this._tpLawInfo.Name = "_tpLawInfo";
            this._tpLawInfo.Size = new System.Drawing.Size(1076, 536);
            this._tpLawInfo.TabIndex = 0;
            this._tpLawInfo.Text = "Общая информация";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox6, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 167);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1076, 156);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dtpLawDirectorBirthday);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.vtbLawDirectorLastJobs);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.vtbLawDirectorFIO);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.vtbLawDirectorEducation);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.vtbLawDirectorLastPosts);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.vtbLawDirectorPost);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(325, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(748, 150);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Руководитель организации";
            // 
            // dtpLawDirectorBirthday
            // 
            this.dtpLawDirectorBirthday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpLawDirectorBirthday.BackColor = System.Drawing.Color.White;
            this.dtpLawDirectorBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLawDirectorBirthday.Location = new System.Drawing.Point(624, 17);
            this.dtpLawDirectorBirthday.Name = "dtpLawDirectorBirthday";
            this.dtpLawDirectorBirthday.NullableValue = new System.Nullable<System.DateTime>(new System.DateTime(2010, 4, 13, 18, 1, 52, 671));
            this.dtpLawDirectorBirthday.ShowCheckBox = true;
            this.dtpLawDirectorBirthday.Size = new System.Drawing.Size(96, 20);
            this.dtpLawDirectorBirthday.TabIndex = 1;
            this.dtpLawDirectorBirthday.ToDateTimePicker = null;
            this.dtpLawDirectorBirthday.Value = new System.DateTime(2010, 4, 13, 18, 1, 52, 671);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(529, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "Дата рождения:";
            // 
            // vtbLawDirectorLastJobs
            // 
            this.vtbLawDirectorLastJobs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawDirectorLastJobs.BackColor = System.Drawing.Color.White;
            this.vtbLawDirectorLastJobs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawDirectorLastJobs.Location = new System.Drawing.Point(156, 96);
            this.vtbLawDirectorLastJobs.MaxLength = 1000;
            this.vtbLawDirectorLastJobs.Name = "vtbLawDirectorLastJobs";
            this.vtbLawDirectorLastJobs.Size = new System.Drawing.Size(564, 20);
            this.vtbLawDirectorLastJobs.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 98);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "Места работы:";
            // 
            // vtbLawDirectorFIO
            // 
            this.vtbLawDirectorFIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawDirectorFIO.BackColor = System.Drawing.Color.White;
            this.vtbLawDirectorFIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawDirectorFIO.Location = new System.Drawing.Point(156, 18);
            this.vtbLawDirectorFIO.MaxLength = 500;
            this.vtbLawDirectorFIO.Name = "vtbLawDirectorFIO";
            this.vtbLawDirectorFIO.Size = new System.Drawing.Size(367, 20);
            this.vtbLawDirectorFIO.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "ФИО:";
            // 
            // vtbLawDirectorEducation
            // 
            this.vtbLawDirectorEducation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawDirectorEducation.BackColor = System.Drawing.Color.White;
            this.vtbLawDirectorEducation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawDirectorEducation.Location = new System.Drawing.Point(156, 70);
            this.vtbLawDirectorEducation.MaxLength = 500;
            this.vtbLawDirectorEducation.Name = "vtbLawDirectorEducation";
            this.vtbLawDirectorEducation.Size = new System.Drawing.Size(564, 20);
            this.vtbLawDirectorEducation.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 72);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Образование:";
            // 
            // vtbLawDirectorLastPosts
            // 
            this.vtbLawDirectorLastPosts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawDirectorLastPosts.BackColor = System.Drawing.Color.White;
            this.vtbLawDirectorLastPosts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawDirectorLastPosts.Location = new System.Drawing.Point(156, 122);
            this.vtbLawDirectorLastPosts.MaxLength = 1000;
            this.vtbLawDirectorLastPosts.Name = "vtbLawDirectorLastPosts";
            this.vtbLawDirectorLastPosts.Size = new System.Drawing.Size(564, 20);
            this.vtbLawDirectorLastPosts.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 124);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(135, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Занимаемые должности:";
            // 
            // vtbLawDirectorPost
            // 
            this.vtbLawDirectorPost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawDirectorPost.BackColor = System.Drawing.Color.White;
            this.vtbLawDirectorPost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawDirectorPost.Location = new System.Drawing.Point(156, 44);
            this.vtbLawDirectorPost.MaxLength = 500;
            this.vtbLawDirectorPost.Name = "vtbLawDirectorPost";
            this.vtbLawDirectorPost.Size = new System.Drawing.Size(564, 20);
            this.vtbLawDirectorPost.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Наименование должности:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.vtbLawHoldingForeign_old);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.vtbLawHoldingPrivate_old);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.vtbLawHoldingFederalSubject_old);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.vtbLawHoldingFederal_old);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.vtbLawHoldingCorporate_old);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.MinimumSize = new System.Drawing.Size(270, 145);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 150);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Форма собственности";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 125);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(156, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Иностранная собственность:";
            // 
            // vtbLawHoldingForeign_old
            // 
            this.vtbLawHoldingForeign_old.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingForeign_old.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingForeign_old.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingForeign_old.Location = new System.Drawing.Point(221, 121);
            this.vtbLawHoldingForeign_old.Name = "vtbLawHoldingForeign_old";
            this.vtbLawHoldingForeign_old.Size = new System.Drawing.Size(80, 20);
            this.vtbLawHoldingForeign_old.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(132, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Частная собственность:";
            // 
            // vtbLawHoldingPrivate_old
            // 
            this.vtbLawHoldingPrivate_old.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingPrivate_old.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingPrivate_old.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingPrivate_old.Location = new System.Drawing.Point(221, 69);
            this.vtbLawHoldingPrivate_old.Name = "vtbLawHoldingPrivate_old";
            this.vtbLawHoldingPrivate_old.Size = new System.Drawing.Size(80, 20);
            this.vtbLawHoldingPrivate_old.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(205, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Собственность субъектов Федерации:";
            // 
            // vtbLawHoldingFederalSubject_old
            // 
            this.vtbLawHoldingFederalSubject_old.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingFederalSubject_old.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingFederalSubject_old.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingFederalSubject_old.Location = new System.Drawing.Point(221, 43);
            this.vtbLawHoldingFederalSubject_old.Name = "vtbLawHoldingFederalSubject_old";
            this.vtbLawHoldingFederalSubject_old.Size = new System.Drawing.Size(80, 20);
            this.vtbLawHoldingFederalSubject_old.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(160, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Федеральная собственность:";
            // 
            // vtbLawHoldingFederal_old
            // 
            this.vtbLawHoldingFederal_old.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingFederal_old.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingFederal_old.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingFederal_old.Location = new System.Drawing.Point(221, 17);
            this.vtbLawHoldingFederal_old.Name = "vtbLawHoldingFederal_old";
            this.vtbLawHoldingFederal_old.Size = new System.Drawing.Size(80, 20);
            this.vtbLawHoldingFederal_old.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(168, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Коллективная (корпоративная):";
            // 
            // vtbLawHoldingCorporate_old
            // 
            this.vtbLawHoldingCorporate_old.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawHoldingCorporate_old.BackColor = System.Drawing.Color.White;
            this.vtbLawHoldingCorporate_old.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawHoldingCorporate_old.Location = new System.Drawing.Point(221, 95);
            this.vtbLawHoldingCorporate_old.Name = "vtbLawHoldingCorporate_old";
            this.vtbLawHoldingCorporate_old.Size = new System.Drawing.Size(80, 20);
            this.vtbLawHoldingCorporate_old.TabIndex = 3;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.dtpArbitrationDate_old);
            this.panel11.Controls.Add(this.dtpSROMemberCreationDate);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Controls.Add(this.vtbLawShortName);
            this.panel11.Controls.Add(this.vcbArbitrationCreated_old);
            this.panel11.Controls.Add(this.vtbLawArbitrationId_old);
            this.panel11.Controls.Add(this.label12);
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.vtbLawFactAddress);
            this.panel11.Controls.Add(this.label11);
            this.panel11.Controls.Add(this.label8);
            this.panel11.Controls.Add(this.vtbLawFullName);
            this.panel11.Controls.Add(this.vtbLawJurAddress);
            this.panel11.Controls.Add(this.label10);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 31);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1076, 136);
            this.panel11.TabIndex = 0;
            // 
            // dtpArbitrationDate_old
            // 
            this.dtpArbitrationDate_old.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpArbitrationDate_old.BackColor = System.Drawing.Color.White;
            this.dtpArbitrationDate_old.Checked = false;
            this.dtpArbitrationDate_old.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpArbitrationDate_old.Location = new System.Drawing.Point(801, 110);
            this.dtpArbitrationDate_old.Name = "dtpArbitrationDate_old";
            this.dtpArbitrationDate_old.NullableValue = null;
            this.dtpArbitrationDate_old.ShowCheckBox = true;
            this.dtpArbitrationDate_old.Size = new System.Drawing.Size(96, 20);
            this.dtpArbitrationDate_old.TabIndex = 6;
            this.dtpArbitrationDate_old.ToDateTimePicker = null;
            // 
            // dtpSROMemberCreationDate
            // 
            this.dtpSROMemberCreationDate.BackColor = System.Drawing.Color.White;
            this.dtpSROMemberCreationDate.Checked = false;
            this.dtpSROMemberCreationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSROMemberCreationDate.Location = new System.Drawing.Point(164, 108);
            this.dtpSROMemberCreationDate.Name = "dtpSROMemberCreationDate";
            this.dtpSROMemberCreationDate.NullableValue = null;
            this.dtpSROMemberCreationDate.ShowCheckBox = true;
            this.dtpSROMemberCreationDate.Size = new System.Drawing.Size(96, 20);
            this.dtpSROMemberCreationDate.TabIndex = 4;
            this.dtpSROMemberCreationDate.ToDateTimePicker = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Краткое наименование:";
            // 
            // vtbLawShortName
            // 
            this.vtbLawShortName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawShortName.BackColor = System.Drawing.Color.White;
            this.vtbLawShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawShortName.Location = new System.Drawing.Point(153, 4);
            this.vtbLawShortName.MaxLength = 255;
            this.vtbLawShortName.Name = "vtbLawShortName";
            this.vtbLawShortName.Size = new System.Drawing.Size(883, 20);
            this.vtbLawShortName.TabIndex = 0;
            // 
            // vcbArbitrationCreated_old
            // 
            this.vcbArbitrationCreated_old.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbArbitrationCreated_old.AutoSize = true;
            this.vcbArbitrationCreated_old.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vcbArbitrationCreated_old.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbArbitrationCreated_old.Location = new System.Drawing.Point(567, 111);
            this.vcbArbitrationCreated_old.Name = "vcbArbitrationCreated_old";
            this.vcbArbitrationCreated_old.Size = new System.Drawing.Size(228, 17);
            this.vcbArbitrationCreated_old.TabIndex = 5;
            this.vcbArbitrationCreated_old.Text = "Принято соглашение о третейском суде";
            this.vcbArbitrationCreated_old.UseVisualStyleBackColor = true;
            // 
            // vtbLawArbitrationId_old
            // 
            this.vtbLawArbitrationId_old.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawArbitrationId_old.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbLawArbitrationId_old.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawArbitrationId_old.Location = new System.Drawing.Point(936, 110);
            this.vtbLawArbitrationId_old.Name = "vtbLawArbitrationId_old";
            this.vtbLawArbitrationId_old.ReadOnly = true;
            this.vtbLawArbitrationId_old.Size = new System.Drawing.Size(100, 20);
            this.vtbLawArbitrationId_old.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 112);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(155, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Дата создания организации:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(903, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "ИД:";
            // 
            // vtbLawFactAddress
            // 
            this.vtbLawFactAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawFactAddress.BackColor = System.Drawing.Color.White;
            this.vtbLawFactAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawFactAddress.Location = new System.Drawing.Point(153, 82);
            this.vtbLawFactAddress.MaxLength = 1000;
            this.vtbLawFactAddress.Name = "vtbLawFactAddress";
            this.vtbLawFactAddress.Size = new System.Drawing.Size(883, 20);
            this.vtbLawFactAddress.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Полное наименование:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(142, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Факт. адрес организации:";
            // 
            // vtbLawFullName
            // 
            this.vtbLawFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawFullName.BackColor = System.Drawing.Color.White;
            this.vtbLawFullName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawFullName.Location = new System.Drawing.Point(153, 30);
            this.vtbLawFullName.MaxLength = 500;
            this.vtbLawFullName.Name = "vtbLawFullName";
            this.vtbLawFullName.Size = new System.Drawing.Size(883, 20);
            this.vtbLawFullName.TabIndex = 1;
            // 
            // vtbLawJurAddress
            // 
            this.vtbLawJurAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawJurAddress.BackColor = System.Drawing.Color.White;
            this.vtbLawJurAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawJurAddress.Location = new System.Drawing.Point(153, 56);
            this.vtbLawJurAddress.MaxLength = 1000;
            this.vtbLawJurAddress.Name = "vtbLawJurAddress";
            this.vtbLawJurAddress.Size = new System.Drawing.Size(883, 20);
            this.vtbLawJurAddress.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Юр. адрес организации:";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.btnImportLawInfo);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(0, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(1076, 31);
            this.panel33.TabIndex = 20;
            // 
            // btnImportLawInfo
            // 
            this.btnImportLawInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImportLawInfo.BackgroundImage")));
            this.btnImportLawInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImportLawInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnImportLawInfo.FlatAppearance.BorderSize = 0;
            this.btnImportLawInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportLawInfo.Location = new System.Drawing.Point(4, 4);
            this.btnImportLawInfo.Name = "btnImportLawInfo";
            this.btnImportLawInfo.Size = new System.Drawing.Size(173, 23);
            this.btnImportLawInfo.TabIndex = 0;
            this.btnImportLawInfo.Text = "Заполнить поля из анкеты";
            this.btnImportLawInfo.UseVisualStyleBackColor = true;
            this.btnImportLawInfo.Click += new System.EventHandler(this.btnImportLawInfo_Click);
            // 
            // _tpLawActivityCategory
            // 
            this._tpLawActivityCategory.Controls.Add(this.dgvLawActivityCategories);
            this._tpLawActivityCategory.Controls.Add(this.panel18);
            this._tpLawActivityCategory.HeaderFont = null;
            this._tpLawActivityCategory.Location = new System.Drawing.Point(4, 23);
            this._tpLawActivityCategory.Name = "_tpLawActivityCategory";
            this._tpLawActivityCategory.Size = new System.Drawing.Size(1076, 536);
            this._tpLawActivityCategory.TabIndex = 1;
            this._tpLawActivityCategory.Text = "Виды деятельности";
            // 
            // dgvLawActivityCategories
            // 
            this.dgvLawActivityCategories.AllowUserToAddRows = false;
            this.dgvLawActivityCategories.AllowUserToDeleteRows = false;
            this.dgvLawActivityCategories.AllowUserToOrderColumns = true;
            this.dgvLawActivityCategories.AllowUserToResizeRows = false;
            this.dgvLawActivityCategories.AutoGenerateColumns = false;
            this.dgvLawActivityCategories.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLawActivityCategories.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvLawActivityCategories.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLawActivityCategories.Caption = "Юр. паспорт. Виды деятельности";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawActivityCategories.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvLawActivityCategories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLawActivityCategoriesCategory,
            this.colLawActivityCategoriesOKVED,
            this.colLawActivityCategoriesВуыскшзешщт,
            this.colLawActivityCategoriesComment,
            this.colEmpty2});
            this.dgvLawActivityCategories.DataSourceName = null;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLawActivityCategories.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvLawActivityCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLawActivityCategories.EnableHeadersVisualStyles = false;
            this.dgvLawActivityCategories.Location = new System.Drawing.Point(0, 48);
            this.dgvLawActivityCategories.Name = "dgvLawActivityCategories";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawActivityCategories.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvLawActivityCategories.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvLawActivityCategories.Size = new System.Drawing.Size(1076, 488);
            this.dgvLawActivityCategories.TabIndex = 2;
            // 
            // colLawActivityCategoriesCategory
            // 
            this.colLawActivityCategoriesCategory.DataPropertyName = "CategoryId";
            this.colLawActivityCategoriesCategory.HeaderText = "Категория";
            this.colLawActivityCategoriesCategory.Name = "colLawActivityCategoriesCategory";
            // 
            // colLawActivityCategoriesOKVED
            // 
            this.colLawActivityCategoriesOKVED.DataPropertyName = "OKVED";
            this.colLawActivityCategoriesOKVED.HeaderText = "Код ОКВЭД";
            this.colLawActivityCategoriesOKVED.Name = "colLawActivityCategoriesOKVED";
            // 
            // colLawActivityCategoriesВуыскшзешщт
            // 
            this.colLawActivityCategoriesВуыскшзешщт.DataPropertyName = "Description";
            this.colLawActivityCategoriesВуыскшзешщт.HeaderText = "Описание";
            this.colLawActivityCategoriesВуыскшзешщт.Name = "colLawActivityCategoriesВуыскшзешщт";
            // 
            // colLawActivityCategoriesComment
            // 
            this.colLawActivityCategoriesComment.DataPropertyName = "Comment";
            this.colLawActivityCategoriesComment.HeaderText = "Примечание";
            this.colLawActivityCategoriesComment.Name = "colLawActivityCategoriesComment";
            // 
            // colEmpty2
            // 
            this.colEmpty2.HeaderText = "";
            this.colEmpty2.Name = "colEmpty2";
            this.colEmpty2.ReadOnly = true;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.lluSROLawActivityCategories);
            this.panel18.Controls.Add(this.lblSROLawActivityCategories);
            this.panel18.Controls.Add(this.ctbLawActivityCategories);
            this.panel18.Controls.Add(this.dtbLawActivityCategories);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(1076, 48);
            this.panel18.TabIndex = 0;
            // 
            // lluSROLawActivityCategories
            // 
            this.lluSROLawActivityCategories.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROLawActivityCategories.IsClearable = false;
            this.lluSROLawActivityCategories.Location = new System.Drawing.Point(229, 14);
            this.lluSROLawActivityCategories.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROLawActivityCategories.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROLawActivityCategories.MaxLenght = 32767;
            this.lluSROLawActivityCategories.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROLawActivityCategories.Multiline = false;
            this.lluSROLawActivityCategories.Name = "lluSROLawActivityCategories";
            this.lluSROLawActivityCategories.SelectedValue = null;
            this.lluSROLawActivityCategories.Size = new System.Drawing.Size(215, 20);
            this.lluSROLawActivityCategories.TabIndex = 5;
            // 
            // lblSROLawActivityCategories
            // 
            this.lblSROLawActivityCategories.AutoSize = true;
            this.lblSROLawActivityCategories.Location = new System.Drawing.Point(191, 18);
            this.lblSROLawActivityCategories.Name = "lblSROLawActivityCategories";
            this.lblSROLawActivityCategories.Size = new System.Drawing.Size(32, 13);
            this.lblSROLawActivityCategories.TabIndex = 4;
            this.lblSROLawActivityCategories.Text = "СРО:";
            // 
            // ctbLawActivityCategories
            // 
            this.ctbLawActivityCategories.AutoSize = true;
            this.ctbLawActivityCategories.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbLawActivityCategories.ExitEnabled = false;
            this.ctbLawActivityCategories.ExitVisible = false;
            this.ctbLawActivityCategories.ExportedToExcelDataGrid = this.dgvLawActivityCategories;
            this.ctbLawActivityCategories.ExportToExcelEnabled = true;
            this.ctbLawActivityCategories.ExportToWordEnabled = true;
            this.ctbLawActivityCategories.Location = new System.Drawing.Point(3, 3);
            this.ctbLawActivityCategories.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbLawActivityCategories.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbLawActivityCategories.Name = "ctbLawActivityCategories";
            this.ctbLawActivityCategories.PrintVisible = false;
            this.ctbLawActivityCategories.Size = new System.Drawing.Size(42, 42);
            this.ctbLawActivityCategories.TabIndex = 3;
            this.ctbLawActivityCategories.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dtbLawActivityCategories
            // 
            this.dtbLawActivityCategories.AddEnabled = true;
            this.dtbLawActivityCategories.AddVisible = true;
            this.dtbLawActivityCategories.AutoSize = true;
            this.dtbLawActivityCategories.CopyEnabled = true;
            this.dtbLawActivityCategories.CopyVisible = false;
            this.dtbLawActivityCategories.DeleteEnabled = true;
            this.dtbLawActivityCategories.DeleteVisible = true;
            this.dtbLawActivityCategories.DocumentBindingAutoVisibility = false;
            this.dtbLawActivityCategories.DocumentBindingEnabled = false;
            this.dtbLawActivityCategories.DocumentBindingVisible = false;
            this.dtbLawActivityCategories.EditEnabled = true;
            this.dtbLawActivityCategories.EditVisible = false;
            this.dtbLawActivityCategories.EnterOnBasisVisible = false;
            this.dtbLawActivityCategories.Location = new System.Drawing.Point(51, 3);
            this.dtbLawActivityCategories.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtbLawActivityCategories.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtbLawActivityCategories.Name = "dtbLawActivityCategories";
            this.dtbLawActivityCategories.RefreshVisible = false;
            this.dtbLawActivityCategories.SaveEnabled = true;
            this.dtbLawActivityCategories.SaveVisible = false;
            this.dtbLawActivityCategories.Size = new System.Drawing.Size(126, 42);
            this.dtbLawActivityCategories.TabIndex = 2;
            this.dtbLawActivityCategories.UndeleteVisible = false;
            // 
            // _tpLawReorganization
            // 
            this._tpLawReorganization.Controls.Add(this.dgvLawReorganizations);
            this._tpLawReorganization.Controls.Add(this.panel19);
            this._tpLawReorganization.HeaderFont = null;
            this._tpLawReorganization.Location = new System.Drawing.Point(4, 23);
            this._tpLawReorganization.Name = "_tpLawReorganization";
            this._tpLawReorganization.Size = new System.Drawing.Size(1076, 536);
            this._tpLawReorganization.TabIndex = 2;
            this._tpLawReorganization.Text = "Реорганизации";
            // 
            // dgvLawReorganizations
            // 
            this.dgvLawReorganizations.AllowUserToAddRows = false;
            this.dgvLawReorganizations.AllowUserToDeleteRows = false;
            this.dgvLawReorganizations.AllowUserToOrderColumns = true;
            this.dgvLawReorganizations.AllowUserToResizeRows = false;
            this.dgvLawReorganizations.AutoGenerateColumns = false;
            this.dgvLawReorganizations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLawReorganizations.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvLawReorganizations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLawReorganizations.Caption = "Юр. паспорт. Реорганизации";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawReorganizations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvLawReorganizations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLawReorganizationsForm,
            this.colLawReorganizationsEGRULDate,
            this.colLawReorganizationsВуышсшщтВфеу,
            this.colLawReorganizationsDescription,
            this.colEmpty3});
            this.dgvLawReorganizations.DataSourceName = null;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLawReorganizations.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvLawReorganizations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLawReorganizations.EnableHeadersVisualStyles = false;
            this.dgvLawReorganizations.Location = new System.Drawing.Point(0, 48);
            this.dgvLawReorganizations.Name = "dgvLawReorganizations";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawReorganizations.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvLawReorganizations.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvLawReorganizations.Size = new System.Drawing.Size(1076, 488);
            this.dgvLawReorganizations.TabIndex = 4;
            // 
            // colLawReorganizationsForm
            // 
            this.colLawReorganizationsForm.DataPropertyName = "ReorganizationForm";
            this.colLawReorganizationsForm.HeaderText = "Форма реорганизации";
            this.colLawReorganizationsForm.Name = "colLawReorganizationsForm";
            // 
            // colLawReorganizationsEGRULDate
            // 
            this.colLawReorganizationsEGRULDate.DataPropertyName = "EGRULEnterDate";
            this.colLawReorganizationsEGRULDate.HeaderText = "Дата внесения в ЕГРЮЛ";
            this.colLawReorganizationsEGRULDate.Name = "colLawReorganizationsEGRULDate";
            this.colLawReorganizationsEGRULDate.ShowCheckBox = false;
            this.colLawReorganizationsEGRULDate.UseDetailedTime = false;
            this.colLawReorganizationsEGRULDate.UseTime = false;
            // 
            // colLawReorganizationsВуышсшщтВфеу
            // 
            this.colLawReorganizationsВуышсшщтВфеу.DataPropertyName = "ReorganizationDecisionDate";
            this.colLawReorganizationsВуышсшщтВфеу.HeaderText = "Дата решения";
            this.colLawReorganizationsВуышсшщтВфеу.Name = "colLawReorganizationsВуышсшщтВфеу";
            this.colLawReorganizationsВуышсшщтВфеу.ShowCheckBox = false;
            this.colLawReorganizationsВуышсшщтВфеу.UseDetailedTime = false;
            this.colLawReorganizationsВуышсшщтВфеу.UseTime = false;
            // 
            // colLawReorganizationsDescription
            // 
            this.colLawReorganizationsDescription.DataPropertyName = "Description";
            this.colLawReorganizationsDescription.HeaderText = "Примечание";
            this.colLawReorganizationsDescription.Name = "colLawReorganizationsDescription";
            // 
            // colEmpty3
            // 
            this.colEmpty3.HeaderText = "";
            this.colEmpty3.Name = "colEmpty3";
            this.colEmpty3.ReadOnly = true;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.lluSROLawReorganizations);
            this.panel19.Controls.Add(this.lblSROLawReorganizations);
            this.panel19.Controls.Add(this.ctbLawReorganizations);
            this.panel19.Controls.Add(this.dtbLawReorganizations);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(1076, 48);
            this.panel19.TabIndex = 3;
            // 
            // lluSROLawReorganizations
            // 
            this.lluSROLawReorganizations.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROLawReorganizations.IsClearable = false;
            this.lluSROLawReorganizations.Location = new System.Drawing.Point(229, 14);
            this.lluSROLawReorganizations.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROLawReorganizations.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROLawReorganizations.MaxLenght = 32767;
            this.lluSROLawReorganizations.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROLawReorganizations.Multiline = false;
            this.lluSROLawReorganizations.Name = "lluSROLawReorganizations";
            this.lluSROLawReorganizations.SelectedValue = null;
            this.lluSROLawReorganizations.Size = new System.Drawing.Size(215, 20);
            this.lluSROLawReorganizations.TabIndex = 5;
            // 
            // lblSROLawReorganizations
            // 
            this.lblSROLawReorganizations.AutoSize = true;
            this.lblSROLawReorganizations.Location = new System.Drawing.Point(191, 18);
            this.lblSROLawReorganizations.Name = "lblSROLawReorganizations";
            this.lblSROLawReorganizations.Size = new System.Drawing.Size(32, 13);
            this.lblSROLawReorganizations.TabIndex = 4;
            this.lblSROLawReorganizations.Text = "СРО:";
            // 
            // ctbLawReorganizations
            // 
            this.ctbLawReorganizations.AutoSize = true;
            this.ctbLawReorganizations.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbLawReorganizations.ExitEnabled = false;
            this.ctbLawReorganizations.ExitVisible = false;
            this.ctbLawReorganizations.ExportedToExcelDataGrid = this.dgvLawReorganizations;
            this.ctbLawReorganizations.ExportToExcelEnabled = true;
            this.ctbLawReorganizations.ExportToWordEnabled = true;
            this.ctbLawReorganizations.Location = new System.Drawing.Point(3, 3);
            this.ctbLawReorganizations.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbLawReorganizations.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbLawReorganizations.Name = "ctbLawReorganizations";
            this.ctbLawReorganizations.PrintVisible = false;
            this.ctbLawReorganizations.Size = new System.Drawing.Size(42, 42);
            this.ctbLawReorganizations.TabIndex = 3;
            this.ctbLawReorganizations.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dtbLawReorganizations
            // 
            this.dtbLawReorganizations.AddEnabled = true;
            this.dtbLawReorganizations.AddVisible = true;
            this.dtbLawReorganizations.AutoSize = true;
            this.dtbLawReorganizations.CopyEnabled = true;
            this.dtbLawReorganizations.CopyVisible = false;
            this.dtbLawReorganizations.DeleteEnabled = true;
            this.dtbLawReorganizations.DeleteVisible = true;
            this.dtbLawReorganizations.DocumentBindingAutoVisibility = false;
            this.dtbLawReorganizations.DocumentBindingEnabled = false;
            this.dtbLawReorganizations.DocumentBindingVisible = false;
            this.dtbLawReorganizations.EditEnabled = true;
            this.dtbLawReorganizations.EditVisible = false;
            this.dtbLawReorganizations.EnterOnBasisVisible = false;
            this.dtbLawReorganizations.Location = new System.Drawing.Point(51, 3);
            this.dtbLawReorganizations.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtbLawReorganizations.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtbLawReorganizations.Name = "dtbLawReorganizations";
            this.dtbLawReorganizations.RefreshVisible = false;
            this.dtbLawReorganizations.SaveEnabled = true;
            this.dtbLawReorganizations.SaveVisible = false;
            this.dtbLawReorganizations.Size = new System.Drawing.Size(126, 42);
            this.dtbLawReorganizations.TabIndex = 2;
            this.dtbLawReorganizations.UndeleteVisible = false;
            // 
            // _tpLawHistory
            // 
            this._tpLawHistory.Controls.Add(this.dgvLawHistory);
            this._tpLawHistory.Controls.Add(this.panel20);
            this._tpLawHistory.HeaderFont = null;
            this._tpLawHistory.Location = new System.Drawing.Point(4, 23);
            this._tpLawHistory.Name = "_tpLawHistory";
            this._tpLawHistory.Size = new System.Drawing.Size(1076, 536);
            this._tpLawHistory.TabIndex = 3;
            this._tpLawHistory.Text = "История";
            // 
            // dgvLawHistory
            // 
            this.dgvLawHistory.AllowUserToAddRows = false;
            this.dgvLawHistory.AllowUserToDeleteRows = false;
            this.dgvLawHistory.AllowUserToOrderColumns = true;
            this.dgvLawHistory.AllowUserToResizeRows = false;
            this.dgvLawHistory.AutoGenerateColumns = false;
            this.dgvLawHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLawHistory.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvLawHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLawHistory.Caption = "Юр. паспорт. История";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvLawHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLawHistoryNumber,
            this.colLawHistoryDocChanges,
            this.colLawHistoryChangeDate,
            this.colLawHistoryDescription,
            this.colEmpty4});
            this.dgvLawHistory.DataSourceName = null;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLawHistory.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvLawHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLawHistory.EnableHeadersVisualStyles = false;
            this.dgvLawHistory.Location = new System.Drawing.Point(0, 48);
            this.dgvLawHistory.Name = "dgvLawHistory";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
        }
        #endregion

    }
}
