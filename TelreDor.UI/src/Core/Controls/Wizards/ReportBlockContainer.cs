/*
 * Shows the items of one named list from the hosting content adapter as a vertical stack of report
 * blocks, either text blocks or grid blocks, with a side toolbar to add and move them. SetAdapter
 * must run first, because SetDataSource stores the list name and code controller and then calls
 * ReFillControls, which reads the list through the adapter. ReFillControls disposes every block
 * and rebuilds them in list order, building a grid block when the item's IsGrid is set. The move
 * buttons hand the adapter's current item to the code controller and then rebuild, so the codes
 * and order shown come from the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Enums;

namespace TelreDor.UI.Core.Controls.Wizards
{
    public partial class ReportBlockContainer : UserControl, IAdapted
    {
        public ReportBlockContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Тип таблици для фильтра
        /// </summary>
        [Category("Manual"), DefaultValue(LookUpEnum.None)]
        public LookUpEnum LookUpType
        {
            get;
            set;
        }

        private int _startCode = 1;
        /// <summary>
        /// Код, от которого нумеруется коллекция
        /// </summary>
        [Description("Начальный код в коллекции"), DefaultValue(1)]
        [Category("Manual")]
        public int StartCode
        {
            get { return _startCode; }
            set { _startCode = value; }
        }

        /// <summary>
        /// Name of the list inside the adapter's content; it stays empty until SetDataSource is
        /// called.
        /// </summary>
        private string _dataSourceName = string.Empty;

        /// <summary>
        /// Устанавливает наименование коллекции
        /// </summary>
        /// <param name="dataSourceName"></param>
        public void SetDataSource(string dataSourceName, BaseTreeCodeListController codeController)
        {
            _dataSourceName = dataSourceName;
            _codeController = codeController;
            ReFillControls();
        }

        protected ListContentAdapter LCA
        {
            get
            {
                // The adapter is either a list adapter itself or a parent-edit adapter that wraps
                // one; any other adapter, or none, yields null, and then ListContent is null too.
                if (_adapter is ListContentAdapter)
                {
                    return (_adapter as ListContentAdapter);
                }
                if (_adapter is ParentEditContentAdapter)
                {
                    return (_adapter as ParentEditContentAdapter).ListContentAdapter;
                }
                return null;
            }
        }

        protected List<StateEntity> ListContent
        {
            get
            {
                if (LCA != null)
                {
                    return LCA.GetCurrentList<StateEntity>(_dataSourceName);
                }
                return null;
            }
        }

        /// <summary>
        /// Добавление блока
        /// </summary>
        /// <param name="item"></param>
        public void AddBlock(StateEntity item)
        {
            IReportBlockData blockData = item as IReportBlockData;
            // The default code is the start code plus the number of blocks already added: with
            // StartCode 1 and two blocks placed, _count is 2 and the code is "3.".
            string code = string.Format("{0}.", _startCode + _count);
            if (blockData != null)
            {
                //если блок грида, то не заполняем, код будет браться от грида
                code = blockData.Code;
            }
            ReportBlock curBlock = new ReportBlock(code, item);
            curBlock.SetAdapter(_adapter);
            curBlock.Rtf = blockData != null ? blockData.Rtf : string.Empty;
            curBlock.Size = new System.Drawing.Size(100, 100);
            curBlock.TabIndex = _count;
            curBlock.LookUpType = this.LookUpType;

            // Removing the handler before adding it keeps at most one subscription on the block.
            curBlock.Enter -= new EventHandler(block_Enter);
            curBlock.Enter += new EventHandler(block_Enter);

            plWorkArea.Controls.Add(curBlock);
            // WinForms docks controls from the back of the z-order first. Bringing each new
            // top-docked block to the front therefore places it below the blocks added earlier, so
            // blocks appear in list order.
            curBlock.Dock = DockStyle.Top;
            curBlock.BringToFront();

            // The count advances even when the item has its own code, so later default codes still
            // follow the block's position.
            _count++;
        }

        void block_Enter(object sender, EventArgs e)
        {
            //активация
        }

        /// <summary>
        /// Добавление блока для грида
        /// </summary>
        /// <param name="item"></param>
        public void AddGridBlock( StateEntity item)
        {
            // A null item adds nothing and leaves the count unchanged.
            if (item == null)
            {
                return;
            }
            ReportGridBlock curBlock = new ReportGridBlock();
            IReportBlockData blockData = item as IReportBlockData;
            string code = string.Format("{0}.", _startCode + _count);
            if (blockData != null)
            {
                //если блок грида, то не заполняем, код будет браться от грида
                code = blockData.Code;
            }
            curBlock = new ReportGridBlock(code, item);
            // When no serialized grid is stored, the grid's layout is requested in a dialog opened
            // through the adapter's presenter, which requires SetAdapter to have run.
            if (blockData == null || string.IsNullOrEmpty(blockData.GridSerialize))
            {
                FormParameterList parm = new FormParameterList(
                     new Parameter { Name = "FormKey", Value = "Диалог конструктора гриды" },
                     new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                     new Parameter { Name = "EditEntity", Value = new S_ReportGridParam() });
                FormParameterList resultParms = _adapter.ProvidePresenter().ShowDialog(parm);
                S_ReportGridParam newParam = resultParms.GetValue("EditEntity", (S_ReportGridParam)null);
                if (newParam == null)
                {
                    //возникает при отмене
                    _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Error("Произошла ошибка.");
                    return;
                }
                // Applies the chosen parameters to the new block's grid and stores the grid's
                // serialized form on the item, so a later rebuild finds GridSerialize set and
                // skips the dialog. Items without report data have nowhere to store it and show
                // the dialog every time.
                ReportGridParam.ApplyParametersToGrid(curBlock.DataGridView, newParam);
                if (blockData != null)
                {
                    blockData.GridSerialize = curBlock.SerializeToString();
                }
            }
            curBlock.Size = new System.Drawing.Size(100, 300);
            curBlock.TabIndex = _count;
            curBlock.SetAdapter(_adapter);

            //для активации
            curBlock.Enter -= new EventHandler(grid_Enter);
            curBlock.Enter += new EventHandler(grid_Enter);

            plWorkArea.Controls.Add(curBlock);
            curBlock.Dock = DockStyle.Top;
            curBlock.BringToFront();
            _count++;
        }

        void grid_Enter(object sender, EventArgs e)
        {
            //активация
        }
        /// <summary>
        /// Удаление блока (для отладки не удоляем)
        /// </summary>
        /// <param name="item"></param>
        public void DelBlock(StateEntity item)
        {

        }

        private int _count = 0;
        private BaseTreeCodeListController _codeController;
        public void ReFillControls()
        {
            // Disposing a control removes it from its parent's collection, so the loop runs from
            // the end to keep the remaining indices valid.
            for (int i = plWorkArea.Controls.Count - 1; i >= 0; i--)
            {
                plWorkArea.Controls[i].Dispose();
            }
            plWorkArea.Controls.Clear();
            // Resetting the count restarts default codes at StartCode and tab order at zero.
            _count = 0;
            if (ListContent != null)
            {
                foreach (StateEntity item in ListContent)
                {
                    IReportBlockData blockData = item as IReportBlockData;
                    if (item != null)
                    {
                        // Items without report data, or not marked as grids, become text blocks.
                        if (blockData == null || !blockData.IsGrid)
                        {
                            AddBlock(item);
                        }
                        else
                        {
                            AddGridBlock(item);
                        }
                    }
                }
            }
        }

        private void btAddReportBlock_Click(object sender, EventArgs e)
        {
            if (LCA != null)
            {
                // Creates a new item of the named list, marks it as text and adds it through the
                // adapter; this handler does not rebuild the blocks itself.
                IReportBlockData report = LCA.ListContent.CreateNew(_dataSourceName) as IReportBlockData;
                if (report != null)
                {
                    report.IsGrid = false;
                    LCA.Add(_dataSourceName, report as StateEntity);
                }
            }
        }

        private void btAddGridReportBlock_Click(object sender, EventArgs e)
        {
            if (LCA != null)
            {
                IReportBlockData report = LCA.ListContent.CreateNew(_dataSourceName) as IReportBlockData;
                if (report != null)
                {
                    // Works like adding a text block but marks the item as a grid, so a rebuild
                    // makes a grid block and opens the layout dialog for it.
                    report.IsGrid = true;
                    LCA.Add(_dataSourceName, report as StateEntity);
                }
            }
        }

        public void SetAdapter(TelreDor.Common.Core.Interfaces.IAdapter adapter)
        {
            // An adapter that is not a BaseContentAdapter leaves the field null, which makes LCA
            // null.
            _adapter = adapter as BaseContentAdapter;
        }

        private BaseContentAdapter _adapter;

        private void btnUp_Click(object sender, EventArgs e)
        {
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
        }

        private void btnRight_ButtonClick(object sender, EventArgs e)
        {
            if (_codeController != null)
            {
                // Moves the adapter's current item one nesting level deeper through the code
                // controller, then rebuilds every block so the codes show the change. With no
                // controller set, nothing happens.
                _codeController.HorizontalMove(LCA.GetCurrentItem<StateEntity>(_dataSourceName), ECodeMoveDirection.Right);
                ReFillControls();
            }
        }

        private void btnLeft_ButtonClick(object sender, EventArgs e)
        {
            if (_codeController != null)
            {
                // Same as the right move, but one level shallower.
                _codeController.HorizontalMove(LCA.GetCurrentItem<StateEntity>(_dataSourceName), ECodeMoveDirection.Left);
                ReFillControls();
            }
        }

        private void btnUp_ButtonClick(object sender, EventArgs e)
        {
            if (_codeController != null)
            {
                // Asks the code controller for an upward vertical move of the current item, then
                // rebuilds the blocks from the list.
                _codeController.VerticalMove(LCA.GetCurrentItem<StateEntity>(_dataSourceName), ECodeMoveDirection.Up);
                ReFillControls();
            }
        }

        private void btnDown_ButtonClick(object sender, EventArgs e)
        {
            if (_codeController != null)
            {
                // Same as the up move, but downward.
                _codeController.VerticalMove(LCA.GetCurrentItem<StateEntity>(_dataSourceName), ECodeMoveDirection.Down);
                ReFillControls();
            }
        }

    }
}
