/*
 * Each operation hands ExecuteMethod two lambdas. The first calls
 * AttachedWordTemplateServiceClient with UserContext. The second calls
 * AttachedWordTemplateManager, built from the same UserContext. Both return the same type.
 */
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.AttachedWordTemplateService;

namespace TelreDor.BRATENIA.FormPlugins.Reference.AttachedWordTemplate
{
	public class DataAccess : BaseDataAccess
	{
		internal List<T_AttachedWordTemplate> LoadAttachedWordTemplates()
		{
			return ExecuteMethod(() =>
			{
				var client = GetClient<AttachedWordTemplateServiceClient>();
				return client.LoadAttachedWordTemplates(UserContext);
			},
			() =>
			{
				var manager = new AttachedWordTemplateManager(UserContext);
				return manager.LoadAttachedWordTemplates();
			});
		}

		/// <summary>
		/// The same modification list goes to both the client and the manager. The method returns
		/// whatever bool ExecuteMethod produces.
		/// </summary>
		internal bool SaveAttachedWordTemplates(S_ListModifications<T_AttachedWordTemplate> modificationList)
		{
			return ExecuteMethod(() =>
			{
				var client = GetClient<AttachedWordTemplateServiceClient>();
				return client.SaveAttachedWordTemplates(UserContext, modificationList);
			},
			() =>
			{
				var manager = new AttachedWordTemplateManager(UserContext);
				return manager.SaveAttachedWordTemplates(modificationList);
			});
		}
    }
}
