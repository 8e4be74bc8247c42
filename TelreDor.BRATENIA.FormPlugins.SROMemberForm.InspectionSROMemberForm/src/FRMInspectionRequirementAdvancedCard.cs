/*
 * An editing card for one inspection requirement. It holds three rich-text wordings, an act item,
 * a compliance flag and multi-select service categories and services, and a second tab has a grid
 * of linked law items. InitializeParams stores the SRO id, tree controller and inspection id.
 * InitBindings then binds the simple fields, copies the entity's wordings into holder objects
 * linked to the editors, fills the lookups from the entity's service rows and attaches the law
 * item grid. On Save or OK, editor contents and lookup selections are written back into the entity
 * before the base SaveChanged runs. The _isLoadFinished flag keeps lookup changes made during
 * loading from marking the entity modified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    [FormKey("Карточка требования")]
    public class FRMInspectionRequirementAdvancedCard : ParentBindingForm
    {
        /// <summary>
        /// Holder passed to a ReportBlock editor through SetNewLink. LoadReportBlocks fills only
        /// Text and Rtf; the other interface members keep their defaults.
        /// </summary>
        private class ReportBlockItem : StateEntity, TelreDor.WCFServer.DataContracts.Base.Interfaces.IReportBlockData
        {
            #region IReportBlockData Members

            public string Code { get; set; }
            public string Text {get; set; }
            public string Rtf {get; set; }
            public string BeforeGridText {get; set; }
            public string BeforeGridRtf {get; set; }
            public string GridSerialize {get; set; }
            public string AfterGridText {get; set; }
            public string AfterGridRtf {get; set; }
            public bool IsGrid {get; set; }

            #endregion
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel layForm;
        private System.Windows.Forms.Label lblName;
        private TelreDor.UI.Core.Controls.Wizards.ReportBlock rbName;
        private TelreDor.UI.Core.Controls.Wizards.ReportBlock rbNonViolationText;
        private TelreDor.UI.Core.Controls.Wizards.ReportBlock rbViolationText;
        private System.Windows.Forms.Label lblNonViolationText;
        private System.Windows.Forms.Label lblViolationText;
        private System.Windows.Forms.TableLayoutPanel layServiceCategory;
        private System.Windows.Forms.Label lblServiceCategory;
        private LightLookUp lluServiceCategory;
        private System.Windows.Forms.TableLayoutPanel layService;
        private System.Windows.Forms.Label lblService;
        private LightLookUp lluService;
        private System.Windows.Forms.TableLayoutPanel layActItem;
        private System.Windows.Forms.Label lblActItem;
        private System.Windows.Forms.TableLayoutPanel layButtons;
        private BaseButton btnSave;
        private BaseButton btnOK;
        private BaseButton btnCancel;
        private VKTextBox edtActItem;
        private VKTabControl tabForm;
        private Dotnetrix.Controls.TabPageEX tabGeneral;
        private Dotnetrix.Controls.TabPageEX tabLawAct;
        private System.Windows.Forms.TableLayoutPanel layLawAct;
        private System.Windows.Forms.TableLayoutPanel tblToolbars;
        private DataToolbar dtToolbar;
        private ToolbarButton btnShowLawActJournal;
        private CoreDataGridView dgvItems;
        private System.Windows.Forms.TableLayoutPanel tblFooter;
        private BaseButton btnSaveLA;
        private BaseButton btnOKLA;
        private BaseButton btnCancelLA;
        private VKCheckBox chbIsObeying;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLawItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;

        /// <summary>
        /// Resolved through GetDataAccess on every access rather than stored.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// One holder per rich-text editor. LoadReportBlocks must fill them before InitBindings
        /// links them to the editors.
        /// </summary>
        private ReportBlockItem nameBlock = new ReportBlockItem();
        private ReportBlockItem vioBlock = new ReportBlockItem();
        private ReportBlockItem nonVioBlock = new ReportBlockItem();

        /// <summary>
        /// Filled from the "SROId" parameter and sent as CompanyId to both lookup filters.
        /// </summary>
        private int _sroId;
        /// <summary>
        /// Cache behind GetLatestPeriodId; null until the first read.
        /// </summary>
        private int? _latestPeriodId = null;

        /// <summary>
        /// Stays false until the end of InitBindings, and OnShown sets it again. Any
        /// SelectedValueChanged raised while LoadServices fills the lookups comes before that, so
        /// loading does not mark the entity modified.
        /// </summary>
        private bool _isLoadFinished;

        /// <summary>
        /// Set in InitializeParams. The save handlers call it only when the entity is still new.
        /// </summary>
        private TreeCodeListController<T_InspectionRequirement> _codeListController = null;
        public FRMInspectionRequirementAdvancedCard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays -1 until InitializeParams reads "InspectionId"; CreateNew copies it into
        /// InspectionId.
        /// </summary>
        private int _inspectionId = -1;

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
        /// Designer layout. The law act tab has a toolbar, a grid whose columns bind by
        /// DataPropertyName to LawItemName and Comment, and a footer whose buttons reuse the
        /// general tab's click handlers. Both tabs therefore share one save path.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInspectionRequirementAdvancedCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.layForm = new System.Windows.Forms.TableLayoutPanel();
            this.chbIsObeying = new VKCheckBox();
            this.lblName = new System.Windows.Forms.Label();
            this.rbName = new TelreDor.UI.Core.Controls.Wizards.ReportBlock();
            this.rbNonViolationText = new TelreDor.UI.Core.Controls.Wizards.ReportBlock();
            this.rbViolationText = new TelreDor.UI.Core.Controls.Wizards.ReportBlock();
            this.lblNonViolationText = new System.Windows.Forms.Label();
            this.lblViolationText = new System.Windows.Forms.Label();
            this.layServiceCategory = new System.Windows.Forms.TableLayoutPanel();
            this.lblServiceCategory = new System.Windows.Forms.Label();
            this.lluServiceCategory = new LightLookUp();
            this.layService = new System.Windows.Forms.TableLayoutPanel();
            this.lblService = new System.Windows.Forms.Label();
            this.lluService = new LightLookUp();
            this.layActItem = new System.Windows.Forms.TableLayoutPanel();
            this.lblActItem = new System.Windows.Forms.Label();
            this.edtActItem = new VKTextBox();
            this.layButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new BaseButton();
            this.btnOK = new BaseButton();
            this.btnCancel = new BaseButton();
            this.tabForm = new VKTabControl();
            this.tabGeneral = new Dotnetrix.Controls.TabPageEX();
            this.tabLawAct = new Dotnetrix.Controls.TabPageEX();
            this.layLawAct = new System.Windows.Forms.TableLayoutPanel();
            this.tblToolbars = new System.Windows.Forms.TableLayoutPanel();
            this.dtToolbar = new DataToolbar();
            this.btnShowLawActJournal = new ToolbarButton();
            this.dgvItems = new CoreDataGridView();
            this.tblFooter = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveLA = new BaseButton();
            this.btnOKLA = new BaseButton();
            this.btnCancelLA = new BaseButton();
            this.colLawItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.layForm.SuspendLayout();
            this.layServiceCategory.SuspendLayout();
            this.layService.SuspendLayout();
            this.layActItem.SuspendLayout();
            this.layButtons.SuspendLayout();
            this.tabForm.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabLawAct.SuspendLayout();
            this.layLawAct.SuspendLayout();
            this.tblToolbars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.tblFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // layForm
            // 
            this.layForm.ColumnCount = 1;
            this.layForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layForm.Controls.Add(this.chbIsObeying, 0, 8);
            this.layForm.Controls.Add(this.lblName, 0, 0);
            this.layForm.Controls.Add(this.rbName, 0, 1);
            this.layForm.Controls.Add(this.rbNonViolationText, 0, 3);
            this.layForm.Controls.Add(this.rbViolationText, 0, 5);
            this.layForm.Controls.Add(this.lblNonViolationText, 0, 2);
            this.layForm.Controls.Add(this.lblViolationText, 0, 4);
            this.layForm.Controls.Add(this.layServiceCategory, 0, 6);
            this.layForm.Controls.Add(this.layService, 0, 7);
            this.layForm.Controls.Add(this.layActItem, 0, 8);
            this.layForm.Controls.Add(this.layButtons, 0, 10);
            this.layForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layForm.Location = new System.Drawing.Point(0, 0);
            this.layForm.Margin = new System.Windows.Forms.Padding(0);
            this.layForm.Name = "layForm";
            this.layForm.RowCount = 11;
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layForm.Size = new System.Drawing.Size(693, 576);
            this.layForm.TabIndex = 4;
            // 
            // chbIsObeying
            // 
            this.chbIsObeying.AutoSize = true;
            this.chbIsObeying.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbIsObeying.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbIsObeying.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbIsObeying.Location = new System.Drawing.Point(3, 493);
            this.chbIsObeying.Name = "chbIsObeying";
            this.chbIsObeying.Size = new System.Drawing.Size(687, 20);
            this.chbIsObeying.TabIndex = 12;
            this.chbIsObeying.Text = "Соблюдение требований";
            this.chbIsObeying.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbIsObeying.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(687, 26);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Мероприятие:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbName
            // 
            this.rbName.BackColor = System.Drawing.Color.Transparent;
            this.rbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rbName.CodePanelVisible = false;
            this.rbName.CustomButtonVisible = false;
            this.rbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbName.Location = new System.Drawing.Point(4, 30);
            this.rbName.Margin = new System.Windows.Forms.Padding(4);
            this.rbName.Name = "rbName";
            this.rbName.Rtf = "{\\rtf1\\ansi\\ansicpg1251\\deff0\\deflang1049{\\fonttbl{\\f0\\fnil\\fcharset0 Times New Roman;}{\\f1\\fnil\\fcharset204{\\*\\fname Times New Roman;}Times New Roman CYR;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs24  \\f1\\par\r\n}\r\n";
            this.rbName.Size = new System.Drawing.Size(685, 112);
            this.rbName.TabIndex = 1;
            // 
            // rbNonViolationText
            // 
            this.rbNonViolationText.BackColor = System.Drawing.Color.Transparent;
            this.rbNonViolationText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rbNonViolationText.CodePanelVisible = false;
            this.rbNonViolationText.CustomButtonVisible = false;
            this.rbNonViolationText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbNonViolationText.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbNonViolationText.Location = new System.Drawing.Point(4, 176);
            this.rbNonViolationText.Margin = new System.Windows.Forms.Padding(4);
            this.rbNonViolationText.Name = "rbNonViolationText";
            this.rbNonViolationText.Rtf = "{\\rtf1\\ansi\\ansicpg1251\\deff0\\deflang1049{\\fonttbl{\\f0\\fnil\\fcharset0 Times New Roman;}{\\f1\\fnil\\fcharset204{\\*\\fname Times New Roman;}Times New Roman CYR;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs24  \\f1\\par\r\n}\r\n";
            this.rbNonViolationText.Size = new System.Drawing.Size(685, 112);
            this.rbNonViolationText.TabIndex = 2;
            // 
            // rbViolationText
            // 
            this.rbViolationText.BackColor = System.Drawing.Color.Transparent;
            this.rbViolationText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rbViolationText.CodePanelVisible = false;
            this.rbViolationText.CustomButtonVisible = false;
            this.rbViolationText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbViolationText.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbViolationText.Location = new System.Drawing.Point(4, 322);
            this.rbViolationText.Margin = new System.Windows.Forms.Padding(4);
            this.rbViolationText.Name = "rbViolationText";
            this.rbViolationText.Rtf = "{\\rtf1\\ansi\\ansicpg1251\\deff0\\deflang1049{\\fonttbl{\\f0\\fnil\\fcharset0 Times New Roman;}{\\f1\\fnil\\fcharset204{\\*\\fname Times New Roman;}Times New Roman CYR;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs24  \\f1\\par\r\n}\r\n";
            this.rbViolationText.Size = new System.Drawing.Size(685, 112);
            this.rbViolationText.TabIndex = 3;
            // 
            // lblNonViolationText
            // 
            this.lblNonViolationText.AutoSize = true;
            this.lblNonViolationText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNonViolationText.Location = new System.Drawing.Point(3, 146);
            this.lblNonViolationText.Name = "lblNonViolationText";
            this.lblNonViolationText.Size = new System.Drawing.Size(687, 26);
            this.lblNonViolationText.TabIndex = 4;
            this.lblNonViolationText.Text = "Формулировка без нарушения:";
            this.lblNonViolationText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblViolationText
            // 
            this.lblViolationText.AutoSize = true;
            this.lblViolationText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblViolationText.Location = new System.Drawing.Point(3, 292);
            this.lblViolationText.Name = "lblViolationText";
            this.lblViolationText.Size = new System.Drawing.Size(687, 26);
            this.lblViolationText.TabIndex = 5;
            this.lblViolationText.Text = "Формулировка с нарушением:";
            this.lblViolationText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // layServiceCategory
            // 
            this.layServiceCategory.ColumnCount = 2;
            this.layServiceCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layServiceCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layServiceCategory.Controls.Add(this.lblServiceCategory, 0, 0);
            this.layServiceCategory.Controls.Add(this.lluServiceCategory, 1, 0);
            this.layServiceCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layServiceCategory.Location = new System.Drawing.Point(3, 441);
            this.layServiceCategory.Name = "layServiceCategory";
            this.layServiceCategory.RowCount = 1;
            this.layServiceCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layServiceCategory.Size = new System.Drawing.Size(687, 20);
            this.layServiceCategory.TabIndex = 6;
            // 
            // lblServiceCategory
            // 
            this.lblServiceCategory.AutoSize = true;
            this.lblServiceCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblServiceCategory.Location = new System.Drawing.Point(0, 0);
            this.lblServiceCategory.Margin = new System.Windows.Forms.Padding(0);
            this.lblServiceCategory.Name = "lblServiceCategory";
            this.lblServiceCategory.Size = new System.Drawing.Size(343, 20);
            this.lblServiceCategory.TabIndex = 0;
            this.lblServiceCategory.Text = "Группы видов работ:";
            this.lblServiceCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lluServiceCategory
            // 
            this.lluServiceCategory.BackColor = System.Drawing.SystemColors.Control;
            this.lluServiceCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluServiceCategory.IsMultiSelect = true;
            this.lluServiceCategory.Location = new System.Drawing.Point(343, 0);
            this.lluServiceCategory.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategory;
            this.lluServiceCategory.Margin = new System.Windows.Forms.Padding(0);
            this.lluServiceCategory.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluServiceCategory.MaxLenght = 32767;
            this.lluServiceCategory.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluServiceCategory.Multiline = false;
            this.lluServiceCategory.MustHaveNullableValue = true;
            this.lluServiceCategory.Name = "lluServiceCategory";
            this.lluServiceCategory.SelectedValue = null;
            this.lluServiceCategory.Size = new System.Drawing.Size(344, 20);
            this.lluServiceCategory.TabIndex = 1;
            this.lluServiceCategory.SelectedValueChanged += new System.EventHandler(this.lluServiceCategory_SelectedValueChanged);
            this.lluServiceCategory.BeforeLookUpFilter += new DictionaryEventHandler(this.lluServiceCategory_BeforeLookUpFilter);
            // 
            // layService
            // 
            this.layService.ColumnCount = 2;
            this.layService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layService.Controls.Add(this.lblService, 0, 0);
            this.layService.Controls.Add(this.lluService, 1, 0);
            this.layService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layService.Location = new System.Drawing.Point(3, 467);
            this.layService.Name = "layService";
            this.layService.RowCount = 1;
            this.layService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layService.Size = new System.Drawing.Size(687, 20);
            this.layService.TabIndex = 7;
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblService.Location = new System.Drawing.Point(0, 0);
            this.lblService.Margin = new System.Windows.Forms.Padding(0);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(343, 20);
            this.lblService.TabIndex = 0;
            this.lblService.Text = "Виды работ:";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lluService
            // 
            this.lluService.BackColor = System.Drawing.SystemColors.Control;
            this.lluService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluService.IsClearDataSourceHash = true;
            this.lluService.IsMultiSelect = true;
            this.lluService.Location = new System.Drawing.Point(343, 0);
            this.lluService.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Service;
            this.lluService.Margin = new System.Windows.Forms.Padding(0);
            this.lluService.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluService.MaxLenght = 32767;
            this.lluService.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluService.Multiline = false;
            this.lluService.MustHaveNullableValue = true;
            this.lluService.Name = "lluService";
            this.lluService.SelectedValue = null;
            this.lluService.Size = new System.Drawing.Size(344, 20);
            this.lluService.TabIndex = 1;
            this.lluService.SelectedValueChanged += new System.EventHandler(this.lluService_SelectedValueChanged);
            this.lluService.BeforeLookUpFilter += new DictionaryEventHandler(this.lluService_BeforeLookUpFilter);
            // 
            // layActItem
            // 
            this.layActItem.ColumnCount = 2;
            this.layActItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layActItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layActItem.Controls.Add(this.lblActItem, 0, 0);
            this.layActItem.Controls.Add(this.edtActItem, 1, 0);
            this.layActItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layActItem.Location = new System.Drawing.Point(3, 519);
            this.layActItem.Name = "layActItem";
            this.layActItem.RowCount = 1;
            this.layActItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layActItem.Size = new System.Drawing.Size(687, 20);
            this.layActItem.TabIndex = 8;
            // 
            // lblActItem
            // 
            this.lblActItem.AutoSize = true;
            this.lblActItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActItem.Location = new System.Drawing.Point(0, 0);
            this.lblActItem.Margin = new System.Windows.Forms.Padding(0);
            this.lblActItem.Name = "lblActItem";
            this.lblActItem.Size = new System.Drawing.Size(343, 20);
            this.lblActItem.TabIndex = 0;
            this.lblActItem.Text = "Пункт акта:";
            this.lblActItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtActItem
            // 
            this.edtActItem.BackColor = System.Drawing.Color.White;
            this.edtActItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtActItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtActItem.Location = new System.Drawing.Point(343, 0);
            this.edtActItem.Margin = new System.Windows.Forms.Padding(0);
            this.edtActItem.Name = "edtActItem";
            this.edtActItem.Size = new System.Drawing.Size(344, 20);
            this.edtActItem.TabIndex = 1;
            // 
            // layButtons
            // 
            this.layButtons.ColumnCount = 4;
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.layButtons.Controls.Add(this.btnSave, 1, 0);
            this.layButtons.Controls.Add(this.btnOK, 2, 0);
            this.layButtons.Controls.Add(this.btnCancel, 3, 0);
            this.layButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layButtons.Location = new System.Drawing.Point(3, 545);
            this.layButtons.Name = "layButtons";
            this.layButtons.RowCount = 1;
            this.layButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layButtons.Size = new System.Drawing.Size(687, 28);
            this.layButtons.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(337, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(457, 0);
            this.btnOK.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(577, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabForm
            // 
            this.tabForm.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTab;
            this.tabForm.Controls.Add(this.tabGeneral);
            this.tabForm.Controls.Add(this.tabLawAct);
            this.tabForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabForm.FlatBorderColor = System.Drawing.Color.FromArgb(135, 171, 218);
            this.tabForm.Location = new System.Drawing.Point(1, 30);
            this.tabForm.Name = "tabForm";
            this.tabForm.Padding = new System.Drawing.Point(3, 0);
            this.tabForm.Size = new System.Drawing.Size(701, 603);
            this.tabForm.TabIndex = 5;
            this.tabForm.UseVisualStyles = false;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.layForm);
            this.tabGeneral.Location = new System.Drawing.Point(4, 23);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(693, 576);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "Основные данные";
            // 
            // tabLawAct
            // 
            this.tabLawAct.Controls.Add(this.layLawAct);
            this.tabLawAct.Location = new System.Drawing.Point(4, 23);
            this.tabLawAct.Name = "tabLawAct";
            this.tabLawAct.Size = new System.Drawing.Size(693, 576);
            this.tabLawAct.TabIndex = 1;
            this.tabLawAct.Text = "Привязка к нормативке";
            // 
            // layLawAct
            // 
            this.layLawAct.ColumnCount = 1;
            this.layLawAct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layLawAct.Controls.Add(this.tblToolbars, 0, 0);
            this.layLawAct.Controls.Add(this.dgvItems, 0, 1);
            this.layLawAct.Controls.Add(this.tblFooter, 0, 2);
            this.layLawAct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layLawAct.Location = new System.Drawing.Point(0, 0);
            this.layLawAct.Margin = new System.Windows.Forms.Padding(0);
            this.layLawAct.Name = "layLawAct";
            this.layLawAct.RowCount = 3;
            this.layLawAct.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layLawAct.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layLawAct.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.layLawAct.Size = new System.Drawing.Size(693, 576);
            this.layLawAct.TabIndex = 5;
            // 
            // tblToolbars
            // 
            this.tblToolbars.ColumnCount = 3;
            this.tblToolbars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblToolbars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblToolbars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblToolbars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblToolbars.Controls.Add(this.dtToolbar, 0, 0);
            this.tblToolbars.Controls.Add(this.btnShowLawActJournal, 1, 0);
            this.tblToolbars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblToolbars.Location = new System.Drawing.Point(0, 0);
            this.tblToolbars.Margin = new System.Windows.Forms.Padding(0);
            this.tblToolbars.Name = "tblToolbars";
            this.tblToolbars.RowCount = 1;
            this.tblToolbars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblToolbars.Size = new System.Drawing.Size(693, 52);
            this.tblToolbars.TabIndex = 0;
            // 
            // dtToolbar
            // 
            this.dtToolbar.AddEnabled = true;
            this.dtToolbar.AddVisible = true;
            this.dtToolbar.AutoSize = true;
            this.dtToolbar.CopyEnabled = false;
            this.dtToolbar.CopyVisible = false;
            this.dtToolbar.DeleteEnabled = true;
            this.dtToolbar.DeleteVisible = true;
            this.dtToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtToolbar.DocumentBindingAutoVisibility = false;
            this.dtToolbar.DocumentBindingEnabled = false;
            this.dtToolbar.DocumentBindingVisible = false;
            this.dtToolbar.EditEnabled = false;
            this.dtToolbar.EditVisible = false;
            this.dtToolbar.EnterOnBasisVisible = false;
            this.dtToolbar.Location = new System.Drawing.Point(0, 0);
            this.dtToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.dtToolbar.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtToolbar.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtToolbar.Name = "dtToolbar";
            this.dtToolbar.RefreshVisible = false;
            this.dtToolbar.SaveEnabled = false;
            this.dtToolbar.SaveVisible = false;
            this.dtToolbar.Size = new System.Drawing.Size(126, 42);
            this.dtToolbar.TabIndex = 0;
            this.dtToolbar.UndeleteVisible = false;
            // 
            // btnShowLawActJournal
            // 
            this.btnShowLawActJournal.AutoSize = true;
            this.btnShowLawActJournal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnShowLawActJournal.BackColor = System.Drawing.Color.Transparent;
            this.btnShowLawActJournal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShowLawActJournal.Image = Properties.Resources.icon_file;
            this.btnShowLawActJournal.Location = new System.Drawing.Point(126, 0);
            this.btnShowLawActJournal.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowLawActJournal.Name = "btnShowLawActJournal";
            this.btnShowLawActJournal.Size = new System.Drawing.Size(42, 42);
            this.btnShowLawActJournal.TabIndex = 1;
            this.btnShowLawActJournal.ToolTip = "Журнал нормативно-правовых актов";
            this.btnShowLawActJournal.Click += new System.EventHandler(this.btnShowLawActJournal_Click);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AllowUserToOrderColumns = true;
            this.dgvItems.AllowUserToResizeRows = false;
            this.dgvItems.AutoGenerateColumns = false;
            this.dgvItems.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItems.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLawItemName,
            this.colComment,
            this.colFake});
            this.dgvItems.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItems.EnableHeadersVisualStyles = false;
            this.dgvItems.Location = new System.Drawing.Point(2, 54);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(2);
            this.dgvItems.Name = "dgvItems";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItems.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItems.RowTemplate.Height = 24;
            this.dgvItems.Size = new System.Drawing.Size(689, 486);
            this.dgvItems.TabIndex = 1;
            // 
            // tblFooter
            // 
            this.tblFooter.ColumnCount = 4;
            this.tblFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblFooter.Controls.Add(this.btnSaveLA, 1, 0);
            this.tblFooter.Controls.Add(this.btnOKLA, 2, 0);
            this.tblFooter.Controls.Add(this.btnCancelLA, 3, 0);
            this.tblFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblFooter.Location = new System.Drawing.Point(3, 545);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.RowCount = 1;
            this.tblFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFooter.Size = new System.Drawing.Size(687, 28);
            this.tblFooter.TabIndex = 2;
            // 
            // btnSaveLA
            // 
            this.btnSaveLA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveLA.BackgroundImage")));
            this.btnSaveLA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveLA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveLA.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnSaveLA.FlatAppearance.BorderSize = 0;
            this.btnSaveLA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveLA.Location = new System.Drawing.Point(337, 0);
            this.btnSaveLA.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnSaveLA.Name = "btnSaveLA";
            this.btnSaveLA.Size = new System.Drawing.Size(100, 28);
            this.btnSaveLA.TabIndex = 0;
            this.btnSaveLA.Text = "Сохранить";
            this.btnSaveLA.UseVisualStyleBackColor = true;
            this.btnSaveLA.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOKLA
            // 
            this.btnOKLA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOKLA.BackgroundImage")));
            this.btnOKLA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOKLA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOKLA.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOKLA.FlatAppearance.BorderSize = 0;
            this.btnOKLA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOKLA.Location = new System.Drawing.Point(457, 0);
            this.btnOKLA.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnOKLA.Name = "btnOKLA";
            this.btnOKLA.Size = new System.Drawing.Size(100, 28);
            this.btnOKLA.TabIndex = 1;
            this.btnOKLA.Text = "ОК";
            this.btnOKLA.UseVisualStyleBackColor = true;
            this.btnOKLA.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelLA
            // 
            this.btnCancelLA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancelLA.BackgroundImage")));
            this.btnCancelLA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelLA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancelLA.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancelLA.FlatAppearance.BorderSize = 0;
            this.btnCancelLA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelLA.Location = new System.Drawing.Point(577, 0);
            this.btnCancelLA.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnCancelLA.Name = "btnCancelLA";
            this.btnCancelLA.Size = new System.Drawing.Size(100, 28);
            this.btnCancelLA.TabIndex = 2;
            this.btnCancelLA.Text = "Отмена";
            this.btnCancelLA.UseVisualStyleBackColor = true;
            this.btnCancelLA.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // colLawItemName
            // 
            this.colLawItemName.DataPropertyName = "LawItemName";
            this.colLawItemName.HeaderText = "Ссылка на нормативный документ";
            this.colLawItemName.Name = "colLawItemName";
            this.colLawItemName.Width = 300;
            // 
            // colComment
            // 
            this.colComment.DataPropertyName = "Comment";
            this.colComment.HeaderText = "Примечание";
            this.colComment.Name = "colComment";
            this.colComment.Width = 200;
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            this.colFake.ReadOnly = true;
            // 
            // FRMInspectionRequirementAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 656);
            this.Controls.Add(this.tabForm);
            this.MaximumSize = new System.Drawing.Size(1920, 1040);
            this.Name = "FRMInspectionRequirementAdvancedCard";
            this.Text = "Карточка требования";
            this.Controls.SetChildIndex(this.tabForm, 0);
            this.layForm.ResumeLayout(false);
            this.layForm.PerformLayout();
            this.layServiceCategory.ResumeLayout(false);
            this.layServiceCategory.PerformLayout();
            this.layService.ResumeLayout(false);
            this.layService.PerformLayout();
            this.layActItem.ResumeLayout(false);
            this.layActItem.PerformLayout();
            this.layButtons.ResumeLayout(false);
            this.tabForm.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabLawAct.ResumeLayout(false);
            this.layLawAct.ResumeLayout(false);
            this.tblToolbars.ResumeLayout(false);
            this.tblToolbars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.tblFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Starts every plain-text field empty and every RTF field with the "EmptyRTF" parameter
        /// value, so each editor opens on a valid RTF document. If InitializeParams has not run,
        /// InspectionId becomes -1.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            var emptyRTF = DataAccess.GetParametrBySysName("EmptyRTF");
            T_InspectionRequirement newRequirement = new T_InspectionRequirement()
            {
                NameText = string.Empty,
                NameRtf = emptyRTF.Value,
                ViolationText = string.Empty,
                ViolationRtf = emptyRTF.Value,
                NonViolationText = string.Empty,
                NonViolationRtf = emptyRTF.Value,
                ActItem = string.Empty,
                IsObeyingRequirement = false,
                InspectionId = _inspectionId
            };

            return newRequirement;
        }

        /// <summary>
        /// Only the law item data source gets a blank entity here; any other name falls through to
        /// the base class.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_InspectionRequirementLawItem":
                    return new T_InspectionRequirementLawItem();
            }

            return base.CreateNew(dataSourceName);
        }

        public override TelreDor.WCFServer.DataContracts.Base.StateEntity GetById(int id)
        {
            return DataAccess.GetInspectionRequirementById(id);
        }

        /// <summary>
        /// The order matters: holders are filled before SetNewLink and the lookups are filled
        /// before the flag is set, so loading is not treated as a user edit.
        /// </summary>
        public override void InitBindings()
        {
            AddParentBinding("ActItem", edtActItem);
            AddParentBinding("IsObeyingRequirement", chbIsObeying);
            LoadReportBlocks();
            rbName.SetNewLink(nameBlock);
            rbNonViolationText.SetNewLink(nonVioBlock);
            rbViolationText.SetNewLink(vioBlock);
            LoadServices();
            InitDataSource<T_InspectionRequirementLawItem>("T_InspectionRequirementLawItem", dgvItems, dtToolbar);
            _isLoadFinished = true;
        }


        #region Работа с формулировками
        /// <summary>
        /// Copies the entity's six wording fields into the holders. On save, CollectReportBlocks
        /// reads the editors directly, not these holders.
        /// </summary>
        private void LoadReportBlocks()
        {
            var entity = GetParentEntity<T_InspectionRequirement>();
            nameBlock.Text = entity.NameText;
            nameBlock.Rtf = entity.NameRtf;
            vioBlock.Text = entity.ViolationText;
            vioBlock.Rtf = entity.ViolationRtf;
            nonVioBlock.Text = entity.NonViolationText;
            nonVioBlock.Rtf = entity.NonViolationRtf;
        }

        /// <summary>
        /// A service row with no ServiceId stands for a category-level selection; a row with a
        /// ServiceId stands for a selected service. Example: rows {category 5, no service} and
        /// {category 5, service 12} select category 5 in the category lookup and service 12 in the
        /// service lookup. OfType&lt;object&gt; drops lookups that came back null. Categories go
        /// first because changing the category selection clears the service lookup.
        /// </summary>
        private void LoadServices()
        {
            var entity = GetParentEntity<T_InspectionRequirement>();

            var categories = entity.T_InspectionRequirementService
                .Where(p => !p.ServiceId.HasValue)
                .Select(p => DataAccess.GetServiceCategoryLookupById(p.CategoryId))
                .OfType<object>()
                .ToList();
            lluServiceCategory.SelectItem(categories);

            var services = entity.T_InspectionRequirementService
                .Where(p => p.ServiceId.HasValue)
                .Select(p => DataAccess.GetServiceLookupById(p.ServiceId.Value))
                .OfType<object>()
                .ToList();
            lluService.SelectItem(services);
        }
        #endregion

        #region Сохранение


        /// <summary>
        /// Sends the parent entity to the server and replaces it with the returned one. Any
        /// exception is swallowed and reported only as false.
        /// </summary>
        public override bool Save()
        {
            try
            {
                var entity = GetParentEntity<T_InspectionRequirement>();
                ReloadParentEntity(DataAccess.SaveInspectionRequirement(entity));
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies plain text and RTF from each editor back into the entity. Both save handlers call
        /// it before saving.
        /// </summary>
        private void CollectReportBlocks()
        {
            var entity = GetParentEntity<T_InspectionRequirement>();
            entity.NameText = rbName.Text;
            entity.NameRtf = rbName.Rtf;

            entity.NonViolationText = rbNonViolationText.Text;
            entity.NonViolationRtf = rbNonViolationText.Rtf;

            entity.ViolationText = rbViolationText.Text;
            entity.ViolationRtf = rbViolationText.Rtf;
        }

        /// <summary>
        /// Rebuilds the service rows from the two lookups. A category becomes a row with a null
        /// ServiceId; a service becomes a row with its own CategoryId and Id. Existing rows are not
        /// removed but flagged deleted and modified, and the new rows are appended as new. Example:
        /// with 2 existing rows, 1 selected category and 2 selected services, the list ends with 5
        /// rows, 2 of them deleted.
        /// </summary>
        private void CollectServices()
        {
            var categories = lluServiceCategory.SelectedItems.Cast<TelreDor.WCFServer.DataContracts.LookUpViews.ServiceCategoryLookUpItem>().ToList();
            var services = lluService.SelectedItems.Cast<TelreDor.WCFServer.DataContracts.LookUpViews.ServiceLookUpItem>().ToList();
            var serializeItems = new List<T_InspectionRequirementService>();
            serializeItems.AddRange(categories.Select(p => new T_InspectionRequirementService
            {
                CategoryId = p.Id,
                ServiceId = null,
            }));
            serializeItems.AddRange(services.Select(p => new T_InspectionRequirementService
            {
                CategoryId = p.CategoryId,
                ServiceId = p.Id
            }));

            var entity = GetParentEntity<T_InspectionRequirement>();
            foreach (T_InspectionRequirementService item in entity.T_InspectionRequirementService)
            {
                item.IsDeleted = true;
                item.SetAsModified();
            }
            foreach (T_InspectionRequirementService item in serializeItems)
            {
                item.SetAsNew();
            }

            entity.T_InspectionRequirementService.AddRange(serializeItems);
        }
        #endregion

        #region Button handlers
        /// <summary>
        /// Sets the load flag again after the base handler, so later lookup changes count as edits.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _isLoadFinished = true;
        }

        /// <summary>
        /// Collects editors and lookups, lets the tree controller handle a new entity, then saves.
        /// The result is ignored and the form stays open.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            CollectReportBlocks();
            CollectServices();
            var entity = GetParentEntity<T_InspectionRequirement>();
            if (entity.IsNew())
            {
                _codeListController.AfterCreateNew(entity);
            }
            SaveChanged(false);
        }

        /// <summary>
        /// Same steps as btnSave_Click, but the form closes with DialogResult.Yes only when
        /// SaveChanged returns Yes.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            CollectReportBlocks();
            CollectServices();
            var entity = GetParentEntity<T_InspectionRequirement>();
            if (entity.IsNew())
            {
                _codeListController.AfterCreateNew(entity);
            }

            if (SaveChanged(false) == System.Windows.Forms.DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        /// <summary>
        /// Closes without collecting the editors or lookups.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        /// <summary>
        /// Limits categories to the current SRO and to the latest period, which is fetched lazily.
        /// </summary>
        private void lluServiceCategory_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            FormParameterList parameter = e.FormParametrList;
            parameter.Add(new Parameter("CompanyId", _sroId));
            parameter.Add(new Parameter("PeriodId", GetLatestPeriodId));
        }

        /// <summary>
        /// The first read asks DataAccess and caches the result. A null answer is not cached, so
        /// the next read asks again.
        /// </summary>
        private System.Int32? GetLatestPeriodId
        {
            get
            {
                if (!_latestPeriodId.HasValue)
                {
                    _latestPeriodId = DataAccess.GetLatestPeriodId();
                }
                return _latestPeriodId;
            }
        }

        /// <summary>
        /// Reads the three values that CreateNew, the lookup filters and the save handlers depend
        /// on, then passes the list to the base class.
        /// </summary>
        public override void InitializeParams(FormParameterList parameterList)
        {
            _sroId = parameterList["SROId"].Parse<int>();
            _codeListController = parameterList["RequirementTreeController"].Parse<TreeCodeListController<T_InspectionRequirement>>();
            _inspectionId = parameterList["InspectionId"].Parse<int>();
            base.InitializeParams(parameterList);
        }

        /// <summary>
        /// Only law items are checked. A missing current item throws, and an empty LawItemName
        /// marks an error on the item and adds an error result. Other data sources pass unchecked.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_InspectionRequirementLawItem":
                    var entity = GetCurrentItem<T_InspectionRequirementLawItem>("T_InspectionRequirementLawItem");
                    if (entity == null)
                    {
                        throw new NullReferenceException();
                    }
                    if (string.IsNullOrEmpty(entity.LawItemName))
                    {
                        entity.SetError("T_InspectionRequirementLawItem", "Поле \"Ссылка на норамтивный документ\" не может быть пустым.");
                        e.AddErrorResult();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Marks the entity modified once loading is done. The service lookup's filter and
        /// selection are always cleared, so changing categories discards any chosen services.
        /// </summary>
        private void lluServiceCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_isLoadFinished)
            {
                T_InspectionRequirement entity = GetParentEntity<T_InspectionRequirement>();
                if (entity != null)
                {
                    entity.SetAsModified();
                }
            }
            lluService.ClearFilter();
            lluService.SelectItem(null);
        }

        /// <summary>
        /// Passes the SRO and the ids of the currently selected categories. Example: with
        /// categories 3 and 7 selected, CategoryIds is [3, 7].
        /// </summary>
        private void lluService_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            FormParameterList param = e.FormParametrList;
            param.Add(new Parameter("CompanyId", _sroId));

            List<int> categoryIds = lluServiceCategory.SelectedItems.Cast<TelreDor.WCFServer.DataContracts.LookUpViews.ServiceCategoryLookUpItem>().ToList().Select(p => p.Id).ToList();
            param.Add(new Parameter("CategoryIds", categoryIds));
        }

        /// <summary>
        /// Only marks the entity modified; collection happens at save time.
        /// </summary>
        private void lluService_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_isLoadFinished)
            {
                T_InspectionRequirement entity = GetParentEntity<T_InspectionRequirement>();
                if (entity != null)
                {
                    entity.SetAsModified();
                }
            }
        }

        /// <summary>
        /// Permission overrides apply to every data source: saving, simple journal, adding, editing
        /// and deleting are allowed, and copying is not.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Opens the law act classifier as a modal dialog by its FormKey; nothing is read back into
        /// this form.
        /// </summary>
        private void btnShowLawActJournal_Click(object sender, EventArgs e)
        {
            var parameters = new FormParameterList();
            parameters["FormKey"].Value = "Классификатор нормативно-правовых актов";
            ProvidePresenter().ShowDialog(parameters);
        }
    }
}
