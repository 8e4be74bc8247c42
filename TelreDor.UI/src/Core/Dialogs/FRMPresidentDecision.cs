/*
 * Dialog that lets the user pick an SRO, a member form and a document history entry (СоД), and
 * returns one parameter set per entry to print. OnInitializeParams must run before LoadData: it
 * stores the default IDs and the required list of member form IDs. LoadData then applies the
 * defaults to the lookups while _isLoading suppresses the change handlers. The BeforeLookUpFilter
 * handlers pass that list and the current choices as filters, and changing the SRO or member
 * clears the document history choice. After the print button sets DialogResult.Yes, ResultParams
 * builds the result from the current selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts;
using LightLookUpView = TelreDor.WCFServer.DataContracts.LightLookUpView;

namespace TelreDor.UI.Core.Dialogs
{
    public partial class FRMPresidentDecision : BaseForm
    {
        private FormParameterList _parameters = new FormParameterList();
        private bool _isLoading;

        private int? _defaultHistoryId = null;
        private int? _defaultSROId = null;
        private int? _defaultSROMemberFormId = null;
        /// <summary>
        /// Member form IDs handed in by the caller; also sent as a filter to both the member and
        /// the document history lookups.
        /// </summary>
        private List<int> _sroMemberList = new List<int>();

        public FRMPresidentDecision()
        {
            InitializeComponent();
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // A null list keeps the empty default, which then fails the SROMemberFormIds check
            // below and throws; the base still receives the original argument.
            if (parameterList != null)
            {
                _parameters = parameterList;
            }

            if (_parameters.HasValue("MemberFellowDocumentHistoryId"))
            {
                _defaultHistoryId = _parameters["MemberFellowDocumentHistoryId"].Parse<int>();
            }
            if (_parameters.HasValue("SROId"))
            {
                _defaultSROId = _parameters["SROId"].Parse<int>();
            }
            if (_parameters.HasValue("SROMemberFormIds"))
            {
                // The stored value must be a List<int>, since any other type yields null here and
                // leads to the throw below. A list of exactly one ID, e.g. [42], preselects member
                // 42; with several IDs the member lookup keeps its nullable value.
                _sroMemberList = _parameters["SROMemberFormIds"].Parse<object>() as List<int>;
                if (_sroMemberList != null && _sroMemberList.Count > 0)
                {
                    if (_sroMemberList.Count == 1)
                    {
                        _defaultSROMemberFormId = _sroMemberList[0];
                    }
                }
                else
                {
                    throw new NullReferenceException();
                }
            }
            else
            {
                throw new NullReferenceException();
            }

            base.OnInitializeParams(parameterList);
        }

        public override void LoadData()
        {
            // Set while defaults are applied, so the SRO and member SelectedValueChanged handlers
            // do not clear the document history value that this same method sets before the
            // member.
            _isLoading = true;

            ////Установка значений контролов формы для печати
            if (_defaultSROId.HasValue)
            {
                lluSROId.SelectedValue = _defaultSROId;
            }
            if (_defaultHistoryId.HasValue)
            {
                lluSODId.SelectedValue = _defaultHistoryId;
            }
            if (_defaultSROMemberFormId.HasValue)
            {
                lluMemberId.SelectedValue = _defaultSROMemberFormId;
            }

            base.LoadData();
            _isLoading = false;
        }

        public override FormParameterList ResultParams
        {
            get
            {
                var listOfParams = new List<FormParameterList>();
                // With no specific document history chosen, the lookup's data source is refreshed
                // and each of its items yields a parameter set; e.g. three entries produce three
                // sets sharing the same SROId and SROMemberFormId.
                if (FilterSODId == null)
                {
                    //получение списка решений для печати, если не выбран конкретный СОД
                    lluSODId.RefreshDataSource();
                    foreach (var item in lluSODId.GetDataSource<LightLookUpView.Enums.LV_MemberFellowDocumentHistory>())
                    {
                        var parameters = new FormParameterList
                        {
                            new Parameter() { Name = "MemberFellowDocumentHistoryId", Value = item.Id },
                            new Parameter() { Name = "SROId", Value = FilterSROId },
                            new Parameter() { Name = "SROMemberFormId", Value = FilterMemberId }
                        };
                        listOfParams.Add(parameters);
                    }
                }
                else
                {
                    var parameters = new FormParameterList
                        {
                            new Parameter() { Name = "MemberFellowDocumentHistoryId", Value = FilterSODId },
                            new Parameter() { Name = "SROId", Value = FilterSROId },
                            new Parameter() { Name = "SROMemberFormId", Value = FilterMemberId }
                        };
                    listOfParams.Add(parameters);
                }
                // The caller receives the dialog result together with the parameter sets under
                // ListOfParameters.
                var returnParam = new FormParameterList
                                        {
                                            new Parameter() { Name = "DialogResult", Value = DialogResult },
                                            new Parameter() { Name = "ListOfParameters", Value = listOfParams }
                                        };
                return returnParam;
            }
        }

        /// <summary>
        /// Возвращает запись на основании выбора
        /// </summary>
        public int? FilterSROId
        {
            get
            {
                // Unboxes the selection: no selection gives null, and a selected value that is not
                // an int throws InvalidCastException.
                return (int?)lluSROId.SelectedValue;
            }
        }

        public int? FilterSODId
        {
            get
            {
                return (int?)lluSODId.SelectedValue;
            }
        }

        public int? FilterMemberId
        {
            get
            {
                return (int?)lluMemberId.SelectedValue;
            }
        }
        
        /// <summary>
        /// Проверяет корректность заполнения полей формы
        /// </summary>
        private bool IsValidated()
        {
            // Only clears earlier error marks and returns true, so printing is never blocked here.
            errorProvider.Clear();
            return true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!IsValidated())
            {
                return;
            }
            
            // DialogResult is set before Close so that ResultParams reports Yes to the caller.
            DialogResult = DialogResult.Yes;
            Close();
        }

        void lluSODId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Filters document history entries by the caller's member list plus the current member
            // and SRO choices, each of which may be null.
            if (e.FormParametrList != null)
            {
                e.FormParametrList.AddRange(new FormParameterList
                {
                    new Parameter() { Name = "SROMemberFormIds", Value = _sroMemberList },
                    new Parameter() { Name = "SROMemberFormId", Value = FilterMemberId },
                    new Parameter() { Name = "SROId", Value = FilterSROId }
                });
            }
        }

        private void lluSROId_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (!_isLoading)
            {
                // The SRO is part of the document history filter, so a new SRO clears that filter
                // and selection; this is skipped while LoadData applies defaults.
                lluSODId.ClearFilter();
                lluSODId.SelectItem(null);
            }
        }

        private void lluMemberId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                e.FormParametrList.AddRange(new FormParameterList
                {
                    new Parameter() { Name = "SROMemberFormIds", Value = _sroMemberList }
                });
            }
        }

        private void lluMemberId_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                // Same reset as for an SRO change, since the chosen member is also part of the
                // document history filter.
                lluSODId.ClearFilter();
                lluSODId.SelectItem(null);
            }
        }
    }
}
