/*
 * Editable grid of region records on ListBindingForm, following the same cycle as the other lists.
 * LoadData sets up a T_Region source, RefreshView fills it from the data access client while the
 * form is visible, and Save sends the result of TruncateDataSources back through that client.
 * OnEntityValidate requires Code, ShortName, FullName and a chosen TypeId, flagging each missing
 * one on the row itself.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution
{
    [EditForm("Классификатор субъектов федерации")]	
    public partial class FRMRegionList : ListBindingForm
    {
        #region Получить DataAccess-клиент
        DataAccess DataAccess { get { return this.GetDataAccess<DataAccess>(); } }

        #endregion
        public FRMRegionList()
        {
            InitializeComponent();
        }
    public override void RefreshView()
    {
        // Nothing is loaded while the form is hidden.
        if(!this.Visible)
            return;
        try
        {
            this.ReloadDataSource(DataAccess.LoadRegionByFilter());
        }
        catch (Exception ex)
        {
            return;
        }
        return;
    }
    public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
    {
        return new TelreDor.WCFServer.DAL.T_Region();
    }
    public override void LoadData()
    {
        InitDataSource<TelreDor.WCFServer.DAL.T_Region>();
        
        return;
    }
    public override bool Save()
    {
        try
        {
            // Any exception is reported to the caller only as false; true means the save call
            // returned normally.
            DataAccess.SaveRegionLists(TruncateDataSources<TelreDor.WCFServer.DAL.T_Region>());
        }
        catch (Exception ex)
        {
            return false;
        }
        return true;
    }
    public override void OnEntityValidate(TelreDor.UI.Core.Events.ValidateEventArgs e)
    {
        TelreDor.WCFServer.DAL.T_Region current_entity = e.StateEntity as TelreDor.WCFServer.DAL.T_Region;
        // The checks are independent, so one row can collect up to four error results, one per
        // missing field.
        if (string.IsNullOrEmpty(current_entity.Code))
        {
            ((TelreDor.WCFServer.DataContracts.Base.StateEntity)(current_entity)).SetError("Code", "Данное поле не может быть пустым");
            e.AddErrorResult(string.Empty);
        }
        if (string.IsNullOrEmpty(current_entity.FullName))
        {
            ((TelreDor.WCFServer.DataContracts.Base.StateEntity)(current_entity)).SetError("FullName", "Данное поле не может быть пустым");
            e.AddErrorResult(string.Empty);
        }
        if (string.IsNullOrEmpty(current_entity.ShortName))
        {
            ((TelreDor.WCFServer.DataContracts.Base.StateEntity)(current_entity)).SetError("ShortName", "Данное поле не может быть пустым");
            e.AddErrorResult(string.Empty);
        }
        // TypeId is a number, not a string. 0 is the NullableValueInt that the designer's lookup
        // column uses for its blank entry, so a row left on that blank choice fails here.
        if (current_entity.TypeId == 0)
        {
            ((TelreDor.WCFServer.DataContracts.Base.StateEntity)(current_entity)).SetError("TypeId", "Данное поле не может быть пустым");
            e.AddErrorResult(string.Empty);
        }


        // Repaints the grid so the new error marks show.
        this.dgvItems.Invalidate();
    }
	#region Можно ли сохранять записи в DataGridView
	public override bool Saveable(string dataSourceName)
	{
		return true;
	}
	#endregion
	#region У просмотра простой журнал или есть спец. кнопки
	public override bool SimpleJournal(string dataSourceName)
	{
		return true;
	}
	#endregion
	#region Можно ли добавлять запись в DataGridView
	public override bool AddingNewAllow(string dataSourceName)
	{
		return true;
	}
	#endregion
	#region Можно ли редактировать запись в DataGridView
	public override bool EditAllow(string dataSourceName)
	{
		return true;
	}
	#endregion
	#region Можно ли копировать запись в DataGridView
	public override bool CopyAllow(string dataSourceName)
	{
		// Copying rows is turned off; each permission answer here is the same for any
		// dataSourceName.
		return false;
	}
	#endregion	
	#region Можно ли удалить запись в DataGridView
	public override bool DeletedAllow(string dataSourceName)
	{
		return true;
	}
	#endregion
    }
}
