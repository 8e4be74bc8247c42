/*
 * Runs the Sp_selectmemberdimensiongainmissinginfo stored procedure with an SRO id, organization,
 * INN and a year range, and maps each result row into a V_MemberDimensionGainMissingInfo data
 * contract through ConvertFromView. Saving passes a batch of list changes to the inherited
 * SaveEntityList.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
    public class MemberDimensionGainMissingInfoManager : BaseDataManager<V_MemberDimensionGainMissingInfo, V_MemberDimensionGainMissingInfo>
    {
        public MemberDimensionGainMissingInfoManager(UserContext userContext)
            : base(userContext)
        { }

        public V_MemberDimensionGainMissingInfo ConvertFromView(Sp_selectmemberdimensiongainmissinginfoResult p)
        {
            var result = new V_MemberDimensionGainMissingInfo();
            // Nullable ids from the procedure result become 0 when null, while MemberFellowId is
            // copied unchanged.
            result.Id = p.Id ?? 0;
            result.MemberFormId = p.MemberFormId ?? 0;
            result.MemberFellowId = p.MemberFellowId;
            result.SROId = p.SROId ?? 0;
            result.SROName = p.SROName;
            result.Organization = p.Organization;
            result.INN = p.INN;
            result.Representative = p.Representative;
            result.RepresentativeEmail = p.RepresentativeEmail;
            result.RepresentativePhone = p.RepresentativePhone;
            result.MissingInfoDescription = p.MissingInfoDescription;

            return result;
        }

        //Метод, выгружающий отсутствующую информацию по членам СРО.
        public List<V_MemberDimensionGainMissingInfo> LoadMemberDimensionGainMissingInfoByFilter(int sROId, string organization, string iNN, int? yearPeriodFrom, int? yearPeriodTo)
        {
            // ToList runs inside the using block, so the procedure results are read before the
            // context is disposed; all arguments, including null year bounds, are passed on as
            // given.
            using(MainDataClassesDataContext сontext = CreateDataContext())
            {
                return сontext.Sp_selectmemberdimensiongainmissinginfo(sROId, organization, iNN, yearPeriodFrom, yearPeriodTo)
                    .Select(p => ConvertFromView(p))
                    .ToList();
            }
        }

        public bool SaveMemberDimensionGainMissingInfoLists(S_ListModifications<V_MemberDimensionGainMissingInfo> memberDimensionGainMissingInfo)
        {
            // Passes false as the second argument to SaveEntityList, as ClustersManager does.
            return SaveEntityList(memberDimensionGainMissingInfo, false);
        }
        
    }
}
