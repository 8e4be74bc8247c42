using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Dialogs
{
    partial class FRMAddAddress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMAddAddress));
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.vtbCountry = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.llpRegion = new TelreDor.UI.Core.Controls.Base.LightLookUpOld();
            this.llpDistrict = new TelreDor.UI.Core.Controls.Base.LightLookUpOld();
            this.llpCity = new TelreDor.UI.Core.Controls.Base.LightLookUpOld();
            this.llpSettlement = new TelreDor.UI.Core.Controls.Base.LightLookUpOld();
            this.llpStreet = new TelreDor.UI.Core.Controls.Base.LightLookUpOld();
            this.label10 = new System.Windows.Forms.Label();
            this.vtbIndex = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbHouseNum = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbApartmentNum = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbBuildNum = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbFull = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.vtbHouseCorpus = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Страна:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(339, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(118, 28);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "Выбрать";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(463, 280);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 28);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Нас. пункт:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Регион:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Город:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Район:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(262, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Строение:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Улица:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Дом:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(411, 200);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Квартира/офис:";
            // 
            // vtbCountry
            // 
            this.vtbCountry.BackColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.vtbCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCountry.Location = new System.Drawing.Point(76, 33);
            this.vtbCountry.Name = "vtbCountry";
            this.vtbCountry.ReadOnly = true;
            this.vtbCountry.Size = new System.Drawing.Size(289, 20);
            this.vtbCountry.TabIndex = 0;
            this.vtbCountry.Text = "Россия";
            // 
            // llpRegion
            // 
            this.llpRegion.BackColor = System.Drawing.SystemColors.Control;
            this.llpRegion.Location = new System.Drawing.Point(76, 59);
            this.llpRegion.LookUpType = LightLookUpType.Region;
            this.llpRegion.MaximumSize = new System.Drawing.Size(1000, 21);
            this.llpRegion.MaxLenght = 32767;
            this.llpRegion.MinimumSize = new System.Drawing.Size(20, 21);
            this.llpRegion.Multiline = false;
            this.llpRegion.MustHaveNullableValue = true;
            this.llpRegion.Name = "llpRegion";
            this.llpRegion.NullableValueString = " ";
            this.llpRegion.SelectedValue = null;
            this.llpRegion.Size = new System.Drawing.Size(505, 21);
            this.llpRegion.TabIndex = 2;
            this.llpRegion.SelectedValueChanged += new System.EventHandler(this.llpRegion_SelectedValueChanged);
            // 
            // llpDistrict
            // 
            this.llpDistrict.BackColor = System.Drawing.SystemColors.Control;
            this.llpDistrict.Location = new System.Drawing.Point(76, 86);
            this.llpDistrict.LookUpType = LightLookUpType.District;
            this.llpDistrict.MaximumSize = new System.Drawing.Size(1000, 21);
            this.llpDistrict.MaxLenght = 32767;
            this.llpDistrict.MinimumSize = new System.Drawing.Size(20, 21);
            this.llpDistrict.Multiline = false;
            this.llpDistrict.MustHaveNullableValue = true;
            this.llpDistrict.Name = "llpDistrict";
            this.llpDistrict.NullableValueString = " ";
            this.llpDistrict.SelectedValue = null;
            this.llpDistrict.Size = new System.Drawing.Size(505, 21);
            this.llpDistrict.TabIndex = 3;
            this.llpDistrict.SelectedValueChanged += new System.EventHandler(this.llpDistrict_SelectedValueChanged);
            this.llpDistrict.OnBeforeShow += new System.ComponentModel.CancelEventHandler(this.llpDistrict_OnBeforeShow);
            this.llpDistrict.BeforeLookUpFilter += new TelreDor.UI.Core.Controls.Base.LightLookUpOld.DictionaryEventHandler(this.llpDistrict_BeforeLookUpFilter);
            // 
            // llpCity
            // 
            this.llpCity.BackColor = System.Drawing.SystemColors.Control;
            this.llpCity.Location = new System.Drawing.Point(76, 113);
            this.llpCity.LookUpType = LightLookUpType.City;
            this.llpCity.MaximumSize = new System.Drawing.Size(1000, 21);
            this.llpCity.MaxLenght = 32767;
            this.llpCity.MinimumSize = new System.Drawing.Size(20, 21);
            this.llpCity.Multiline = false;
            this.llpCity.MustHaveNullableValue = true;
            this.llpCity.Name = "llpCity";
            this.llpCity.NullableValueString = " ";
            this.llpCity.SelectedValue = null;
            this.llpCity.Size = new System.Drawing.Size(505, 21);
            this.llpCity.TabIndex = 4;
            this.llpCity.SelectedValueChanged += new System.EventHandler(this.llpCity_SelectedValueChanged);
            this.llpCity.OnBeforeShow += new System.ComponentModel.CancelEventHandler(this.llpCity_OnBeforeShow);
            this.llpCity.BeforeLookUpFilter += new TelreDor.UI.Core.Controls.Base.LightLookUpOld.DictionaryEventHandler(this.llpCity_BeforeLookUpFilter);
            // 
            // llpSettlement
            // 
            this.llpSettlement.BackColor = System.Drawing.SystemColors.Control;
            this.llpSettlement.Location = new System.Drawing.Point(76, 140);
            this.llpSettlement.LookUpType = LightLookUpType.Settlement;
            this.llpSettlement.MaximumSize = new System.Drawing.Size(1000, 21);
            this.llpSettlement.MaxLenght = 32767;
            this.llpSettlement.MinimumSize = new System.Drawing.Size(20, 21);
            this.llpSettlement.Multiline = false;
            this.llpSettlement.MustHaveNullableValue = true;
            this.llpSettlement.Name = "llpSettlement";
            this.llpSettlement.NullableValueString = " ";
            this.llpSettlement.SelectedValue = null;
            this.llpSettlement.Size = new System.Drawing.Size(505, 21);
            this.llpSettlement.TabIndex = 5;
            this.llpSettlement.SelectedValueChanged += new System.EventHandler(this.llpSettlement_SelectedValueChanged);
            this.llpSettlement.OnBeforeShow += new System.ComponentModel.CancelEventHandler(this.llpSettlement_OnBeforeShow);
            this.llpSettlement.BeforeLookUpFilter += new TelreDor.UI.Core.Controls.Base.LightLookUpOld.DictionaryEventHandler(this.llpSettlement_BeforeLookUpFilter);
            // 
            // llpStreet
            // 
            this.llpStreet.BackColor = System.Drawing.SystemColors.Control;
            this.llpStreet.Location = new System.Drawing.Point(76, 167);
            this.llpStreet.LookUpType = LightLookUpType.Street;
            this.llpStreet.MaximumSize = new System.Drawing.Size(1000, 21);
            this.llpStreet.MaxLenght = 32767;
            this.llpStreet.MinimumSize = new System.Drawing.Size(20, 21);
            this.llpStreet.Multiline = false;
            this.llpStreet.MustHaveNullableValue = true;
            this.llpStreet.Name = "llpStreet";
            this.llpStreet.NullableValueString = " ";
            this.llpStreet.SelectedValue = null;
            this.llpStreet.Size = new System.Drawing.Size(505, 21);
            this.llpStreet.TabIndex = 6;
            this.llpStreet.SelectedValueChanged += new System.EventHandler(this.llpStreet_SelectedValueChanged);
            this.llpStreet.OnBeforeShow += new System.ComponentModel.CancelEventHandler(this.llpStreet_OnBeforeShow);
            this.llpStreet.BeforeLookUpFilter += new TelreDor.UI.Core.Controls.Base.LightLookUpOld.DictionaryEventHandler(this.llpStreet_BeforeLookUpFilter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(371, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Индекс:";
            // 
            // vtbIndex
            // 
            this.vtbIndex.BackColor = System.Drawing.Color.White;
            this.vtbIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbIndex.Location = new System.Drawing.Point(427, 33);
            this.vtbIndex.MaxLength = 100;
            this.vtbIndex.Name = "vtbIndex";
            this.vtbIndex.Size = new System.Drawing.Size(153, 20);
            this.vtbIndex.TabIndex = 1;
            this.vtbIndex.Validated += new System.EventHandler(this.vtbIndex_Validated);
            // 
            // vtbHouseNum
            // 
            this.vtbHouseNum.BackColor = System.Drawing.Color.White;
            this.vtbHouseNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbHouseNum.Location = new System.Drawing.Point(76, 196);
            this.vtbHouseNum.MaxLength = 500;
            this.vtbHouseNum.Name = "vtbHouseNum";
            this.vtbHouseNum.Size = new System.Drawing.Size(60, 20);
            this.vtbHouseNum.TabIndex = 7;
            // 
            // vtbApartmentNum
            // 
            this.vtbApartmentNum.BackColor = System.Drawing.Color.White;
            this.vtbApartmentNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbApartmentNum.Location = new System.Drawing.Point(506, 196);
            this.vtbApartmentNum.MaxLength = 500;
            this.vtbApartmentNum.Name = "vtbApartmentNum";
            this.vtbApartmentNum.Size = new System.Drawing.Size(74, 20);
            this.vtbApartmentNum.TabIndex = 10;
            // 
            // vtbBuildNum
            // 
            this.vtbBuildNum.BackColor = System.Drawing.Color.White;
            this.vtbBuildNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbBuildNum.Location = new System.Drawing.Point(326, 196);
            this.vtbBuildNum.MaxLength = 500;
            this.vtbBuildNum.Name = "vtbBuildNum";
            this.vtbBuildNum.Size = new System.Drawing.Size(79, 20);
            this.vtbBuildNum.TabIndex = 9;
            // 
            // vtbFull
            // 
            this.vtbFull.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbFull.BackColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.vtbFull.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFull.Location = new System.Drawing.Point(76, 224);
            this.vtbFull.Multiline = true;
            this.vtbFull.Name = "vtbFull";
            this.vtbFull.ReadOnly = true;
            this.vtbFull.Size = new System.Drawing.Size(504, 46);
            this.vtbFull.TabIndex = 22;
            this.vtbFull.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 226);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Полностью:";
            // 
            // vtbHouseCorpus
            // 
            this.vtbHouseCorpus.BackColor = System.Drawing.Color.White;
            this.vtbHouseCorpus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbHouseCorpus.Location = new System.Drawing.Point(194, 196);
            this.vtbHouseCorpus.MaxLength = 500;
            this.vtbHouseCorpus.Name = "vtbHouseCorpus";
            this.vtbHouseCorpus.Size = new System.Drawing.Size(66, 20);
            this.vtbHouseCorpus.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(142, 199);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Корпус:";
            // 
            // FRMAddAddress
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(588, 338);
            this.Controls.Add(this.vtbHouseCorpus);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.vtbFull);
            this.Controls.Add(this.vtbBuildNum);
            this.Controls.Add(this.vtbApartmentNum);
            this.Controls.Add(this.vtbHouseNum);
            this.Controls.Add(this.vtbIndex);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.llpStreet);
            this.Controls.Add(this.llpSettlement);
            this.Controls.Add(this.llpCity);
            this.Controls.Add(this.llpDistrict);
            this.Controls.Add(this.llpRegion);
            this.Controls.Add(this.vtbCountry);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMAddAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Классификатор адресов";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.vtbCountry, 0);
            this.Controls.SetChildIndex(this.llpRegion, 0);
            this.Controls.SetChildIndex(this.llpDistrict, 0);
            this.Controls.SetChildIndex(this.llpCity, 0);
            this.Controls.SetChildIndex(this.llpSettlement, 0);
            this.Controls.SetChildIndex(this.llpStreet, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.vtbIndex, 0);
            this.Controls.SetChildIndex(this.vtbHouseNum, 0);
            this.Controls.SetChildIndex(this.vtbApartmentNum, 0);
            this.Controls.SetChildIndex(this.vtbBuildNum, 0);
            this.Controls.SetChildIndex(this.vtbFull, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.vtbHouseCorpus, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCountry;
        private TelreDor.UI.Core.Controls.Base.LightLookUpOld llpRegion;
        private TelreDor.UI.Core.Controls.Base.LightLookUpOld llpDistrict;
        private TelreDor.UI.Core.Controls.Base.LightLookUpOld llpCity;
        private TelreDor.UI.Core.Controls.Base.LightLookUpOld llpSettlement;
        private TelreDor.UI.Core.Controls.Base.LightLookUpOld llpStreet;
        private System.Windows.Forms.Label label10;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbIndex;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbHouseNum;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbApartmentNum;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbBuildNum;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFull;
        private System.Windows.Forms.Label label11;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbHouseCorpus;
        private System.Windows.Forms.Label label12;
    }
}
