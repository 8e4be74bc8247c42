/*
 * Gathers lookup-related types by reflection over every assembly loaded in the current AppDomain.
 * It then appends a fixed set of enums, dictionary-property classes, change-detail classes and
 * List<int>. The result is a plain list and is not deduplicated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.WCFServer.Helpers
{
    public static class KnownTypesHelper
    {
        private static IEnumerable<Type> GetKnownLookupTypes(ICustomAttributeProvider provider)
        {
            Type desiredType = typeof(BaseLookUpItem);

            // IsAssignableFrom is also true for BaseLookUpItem itself and for abstract subclasses,
            // so those are included. GetTypes throws ReflectionTypeLoadException if any loaded
            // assembly has types that cannot be loaded.
            var res=AppDomain.CurrentDomain
                .GetAssemblies()
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => desiredType.IsAssignableFrom(type))
                .ToList();

            // The namespace test is an exact match, so types in nested namespaces such as
            // LightLookUpView.Enums are not picked up. That leaves LookUpEnum and
            // LV_MemberFellowDocumentHistory to the explicit adds below.
            res.AddRange(AppDomain.CurrentDomain
                .GetAssemblies()
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => type.Namespace == "TelreDor.WCFServer.DataContracts.LightLookUpView")
                .ToList());

            res.Add(typeof(DAL.Enums.TComboBoxEnum));
            res.Add(typeof(DataContracts.LightLookUpView.Enums.LookUpEnum));

            res.Add(typeof(DataContracts.Base.DictionaryProperty));
            res.Add(typeof(DataContracts.Base.DictionaryPropertyAdvanced));
            res.Add(typeof(DataContracts.Base.DictionaryPropertyChild));
            res.Add(typeof(DataContracts.V_Dictionary));
            // Types that sit in the LightLookUpView namespace already come from the scan above, so
            // these entries appear in the list twice.
            res.Add(typeof(DataContracts.LightLookUpView.LV_MTBType));
			res.Add(typeof(WCFServer.DataContracts.LightLookUpView.Enums.LV_MemberFellowDocumentHistory));
            res.Add(typeof(DataContracts.LightLookUpView.LV_EntityRecommendation));
            res.Add(typeof(DataContracts.LightLookUpView.LV_TypeActivity));
            res.Add(typeof(DataContracts.LightLookUpView.LV_TypeActivityGroup));
            res.Add(typeof(DataContracts.LightLookUpView.LV_TypeViolation));
            res.Add(typeof(DataContracts.LightLookUpView.LV_MemberDivision));
            res.Add(typeof(DataContracts.LightLookUpView.LV_MemberFellowDocumentHistoryInfo));
            res.Add(typeof(DataContracts.LightLookUpView.LV_OperationPeriod));
            res.Add(typeof(DAL.Enums.EntityRecommendationTypeEnum));

            res.Add(typeof(Common.PropertyChangeDetail));
            res.Add(typeof(Common.PropertyChangeDetailItem));
            res.Add(typeof(List<int>));
            
            return res;
        }
    }
}
