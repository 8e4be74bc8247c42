/*
 * A fixed-height toolbar of five buttons (exit, print, Supercharges, Excel export and Word export)
 * whose enabled and visible states the host sets through properties. The Enabled properties
 * forward straight to the buttons, while visibility is kept in private fields and pushed to the
 * buttons both when set and again in EndInit. The Excel button is shown only when its flag is on
 * and a grid to export is assigned, and ExportToExcelVisible, ExportedToExcelDataGrid and EndInit
 * all apply that same rule. Exit, print and Supercharges clicks are re-raised as the toolbar's own
 * events.
 */
using System.Windows.Forms;

using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using System;
using TelreDor.UI.Core.Controls.Base;
using System.ComponentModel;

namespace TelreDor.UI.Core.Controls
{
    public partial class CommonToolbar : UserControl, ISupportInitialize, IAdapted
    {   		                
        /// <summary>
        /// Stored by SetAdapter and only read back through ContentAdapter.
        /// </summary>
        private IAdapter _adapter;        
        
        private bool _readOnly = false;
        
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            // Setting true forces exit and print on and both exports and Supercharges off; setting
            // false changes no button, so those states must be restored through the Enabled
            // properties.
            set 
            { 
                _readOnly = value;
                if (_readOnly == true)
                {
                    cmdExit.Enabled = true;
                    cmdExportToExcel.Enabled = false;
                    cmdExportToWord.Enabled = false;
                    cmdPrint.Enabled = true;
                    cmdSupercharges.Enabled = false;
                }
            }
        }
        
        public event EventHandler ExitClick;
        
        public event EventHandler PrintClick;
        
        public event EventHandler SuperchargesClick;        
        
        private bool _exitVisible = true;
        private bool _exportToExcelVisible = true;
        private bool _printVisible = true;
        private bool _superchargesVisible = false;
        private bool _exportToWordVisible = false;  
       
        /// <summary>
        /// These Enabled properties keep no copy of their own; they read and write the button's
        /// Enabled directly.
        /// </summary>
        [Category("Button enabling")]
        [DefaultValue(false)]
        public bool PrintEnabled
        {
            get
            {
                return cmdPrint.Enabled;
            }
            set
            {
                cmdPrint.Enabled = value;
            }
        }
       
        [Category("Button enabling")]
        [DefaultValue(true)]
        public bool ExitEnabled
        {
            get
            {
                return cmdExit.Enabled;
            }
            set
            {
                cmdExit.Enabled = value;
            }
        }
        
        [Category("Button enabling")]
        [DefaultValue(false)]
        public bool ExportToExcelEnabled
        {
            get
            {
                return cmdExportToExcel.Enabled;
            }
            set
            {
                cmdExportToExcel.Enabled = value;
            }
        }
        
        [Category("Button enabling")]
        [DefaultValue(false)]
        public bool ExportToWordEnabled
        {
            get
            {
                return cmdExportToWord.Enabled;
            }
            set
            {
                cmdExportToWord.Enabled = value;
            }
        }
        
        [Category("Button visibility")]
        [DefaultValue(true)]
        public bool ExitVisible
        {
            get
            {
                // Returns the stored flag rather than cmdExit.Visible, because a WinForms
                // control's Visible getter reads false while the control or any parent is hidden,
                // so the button's value would read false before the toolbar is shown.
                return _exitVisible;
            }
            set
            {
                _exitVisible = value;
                cmdExit.Visible = value;
            }
        }
        
        [Category("Button visibility")]
        [DefaultValue(true)]
        public bool PrintVisible
        {
            get
            {
                return _printVisible;
            }
            set
            {
                _printVisible = value;
                cmdPrint.Visible = value;
            }
        }
        
        [Category("Button visibility")]
        [DefaultValue(true)]
        public bool ExportToExcelVisible
        {
            get
            {
                return _exportToExcelVisible;
            }
            set
            {
                _exportToExcelVisible = value;
                // The flag alone is not enough: setting true while ExportedDataGrid is null stores
                // true but keeps the button hidden until a grid is assigned.
                cmdExportToExcel.Visible = value && cmdExportToExcel.ExportedDataGrid != null;
            }
        }
        
        [Category("Button visibility")]
        [DefaultValue(false)]
        public bool SuperchargesVisible
        {
            get
            {
                return _superchargesVisible;
            }
            set
            {
                _superchargesVisible = value;
                cmdSupercharges.Visible = value;
            }
        }
        
        [Category("Button visibility")]
        [DefaultValue(false)]
        public bool ExportToWordVisible
        {
            get
            {
                return _exportToWordVisible;
            }
            set
            {
                _exportToWordVisible = value;
                cmdExportToWord.Visible = value;
            }
        }
       
        public CoreDataGridView ExportedToExcelDataGrid
        {
            get
            {
                return cmdExportToExcel.ExportedDataGrid;
            }
            set
            {
                cmdExportToExcel.ExportedDataGrid = value;
                // Reapplies the Excel visibility rule with the new grid; assigning null hides the
                // button even when ExportToExcelVisible is true.
                cmdExportToExcel.Visible = _exportToExcelVisible && value != null;
            }
        }

        public TelreDor.UI.Helpers.WordHelper.Orientation WordPageOrientation
        {
            get
            {
                return cmdExportToWord.Orientation;
            }
            set
            {
                cmdExportToWord.Orientation = value;
            }
        }
        
        public CommonToolbar()
        {
            InitializeComponent();
            // Matches the 42-pixel MinimumSize and MaximumSize set in InitializeComponent.
            Height = 42;
        }

        private void cmdExit_Click(object sender, System.EventArgs e)
        {
            // Raised only when a handler is attached, with the toolbar rather than the button as
            // sender.
            if (ExitClick != null)
            {
                ExitClick(this, e);
            }
        }

        private void cmdPrint_Click(object sender, System.EventArgs e)
        {            
            if (PrintClick != null)
            {
                PrintClick(this, e);
            }
        }

        private void cmdSupercharges_Click(object sender, System.EventArgs e)
        {
            if (SuperchargesClick != null)
            {
                SuperchargesClick(this, e);
            }
        }

        #region ISupportInitialize

        /// <summary>
        /// Nothing is deferred at the start of initialization; EndInit does all the work.
        /// </summary>
        public void BeginInit()
        {            
        }
        
        public void EndInit()
        {                 
            // Pushes all five stored flags to the buttons after the designer has set properties,
            // so the result does not depend on their order, for example on whether the grid was
            // assigned before or after ExportToExcelVisible.
            cmdExit.Visible = _exitVisible;
            cmdPrint.Visible = _printVisible;
            cmdSupercharges.Visible = _superchargesVisible;
            cmdExportToExcel.Visible = _exportToExcelVisible && cmdExportToExcel.ExportedDataGrid != null;
            cmdExportToWord.Visible = _exportToWordVisible;
        }

        #endregion

        #region IAdapted

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }
        protected BaseContentAdapter ContentAdapter
        {
            get
            {
                // Returns the adapter only when it is a BaseContentAdapter; when none is set or it
                // is of another type, returns null.
                if ((_adapter != null)
                    && (_adapter is BaseContentAdapter))
                {
                    return _adapter as BaseContentAdapter;
                }
                return null;
            }
        }

        #endregion
    }
}
