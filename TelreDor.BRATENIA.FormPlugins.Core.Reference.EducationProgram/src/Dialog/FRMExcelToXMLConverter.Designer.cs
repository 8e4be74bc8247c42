using TelreDor.UI.Core.Controls.Base;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog
{
    partial class FRMExcelToXMLConverter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMExcelToXMLConverter));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.vktbOpenFile = new VKTextBox();
            this.btnOpenFile = new BaseButton();
            this.lblOpenFile = new System.Windows.Forms.Label();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.lblSROId = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.vktbHelpTablesService = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblHelpTablesService = new System.Windows.Forms.Label();
            this.vktbHelpTablesType = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblHelpTablesType = new System.Windows.Forms.Label();
            this.vktbHelpTablesSection = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblHelpTablesSection = new System.Windows.Forms.Label();
            this.vktbHelpTabels = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblHelpTables = new System.Windows.Forms.Label();
            this.vktbQuestionsRowNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblQuestionsRowNumber = new System.Windows.Forms.Label();
            this.vktbQuestions = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblQuestions = new System.Windows.Forms.Label();
            this.btnConvert = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lblSaveFile = new System.Windows.Forms.Label();
            this.vktbSaveFile = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // vktbOpenFile
            // 
            this.vktbOpenFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vktbOpenFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbOpenFile.Location = new System.Drawing.Point(6, 23);
            this.vktbOpenFile.Name = "vktbOpenFile";
            this.vktbOpenFile.ReadOnly = true;
            this.vktbOpenFile.Size = new System.Drawing.Size(457, 20);
            this.vktbOpenFile.TabIndex = 4;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenFile.BackgroundImage")));
            this.btnOpenFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOpenFile.FlatAppearance.BorderSize = 0;
            this.btnOpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOpenFile.Location = new System.Drawing.Point(469, 23);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(33, 20);
            this.btnOpenFile.TabIndex = 5;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lblOpenFile
            // 
            this.lblOpenFile.AutoSize = true;
            this.lblOpenFile.Location = new System.Drawing.Point(5, 6);
            this.lblOpenFile.Name = "lblOpenFile";
            this.lblOpenFile.Size = new System.Drawing.Size(345, 13);
            this.lblOpenFile.TabIndex = 6;
            this.lblOpenFile.Text = "Выберите файл с вопросами для тестирования в формате EXCEL:";
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.Location = new System.Drawing.Point(1, 30);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.lblSROId);
            this.splitMain.Panel1.Controls.Add(this.lluSROId);
            this.splitMain.Panel1.Controls.Add(this.lblOpenFile);
            this.splitMain.Panel1.Controls.Add(this.btnOpenFile);
            this.splitMain.Panel1.Controls.Add(this.vktbOpenFile);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.vktbHelpTablesService);
            this.splitMain.Panel2.Controls.Add(this.lblHelpTablesService);
            this.splitMain.Panel2.Controls.Add(this.vktbHelpTablesType);
            this.splitMain.Panel2.Controls.Add(this.lblHelpTablesType);
            this.splitMain.Panel2.Controls.Add(this.vktbHelpTablesSection);
            this.splitMain.Panel2.Controls.Add(this.lblHelpTablesSection);
            this.splitMain.Panel2.Controls.Add(this.vktbHelpTabels);
            this.splitMain.Panel2.Controls.Add(this.lblHelpTables);
            this.splitMain.Panel2.Controls.Add(this.vktbQuestionsRowNumber);
            this.splitMain.Panel2.Controls.Add(this.lblQuestionsRowNumber);
            this.splitMain.Panel2.Controls.Add(this.vktbQuestions);
            this.splitMain.Panel2.Controls.Add(this.lblQuestions);
            this.splitMain.Panel2.Controls.Add(this.btnConvert);
            this.splitMain.Panel2.Controls.Add(this.lblSaveFile);
            this.splitMain.Panel2.Controls.Add(this.vktbSaveFile);
            this.splitMain.Size = new System.Drawing.Size(511, 364);
            this.splitMain.SplitterDistance = 76;
            this.splitMain.TabIndex = 7;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(5, 52);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(85, 13);
            this.lblSROId.TabIndex = 8;
            this.lblSROId.Text = "Выберите СРО:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(96, 49);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(406, 20);
            this.lluSROId.TabIndex = 7;
            // 
            // vktbHelpTablesService
            // 
            this.vktbHelpTablesService.BackColor = System.Drawing.Color.White;
            this.vktbHelpTablesService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbHelpTablesService.Location = new System.Drawing.Point(425, 158);
            this.vktbHelpTablesService.Name = "vktbHelpTablesService";
            this.vktbHelpTablesService.Size = new System.Drawing.Size(77, 20);
            this.vktbHelpTablesService.TabIndex = 19;
            this.vktbHelpTablesService.Text = "15";
            this.vktbHelpTablesService.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHelpTablesService
            // 
            this.lblHelpTablesService.AutoSize = true;
            this.lblHelpTablesService.Location = new System.Drawing.Point(5, 160);
            this.lblHelpTablesService.Name = "lblHelpTablesService";
            this.lblHelpTablesService.Size = new System.Drawing.Size(362, 13);
            this.lblHelpTablesService.TabIndex = 18;
            this.lblHelpTablesService.Text = "Номер первой строки с информацией о наименовании групп и видов:";
            // 
            // vktbHelpTablesType
            // 
            this.vktbHelpTablesType.BackColor = System.Drawing.Color.White;
            this.vktbHelpTablesType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbHelpTablesType.Location = new System.Drawing.Point(425, 129);
            this.vktbHelpTablesType.Name = "vktbHelpTablesType";
            this.vktbHelpTablesType.Size = new System.Drawing.Size(77, 20);
            this.vktbHelpTablesType.TabIndex = 17;
            this.vktbHelpTablesType.Text = "8";
            this.vktbHelpTablesType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHelpTablesType
            // 
            this.lblHelpTablesType.AutoSize = true;
            this.lblHelpTablesType.Location = new System.Drawing.Point(5, 131);
            this.lblHelpTablesType.Name = "lblHelpTablesType";
            this.lblHelpTablesType.Size = new System.Drawing.Size(288, 13);
            this.lblHelpTablesType.TabIndex = 16;
            this.lblHelpTablesType.Text = "Номер первой строки с информацией о типах вопроса:";
            // 
            // vktbHelpTablesSection
            // 
            this.vktbHelpTablesSection.BackColor = System.Drawing.Color.White;
            this.vktbHelpTablesSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbHelpTablesSection.Location = new System.Drawing.Point(425, 99);
            this.vktbHelpTablesSection.Name = "vktbHelpTablesSection";
            this.vktbHelpTablesSection.Size = new System.Drawing.Size(77, 20);
            this.vktbHelpTablesSection.TabIndex = 15;
            this.vktbHelpTablesSection.Text = "3";
            this.vktbHelpTablesSection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHelpTablesSection
            // 
            this.lblHelpTablesSection.AutoSize = true;
            this.lblHelpTablesSection.Location = new System.Drawing.Point(5, 101);
            this.lblHelpTablesSection.Name = "lblHelpTablesSection";
            this.lblHelpTablesSection.Size = new System.Drawing.Size(262, 13);
            this.lblHelpTablesSection.TabIndex = 14;
            this.lblHelpTablesSection.Text = "Номер первой строки с информацией о разделах:";
            // 
            // vktbHelpTabels
            // 
            this.vktbHelpTabels.BackColor = System.Drawing.Color.White;
            this.vktbHelpTabels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbHelpTabels.Location = new System.Drawing.Point(319, 69);
            this.vktbHelpTabels.Name = "vktbHelpTabels";
            this.vktbHelpTabels.Size = new System.Drawing.Size(183, 20);
            this.vktbHelpTabels.TabIndex = 13;
            this.vktbHelpTabels.Text = "Гео-Н";
            // 
            // lblHelpTables
            // 
            this.lblHelpTables.AutoSize = true;
            this.lblHelpTables.Location = new System.Drawing.Point(5, 71);
            this.lblHelpTables.Name = "lblHelpTables";
            this.lblHelpTables.Size = new System.Drawing.Size(308, 13);
            this.lblHelpTables.TabIndex = 12;
            this.lblHelpTables.Text = "Укажите название листа с вспомогательными таблицами:";
            // 
            // vktbQuestionsRowNumber
            // 
            this.vktbQuestionsRowNumber.BackColor = System.Drawing.Color.White;
            this.vktbQuestionsRowNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbQuestionsRowNumber.Location = new System.Drawing.Point(425, 38);
            this.vktbQuestionsRowNumber.Name = "vktbQuestionsRowNumber";
            this.vktbQuestionsRowNumber.Size = new System.Drawing.Size(77, 20);
            this.vktbQuestionsRowNumber.TabIndex = 11;
            this.vktbQuestionsRowNumber.Text = "2";
            this.vktbQuestionsRowNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblQuestionsRowNumber
            // 
            this.lblQuestionsRowNumber.AutoSize = true;
            this.lblQuestionsRowNumber.Location = new System.Drawing.Point(5, 40);
            this.lblQuestionsRowNumber.Name = "lblQuestionsRowNumber";
            this.lblQuestionsRowNumber.Size = new System.Drawing.Size(248, 13);
            this.lblQuestionsRowNumber.TabIndex = 10;
            this.lblQuestionsRowNumber.Text = "Номер строки, с которой начинаются вопросы:";
            // 
            // vktbQuestions
            // 
            this.vktbQuestions.BackColor = System.Drawing.Color.White;
            this.vktbQuestions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbQuestions.Location = new System.Drawing.Point(317, 7);
            this.vktbQuestions.Name = "vktbQuestions";
            this.vktbQuestions.Size = new System.Drawing.Size(185, 20);
            this.vktbQuestions.TabIndex = 7;
            this.vktbQuestions.Text = "Гео-Таблица";
            // 
            // lblQuestions
            // 
            this.lblQuestions.AutoSize = true;
            this.lblQuestions.Location = new System.Drawing.Point(5, 9);
            this.lblQuestions.Name = "lblQuestions";
            this.lblQuestions.Size = new System.Drawing.Size(209, 13);
            this.lblQuestions.TabIndex = 7;
            this.lblQuestions.Text = "Укажите название листа с вопросами: ";
            // 
            // btnConvert
            // 
            this.btnConvert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConvert.BackgroundImage")));
            this.btnConvert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConvert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnConvert.FlatAppearance.BorderSize = 0;
            this.btnConvert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnConvert.Location = new System.Drawing.Point(8, 252);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(494, 23);
            this.btnConvert.TabIndex = 7;
            this.btnConvert.Text = "Конвертировать";
            this.btnConvert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // lblSaveFile
            // 
            this.lblSaveFile.AutoSize = true;
            this.lblSaveFile.Location = new System.Drawing.Point(5, 201);
            this.lblSaveFile.Name = "lblSaveFile";
            this.lblSaveFile.Size = new System.Drawing.Size(218, 13);
            this.lblSaveFile.TabIndex = 9;
            this.lblSaveFile.Text = "Путь к выходному файлу в формате XML:";
            // 
            // vktbSaveFile
            // 
            this.vktbSaveFile.BackColor = System.Drawing.Color.White;
            this.vktbSaveFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbSaveFile.Location = new System.Drawing.Point(8, 218);
            this.vktbSaveFile.Name = "vktbSaveFile";
            this.vktbSaveFile.Size = new System.Drawing.Size(494, 20);
            this.vktbSaveFile.TabIndex = 7;
            // 
            // FRMExcelToXMLConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 417);
            this.Controls.Add(this.splitMain);
            this.MaximumSize = new System.Drawing.Size(1050, 1680);
            this.Name = "FRMExcelToXMLConverter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Конвертер тестовых вопросов";
            this.Controls.SetChildIndex(this.splitMain, 0);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel1.PerformLayout();
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.Panel2.PerformLayout();
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private VKTextBox vktbOpenFile;
        private BaseButton btnOpenFile;
        private System.Windows.Forms.Label lblOpenFile;
        private System.Windows.Forms.SplitContainer splitMain;
        private VKTextBox vktbHelpTablesService;
        private System.Windows.Forms.Label lblHelpTablesService;
        private VKTextBox vktbHelpTablesType;
        private System.Windows.Forms.Label lblHelpTablesType;
        private VKTextBox vktbHelpTablesSection;
        private System.Windows.Forms.Label lblHelpTablesSection;
        private VKTextBox vktbHelpTabels;
        private System.Windows.Forms.Label lblHelpTables;
        private VKTextBox vktbQuestionsRowNumber;
        private System.Windows.Forms.Label lblQuestionsRowNumber;
        private VKTextBox vktbQuestions;
        private System.Windows.Forms.Label lblQuestions;
        private BaseButton btnConvert;
        private System.Windows.Forms.Label lblSaveFile;
        private VKTextBox vktbSaveFile;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
    }
}
