/*
 * Keeps six grammatical case forms of the entered text as T_CasePropertyItem rows on one T_Case
 * record of the bound entity. The caller sets BindingPropertyName and the adapter, then calls
 * RefreshStateEntity to find or create that T_Case. After that it calls RefreshNominativeValue
 * whenever the nominative value changes, which creates or overwrites the six rows and derives
 * cases 2 to 6 by CaseType. The button or F4 opens DeclensionCaseLookUpDialog on the same T_Case,
 * first creating the rows from the current text if there are none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FSLib.Declension;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base.Case;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;

namespace TelreDor.UI.Core.Controls.Base.Case {
    [DefaultEvent("TextChanged")]
    [BindingControl("vtbc")]
    [DefaultBindingProperty("Text")]
    [BindingControlSelectedValue("Text")]
    public partial class VKDeclensionCaseTextBox : UserControl, IAdapted, ICased {
        /// <summary>
        /// Shared by the refresh methods and the dialog; it stays null until RefreshStateEntity
        /// runs, and RefreshNominativeValue and OpenCaseDialog throw while it is null.
        /// </summary>
        T_Case    _caseTable;
        /// <summary>
        /// Set only through SetAdapter; OpenCaseDialog uses it without a null check, so it must be
        /// set before the dialog is opened.
        /// </summary>
        IAdapter _adapter;

        DeclensionCaseType _caseType = DeclensionCaseType.SurName;

        public VKDeclensionCaseTextBox()
            : base() {
            InitializeComponent();
        }

        /// <summary>
        /// Raised from tbValue_TextChanged with this control as sender, so subscribers never see
        /// the inner text box.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Reads and writes the inner box directly; assigning a different value raises TextChanged
        /// through the inner box's handler.
        /// </summary>
        public String Text {
            get {
                return tbValue.Text;
            }
            set {
                tbValue.Text = value;
            }
        }

        [DefaultValue(DeclensionCaseType.SurName)]
        public DeclensionCaseType CaseType {
            get {
                return _caseType;
            }
            set {
                _caseType = value;
            }
        }

        public int MaxLenght {
            get {
                return tbValue.MaxLength;
            }
            set {
                tbValue.MaxLength = value;
            }
        }

        public void SetAdapter(IAdapter adapter) {
            _adapter = adapter;
        }

        [Browsable(false)]
        public String BindingPropertyName {
            get;
            set;
        }

        /// <summary>
        /// The first property of type EntitySet&lt;T_Case&gt; found by reflection is used. An empty
        /// set gets a new T_Case added, otherwise element 0 is reused, so rows for different
        /// properties share one T_Case and are told apart by PropertyName.
        /// </summary>
        public void RefreshStateEntity(INotifyPropertyChanged entity) {
            if (String.IsNullOrEmpty(BindingPropertyName)) {
                throw new ArgumentOutOfRangeException();
            }
            if (entity == null) {
                throw new NullReferenceException();
            }
            PropertyInfo collectionEntityProperty = entity.GetType().GetProperties().FirstOrDefault(p => p.PropertyType == typeof(EntitySet<T_Case>));
            if (collectionEntityProperty == null) {
                throw new NotImplementedException();
            }
            IList collection = collectionEntityProperty.GetValue(entity, null) as IList;
            if (collection.Count == 0) {
                _caseTable = new T_Case();
                collection.Add(_caseTable);
            } else {
                _caseTable = collection[0] as T_Case;
            }
        }

        public void RefreshNominativeValue(Object value) {
            if (_caseTable == null) {
                throw new NullReferenceException();
            }
            // A null value becomes an empty string here, so the rows are still written.
            String nominativeValue = Convert.ToString(value);
            if (!ContainsItems()) {
                InitializeCasePropertyItems(nominativeValue);
                return;
            }
            ReInitializeCasePropertyItems(nominativeValue);
        }

        /// <summary>
        /// Surname, name and patronymic are always declined as masculine.
        /// </summary>
        private String GetCaseValue(BLL.Declension.DeclensionCase declensionCase, String value) {
            switch (CaseType) {
                case DeclensionCaseType.SurName:
                    return BLL.Declension.DeclensionBLL.GetSNPDeclension(value, String.Empty, String.Empty, Gender.MasculineGender, declensionCase);
                case DeclensionCaseType.Name:
                    return BLL.Declension.DeclensionBLL.GetSNPDeclension(String.Empty, value, String.Empty, Gender.MasculineGender, declensionCase);
                case DeclensionCaseType.MiddleName:
                    return BLL.Declension.DeclensionBLL.GetSNPDeclension(String.Empty, String.Empty, value, Gender.MasculineGender, declensionCase);
                case DeclensionCaseType.OrganizationForm:
                    return BLL.Declension.DeclensionBLL.GetOfficeDeclension(value, declensionCase);
                case DeclensionCaseType.Post:
                    return BLL.Declension.DeclensionBLL.GetAppointmentDeclension(value, declensionCase);
                default:
                    throw new NotImplementedException();
            }
        }

        private Boolean ContainsItems() {
            // Only rows whose PropertyName equals BindingPropertyName count, so other properties'
            // rows on the same T_Case are ignored.
            return _caseTable.T_CasePropertyItem.Count(p => p.PropertyName == BindingPropertyName) > 0;
        }

        private void ReInitializeCasePropertyItems(String nominativeValue) {
            // Index i maps to CaseTypeId i + 1: for example i = 0 stores the nominative unchanged
            // and i = 3 computes DeclensionCase 4. First throws if any of the six rows for this
            // property is missing.
            for (int i = 0; i < 6; i++) {
                T_CasePropertyItem item = _caseTable.T_CasePropertyItem.First(p => p.CaseTypeId == i + 1 && p.PropertyName == BindingPropertyName);
                item.Value = i == 0 ? nominativeValue : GetCaseValue((BLL.Declension.DeclensionCase)(i + 1), nominativeValue);
            }
        }

        /// <summary>
        /// Always adds six new rows; callers check ContainsItems first so that rows are not
        /// duplicated.
        /// </summary>
        private void InitializeCasePropertyItems(String nominativeValue) {
            for (int i = 0; i < 6; i++) {
                _caseTable.T_CasePropertyItem.Add(new T_CasePropertyItem() { 
                    CaseTypeId = i + 1, 
                    PropertyName = BindingPropertyName, 
                    Value = i == 0 ? nominativeValue : GetCaseValue((BLL.Declension.DeclensionCase)(i + 1), nominativeValue) }
                );
            }
        }

        private void OpenCaseDialog() {
            if (_caseTable == null) {
                throw new NullReferenceException();
            }
            // Creates rows from the current text so that the dialog always has all six cases to
            // edit.
            if (!ContainsItems()) {
                InitializeCasePropertyItems(Text);
            }
            FormParameterList parameters = new FormParameterList(new Parameter[] { 
                new Parameter() {Name = "EditEntity", Value = _caseTable}, 
                new Parameter() {Name = "Action", Value = ParameterActionEnum.Edit}, 
                new Parameter() {Name = "PropertyName", Value = BindingPropertyName}
            });
            // The dialog receives _caseTable itself and edits it in place; no result is read back
            // here.
            _adapter.ProvidePresenter().ShowDialog<DeclensionCaseLookUpDialog>(parameters);
        }

        private void btnCaseOpen_Click(object sender, EventArgs e) {
            OpenCaseDialog();
        }

        private void tbValue_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F4) {
                OpenCaseDialog();
            }
        }

        private void tbValue_TextChanged(object sender, EventArgs e) {
            if (TextChanged != null) {
                TextChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reapplies the shared background colour whenever the enabled state changes.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) {
            base.OnEnabledChanged(e);
            ControlStyleHelper.SetBackColor(this, this.Enabled);
        }
    }
}
