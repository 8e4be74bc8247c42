/*
 * Lets the user pick a training stream to move trainees into, and hands the choice back to the
 * caller through ResultParams. The organization id arrives as the SROId form parameter. It is
 * added, together with the checkbox state, to every lookup query by the BeforeLookUpFilter
 * handler. Toggling the checkbox resets the lookup, so the picked stream always comes from the
 * current filter setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Components.Events;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog
{
    public partial class FRMChangeStudentEducationProgram : BaseForm
    {
        /// <summary>
        /// Organization id taken from the SROId parameter. It stays 0 when that parameter is
        /// absent, and 0 is then sent as the lookup filter.
        /// </summary>
        private int _sroId;

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMChangeStudentEducationProgram()
        {
            InitializeComponent();
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            if (parameterList.HasValue("SROId"))
                _sroId = parameterList["SROId"].Parse<int>();

            base.OnInitializeParams(parameterList);
        }

        public Int32 FilterSROId
        {
            get { return _sroId; }
        }

        public Int32 FilterIsOutsideProgram
        {
            // Sent to the lookup as IsOutsideProgram: 2 when the checkbox is ticked, 0 otherwise.
            get { return vkcbIsOutsideProgram.Checked ? 2 : 0; }
        }

        public Int32? FilterEducationProgram
        {
            // Null until a stream is picked, since the designer starts the lookup with a null
            // SelectedValue.
            get { return (Int32?)lluEducationProgram.SelectedValue; }
        }

        /// <summary>
        /// Заполняет параметры для возвращения
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                // The caller reads the button outcome under DialogResult and the chosen stream
                // under Id. Id can be null when nothing was picked.
                var result = new FormParameterList(new List<Parameter>()
                                                    {
                                                        new Parameter(){Name = "DialogResult", Value = DialogResult},
                                                        new Parameter(){Name = "Id", Value = FilterEducationProgram}
                                                    });

                return result;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        #region Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The OK button reports DialogResult.Yes, not OK, so code reading ResultParams must
            // compare against Yes.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void vkcbIsOutsideProgram_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing both the filter and the selection drops a stream picked under the old
            // filter setting, so it cannot be returned after the checkbox changes.
            lluEducationProgram.ClearFilter();
            lluEducationProgram.SelectItem(null);
        }

        private void lluEducationProgram_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Runs before each lookup query and appends the organization id and the
            // outside-program flag to the query's parameters.
            e.FormParametrList.AddRange(new List<Parameter>()
                                        {
                                            new Parameter(){Name = "SROId", Value = FilterSROId},
                                            new Parameter(){Name = "IsOutsideProgram", Value = FilterIsOutsideProgram}
                                        });
        }
       
        #endregion


    }
}
