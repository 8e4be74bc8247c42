/*
 * An address field: a text box with a "..." button that opens the address dialog (FRMAddAddress).
 * The dialog gets the current text and ResultParams (the address parts) and, on OK, returns the
 * new parts and the assembled address, which become ResultParams and Value. The change then
 * raises ValueChanged, Validating and Validated, as a lookup selection does.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Dialogs;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// ValueChanged is the event the designer attaches when the control is double-clicked.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class AddressLookup : UserControl, IAdapted
    {
        private VKTextBox vtbAddress;
        private BaseButton btnOpen;
        /// <summary>
        /// Must be set through SetAdapter before the button is clicked, since btnOpen_Click uses it
        /// without a null check.
        /// </summary>
        private IAdapter _adapter;

        public event EventHandler ValueChanged;

        public AddressLookup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text box fills the control, and the 25-pixel "..." button sits at its right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.vtbAddress = new VKTextBox();
            this.btnOpen = new BaseButton();
            this.SuspendLayout();
            // 
            // vtbAddress
            // 
            this.vtbAddress.Dock = DockStyle.Fill;
            this.vtbAddress.Name = "vtbAddress";
            this.vtbAddress.TabIndex = 0;
            this.vtbAddress.TextChanged += new EventHandler(this.vtbAddress_TextChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.Dock = DockStyle.Right;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "...";
            this.btnOpen.Width = 25;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // AddressLookup
            // 
            this.Controls.Add(this.vtbAddress);
            this.Controls.Add(this.btnOpen);
            this.Name = "AddressLookup";
            this.Size = new System.Drawing.Size(200, 20);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Адрес одной строкой
        /// </summary>
        [Bindable(true)]
        public string Value
        {
            get { return vtbAddress.Text; }
            set { vtbAddress.Text = value; }
        }

        /// <summary>
        /// Составные части адреса (PostIndex, RegionName, District, City, ...)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormParameterList ResultParams { get; set; }

        /// <summary>
        /// Passes straight through to the text box's MaxLength; the default matches that of a
        /// TextBox.
        /// </summary>
        [DefaultValue(32767)]
        public int MaxLenght
        {
            get { return vtbAddress.MaxLength; }
            set { vtbAddress.MaxLength = value; }
        }

        [DefaultValue(false)]
        public bool Multiline
        {
            get { return vtbAddress.Multiline; }
            set { vtbAddress.Multiline = value; }
        }

        /// <summary>
        /// Read-only also disables the button, so the dialog cannot change the address either.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return vtbAddress.ReadOnly; }
            set
            {
                vtbAddress.ReadOnly = value;
                btnOpen.Enabled = !value;
            }
        }

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }

        /// <summary>
        /// Raised on every text change, whether typed or set through Value after the dialog.
        /// </summary>
        private void vtbAddress_TextChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The dialog gets the caption and current text; the previous address parts are added
            // only when there are some.
            var parameters = new FormParameterList
                {
                    new Parameter("Caption", "Адрес"),
                    new Parameter("FullAdress", Value)
                };
            if (ResultParams != null)
                parameters.Add(new Parameter("ResultParams", ResultParams));

            // Blocks until the dialog closes; any result but OK leaves Value and ResultParams
            // untouched.
            FormParameterList result = _adapter.ProvidePresenter().ShowDialog<FRMAddAddress>(parameters);
            if (result["DialogResult"].Parse<DialogResult>() != DialogResult.OK)
                return;

            // The whole result list, including its DialogResult entry, becomes ResultParams and is
            // handed back on the next opening.
            ResultParams = result;
            // Setting Value changes the text, which raises ValueChanged before validation runs.
            Value = result["Address"].Parse<string>();

            // Raises Validating and then Validated as if focus had left the control, so their
            // handlers see the dialog's result; Validated is skipped when a handler sets Cancel.
            var cancel = new CancelEventArgs(false);
            OnValidating(cancel);
            if (!cancel.Cancel)
                OnValidated(EventArgs.Empty);
        }
    }
}
