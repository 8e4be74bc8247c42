/*
 * Controls the fee period interval list. Validation shows a warning through the content when the
 * result is an error and showing was requested, and appending a row first adjusts the last
 * existing interval.
 */
using System.Linq;
using System.Windows.Forms;

using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.Common;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Controllers
{
    public class FeePeriodIntervalController : ListContentAdapter
    {
        private IBaseContent Content
        {
            get { return this._baseContent as IBaseContent; }
        }

        public ValidateResult IsValidating()
        {
            return Validate(true);
        }

        protected override ValidateResult Validate(bool showResult, params string[] dataSourceNames)
        {
            ValidateResult result = new ValidateResult();
            if (showResult && result.Result == TelreDor.Common.Core.Enums.ValidateType.Error)
            {
                Content.ShowValidateErrorWarning(result);
            }
            return result;
        }

        /// <summary>
        /// Before the new row is added, the last interval's upper bound becomes one above its lower
        /// bound, e.g. SizeFrom 10 gives SizeTo 11.
        /// </summary>
        protected override void AppendView(string dataSourceName)
        {
            T_FeePeriodInterval lastItem = base.GetCurrentList<T_FeePeriodInterval>("").LastOrDefault();
            if (lastItem != null)
            {
                lastItem.SizeTo = lastItem.SizeFrom + 1;
            }
            base.AppendView(dataSourceName);
        }
    }
}
