/*
 * Supplies the membership-certificate report with its parameters, taken either from values already
 * on the calling report or from a dialog. ShowDialog reads the certificate date, number and
 * council-decision date. When all three are present, it converts and formats them directly;
 * otherwise it opens FRMFillCertificateParameters, seeded with the server date and the number
 * identity. Both paths add the same seven entries to _reportParameters and return OK, while a
 * cancelled dialog adds nothing and returns Cancel.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using TelreDor.Common;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Reports;

namespace SROMemberCertificatePlugin
{
    public class SROMemberCertificatePlugin : BaseReportPlugin
    {
        public override DialogResult ShowDialog(IReportPrint formReport)
        {

            var dateFrom = formReport.GetParameter("CertificateDate");
            var number = formReport.GetParameter("CertificateNumber");
            var solutionDate = formReport.GetParameter("CertificateSolutionDate");
            // ru-ru gives Russian month names and the dd.MM.yyyy short pattern. For example, 5 May
            // 2023 becomes "05.05.2023" with "d" and "05 мая 2023г." with the full pattern, where
            // the month takes its genitive form because a day is present.
            var culture = new CultureInfo("ru-ru");
            // A single missing value sends every value through the dialog, and the values that
            // were present are not passed to it.
            if (string.IsNullOrEmpty(dateFrom) || string.IsNullOrEmpty(number) || string.IsNullOrEmpty(solutionDate))
            {
                using (FRMFillCertificateParameters formFillCertificationreParameters = new FRMFillCertificateParameters())
                {                    
                    string numberIdentity = formReport.GetParameter("CertificateNumberIdentity");
                    // Both dates start at the server date from UserContextService, and the number
                    // starts at CertificateNumberIdentity, with null turned into an empty string.
                    var formParams = _adapter.ProvidePresenter().ShowDialog<FRMFillCertificateParameters>(
                        new FormParameterList(
                        new Parameter[3]
                        {
                            new Parameter()
                            {
                                Name = "DateFrom",
                                Value = _adapter.ProvidePresenter().ProvideSingleService<UserContextService>().ServerDate                                
                            },
                             new Parameter()
                            {
                                 Name = "SolutionDate",
                                 Value = _adapter.ProvidePresenter().ProvideSingleService<UserContextService>().ServerDate
                            },
                              new Parameter()
                            {
                                Name = "Number",
                                Value = (String.IsNullOrEmpty(numberIdentity)) ? "" : numberIdentity
                            }
                        }
                        )
                    );

                    // The presenter returns the dialog's outcome as a "DialogResult" entry;
                    // anything other than OK falls through to the final Cancel with no parameters
                    // added.
                    if (formParams["DialogResult"].Parse<DialogResult>() == DialogResult.OK)
                    {
                        // The presenter shows a dialog of its own; its values are taken over here, the date first, as
                        // OnInitializeParams does.
                        formFillCertificationreParameters.DateFrom = formParams["DateFrom"].Parse<DateTime>();
                        formFillCertificationreParameters.SolutionDate = formParams["SolutionDate"].Parse<DateTime>();
                        formFillCertificationreParameters.Number = formParams["Number"].Parse<string>();
      
		                _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("EntryApplicationId", formReport.GetParameter("EntryApplicationId")));   
                        _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateNumber", formFillCertificationreParameters.Number));                        
                        // On this path the dates come from the form's DateTime properties, so no
                        // string parsing is involved.
                        _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateDateShort", formFillCertificationreParameters.DateFrom.ToString("d", culture)));
                        _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateDateFull", formFillCertificationreParameters.DateFrom.ToString("dd MMMM yyyyг.", culture)));
                        _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateSolutionDateFull", formFillCertificationreParameters.SolutionDate.ToString("dd MMMM yyyyг.", culture)));
                        _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateSolutionDateShort", formFillCertificationreParameters.SolutionDate.ToString("d", culture)));
                        _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("PrintCover", formReport.GetParameter("PrintCover")));
                        return DialogResult.OK;
                    }
                }
            }
            else
            {
		            _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("EntryApplicationId", formReport.GetParameter("EntryApplicationId")));   
                    _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateNumber", number));                    
                    // Convert.ToDateTime parses the stored strings with the current culture and
                    // throws FormatException on a value it cannot read. The exception leaves this
                    // method before OK is returned, and the entries added before the throw stay in
                    // _reportParameters.
                    _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateDateShort", Convert.ToDateTime(dateFrom).ToString("d", culture)));
                    _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateDateFull", Convert.ToDateTime(dateFrom).ToString("dd MMMM yyyyг.", culture)));
                    _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateSolutionDateFull", Convert.ToDateTime(solutionDate).ToString("dd MMMM yyyyг.", culture)));
                    _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("CertificateSolutionDateShort", Convert.ToDateTime(solutionDate).ToString("d", culture)));
                    _reportParameters.Add(new TelreDor.Common.Core.Parameters.CoreReportParameter("PrintCover", formReport.GetParameter("PrintCover")));
                    return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        
        /// <summary>
        /// ReportName and ReportPath are constants that do not depend on the parameters gathered in
        /// ShowDialog.
        /// </summary>
        public override string ReportName
	    {    	    
		    get { return "Свидетельство члена СРО"; }
	    }

        public override string ReportPath
	    {    	    
		    get { return "/CYNEVO_Reports_IO/SROMemberCertificate"; }
	    }

    }
}
