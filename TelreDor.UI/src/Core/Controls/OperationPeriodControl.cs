/*
 * A period picker made of a year spinner and a period list. The period list is reloaded from data
 * access for the current SROId and year whenever either changes. SetAdapter must be called first:
 * it stores the adapter and sets the year to the current one, and the year change loads the list.
 * Setting SROId before the adapter exists makes the reload fail. The list starts with a "-" entry
 * whose value is null. Any change of the selected period raises SelectedValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls
{
    [BindingControl("voc")]
    [BindingControlSelectedValue("SelectedPeriodId")]
    [DefaultEvent("SelectedValueChanged")]
    [DefaultBindingProperty("SelectedPeriodId")]
    public class OperationPeriodControl : UserControl, IAdapted
    {
        #region Designer

        private IContainer components;
        private VKNumericUpDown nudYear;
        private NullableComboBox ncbPeriod;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ncbPeriod = new NullableComboBox();
            this.nudYear = new VKNumericUpDown();
            ((ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // ncbPeriod
            // 
            this.ncbPeriod.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.ncbPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ncbPeriod.FlatStyle = FlatStyle.Flat;
            this.ncbPeriod.FormattingEnabled = true;
            this.ncbPeriod.Location = new Point(66, 2);
            this.ncbPeriod.Name = "ncbPeriod";
            this.ncbPeriod.Size = new Size(211, 21);
            this.ncbPeriod.TabIndex = 2;
            this.ncbPeriod.SelectedIndexChanged += new EventHandler(this.ncbPeriod_SelectedIndexChanged);
            // 
            // nudYear
            // 
            this.nudYear.IntValue = 2005;
            this.nudYear.Location = new Point(4, 2);
            this.nudYear.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            this.nudYear.Minimum = new decimal(new int[] { 2005, 0, 0, 0 });
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new Size(56, 20);
            this.nudYear.TabIndex = 1;
            this.nudYear.Value = new decimal(new int[] { 2005, 0, 0, 0 });
            this.nudYear.ValueChanged += new EventHandler(this.nudYear_ValueChanged);
            // 
            // OperationPeriodControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ncbPeriod);
            this.Controls.Add(this.nudYear);
            this.Name = "OperationPeriodControl";
            this.Size = new Size(280, 26);
            ((ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private fields

        private IAdapter _adapter;
        private ISponsor _dataAccessSponsor;
        private int _sroId;

        #endregion

        #region Private properties

        /// <summary>
        /// The sponsor is fetched from the adapter's presenter on first use and cached, so a new
        /// service is requested from the cached sponsor on every call.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                if (_dataAccessSponsor == null)
                    _dataAccessSponsor = _adapter.ProvidePresenter().ProvideSponsor<DataAccess>();

                return _dataAccessSponsor.GetSponsorService<DataAccess>();
            }
        }

        #endregion

        #region Constructors

        public OperationPeriodControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Events

        public event EventHandler SelectedValueChanged;

        #endregion

        #region Public properties

        public int? SelectedPeriodId
        {
            get
            {
                return (int?)ncbPeriod.NullableSelectedValue;
            }
            // Does nothing when the value is already selected or the list has not been loaded. If
            // no period has that id, FirstOrDefault returns null and the selection is cleared.
            set
            {
                if (SelectedPeriodId == value)
                    return;

                List<DictionaryProperty> periods = ncbPeriod.DataSource as List<DictionaryProperty>;
                if (periods == null)
                    return;

                ncbPeriod.SelectedItem = periods.FirstOrDefault(p => p.NullableId == value);
            }
        }

        public int SROId
        {
            get
            {
                return _sroId;
            }
            // Reloads the period list only when the id actually changes, so setting the same value
            // twice costs nothing.
            set
            {
                if (_sroId == value)
                    return;

                _sroId = value;
                OnFilterChanged();
            }
        }

        public int Year
        {
            get
            {
                return Convert.ToInt32(nudYear.Value);
            }
            // Returns early when the year is unchanged, so no reload happens. Other values reload
            // the list through the spinner's ValueChanged event, and values outside 2005 to 2050
            // are refused by the spinner.
            set
            {
                if (nudYear.Value == value)
                    return;

                nudYear.Value = value;
            }
        }

        #endregion

        #region Private methods

        private void ncbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedValueChanged != null)
                SelectedValueChanged(this, EventArgs.Empty);
        }

        private void nudYear_ValueChanged(object sender, EventArgs e)
        {
            OnFilterChanged();
        }

        private void OnFilterChanged()
        {
            // The service result gets a leading "-" item; binding to NullableId lets that item map
            // to a null SelectedPeriodId.
            ncbPeriod.DataSource = DictionaryPropertyHelper.AddNullable(this.DataAccess.GetFeePeriodOperation(SROId, Year), "-");
            ncbPeriod.DisplayMember = "Value";
            ncbPeriod.ValueMember = "NullableId";
        }

        #endregion

        #region Public methods

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
            if (_adapter == null)
                throw new ArgumentNullException("adapter");

            // The year change triggers OnFilterChanged, and through it the first load of the list,
            // using the SROId set so far (0 by default).
            Year = DateTime.Now.Year;
        }

        #endregion
    }
}
