/*
 * Shows a hierarchical list of T_TypeRequirement records: RefreshView loads them through
 * DataAccess, the grid sits in the upper half of a master/detail split, and the lower half shows
 * the selected record either as rich text (rbDetail) or as a table (rgbDetail), depending on
 * IsGrid. A TreeCodeListController built in LoadData owns the numbering codes: it handles moves
 * up, down, left and right, sub-item checks before deletion, and renumbering afterwards. LoadData
 * must therefore run before CreateNew, the move buttons or OnDeleteComplete. Text typed into
 * rbDetail is copied back into the current record, and OnModifiedChange mirrors Text into
 * Description.
 */
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using System.Windows.Forms;
using System.Collections.Generic;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.Helpers;
using TelreDor.UI.Helpers;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
	[FormKey("Классификатор видов предписаний")]
	public partial class FRMTypeRequirementList : AdvancedJournalForm
	{
		/// <summary>
		/// Set while a grid selection change is reloading the detail blocks, so that
		/// rbDetail_SelectedValueChanged does not copy the freshly loaded text back into the
		/// record.
		/// </summary>
		private bool _isRedrawDetailPregress;

		private DataAccess DataAccess
		{
			get { return GetDataAccess<DataAccess>(); }
		}

		private int? FilterTypeActivity
		{
			// Always null; RefreshView passes it as the filter argument.
			get { return null; }
		}

		private T_TypeRequirement CurrentActivity
		{
			get { return GetCurrentItem<T_TypeRequirement>(); }
		}

		public override bool EditById(string datasourceName)
		{
			return true;
		}

		public FRMTypeRequirementList()
		{
			InitializeComponent();
		}

		public override void RefreshView()
		{
			// Loading is skipped while the form is hidden. ShowView calls base.ShowView first and
			// then comes here, so the list loads on show. Any load exception is swallowed and the
			// previous rows stay.
			if (!Visible)
			{
				return;
			}
			try
			{
				ReloadDataSource(DataAccess.LoadTypeRequirementByFilter(this.FilterTypeActivity));
			}
			catch (System.Exception)
			{ }
		}

		public override StateEntity CreateNew()
		{
			// The new code follows the selected row: with no selection string.Format returns "1."
			// unchanged (it has no placeholders); otherwise ServiceCodeHelper.CodeIncrement
			// derives it from the current code. Rtf starts from the "EmptyRTF" system parameter.
			T_TypeRequirement currentRequirement = GetCurrentItem<T_TypeRequirement>();
			T_TypeRequirement typeRequirement = new T_TypeRequirement()
				   {
					   Code =
						   currentRequirement == null
							   ? string.Format("1.", "")
							   : ServiceCodeHelper.CodeIncrement(currentRequirement.Code),
					   Rtf = DataAccess.GetParametrBySysName("EmptyRTF").Value
				   };
			return codeListController.AfterCreateNew(typeRequirement);
		}

		private TreeCodeListController<T_TypeRequirement> codeListController;
		public override void LoadData()
		{
			// The designer places dgvItems at a fixed position with DockStyle.None; here it is
			// moved into the upper panel of scMasterDetail and made to fill it.
			this.scMasterDetail.Panel1.Controls.Add(this.dgvItems);
			this.dgvItems.Dock = DockStyle.Fill;
			// The empty data source name matches the "" check in OnModifiedChange and the Add call
			// in btAddTableOrder_Click.
			this.codeListController = new TreeCodeListController<T_TypeRequirement>(this.ProvideController<ListContentAdapter>(), "");
			this.InitDataSource<T_TypeRequirement>();
		}

		public override bool Save()
		{
			bool flag;
			// Any exception from saving turns into a false result, and no message is shown here.
			try
			{
				DataAccess.SaveTypeRequirementLists(TruncateDataSources<T_TypeRequirement>());
			}
			catch (System.Exception)
			{
				flag = false;
				return flag;
			}
			flag = true;
			return flag;
		}

		public override void ShowView()
		{
			base.ShowView();
			RefreshView();
		}

		public override void OnEntityValidate(ValidateEventArgs e)
		{
			T_TypeRequirement requirement = e.StateEntity as T_TypeRequirement;
			if (string.IsNullOrEmpty(requirement.Description))
			{
				e.AddErrorResult("Вид мероприятия не заполнен!");
			}
		}

		public override bool Saveable(string dataSourceName)
		{
			return true;
		}

		public override bool SimpleJournal(string dataSourceName)
		{
			return true;
		}

		public override bool AddingNewAllow(string dataSourceName)
		{
			return true;
		}

		public override bool EditAllow(string dataSourceName)
		{
			return true;
		}

		public override bool CopyAllow(string dataSourceName)
		{
			return true;
		}

		public override bool DeletedAllow(string dataSourceName)
		{
			// Deletion is refused when LoadData has not run or the filtered list is empty. If a
			// selected record has sub-items, the user must answer Yes before SelectDeletedItems
			// marks them. The final decision still rests with base.DeletedAllow.
			if (this.codeListController != null)
			{
				if (GetFilteredCurrentList<T_TypeRequirement>().Count > 0)
				{
					List<T_TypeRequirement> selectedRecords = GetCurrentItems<T_TypeRequirement>();
					if (this.codeListController.HasSubItems(selectedRecords))
					{
						DialogResult dr = ((IProvider)ProvidePresenter())
						   .ProvideSingleService<TelreDor.UI.Helpers.MessageHelper>()
						   .Question("Выделенные записи содержат подпункты, которые также будут удалены. Продолжить?");

						if (dr != DialogResult.Yes)
						{
							return false;
						}
					}
					this.codeListController.SelectDeletedItems(selectedRecords);
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}

			return base.DeletedAllow(dataSourceName);
		}

		public override void OnDeleteComplete(string dataSourceName)
		{
			// Renumbers the remaining codes once deletion has finished.
			this.codeListController.CodeRecalculate();
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			// A false result shows a warning only when ErrorLog has text; a failed move with an
			// empty log shows nothing. The other three move handlers follow the same pattern.
			var res = this.codeListController.VerticalMove(ECodeMoveDirection.Up);
			if (!res && !string.IsNullOrEmpty(this.codeListController.ErrorLog))
			{
				ProvideMessageHelper().Warning(this.codeListController.ErrorLog);
			}
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			var res = this.codeListController.VerticalMove(ECodeMoveDirection.Down);
			if (!res && !string.IsNullOrEmpty(this.codeListController.ErrorLog))
			{
				ProvideMessageHelper().Warning(this.codeListController.ErrorLog);
			}
		}

		private void btnRight_Click(object sender, System.EventArgs e)
		{
			var res = this.codeListController.HorizontalMove(ECodeMoveDirection.Right);
			if (!res && !string.IsNullOrEmpty(this.codeListController.ErrorLog))
			{
				ProvideMessageHelper().Warning(this.codeListController.ErrorLog);
			}
		}

		private void btnLeft_Click(object sender, System.EventArgs e)
		{
			var res = this.codeListController.HorizontalMove(ECodeMoveDirection.Left);
			if (!res && !string.IsNullOrEmpty(this.codeListController.ErrorLog))
			{
				ProvideMessageHelper().Warning(this.codeListController.ErrorLog);
			}
		}

		private void baseButton2_Click(object sender, System.EventArgs e)
		{
			if (CurrentActivity == null)
			{
				return;
			}

			// Opens the card dialog in view mode for the selected record and reloads the list only
			// when the dialog returns Yes.
			var formParameterList = new FormParameterList();
			formParameterList["EditEntity"].Value = CurrentActivity;
			formParameterList["Action"].Value = ParameterActionEnum.ViewModel;
			var outList = ProvidePresenter().ShowDialog<FRMTypeReqirementCard>(formParameterList);
			if ((DialogResult)outList["DialogResult"].Value == DialogResult.Yes)
			{
				RefreshView();
			}
		}

		public override void OnModifiedChange(StateEventArgs e)
		{
			base.OnModifiedChange(e);
			// A change to Text in the default data source is copied into Description, which
			// OnEntityValidate requires to be non-empty.
			if (e.DataSourceName == "" && e.Name == "Text")
			{
				var requirement = e.ChangedValue as T_TypeRequirement;
				if (requirement != null)
					requirement.Description = requirement.Text;
			}
		}
		private void dgvItems_GridViewSelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				_isRedrawDetailPregress = true;
				var currentItem = GetCurrentItem<T_TypeRequirement>();
				if (currentItem != null)
				{
					// IsGrid decides which detail panel is shown, and the other one is collapsed.
					// With no current item, both panels keep their previous state.
					if (!currentItem.IsGrid)
					{
						this.rbDetail.SetNewLink(currentItem);
						this.scRepBlock.Panel1Collapsed = false;
						this.scRepBlock.Panel2Collapsed = true;
					}
					else
					{
						this.rgbDetail.SetNewLink(currentItem);
						this.scRepBlock.Panel2Collapsed = false;
						this.scRepBlock.Panel1Collapsed = true;
					}
				}
			}
			finally
			{
				// The flag is cleared in finally, so a failing SetNewLink cannot leave later text
				// edits ignored.
				_isRedrawDetailPregress = false;
			}
		}

		private void rbDetail_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (!_isRedrawDetailPregress)
			{
				T_TypeRequirement item = GetCurrentItem<T_TypeRequirement>();
				if (item != null)
				{
					item.Text = this.rbDetail.Text;
					item.Rtf = this.rbDetail.Rtf;
				}
			}
		}

		private void btAddTableOrder_Click(object sender, System.EventArgs e)
		{
			// The new row gets its code from CreateNew, is marked as a table with Description
			// "Таблица", has its grid prepared in rgbDetail, and is then added to the default data
			// source.
			var currentItem = CreateNew() as T_TypeRequirement;
			currentItem.IsGrid = true;
			currentItem.Description = "Таблица";
			ControllerHelper.SetNewGrid(this.rgbDetail, currentItem, this.ProvidePresenter());
			ProvideController<ListContentAdapter>()
				.Add(string.Empty, currentItem);
		}
	}
}
