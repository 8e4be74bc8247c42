/*
 * Collects by reflection every type in the LookUpSource namespace from all assemblies loaded into
 * the current application domain, then adds LookUpSourceType. Assemblies not yet loaded when it
 * runs contribute nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL;
using System.Reflection;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Web;

namespace TelreDor.WCFServer.Helpers
{
	public static class KnownTypesLookUpHelper
	{
		static IEnumerable<Type> GetKnownLookupTypes(ICustomAttributeProvider provider)
		{
			var types = new List<Type>(from assembly in AppDomain.CurrentDomain.GetAssemblies()
									   from type in assembly.GetTypes()
									   where type.Namespace == "TelreDor.WCFServer.DataContracts.LookUpSource"
									   select type
				);
			types.Add(typeof(LookUpSourceType));
			return types;
		}
	}
}
