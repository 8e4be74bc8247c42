/*
 * Dialog for choosing report columns by moving entries between a left list of unchosen columns and
 * a right list of chosen ones, each bound to a list box. SetColumnsToPrint, called from
 * OnInitializeParams, must run before any button is used, because the handlers rely on
 * selectedColumnNameList being set. The move handlers change the bound lists in place and then
 * refresh each CurrencyManager so the list boxes redraw. OK is refused while the right list is
 * empty, and ResultParams hands back the dialog result and the chosen list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;

namespace TelreDor.UI.Core.Forms
{
	public partial class SelectColumnsForm : BaseForm
	{
		/// <summary>
		/// Bound to lbFrom and only ever cleared and refilled, never replaced, so the binding keeps
		/// pointing at the same list.
		/// </summary>
		private List<KeyValuePair<string, string>> leftColumnNameList = new List<KeyValuePair<string, string>>();
		/// <summary>
		/// Master column list whose order is reused whenever the other lists are rebuilt.
		/// </summary>
		private List<KeyValuePair<string, string>> allColumnNameList = new List<KeyValuePair<string, string>>();

		public SelectColumnsForm()
		{
			InitializeComponent();
		}

		public override TelreDor.Common.Core.Parameters.FormParameterList ResultParams
		{
			get
			{
				return new FormParameterList(new[]
				{
					new TelreDor.Common.Core.Parameters.Parameter()
						{
							Name = "DialogResult",
							Value = DialogResult
						},
					new TelreDor.Common.Core.Parameters.Parameter()
						{
							Name = "SelectedColumnNameList",
							Value = SelectedColumnNameList
						},
				});
			}
		}

		/// <summary>
		/// May be the caller's own list object, so moves also change that list in place.
		/// </summary>
		private List<KeyValuePair<string, string>> selectedColumnNameList;

		public List<KeyValuePair<string, string>> SelectedColumnNameList
		{
			get { return selectedColumnNameList; }
		}

		public override void OnInitializeParams(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
		{
			base.OnInitializeParams(parameterList);

			SetColumnsToPrint(
				parameterList["ColumnNameList"].Parse<List<KeyValuePair<string, string>>>(),
				parameterList["SelectedColumnNameList"].Parse<List<KeyValuePair<string, string>>>()
				);
		}

		/// <summary>
		/// Columns are matched by Key only. For example, all = A,B,C and selected = B gives left =
		/// A,C and right = B.
		/// </summary>
		public void SetColumnsToPrint(
			List<KeyValuePair<string, string>> columnNameList, List<KeyValuePair<string, string>> selectedColumns)
		{
			allColumnNameList = columnNameList;

			if (selectedColumns == null)
			{
				leftColumnNameList.AddRange(allColumnNameList);
			}
			else
			{
				leftColumnNameList.AddRange(allColumnNameList
					.Where(p => selectedColumns.Count(q => q.Key == p.Key) == 0));
			}

			// Clearing DataSource first makes the list box rebind even when the same list object
			// is assigned again.
			lbFrom.DataSource = null;
			lbFrom.DataSource = leftColumnNameList;
			lbFrom.DisplayMember = "Key";

			selectedColumnNameList = selectedColumns;

			if (selectedColumnNameList == null)
			{
				selectedColumnNameList = new List<KeyValuePair<string, string>>();
			}

			lbTo.DataSource = selectedColumnNameList;
			lbTo.DisplayMember = "Key";
		}

		/// <summary>
		/// Copies every column to the right in master order and empties the left. List&lt;T&gt;
		/// sends no change notices, so each list box is refreshed by hand.
		/// </summary>
		private void btnAllTo_Click(object sender, EventArgs e)
		{
			selectedColumnNameList.Clear();
			selectedColumnNameList.AddRange(allColumnNameList);
			((System.Windows.Forms.CurrencyManager)lbTo.BindingContext[lbTo.DataSource]).Refresh();
			leftColumnNameList.Clear();
			((System.Windows.Forms.CurrencyManager)lbFrom.BindingContext[lbFrom.DataSource]).Refresh();
		}

		private void btnAllFrom_Click(object sender, EventArgs e)
		{
			leftColumnNameList.Clear();
			leftColumnNameList.AddRange(allColumnNameList);
			((System.Windows.Forms.CurrencyManager)lbFrom.BindingContext[lbFrom.DataSource]).Refresh();
			selectedColumnNameList.Clear();
			((System.Windows.Forms.CurrencyManager)lbTo.BindingContext[lbTo.DataSource]).Refresh();
		}

		/// <summary>
		/// Appends the highlighted columns in master order, not click order, after the columns
		/// already chosen. The left list is then rebuilt from the master list as every column whose
		/// Key is not on the right.
		/// </summary>
		private void btnTo_Click(object sender, EventArgs e)
		{
			selectedColumnNameList.AddRange(
				allColumnNameList
				.Where(a => lbFrom.SelectedItems.OfType<KeyValuePair<string, string>>().Select(i => i.Key).Contains(a.Key))
				.ToList()
				);

			((System.Windows.Forms.CurrencyManager)lbTo.BindingContext[lbTo.DataSource]).Refresh();

			leftColumnNameList.Clear();
			leftColumnNameList.AddRange(
				allColumnNameList
				.Where(a => !selectedColumnNameList.Select(i => i.Key).Contains(a.Key))
				.ToList()
			);

			((System.Windows.Forms.CurrencyManager)lbFrom.BindingContext[lbFrom.DataSource]).Refresh();
		}

		/// <summary>
		/// Remove uses pair equality, so the Key and the Value must both match. The left list is
		/// rebuilt from the master list afterwards, so returned columns go back to their original
		/// positions.
		/// </summary>
		private void btnFrom_Click(object sender, EventArgs e)
		{
			foreach (var item in
				allColumnNameList
				.Where(a => lbTo.SelectedItems.OfType<KeyValuePair<string, string>>().Select(i => i.Key).Contains(a.Key))
				.ToList()
				)
			{
				selectedColumnNameList.Remove(item);
			}

			((System.Windows.Forms.CurrencyManager)lbTo.BindingContext[lbTo.DataSource]).Refresh();

			leftColumnNameList.Clear();
			leftColumnNameList.AddRange(
				allColumnNameList
				.Where(a => !selectedColumnNameList.Select(i => i.Key).Contains(a.Key))
				.ToList()
				);

			((System.Windows.Forms.CurrencyManager)lbFrom.BindingContext[lbFrom.DataSource]).Refresh();
		}

		/// <summary>
		/// An empty right list shows a warning through the presenter's message service and keeps
		/// the dialog open.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (lbTo.Items.Count == 0)
			{
				ProvideController<BaseContentAdapter>()
					.ProvidePresenter()
					.ProvideSingleService<MessageHelper>()
					.Warning("Необходимо выбрать поля для отчёта");
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnColumnUp_Click(object sender, EventArgs e)
		{
		}

		private void btnColumnDown_Click(object sender, EventArgs e)
		{
		}
	}
}
