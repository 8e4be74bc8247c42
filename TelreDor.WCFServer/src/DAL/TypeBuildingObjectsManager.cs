/*
 * Server-side data access for building-object types: each public method opens its own data context
 * from the base class, queries or saves T_TypeBuildingObjects rows, and returns entities that
 * outlive that context. Both the filtered load and the get-by-id fill DateFrom and DateTo from the
 * type's schema rows, taking the earliest start and the latest end. When a type has no schema
 * rows, both dates are set to the current time. Saves go to the generic base class helpers.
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

namespace TelreDor.WCFServer.DAL{
    public class TypeBuildingObjectsManager: BaseDataManager<T_TypeBuildingObjects, T_TypeBuildingObjects>
    {
        public TypeBuildingObjectsManager(UserContext userContext) : base(userContext) {}

        #region LoadTypeBuildingObjects
        /// <summary>
        /// Загружает список типов строительных объектов по форме фильтра
        /// </summary>
        /// <param name="formParameters"> форма-фильтр</param>
        /// <returns>Возвращает список типов строительных объектов</returns>
        public List<T_TypeBuildingObjects> LoadTypeBuildingObjectsByFilter(  FormParameterList formParameters )
        {
            // The context is disposed on return, so everything the caller needs must be loaded
            // before the using block ends.
            using(MainDataClassesDataContext context = CreateDataContext())
            {
                var typeBuildingProjects = context.T_TypeBuildingObjects;
                foreach (var typeBuildingProject in typeBuildingProjects)
                {
                    // A type with no schema rows has no range to aggregate, so the current time is
                    // used for both ends instead.
                    if (typeBuildingProject.T_TypeBuildingObjectsSchema.Count > 0)
                    {
                        // Example: schema rows spanning [A, B] and [C, D], with A before C and B
                        // before D, give DateFrom A and DateTo D.
                        typeBuildingProject.DateFrom = typeBuildingProject.T_TypeBuildingObjectsSchema.Min(p => p.DateFrom);
                        typeBuildingProject.DateTo = typeBuildingProject.T_TypeBuildingObjectsSchema.Max(p => p.DateTo);
                    }
                    else
                    {
                        typeBuildingProject.DateFrom = DateTime.Now;
                        typeBuildingProject.DateTo = DateTime.Now;
                    }
                }
                return typeBuildingProjects.ToList();
            }
        }
        #endregion

        #region SaveTypeBuildingObjects
        public bool SaveTypeBuildingObjectsLists ( S_ListModifications<T_TypeBuildingObjects> typeBuildingObjects )
        {
            return base.SaveEntityList ( typeBuildingObjects, false );
        }
        #endregion

        #region GetTypeBuildingObjects
        public T_TypeBuildingObjects GetTypeBuildingObjectsById ( Int32 id )
        {
            using ( MainDataClassesDataContext context = CreateDataContext() ) {

                // Eager-loading the project links lets callers read
                // T_TypeBuildingObjectsToProjects after the context is disposed; lazy loading
                // would need the closed context.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_TypeBuildingObjects> ( p => p.T_TypeBuildingObjectsToProjects);
                context.LoadOptions = options;


                var typeBuildingObjects = context.T_TypeBuildingObjects.FirstOrDefault ( p => p.Id == id );
                // Returns null, not an exception, when no row has this id.
                if (typeBuildingObjects == null)
                    return null;

                var comparer = new ServiceCodeComparer();

                typeBuildingObjects.T_TypeBuildingObjectsSchema.Clear();
                // The first ToList pulls the rows into memory so OrderBy can use the custom
                // comparer, which LINQ to SQL cannot translate; the schema collection is then
                // refilled in that Code order.
                typeBuildingObjects.T_TypeBuildingObjectsSchema.AddRange(  context.T_TypeBuildingObjectsSchema.Where( p => p.BuildingObjectId == typeBuildingObjects.Id).ToList()
                    .OrderBy(o => o.Code, comparer).ToList());

                // Same date-range rule as the list load.
                if (typeBuildingObjects.T_TypeBuildingObjectsSchema.Count > 0)
                {
                    typeBuildingObjects.DateFrom = typeBuildingObjects.T_TypeBuildingObjectsSchema.Min(p => p.DateFrom);
                    typeBuildingObjects.DateTo = typeBuildingObjects.T_TypeBuildingObjectsSchema.Max(p => p.DateTo);
                }
                else
                {
                    typeBuildingObjects.DateFrom = DateTime.Now;
                    typeBuildingObjects.DateTo = DateTime.Now;
                }

                return typeBuildingObjects;
            }
        }
        #endregion

        #region SaveTypeBuildingObjectsEditCard
        public T_TypeBuildingObjects SaveTypeBuildingObjectsEditCard ( T_TypeBuildingObjects typeBuildingObjects ) {
            return base.SaveEntity ( typeBuildingObjects, false, true );
        }
        #endregion

        /// <summary>
        /// Counts every T_TypeContractLevel row in its own short-lived context.
        /// </summary>
        public int GetContractLevelCount()
        {
            using (MainDataClassesDataContext context = CreateDataContext()) {
                return context.T_TypeContractLevel.Count();
            }
        }
    }
}
