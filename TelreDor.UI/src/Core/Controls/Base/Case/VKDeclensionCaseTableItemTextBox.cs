/*
 * Edits one text value and, behind it, its six grammatical case forms, stored as T_CaseTableItem
 * rows keyed by BindingTableName, BindingColumnName and BindingRowId or BindingRowGid. SetAdapter
 * must be called first, because every data access and the dialog go through the adapter's
 * presenter. RefreshStateEntity loads the stored rows for the current binding.
 * RefreshNominativeValue and the case dialog then either create the six rows or recompute them
 * from the nominative text through DeclensionBLL. When the dialog is confirmed, the rows are saved
 * and reloaded, and the text box takes the edited nominative value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common.Core.Enums;
using BLL.Declension;

namespace TelreDor.UI.Core.Controls.Base.Case
{
    [BindingControlAttribute("vtbc")]
    [BindingControlSelectedValueAttribute("Text")]
    [DefaultEvent("TextChanged")]
    [DefaultBindingProperty("Text")]
    public partial class VKDeclensionCaseTableItemTextBox : UserControl, IAdapted, ICaseTableItem
    {
        public VKDeclensionCaseTableItemTextBox()
        {
            // Creates the text box and the button and wires their TextChanged and Click handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Case rows for the current binding; they are replaced on each load and appended to when
        /// no row matches the binding.
        /// </summary>
        private List<T_CaseTableItem> _caseTableItems = new List<T_CaseTableItem>();
        private IAdapter _adapter;
        /// <summary>
        /// Chooses which DeclensionBLL routine GetCaseValue calls; the default matches the
        /// DefaultValue attribute on CaseType.
        /// </summary>
        private DeclensionCaseType _caseType = DeclensionCaseType.SurName;

        /// <summary>
        /// Raised by OnCaseTableItemTextChanged with this control as sender whenever the inner text
        /// box changes.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Forwards to the inner text box, so setting it also raises TextChanged.
        /// </summary>
        public string Text
        {
            get
            {
                return tbValue.Text;
            }
            set
            {
                tbValue.Text = value;
            }
        }

        [DefaultValue(DeclensionCaseType.SurName)]
        public DeclensionCaseType CaseType
        {
            get
            {
                return _caseType;
            }
            set
            {
                _caseType = value;
            }
        }

        /// <summary>
        /// Forwards to the inner text box's MaxLength.
        /// </summary>
        public int MaxLenght
        {
            get
            {
                return tbValue.MaxLength;
            }
            set
            {
                tbValue.MaxLength = value;
            }
        }

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }

        /// <summary>
        /// Resolved through the adapter on every access, so it throws while SetAdapter has not been
        /// called.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return _adapter.ProvidePresenter().ProvideSponsor<DataAccess>().GetSponsorService<DataAccess>();
            }
        }

        [Browsable(false)]
        public string BindingTableName
        {
            get;
            set;
        }
        [Browsable(false)]
        public string BindingColumnName
        {
            get;
            set;
        }
        [Browsable(false)]
        public int? BindingRowId
        {
            get;
            set;
        }
        [Browsable(false)]
        public Guid? BindingRowGid
        {
            get;
            set;
        }

        /// <summary>
        /// Both binding names must be set before the rows can be loaded; entity is only checked for
        /// null. After loading, each row's RowId and RowGid is rewritten to the current binding,
        /// with null compared as 0 or Guid.Empty, so rows that ContainsItems matches also carry the
        /// control's present row keys.
        /// </summary>
        public void RefreshStateEntity(INotifyPropertyChanged entity)
        {
            if (String.IsNullOrEmpty(BindingTableName) || String.IsNullOrEmpty(BindingColumnName))
            {
                throw new ArgumentOutOfRangeException();
            }
            if (entity == null)
            {
                throw new NullReferenceException();
            }

            _caseTableItems = DataAccess.LoadCaseTableItemsByFilter(GetCaseTableItemParameters());
            foreach (T_CaseTableItem item in _caseTableItems)
            {
                if ((item.RowId ?? 0) != (BindingRowId ?? 0))
                {
                    item.RowId = BindingRowId;
                }
                if ((item.RowGid ?? Guid.Empty) != (BindingRowGid ?? Guid.Empty))
                {
                    item.RowGid = BindingRowGid;
                }
            }
        }
        /// <summary>
        /// Fills or refreshes the six case rows from a new nominative value; Convert.ToString turns
        /// a null value into an empty string.
        /// </summary>
        public void RefreshNominativeValue(object value)
        {
            if (_caseTableItems == null)
            {
                throw new NullReferenceException();
            }
            string nominativeValue = Convert.ToString(value);


            if (!ContainsItems())
            {
                InitializeCasePropertyItems(nominativeValue);
                return;
            }

            ReInitializeCasePropertyItems(nominativeValue);

        }

        /// <summary>
        /// Declines value into declensionCase using masculine gender. For the three name types the
        /// value goes into the surname, first-name or middle-name slot, and the other two slots
        /// stay empty. Any other CaseType throws NotImplementedException.
        /// </summary>
        private string GetCaseValue(DeclensionCase declensionCase, string value)
        {
            switch (CaseType)
            {
                case DeclensionCaseType.SurName:
                    return DeclensionBLL.GetSNPDeclension(value, String.Empty, String.Empty, FSLib.Declension.Gender.MasculineGender, declensionCase);
                case DeclensionCaseType.Name:
                    return DeclensionBLL.GetSNPDeclension(String.Empty, value, String.Empty, FSLib.Declension.Gender.MasculineGender, declensionCase);
                case DeclensionCaseType.MiddleName:
                    return DeclensionBLL.GetSNPDeclension(String.Empty, String.Empty, value, FSLib.Declension.Gender.MasculineGender, declensionCase);
                case DeclensionCaseType.OrganizationForm:
                    return DeclensionBLL.GetOfficeDeclension(value, declensionCase);
                case DeclensionCaseType.Post:
                    return DeclensionBLL.GetAppointmentDeclension(value, declensionCase);
                default:
                    throw new NotImplementedException();
            }

        }

        private bool ContainsItems()
        {
            // A row matches when table and column are equal and either the row id or the row gid
            // is equal; two nulls count as equal, so a binding with no row keys matches rows that
            // have none.
            return _caseTableItems.Count(p => p.TableName == BindingTableName && p.ColumnName == BindingColumnName && (p.RowId == BindingRowId || p.RowGid == BindingRowGid)) > 0;
        }

        private void ReInitializeCasePropertyItems(string nominativeValue)
        {
            // Recomputes only when Text differs from the first stored nominative row. First throws
            // InvalidOperationException if no nominative row exists or if one of the six case ids
            // has no matching row.
            if (Text != _caseTableItems.Where(p => p.CaseTypeId == (int)CaseTypes.Nominative).First().Value)
            {
                // CaseTypeId runs from 1 to 6. Index 0 keeps the nominative value unchanged, and
                // each other index i is declined into the DeclensionCase whose number is i + 1;
                // for example, i = 2 gives CaseTypeId 3 and DeclensionCase value 3.
                for (int i = 0; i < 6; i++)
                {
                    T_CaseTableItem t_CaseTableItem = _caseTableItems.First(p => p.CaseTypeId == i + 1 && p.TableName == BindingTableName && p.ColumnName == BindingColumnName && (p.RowId == BindingRowId || p.RowGid == BindingRowGid));
                    t_CaseTableItem.Value = i == 0 ? nominativeValue : GetCaseValue((DeclensionCase)i + 1, nominativeValue);
                }
            }
        }

        private void InitializeCasePropertyItems(string nominativeValue)
        {
            // Appends six new rows without an Id, so on save they go into the first list of new
            // rows; CaseTypeId and case numbering follow the same i + 1 rule as
            // ReInitializeCasePropertyItems.
            for (int i = 0; i < 6; i++)
            {
                _caseTableItems.Add(new T_CaseTableItem()
                {
                    CaseTypeId = i + 1,
                    TableName = BindingTableName,
                    ColumnName = BindingColumnName,
                    RowId = BindingRowId,
                    RowGid = BindingRowGid,
                    Value = i == 0 ? nominativeValue : GetCaseValue((DeclensionCase)i + 1, nominativeValue)
                });
            }
        }

        private void OpenCaseDialog()
        {
            if (_caseTableItems == null)
            {
                throw new NullReferenceException();
            }
            // Builds or refreshes the rows from the current text before the dialog opens, so the
            // dialog never shows forms for a stale nominative value.
            if (!ContainsItems())
            {
                InitializeCasePropertyItems(Text);
            }
            else
            {
                ReInitializeCasePropertyItems(Text);
            }

            // The group holds the same list object as _caseTableItems, so the dialog works on the
            // control's own rows.
            V_CaseTableItemGroup v_CaseTableItemGroup = new V_CaseTableItemGroup()
            {
                Id = 0,
                CaseTableItemList = _caseTableItems
            };

            FormParameterList parameters = new FormParameterList(new Parameter[] {
                new Parameter()
                {
                    Name = "EditEntity",
                    Value = v_CaseTableItemGroup
                },
                new Parameter()
                {
                    Name = "Action",
                    Value = ParameterActionEnum.Edit
                }
            });
            parameters.AddRange(GetCaseTableItemParameters());
            FormParameterList output = _adapter.ProvidePresenter().ShowDialog<DeclensionCaseTableItemLookUpDialog>(parameters);

            // Only a DialogResult of Yes saves anything. Rows with Id 0 are passed as new and rows
            // with a positive Id as existing, and the delete list is empty. The rows are then
            // reloaded, and Text is set from the nominative row of the edited list.
            if (output["DialogResult"].HasValue && output["DialogResult"].Parse<DialogResult>() == DialogResult.Yes)
            {
                DataAccess.SaveCaseTableItemLists(v_CaseTableItemGroup.CaseTableItemList.Where(p => p.Id == 0).ToList(),
                    v_CaseTableItemGroup.CaseTableItemList.Where(p => p.Id > 0).ToList(), new List<T_CaseTableItem>());
                _caseTableItems = DataAccess.LoadCaseTableItemsByFilter(GetCaseTableItemParameters());
                Text = v_CaseTableItemGroup.CaseTableItemList.Where(p => p.CaseTypeId == (int)CaseTypes.Nominative).First().Value;
            }
        }
        /// <summary>
        /// Builds the filter used both to load rows and to pass to the dialog; the RowId and RowGid
        /// values may be null.
        /// </summary>
        private FormParameterList GetCaseTableItemParameters()
        {
            return new FormParameterList(new Parameter[] {
                new Parameter()
                {
                    Name = "TableName",
                    Value = BindingTableName
                },
                new Parameter()
                {
                    Name = "ColumnName",
                    Value = BindingColumnName
                },
                new Parameter()
                {
                    Name = "RowId",
                    Value = BindingRowId
                },
                new Parameter()
                {
                    Name = "RowGid",
                    Value = BindingRowGid
                }
            });
        }

        private void btnCaseOpen_Click(object sender, EventArgs e)
        {
            OpenCaseDialog();
        }

        private void tbValue_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 opens the same case dialog as the button.
            if (e.KeyCode == Keys.F4)
            {
                OpenCaseDialog();
            }
        }

        private void tbValue_TextChanged(object sender, EventArgs e)
        {
            OnCaseTableItemTextChanged(sender, e);
        }
        protected virtual void OnCaseTableItemTextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
            {
                TextChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Lets ControlStyleHelper restyle the background to show the enabled state.
            ControlStyleHelper.SetBackColor(this, Enabled);
        }
    }
}
