using System.Collections.Generic;
using System.Reflection;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.Helpers {
  /// <summary>
  /// Describes known types for serialization
  /// </summary>
  public static class KnownTypesParams {

    /// <summary>
    /// Gets a list of all known types for serialization
    /// </summary>
    /// <param name="provider">Attribute provider</param>
    /// <returns>List of known types</returns>
    private static IEnumerable<System.Type> GetKnownTypes(ICustomAttributeProvider provider) {
      List<System.Type> knownTypes = new List<System.Type>() {
                typeof(Parameter),
                typeof(FormParameterList),
                typeof(List<int>),
      };
      return knownTypes;
    }
  }
}
