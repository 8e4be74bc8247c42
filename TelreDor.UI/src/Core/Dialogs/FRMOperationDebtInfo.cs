/*
 * Dialog that asks for the position and name of the person signing a printed document, prefilled
 * with fixed defaults. The print button appends them as parameters "BuhPos" and "MainBuh" to the
 * list handed to the constructor, then closes with DialogResult.OK, after which callers read
 * ResultParameters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.UI.Core.Dialogs
{
    public class FRMOperationDebtInfo : DesignForm
    {
        private IContainer components;

        FormParameterList _parameters = new FormParameterList();

        /// <summary>
        /// Создает новый экземпляр класса FRMOperationDebtInfo
        /// </summary>
        public FRMOperationDebtInfo(FormParameterList parameters)
        {
            // Stored before InitializeComponent; a null list is replaced by an empty one, and this
            // stored list is the one CreateResultFormParameters extends.
            ResultParameters = parameters;
            InitializeComponent();
        }

        /// <summary>
        /// Результирующие параметры печати отчета
        /// </summary>
        public FormParameterList ResultParameters
        {
            // Both accessors keep the rule that a list always exists, so ResultParameters is never
            // null.
            get { return _parameters ?? ( _parameters = new FormParameterList() ); }
            set { _parameters = value ?? new FormParameterList(); }
        }
        /// <summary>
        /// Наименование должности представителя СРО, подписывающего документ
        /// </summary>
        string BuhPosition { get { return vktbBuhPosition.Text; } }
        /// <summary>
        /// ФИО представителя СРО, подписывающего документ
        /// </summary>
        string BuhName { get { return vktbBuhName.Text; } }

        protected override void OnLoad(EventArgs e)
        {
            // Defaults are written on every load, before base.OnLoad raises Load, so Load handlers
            // see them and may replace them.
            vktbBuhPosition.Text = string.Format("Главный бухгалтер");
            vktbBuhName.Text = string.Format("И.И. Иванов");
            base.OnLoad(e);
        }


        /// <summary>
        /// Создает целевой список параметров формы
        /// </summary>
        public void CreateResultFormParameters()
        {
            var organisationParams = ResultParameters;

            // Values are read from the text boxes at the moment of the call, so later edits are
            // not included.
            var requestParams = new FormParameterList(
               new[] { new Parameter { Name="BuhPos", Value =  BuhPosition },
                       new Parameter { Name="MainBuh", Value = BuhName } }
            );
            if (requestParams != null)
            {
                organisationParams.AddRange(requestParams);
            }
            ResultParameters = organisationParams;
        }

        /// <summary>
        /// Обрабатывает событие нажатия на кнопку 'Сформировать документ'
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Parameters are built before DialogResult and Close, so a caller that gets OK from
            // ShowDialog finds them in ResultParameters.
            CreateResultFormParameters();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Освобождает контейнер компонентов ресурсов
        /// </summary>
        /// <param name="disposing">Признак указывающий, должны ли быть освобождены управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Метод инициализации компонентов формы
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMOperationDebtInfo));
            this.gpDimensionGainRequestSettings = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnPrint = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vktbBuhName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbBuhPosition = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblBuhName = new System.Windows.Forms.Label();
            this.lblBuhPosition = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpDimensionGainRequestSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpDimensionGainRequestSettings
            // 
            this.gpDimensionGainRequestSettings.Controls.Add(this.lblInfo);
            this.gpDimensionGainRequestSettings.Controls.Add(this.btnPrint);
            this.gpDimensionGainRequestSettings.Controls.Add(this.vktbBuhName);
            this.gpDimensionGainRequestSettings.Controls.Add(this.vktbBuhPosition);
            this.gpDimensionGainRequestSettings.Controls.Add(this.lblBuhName);
            this.gpDimensionGainRequestSettings.Controls.Add(this.lblBuhPosition);
            this.gpDimensionGainRequestSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDimensionGainRequestSettings.Location = new System.Drawing.Point(0, 0);
            this.gpDimensionGainRequestSettings.Name = "gpDimensionGainRequestSettings";
            this.gpDimensionGainRequestSettings.Size = new System.Drawing.Size(535, 159);
            this.gpDimensionGainRequestSettings.TabIndex = 4;
            this.gpDimensionGainRequestSettings.TabStop = false;
            this.gpDimensionGainRequestSettings.Text = "Настройка печатной формы «Уведомление о задолженности»";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(6, 25);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(515, 26);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "К уведомлению о задолженности прилагается расширенный акт сверки. Период, за кото" +
                                "рый будет\r\nсформирован расширенный акт сверки, настраивается на вкладке «Финан" +
                                "совая Дисциплина».";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(331, 125);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(186, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Сформировать документ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // vktbBuhName
            // 
            this.vktbBuhName.BackColor = System.Drawing.Color.White;
            this.vktbBuhName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbBuhName.Location = new System.Drawing.Point(331, 98);
            this.vktbBuhName.Name = "vktbBuhName";
            this.vktbBuhName.Size = new System.Drawing.Size(186, 20);
            this.vktbBuhName.TabIndex = 5;
            // 
            // vktbBuhPosition
            // 
            this.vktbBuhPosition.BackColor = System.Drawing.Color.White;
            this.vktbBuhPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbBuhPosition.Location = new System.Drawing.Point(331, 70);
            this.vktbBuhPosition.Name = "vktbBuhPosition";
            this.vktbBuhPosition.Size = new System.Drawing.Size(186, 20);
            this.vktbBuhPosition.TabIndex = 4;
            // 
            // lblBuhName
            // 
            this.lblBuhName.AutoSize = true;
            this.lblBuhName.Location = new System.Drawing.Point(6, 100);
            this.lblBuhName.Name = "lblBuhName";
            this.lblBuhName.Size = new System.Drawing.Size(288, 13);
            this.lblBuhName.TabIndex = 3;
            this.lblBuhName.Text = "ФИО представителя СРО, подписывающего документ:";
            // 
            // lblBuhPosition
            // 
            this.lblBuhPosition.AutoSize = true;
            this.lblBuhPosition.Location = new System.Drawing.Point(6, 72);
            this.lblBuhPosition.Name = "lblBuhPosition";
            this.lblBuhPosition.Size = new System.Drawing.Size(319, 13);
            this.lblBuhPosition.TabIndex = 2;
            this.lblBuhPosition.Text = "Должность представителя СРО, подписывающего документ:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpDimensionGainRequestSettings);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(535, 159);
            this.panel1.TabIndex = 5;
            // 
            // FRMOperationDebtInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 212);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1440, 870);
            this.Name = "FRMOperationDebtInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Запрос на предоставление информации о выручке";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.gpDimensionGainRequestSettings.ResumeLayout(false);
            this.gpDimensionGainRequestSettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Controls

        private GroupBox gpDimensionGainRequestSettings;
        private Panel panel1;
        private Controls.Base.BaseButton btnPrint;
        private Controls.Base.VKTextBox vktbBuhName;
        private Controls.Base.VKTextBox vktbBuhPosition;
        private Label lblBuhName;
        private Label lblBuhPosition;
        private Label lblInfo;
        #endregion Controls
    }
}
