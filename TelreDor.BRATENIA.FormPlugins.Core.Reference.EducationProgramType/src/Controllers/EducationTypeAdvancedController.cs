/*
 * Keeps a three-state Applicated flag on each service category of a parent T_EducationProgramType
 * in step with that type's detail rows, and filters the lists shown on the edit card. After the
 * entity reloads, category flags are recomputed from the details while the view's
 * ApplicatedInProgress is raised. SetServicesApplicated pushes a category choice down to detail
 * rows, and SaveServiceCategories writes category choices back as category-level rows, which have
 * no ServiceId. Two predicates built from the view's current period, company and category are
 * handed, with a list name, to the inherited Filter.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using TelreDor.Common.Core.Parameters;
    using TelreDor.UI.Core.Enums;
    using TelreDor.UI.Core.Forms.ContentAdapters;
    using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.Interfaces;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;


    public class EducationTypeAdvancedController : ParentEditContentAdapter
    {
        /// <summary>
        /// The as cast yields null when the content does not implement the card interface, so any
        /// member access through View would then throw.
        /// </summary>
        private IEducationProgramTypeAdvancedCard View
        {
            get { return this._baseContent as IEducationProgramTypeAdvancedCard; }
        }

        protected override void OnAfterEntityReload(string entityName)
        {
            base.OnAfterEntityReload(entityName);

            View.ApplicatedInProgress = true;

            try
            {
                SetCategoryApplicated();
            }
            finally
            {
                // Being in finally, the flag is cleared even when SetCategoryApplicated throws.
                View.ApplicatedInProgress=false;
            }

        }

        public void FilterServices()
        {
            Filter<T_EducationProgramTypeDetail>("T_EducationProgramTypeDetail", FilterServices);

        }

        public void FilterServicesCategories()
        {
            Filter<T_ServiceCategory>("ServiceCategoryList", FilterCategory);
        }

        public void SetServicesApplicated(int? serviceCategoryId, bool applicated)
        {
            // A null category id changes nothing.
            if (!serviceCategoryId.HasValue)
                return;

            var type = this.GetParentEntity<T_EducationProgramType>();

            // Matching is on ServiceCategoryId, so this also reaches the category-level row, which
            // SaveServiceCategories creates with ServiceCategoryId equal to the category id.
            foreach (var detail in type.T_EducationProgramTypeDetail.Where(p => p.ServiceCategoryId == serviceCategoryId.Value))
            {
                detail.Applicated = applicated;
            }
        }

        public void SetCategoryApplicated()
        {
            var type = this.GetParentEntity<T_EducationProgramType>();

            if (type.ServiceCategoryList != null)
            {
                foreach (var category in type.ServiceCategoryList)
                {
                    // Counts applicated details whose ServiceId is one of the category's services.
                    // With ServicesCount 3, a count of 3 gives true, a count of 1 gives null
                    // (partly chosen), and 0 gives false.
                    var count = type.T_EducationProgramTypeDetail.Count(p => p.Applicated && category.T_Service.Count(q => q.Id == p.ServiceId) > 0);

                    if (count == 0)
                    {
                        // A category with no services counts as chosen only through an applicated
                        // category-level row.
                        if (category.ServicesCount == 0
                            && type.T_EducationProgramTypeDetail.Any(p => p.Applicated && p.CategoryId == category.Id && p.ServiceId == null))
                        {
                            category.Applicated = true;
                        }
                        else
                        {
                            category.Applicated = false;
                        }
                    }
                    else if (category.ServicesCount == count)
                    {
                        category.Applicated = true;
                    }
                    else
                    {
                        category.Applicated = null;
                    }
                }
            }
        }

        public void SaveServiceCategories(List<T_ServiceCategory> categories)
        {
            var type = this.GetParentEntity<T_EducationProgramType>();

            // Ids of categories that already own at least one detail row.
            var categoryIds = type.T_EducationProgramTypeDetail
                                  .Where(p => p.CategoryId != null)
                                  .Select(s => s.CategoryId.Value)
                                  .Distinct()
                                  .ToList();



            // A category with Applicated false and no existing row is dropped, so no row is ever
            // created just to record false.
            var categoriesFiltered = categories.Where(p => categoryIds.Contains(p.Id) || p.Applicated != false).ToList();

            foreach (var category in categoriesFiltered)
            {
                if (!type.T_EducationProgramTypeDetail.Any(p => p.CategoryId == category.Id && p.ServiceId == null))
                {
                    // A new row is added only for true or null, and null is stored as true.
                    if (category.Applicated == true || category.Applicated == null)
                    {
                        type.T_EducationProgramTypeDetail.Add(new T_EducationProgramTypeDetail()
                        {
                            ServiceId = null,
                            ServiceRange = category.Range,
                            ServiceCategoryId = category.Id,
                            CategoryId = category.Id,
                            ServiceCode = category.Code,
                            ServiceName = category.FullName,
                            ServiceCategoryCompanyId = category.CompanyId,
                            Applicated = category.Applicated ?? true
                        });
                    }

                }
                else
                {
                    var detail = type.T_EducationProgramTypeDetail.Where(p => p.CategoryId == category.Id && p.ServiceId == null)
                                     .FirstOrDefault();

                    if (detail != null)
                    {
                        // An existing row is updated rather than removed, so false clears its
                        // Applicated flag while keeping the row.
                        if (detail.Applicated != (category.Applicated ?? true))
                        {
                            detail.Applicated = category.Applicated ?? true;
                        }
                    }
                }
            }
        }

        private bool FilterCategory(T_ServiceCategory category)
        {
            // When a period is selected, categories of any other period are rejected.
            if (View.CurrentPeriodId != null && (category.PeriodId != View.CurrentPeriodId || View.CurrentPeriodId == null))
            {
                return false;
            }

            if (View.CurrentSROId != null)
            {
                // When a company is selected, the category's company must match it; with neither
                // selected, every category passes.
                return View.CurrentSROId == category.CompanyId;
            }

            return true;
        }

        private bool FilterServices(T_EducationProgramTypeDetail service)
        {
            // With no current category, a row passes when its company equals CurrentSROId,
            // including both being null; otherwise it must belong to the current category.
            if (View.CurrentCategoryId == null && View.CurrentSROId == service.ServiceCategoryCompanyId)
                return true;

            return (service.ServiceCategoryId == View.CurrentCategoryId);
        }
    }
}
