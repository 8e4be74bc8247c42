/*
 * Provides a DataGridView column of LightLookupCell cells that carries lookup settings: lookup
 * type, clearable, multi-select and a nullable value. It also holds a filter parameter list and an
 * adapter. The display member, value member and caption come from LookUpAttribute for the chosen
 * LookUpType. The selected item and the dialog are read from the grid's current LightLookUp
 * editing control. DataAccess is fetched lazily through the adapter, so SetAdapter must come
 * before the first read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Controls;
using DA = System.Windows.Forms.DialogResult;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.Attributes;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using DE = TelreDor.UI.Core.Components.Events.DictionaryEventArgs;
using TelreDor.UI.Core.Components.Events;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using System.Reflection;
using System.Reflection.Emit;
using TelreDor.UI.Core.Enums;

namespace TelreDor.UI.Core.Controls.LightLookupColumn
{
    [ToolboxItem(false)]
    [BindingColumn] 
    public class LightLookupColumn : DataGridViewColumn, IAdapted
    {
        #region Private Fields

        /// <summary>
        /// Set only through SetAdapter, and shared by reference with clones.
        /// </summary>
        private IAdapter _adapter;
        /// <summary>
        /// Cached after the first DataAccess read. It is not copied by Clone, so each clone fetches
        /// its own.
        /// </summary>
        private ISponsor _dataAccessSponsor;
        /// <summary>
        /// Null until ReloadFilter or ClearFilter runs; FilterList returns it as it is.
        /// </summary>
        private FormParameterList _parametrList;
             
        #endregion

        #region constructors

        public LightLookupColumn()
			: this(new LightLookupCell())
		{
		}

        public LightLookupColumn(LightLookupCell cell)
            :base(cell)
        {
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised by RaiseBeforeLookUpClientFilter, with the column as sender.
        /// </summary>
        public event DictionaryEventHandler BeforeLookUpFilter;

        #endregion

        #region Properties

        public bool GetOnlyMode { get; set; }

        /// <summary>
        /// Returns null whenever the grid is not editing with a LightLookUp control, for example
        /// when no cell is in edit mode.
        /// </summary>
        public object SelectedLightLookUpItem
        {
            get
            {
                LightLookUp lookUp = this.DataGridView.EditingControl as LightLookUp;
                if (lookUp == null)
                {
                    return null;
                }

                return lookUp.SelectedItem;
            }
        }

        [DefaultValue(false)]
        [Category("Behavior")]
        public bool IsClearable { get; set; }

        [DefaultValue(LookUpEnum.None)]
        [Category("Behavior")]
        public LookUpEnum LookUpType { get; set; }

        [DefaultValue(false)]
        [Category("Behavior")]
        public bool IsMultiSelect { get; set; }

        [DefaultValue(false)]
        [Category("Behavior")]
        public bool MustHaveNullableValue { get; set; }

        [Category("Behavior")]
        [DefaultValue(null)]
        public string NullableValueString { get; set; }


        [Category("Behavior")]
        [DefaultValue(NullableValueTypeEnum.None)]
        public NullableValueTypeEnum NullableValueType { get; set; }

        [Category("Behavior")]
        [Description("Значение пустого значения для int")]
        [DefaultValue(0)]
        public int NullableValueInt { get; set; }

        [Browsable(false)]
        public FormParameterList FilterList
        {
            get { return this._parametrList; }
        }

        [Browsable(false)]
        public virtual string DisplayMember
        {
            get
            {
                return LookUpAttribute.FromEnum(LookUpType).DisplayMember;
            }
        }
       
        [Browsable(false)]
        public virtual string ValueMember
        {
            get
            {
                // In GetOnlyMode the value member is the display member, so the column takes the
                // displayed field as its value.
                return this.GetOnlyMode 
                        ? LookUpAttribute.FromEnum(LookUpType).DisplayMember 
                        : LookUpAttribute.FromEnum(LookUpType).ValueMember;
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public virtual string LookUpCaption
        {
            get
            {
                return LookUpAttribute.FromEnum(LookUpType).LookUpCaption;
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null is accepted. Any cell whose type does not derive from LightLookupCell
                // throws InvalidCastException.
                if (value != null && !typeof(LightLookupCell).
                    IsAssignableFrom(value.GetType()))
                {
                    string exceptionMessage = "Cell type is not based upon the LightLookupCell.";
                    throw new InvalidCastException(exceptionMessage);
                }

                base.CellTemplate = value;
            }
        }

        internal DataAccess DataAccess
        {
            get
            {
                // The first read goes through Adapter, so the adapter must already be set or this
                // call fails.
                if (this._dataAccessSponsor == null)
                {
                    this._dataAccessSponsor
                        = Adapter.ProvidePresenter().ProvideSponsor<DataAccess>();
                }

                // The service is requested from the cached sponsor on every read.
                return this._dataAccessSponsor.
                    GetSponsorService<DataAccess>();
            }
        }

        internal IAdapter Adapter
        {
            get { return this._adapter; }
        }

        #endregion

        #region methods

        public void ReloadFilter(FormParameterList parametrList)
        {
            _parametrList = parametrList;
        }

        public DA ShowDialog()
        {
            // With no active LightLookUp editor, the method returns Cancel without showing
            // anything.
            LightLookUp lookUp = this.DataGridView.EditingControl as LightLookUp;
            if (lookUp != null)
            {
                return lookUp.ShowDialog();
            }

            return DA.Cancel;
        }
        
		/// <summary>
		/// The base clone copies only the base column properties, so every setting this column adds
		/// is copied here. A new property left out of this method is lost when the grid copies the
		/// column.
		/// </summary>
		public override object Clone()
		{
			LightLookupColumn clone = (LightLookupColumn) base.Clone();
            if (clone != null)
            {
                clone.IsClearable = this.IsClearable;
                clone.LookUpType = this.LookUpType;
                clone.IsMultiSelect = this.IsMultiSelect;
                clone.MustHaveNullableValue = this.MustHaveNullableValue;
                clone.NullableValueString = this.NullableValueString;
                clone.NullableValueType = this.NullableValueType;
                clone.NullableValueInt = this.NullableValueInt;
                // Copies the delegate, so the clone gets the subscribers present now. Later
                // subscriptions on either column stay separate.
                clone.BeforeLookUpFilter = BeforeLookUpFilter;
                clone.GetOnlyMode = this.GetOnlyMode;
                clone._adapter = this._adapter;
                // The filter list is shared by reference, so changing its contents affects both
                // columns until one of them reloads.
                clone._parametrList = this._parametrList;
            }

            return clone;
		}

        public void SetAdapter(IAdapter adapter)
        {
            this._adapter = adapter;
        }

        public void ClearFilter()
        {
            // Replaces the list with an empty one rather than null, so FilterList is non-null
            // afterwards.
            ReloadFilter(new FormParameterList());
        }

        #endregion

        #region InternalMethods

        internal void RaiseBeforeLookUpClientFilter(DE e)
        {
            // Does nothing when no handler is attached.
            if (BeforeLookUpFilter != null)
                BeforeLookUpFilter(this, e);
        }

        #endregion

        #region handlers

        private void _dataManager_DataSourceRefreshing(object sender, DE e)
        {
            if (BeforeLookUpFilter != null)
                BeforeLookUpFilter(this, e);
        }

        #endregion
    }
}
