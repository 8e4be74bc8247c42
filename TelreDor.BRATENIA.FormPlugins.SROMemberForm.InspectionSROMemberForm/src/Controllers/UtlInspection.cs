/*
 * Adds order rows to an inspection for every violation rule marked InOrder under each of its
 * activities. A rule is skipped when an order with the same activity and violation ids already
 * exists. Activity and violation descriptions come from DataAccess dictionaries, and a missing
 * entry gives an empty string. The same entity is returned after being changed in place.
 */
using System;
using System.Linq;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers
{
    internal static class UtlInspection
    {
        internal static T_SROMemberFormInspection FillOrder(T_SROMemberFormInspection parentEntity, DataAccess dataAccess)
        {
            foreach (var activity in parentEntity.T_SROMFInspectionActivity) {
                var _typeActivityId = activity.TypeActivityId;
                foreach (var vr in activity.T_SROMFIAViolationRule.Where(p => p.InOrder)) {
                    // A null violation type becomes 0. For example, two null-typed rules under one
                    // activity produce just one order: the first adds an order with id 0, and the
                    // second finds that new order and is skipped.
                    var _typeViolationId = vr.TypeViolationId  ?? 0;
                    // The lookup matches the order's SROMFInspectionActivityId against the
                    // activity's TypeActivityId, which is the same value a new order stores.
                    var exOrder = parentEntity.T_SROMemberFormOrder.FirstOrDefault(p => p.SROMFInspectionActivityId == _typeActivityId &&
                        p.SROMFIAViolationRuleId == _typeViolationId);
                    if (exOrder == null) {
                        // The dictionaries are fetched only when a new order is needed, and the
                        // violation dictionary is filtered by the activity type.
                        var typeActivityDictionary = dataAccess.GetTypeActivityDictionary();
                        var typeActivityDesc = typeActivityDictionary.FirstOrDefault(p => p.Id == activity.TypeActivityId);
                        string activityDesc = typeActivityDesc == null ? "" : typeActivityDesc.Value;
                        if (vr.InOrder) {
                            var typeViolationDictionary = dataAccess.GetTypeViolationDictionary(_typeActivityId);
                            var typeViolationDesc = typeViolationDictionary.FirstOrDefault(p => p.Id == vr.TypeViolationId);
                            string violationDesc = typeViolationDesc == null ? "" : typeViolationDesc.Value;
                            // New orders start open, and their execution time is today's date with
                            // the time part removed.
                            var newOrder = new T_SROMemberFormOrder() {
                                IsClosed = false,
                                SROMFInspectionActivityId = activity.TypeActivityId,
                                ActivityDesc = activityDesc,
                                SROMFIAViolationRuleId = vr.TypeViolationId  ?? 0,
                                ViolationDesc = violationDesc,
                                ExecutionTime = DateTime.Now.Date,
                            };
                            parentEntity.T_SROMemberFormOrder.Add(newOrder);
                        }
                    }
                }
            }
            
            // The caller receives the same instance it passed in, not a copy.
            return parentEntity;
        }
    }
}
