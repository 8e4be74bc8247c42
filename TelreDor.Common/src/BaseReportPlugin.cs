/*
 * Base for report plugins. It keeps the adapter given to SetAdapter and an initially empty
 * parameter list for subclasses to fill.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Reports;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using System.Windows.Forms;

namespace TelreDor.Common
{
    public class BaseReportPlugin : IReportPlugin, IReportSubscription, IAdapted
    {
        #region IReportPlugin Members
        protected IAdapter _adapter;

        /// <summary>
        /// Throws NotImplementedException unless a subclass overrides it, and ReportName does the
        /// same.
        /// </summary>
        public virtual string ReportPath
        {
            get { throw new NotImplementedException(); }
        }

        public virtual string ReportName
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Returns the live field, so entries a subclass adds to _reportParameters are visible to
        /// callers.
        /// </summary>
        public virtual IList<CoreReportParameter> ReportParameters
        {
            get { return _reportParameters; }
        }

        /// <summary>
        /// By default shows nothing and returns OK.
        /// </summary>
        public virtual DialogResult ShowDialog(IReportPrint formReport)
        {
            return DialogResult.OK;
        }
        #endregion

        #region IReportSubscription Members

        public string SubscriptionId { get; set; }

        #endregion

        #region IAdapted Members

        public void SetAdapter(IAdapter adapter)
        {
            // A null adapter throws NullReferenceException and the previous adapter stays in
            // place.
            if (adapter == null)
                throw new NullReferenceException();

            _adapter = adapter;
        }

        #endregion

        protected List<CoreReportParameter> _reportParameters = new List<CoreReportParameter>();
    }
}
