/*
 * Lists T_Group rows in a journal grid and hands persistence to DataAccess. LoadData only prepares
 * the T_Group data source, RefreshView fills it from LoadGroupByFilter, and Save sends the base
 * form's added, updated and deleted lists in one call.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.Common;


namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups
{
    [EditForm("Карточка редактирования группы")]
    [FormKey("Журнал групп")]
    public partial class FRMGroupsList : AdvancedJournalForm
    {
	    /// <summary>
	    /// Объект доступа к данным для формы
	    /// </summary>
	    private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }
	 
        public FRMGroupsList() : base()
        {
	        InitializeComponent();
        }

        public override void LoadData()
	    {
	        InitDataSource<T_Group>();
	    }

	    /// <summary>
	    /// Переход к редактированию
	    /// </summary>
	    /// <param name="datasourceName">Источник данных</param>
	    public override bool EditById(string datasourceName)
	    {
			// Returns true without opening any editor.
			return true;
	    }   

        public override bool Save()
        {
            try
            {
                DataAccess.SaveGroupLists(GetAddedList<T_Group>(), GetUpdatedList<T_Group>(), GetDeletedList<T_Group>());
            }
            catch (Exception)
            {
                // Any exception gives false with no message, so success depends only on whether an
                // exception was thrown.
                return false;
            }
            return true;
        }

	    public override void RefreshView()
	    {
	        // A hidden form skips the fetch until it is visible.
	        if (!Visible) return;
	        try
	        {
	            ReloadDataSource(DataAccess.LoadGroupByFilter());
	        }
	        catch (Exception ex)
	        {
	            // A failed fetch throws before ReloadDataSource runs, so the grid keeps its
	            // current rows.
	            ProvideMessageHelper().Error(ex.Message);            
	        }
	    }
    }
}
