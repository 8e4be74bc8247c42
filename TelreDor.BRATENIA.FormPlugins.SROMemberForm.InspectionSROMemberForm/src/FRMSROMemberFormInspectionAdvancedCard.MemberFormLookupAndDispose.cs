/*
 * Before the organization lookup opens, asks the user to confirm when staff-check documents are
 * already loaded for the parent inspection, and releases the designer components when the form is
 * disposed.
 */
using System.ComponentModel;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
	public partial class FRMSROMemberFormInspectionAdvancedCard : ParentBindingForm
	{
		private void lluSROMemberFormId_OnBeforeShow(object sender, CancelEventArgs e)
		{
			var inspection = GetParentEntity<T_SROMemberFormInspection>();
			var loaded = this.DataAccess.IsInspectionMemberWorkerLoaded(inspection.Id);
			// With nothing loaded, the lookup opens without asking.
			if (loaded)
			{
				var result = ProvideMessageHelper().Question(
					"На вкладке «Требования» уже загружены документы в «Проверку кадрового состава». " +
					"Изменение организации удалит всю информацию о проверке кадрового состава. Все равно изменить организацию?");
				if (result == System.Windows.Forms.DialogResult.No)
				{
					// Cancelling stops the lookup from opening, so the organization stays
					// unchanged.
					e.Cancel = true;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose call.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
