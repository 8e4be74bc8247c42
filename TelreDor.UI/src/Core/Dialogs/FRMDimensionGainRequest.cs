/*
 * Collects the reporting year, signer position and signer name for a printed revenue request, and
 * returns them to the caller in a parameter list. OnLoad fills the year list and the preset texts.
 * The print button turns the current control values into named parameters, sets DialogResult to OK
 * and closes the form. New entries are appended to the list passed to the constructor, so anything
 * already in that list stays ahead of them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Dialogs
{
    public partial class FRMDimensionGainRequest : DesignForm
    {
        /// <summary>
        /// The constructor replaces this initial list right away, and the property never leaves it
        /// null.
        /// </summary>
        private FormParameterList _parameters = new FormParameterList();
        public FRMDimensionGainRequest(FormParameterList parameters)
        {
            ResultParameters = parameters;
            InitializeComponent();
        }

        /// <summary>
        /// Параметры, которые возвращаются формой
        /// </summary>
        public FormParameterList ResultParameters
        {
            get
            {
                if (_parameters == null)
                {
                    _parameters = new FormParameterList();
                }
                return _parameters;
            }
            set { _parameters = value ?? new FormParameterList(); }
        }

        /// <summary>
        /// Unboxes the NullableId of the selected item, because ValueMember is set to NullableId.
        /// This relies on a year being selected.
        /// </summary>
        private int GainYear { get { return (int)vkcbGainYear.SelectedValue; } }

        private string BuhPosition { get { return vktbBuhPosition.Text; } }

        private string BuhName { get { return vktbBuhName.Text; } }

        protected override void OnLoad(EventArgs e)
        {
            vktbBuhPosition.Text = "Главный бухгалтер";
            vktbBuhName.Text = "И.И. Петров";

            var source = new List<DictionaryProperty>();

            // Before 1 April the previous year is not offered yet. On 15 March 2024 the last year
            // is 2022; from 1 April 2024 it is 2023.
            var dateToCompare = new DateTime(DateTime.Today.Year, 4, 1);
            int beginYear = 2008;
            int endYear = (DateTime.Today < dateToCompare)
                              ? DateTime.Today.Year - 2
                              : DateTime.Today.Year - 1;
            for (int i = beginYear; i <= endYear; i++)
            {
                var dp = new DictionaryProperty
                {
                    Id = i,
                    NullableId = i,
                    Value = i.ToString(),
                };
                source.Add(dp);
            }

            vkcbGainYear.DataSource = source;
            vkcbGainYear.ValueMember = "NullableId";
            vkcbGainYear.DisplayMember = "Value";

            if (source.Count > 0)
            {
                // Selects the most recent year by default.
                vkcbGainYear.SelectedIndex = source.Count - 1;
            }

            base.OnLoad(e);
        }
        public void CreateResultFormParameters()
        {
            var resParameters = ResultParameters;
            // The caller reads these values by the names Year, BuhPos and MainBuh.
            var eventParams = new FormParameterList(new[]
                {
                    new Parameter { Name = "Year", Value = GainYear },
                    new Parameter { Name = "BuhPos", Value = BuhPosition },
                    new Parameter { Name = "MainBuh", Value = BuhName }
                });

            if (eventParams != null)
            {
                // Each call appends another copy of the three entries.
                resParameters.AddRange(eventParams);
            }

            ResultParameters = resParameters;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The parameters are filled before DialogResult is set, so they are ready when
            // ShowDialog returns OK.
            CreateResultFormParameters();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
