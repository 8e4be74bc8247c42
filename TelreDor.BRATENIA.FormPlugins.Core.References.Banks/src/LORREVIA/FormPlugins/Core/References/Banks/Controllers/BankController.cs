/*
 * Adds a cross-row check to the bank list validation: no two rows may share a non-empty BIK, and
 * every repeated value is reported in a single error.
 */
using System;
using System.Linq;
using TelreDor.Common;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.Banks.Controllers {
    public class BankController : ListContentAdapter {

        protected override ValidateResult Validate(bool swowErrors, params string[] dataSourceNames) {

            // Base checks run with display turned off, so the duplicate error can be added to the
            // same result before anything is shown, at most once, on the last line.
            var result = base.Validate(false, dataSourceNames);

            string errors = string.Empty;
            // Only the first data source name is checked, and First throws if none is passed. Rows
            // with an empty BIK are skipped, and each repeated BIK appears once: BIKs "1", "1",
            // "2", "" give errors of "1\r\n".
            var duplicates = base.GetCurrentList<T_Bank>(dataSourceNames.First())
                .Where(p => !string.IsNullOrEmpty(p.BIK))
                .GroupBy(p => p.BIK)
                .Where(p => p.Count() > 1)
                .Select(p => p.First().BIK);
            foreach (var item in duplicates)
            {
                errors += item + "\r\n";
            }

            if (!string.IsNullOrEmpty(errors))
            {
                result.AddErrorResult(string.Format("Сохранение невозможно, повторяются следующие БИК:\r\n{0}", errors));
            }

            return swowErrors ? base.ShowResult(result) : result;
        }

    }

}
