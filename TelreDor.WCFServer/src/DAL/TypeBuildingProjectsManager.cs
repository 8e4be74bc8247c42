/*
 * Server-side data access for building-project types, built on the same generic base manager,
 * where each method opens and disposes its own data context. The filtered load returns every
 * project type with DocumentCount filled from file headers. The get-by-id eager-loads the
 * object-to-project links, and both save methods hand the work to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DataContracts;

using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
    public class TypeBuildingProjectsManager: BaseDataManager<T_TypeBuildingProjects, T_TypeBuildingProjects>
    {
        public TypeBuildingProjectsManager(UserContext userContext) : base(userContext) { }

        #region LoadTypeBuildingProjects
        /// <summary>
        /// Загружает список типов строительных объектов по форме фильтра
        /// </summary>
        /// <param name="formParams">форма-фильтр</param>
        /// <returns>Возвращает список типов строительных объектов</returns>
        public List<T_TypeBuildingProjects> LoadTypeBuildingProjectsByFilter(FormParameterList formParams)
        {
            using(MainDataClassesDataContext context = CreateDataContext())
            {
                // Each row triggers two count queries, so the cost grows with the number of
                // project types.
                var typeBuildingProjects = context.T_TypeBuildingProjects;
                foreach (var tbp in typeBuildingProjects)
                {
                    var countLinkedDocs = context.T_LinkedDocumentHeader.Count(p => p.RowId == tbp.Id && p.LinkStereoTypeId == 36 && p.IsDeleted == false);
                    // DocumentCount comes from file headers whose RowId equals the type's Gid
                    // rather than its Id, with stereotype id 36 and not deleted.
                    var countDocs = context.T_Main_FileHeader.Count(p => p.RowId == tbp.Gid && p.StereoTypeId == 36 && p.IsDeleted == false);
                    tbp.DocumentCount = countDocs;
                }
                return typeBuildingProjects.ToList();
            }
        }
        #endregion

        #region SaveTypeBuildingProjects
        public bool SaveTypeBuildingProjectsLists ( S_ListModifications<T_TypeBuildingProjects> typeBuildingObjectsProjects )
        {
            return base.SaveEntityList ( typeBuildingObjectsProjects, false );
        }
        #endregion

        #region GetTypeBuildingObjects
        public T_TypeBuildingProjects GetTypeBuildingProjectsById(Int32 id)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                // Eager-loading the links keeps them readable after the context below is disposed.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_TypeBuildingProjects>(p => p.T_TypeBuildingObjectsToProjects);
                context.LoadOptions = options;

                // Null when no row has this id.
                return context.T_TypeBuildingProjects.FirstOrDefault(p => p.Id == id);
            }
        }
        #endregion

        #region SaveTypeBuildingObjectsSoursable
        public T_TypeBuildingProjects SaveTypeBuildingProjectsSoursable ( T_TypeBuildingProjects typeBuildingProjects ) {
            return base.SaveEntity ( typeBuildingProjects, false, true );
        }
        #endregion
    }
}
