/*
 * A combo box whose items come from a data-access call chosen by ComboBoxType. The call is
 * filtered by the deleted-items and nullable flags and by the text shown for the empty entry.
 * SetAdapter must come first: it stores the adapter, fixes the display and value members and loads
 * the list. RefreshFilters reloads the list later with extra parameters. IsNullable should be set
 * before SetAdapter, because it picks the value member only at that point.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DAL.Enums;
using DevExpress.XtraEditors;

namespace TelreDor.UI.Core.Controls
{
    [BindingControl("tcb")]
    [BindingControlSelectedValue("SelectedValue")]
    public class WELVIZAComboBox : VKComboBox, IAdapted
    {
        private string _nullableDisplayMember = "Все";

        private BaseContentAdapter _adapter;

        /// <summary>
        /// The text of the empty entry; changing it also replaces the visible text at once when the
        /// box is nullable.
        /// </summary>
        [DefaultValue("Все")]
        public string NullableDispayMember
        {
            get
            {
                return _nullableDisplayMember;
            }
            set
            {
                _nullableDisplayMember = value;
                if (IsNullable)
                    this.Text = value;
            }
        }

        public TComboBoxEnum ComboBoxType { get; set; }

        public bool IsIncludeDeleted { get; set; }

        public bool IsNullable { get; set; }


        /// <summary>
        /// Writes this control's three settings into the caller's list, overwriting any entries
        /// under those names, and then lets the base add its own.
        /// </summary>
        public override FormParameterList GetFilterParameters(FormParameterList parameterList)
        {
            parameterList["IsIncludeDeleted"].Value = IsIncludeDeleted;
            parameterList["IsNullable"].Value = IsNullable;
            parameterList["NullableDispayMember"].Value = NullableDispayMember;

            return base.GetFilterParameters(parameterList);
        }

        public void SetAdapter(IAdapter adapter)
        {
            // Any adapter that is not a BaseContentAdapter, including null, is rejected here with
            // a NullReferenceException.
            this._adapter = adapter as BaseContentAdapter;
            if (this._adapter == null)
                throw new System.NullReferenceException();

            this.DisplayMember = "Value";
            // A nullable list binds to NullableId so the empty entry can carry a null value;
            // otherwise it binds to Id.
            this.ValueMember = IsNullable ? "NullableId" : "Id";

            RefreshDataSource(new FormParameterList());
        }

        private void RefreshDataSource(FormParameterList parameterList)
        {
            // Replaces the whole data source on each call; the list passed in is filled with this
            // control's filters first.
            this.DataSource = this._adapter.GetDataAccess<DataAccess>().GetTComboBoxSource(this.ComboBoxType, GetFilterParameters(parameterList));
        }

        public virtual void RefreshFilters(FormParameterList parameterList)
        {
            RefreshDataSource(parameterList);
        }
    }
}
