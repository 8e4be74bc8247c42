/*
 * A table block of a report: a code panel on the left and a grid bound to a DataTable. SetNewLink
 * (or the constructor with an item) links the block to an IReportBlockData item and restores the
 * table from its GridSerialize; each cell edit writes the serialized table back to the item. The
 * custom button rebuilds the table through the grid constructor dialog (ControllerHelper).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Controls.Wizards
{
    public class ReportGridBlock : UserControl, IAdapted
    {
        private Panel plCode;
        private Label lblCode;
        private CoreDataGridView dgvGrid;
        private BaseButton btnCustom;

        private IAdapter _adapter;
        /// <summary>
        /// Kept as StateEntity because the custom button passes the item itself to
        /// ControllerHelper. The handlers cast it to IReportBlockData each time.
        /// </summary>
        private StateEntity _item;

        public ReportGridBlock()
        {
            InitializeComponent();
        }

        public ReportGridBlock(string code, StateEntity item)
            : this()
        {
            // SetNewLink sets lblCode from the item, then the code argument below overwrites it.
            SetNewLink(item);
            lblCode.Text = code;
        }

        private void InitializeComponent()
        {
            this.plCode = new Panel();
            this.lblCode = new Label();
            this.dgvGrid = new CoreDataGridView();
            this.btnCustom = new BaseButton();
            this.plCode.SuspendLayout();
            ((ISupportInitialize)(this.dgvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // plCode
            // 
            this.plCode.Controls.Add(this.lblCode);
            this.plCode.Dock = DockStyle.Left;
            this.plCode.Name = "plCode";
            this.plCode.Width = 50;
            // 
            // lblCode
            // 
            this.lblCode.Dock = DockStyle.Fill;
            this.lblCode.Name = "lblCode";
            // 
            // dgvGrid
            // 
            this.dgvGrid.Dock = DockStyle.Fill;
            this.dgvGrid.Name = "dgvGrid";
            this.dgvGrid.TabIndex = 0;
            this.dgvGrid.CellValueChanged += new DataGridViewCellEventHandler(this.dgvGrid_CellValueChanged);
            // 
            // btnCustom
            // 
            this.btnCustom.Dock = DockStyle.Right;
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.TabIndex = 1;
            this.btnCustom.Text = "...";
            this.btnCustom.Width = 25;
            this.btnCustom.Click += new EventHandler(this.btnCustom_Click);
            // 
            // ReportGridBlock
            // 
            this.Controls.Add(this.dgvGrid);
            this.Controls.Add(this.btnCustom);
            this.Controls.Add(this.plCode);
            this.Name = "ReportGridBlock";
            this.plCode.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvGrid)).EndInit();
            this.ResumeLayout(false);
        }

        [DefaultValue(true)]
        public bool CodePanelVisible
        {
            get { return plCode.Visible; }
            set { plCode.Visible = value; }
        }

        [DefaultValue(true)]
        public bool CustomButtonVisible
        {
            get { return btnCustom.Visible; }
            set { btnCustom.Visible = value; }
        }

        [Browsable(false)]
        public CoreDataGridView DataGridView
        {
            get { return dgvGrid; }
        }

        /// <summary>
        /// Привязка блока к данным отчета
        /// </summary>
        public void SetNewLink(StateEntity item)
        {
            _item = item;
            IReportBlockData blockData = item as IReportBlockData;
            lblCode.Text = blockData != null ? blockData.Code : string.Empty;
            // When the item is not block data, null is passed as the serialized grid.
            UtlReference.DeserializeReportGridBlockFromString(dgvGrid, blockData != null ? blockData.GridSerialize : null);
        }

        /// <summary>
        /// Таблица блока в строке для сохранения
        /// </summary>
        public string SerializeToString()
        {
            // Serializes the whole grid on each call.
            return UtlReference.SerializeReportGridBlockToString(dgvGrid);
        }

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
            // The adapter is forwarded to the grid as well as kept for the constructor dialog.
            dgvGrid.SetAdapter(adapter);
        }

        /// <summary>
        /// Each committed cell change reserializes the entire table. Only cell value changes
        /// trigger this write-back.
        /// </summary>
        private void dgvGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            IReportBlockData blockData = _item as IReportBlockData;
            if (blockData != null)
                blockData.GridSerialize = SerializeToString();
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            // The grid dialog opens only after a link and an adapter are both set.
            if (_item != null && _adapter != null)
                ControllerHelper.SetNewGrid(this, _item, _adapter.ProvidePresenter());
        }
    }
}
