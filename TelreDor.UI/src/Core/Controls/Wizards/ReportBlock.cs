/*
 * A text block of a report: a code panel on the left and a rich text editor. SetNewLink (or the
 * constructor with an item) links the block to an IReportBlockData item and shows its code and
 * Rtf. Each edit by the user (not a value set in code) is written back to the linked item's Text
 * and Rtf and raises SelectedValueChanged, the event the form bindings listen to. The custom button opens the lookup
 * chosen by LookUpType and inserts the selected value's text at the caret.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.UI.Core.Controls.Wizards
{
    /// <summary>
    /// Double-clicking the control in the designer wires SelectedValueChanged.
    /// </summary>
    [DefaultEvent("SelectedValueChanged")]
    public class ReportBlock : UserControl, IAdapted
    {
        private Panel plCode;
        private Label lblCode;
        private RichTextBox rtbText;
        private BaseButton btnCustom;

        private IAdapter _adapter;
        private IReportBlockData _blockData;
        /// <summary>
        /// True while Rtf or Text is being set in code. rtbText_TextChanged then skips the
        /// write-back to the item and skips the event.
        /// </summary>
        private bool _isLinkProgress;

        public event EventHandler SelectedValueChanged;

        public ReportBlock()
        {
            InitializeComponent();
        }

        public ReportBlock(string code, StateEntity item)
            : this()
        {
            // SetNewLink fills lblCode from the item's Code first, then the code argument
            // overwrites it, so this order decides which label shows.
            SetNewLink(item);
            lblCode.Text = code;
        }

        private void InitializeComponent()
        {
            this.plCode = new Panel();
            this.lblCode = new Label();
            this.rtbText = new RichTextBox();
            this.btnCustom = new BaseButton();
            this.plCode.SuspendLayout();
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
            // rtbText
            // 
            this.rtbText.BorderStyle = BorderStyle.None;
            this.rtbText.Dock = DockStyle.Fill;
            this.rtbText.Name = "rtbText";
            this.rtbText.TabIndex = 0;
            this.rtbText.TextChanged += new EventHandler(this.rtbText_TextChanged);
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
            // ReportBlock
            // 
            this.Controls.Add(this.rtbText);
            this.Controls.Add(this.btnCustom);
            this.Controls.Add(this.plCode);
            this.Name = "ReportBlock";
            this.plCode.ResumeLayout(false);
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

        /// <summary>
        /// While this is None, the custom button does nothing.
        /// </summary>
        [DefaultValue(LookUpEnum.None)]
        public LookUpEnum LookUpType { get; set; }

        public string Rtf
        {
            get { return rtbText.Rtf; }
            set
            {
                // The finally block resets the flag even if assigning malformed RTF throws.
                // Otherwise every later user edit would be ignored.
                _isLinkProgress = true;
                try
                {
                    // A null or empty value clears the editor instead of being assigned as RTF.
                    if (string.IsNullOrEmpty(value))
                        rtbText.Clear();
                    else
                        rtbText.Rtf = value;
                }
                finally
                {
                    _isLinkProgress = false;
                }
            }
        }

        /// <summary>
        /// The control's Text is the editor's plain text. Setting it in code changes neither the
        /// linked item nor raises the event.
        /// </summary>
        public override string Text
        {
            get { return rtbText.Text; }
            set
            {
                _isLinkProgress = true;
                try
                {
                    rtbText.Text = value;
                }
                finally
                {
                    _isLinkProgress = false;
                }
            }
        }

        /// <summary>
        /// Привязка блока к данным отчета
        /// </summary>
        public void SetNewLink(StateEntity item)
        {
            // A null item, or one that is not IReportBlockData, unlinks the block. The label and
            // editor are then cleared, and later edits only raise SelectedValueChanged.
            _blockData = item as IReportBlockData;
            lblCode.Text = _blockData != null ? _blockData.Code : string.Empty;
            Rtf = _blockData != null ? _blockData.Rtf : string.Empty;
        }

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }

        /// <summary>
        /// Текст в формате RTF
        /// </summary>
        public static string ConvertToRtf(string text)
        {
            // A temporary editor, disposed after use, turns plain text into an RTF document with
            // default formatting.
            using (var richTextBox = new RichTextBox())
            {
                richTextBox.Text = text;
                return richTextBox.Rtf;
            }
        }

        private void rtbText_TextChanged(object sender, EventArgs e)
        {
            if (_isLinkProgress)
                return;
            if (_blockData != null)
            {
                // Both plain text and RTF are stored, so the item's two forms stay in step.
                _blockData.Text = rtbText.Text;
                _blockData.Rtf = rtbText.Rtf;
            }
            if (SelectedValueChanged != null)
                SelectedValueChanged(this, EventArgs.Empty);
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            // The lookup needs both a lookup type and an adapter from SetAdapter.
            if (LookUpType == LookUpEnum.None || _adapter == null)
                return;
            using (var lookUp = new LightLookUp { LookUpType = LookUpType, GetOnlyMode = true })
            {
                lookUp.SetAdapter(_adapter);
                // SelectedText replaces the selection or inserts at the caret. This fires
                // TextChanged with the flag clear, so the insertion is saved and raises the event
                // like a typed edit.
                if (lookUp.ShowDialog() == DialogResult.OK)
                    rtbText.SelectedText = lookUp.SelectedText;
            }
        }
    }
}
