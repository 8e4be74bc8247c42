/*
 * Changes how validation of the template list reports its results.
 */
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA;
using TelreDor.BRATENIA.FormPlugins.Reference.AttachedWordTemplate;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Helpers;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.AttachedWordTemplate.Controllers
{
	public class AttachedWordTemplateController : ListContentAdapter
	{
		protected override ValidateResult Validate(bool swowErrors, params string[] dataSourceNames)
		{
			// The base class always validates with false. This method then passes the result to
			// ShowResult only when swowErrors is true, and otherwise returns it unchanged.
			var result = base.Validate(false, dataSourceNames);

			return swowErrors ? ShowResult(result) : result;
		}
	}
}
