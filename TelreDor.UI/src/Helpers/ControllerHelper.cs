/*
 * Handles creating a grid for an item that implements IReportBlockData. It opens the
 * grid-constructor dialog through the presenter, applies the returned S_ReportGridParam to the
 * block's DataGridView, and stores the serialized block on the item. It returns false on Cancel or
 * when no parameters come back, showing an error in the second case. Any other item is left
 * untouched and gives true.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Wizards;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Helpers
{
    static public class ControllerHelper
    {
		static public bool SetNewGrid(ReportGridBlock rgb, StateEntity item, IMainPresenter presenter)
		{
			IReportBlockData rbd = item as IReportBlockData;
			if (rbd != null)
			{
				FormParameterList parameters = new FormParameterList
				{
					new TelreDor.Common.Core.Parameters.Parameter { Name = "FormKey", Value = "Диалог конструктора гриды" },
					new TelreDor.Common.Core.Parameters.Parameter { Name = "Action", Value = ParameterActionEnum.New },
					new TelreDor.Common.Core.Parameters.Parameter { Name = "EditEntity", Value = new S_ReportGridParam() }
				};

				FormParameterList result = presenter.ShowDialog(parameters);
				// The result list must hold a "DialogResult" entry. Only Cancel stops here; any
				// other result, None included, goes on to read the parameters.
				DialogResult dialogResult = result["DialogResult"].Parse<DialogResult>();
				if (dialogResult == DialogResult.Cancel)
				{
					return false;
				}

				// A missing EditEntity entry yields null through the supplied default.
				S_ReportGridParam editEntity = result.GetValue("EditEntity", (S_ReportGridParam)null);
				
				if (editEntity == null)
				{
					presenter.ProvideSingleService<MessageHelper>().Error("Произошла ошибка получения параметров для создание табличного блока.");
					return false;
				}
				
				ReportGridParam.ApplyParametersToGrid(rgb.DataGridView, editEntity);
				if (rbd != null)
				{
					// This runs after the parameters are applied, so the stored string describes
					// the updated grid.
					rbd.GridSerialize = rgb.SerializeToString();
				}
			}

			return true;
		}
    }
}
