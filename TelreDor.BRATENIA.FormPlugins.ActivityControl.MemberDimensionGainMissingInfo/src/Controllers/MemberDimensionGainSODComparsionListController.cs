/*
 * Prints a request for revenue information about the row selected in a list form that compares
 * revenue data. PrintDimensionGainRequest reads the selected T_SROMemberFormDimensionGain row and
 * passes its SROMemberFormId and SROId to FRMDimensionGainRequest. After OK, it derives a .dot
 * template name from the chosen year and the SRO. It then checks that the template exists next to
 * the application. If it does, PrintWordReport fills it with data fetched for the
 * DimensionGainRequest document type.
 */
using System;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Reports.Word;
using System.IO;
using TelreDor.UI.Core.Dialogs;
using TelreDor.UI.Helpers;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.Controllers
{
    /// <summary>
    /// Контролер для списковой формы сравнения данных о выручке
    /// </summary>
    public class MemberDimensionGainSODComparsionListController : ListContentAdapter
    {
        /// <summary>
        /// Формирование документа Word
        /// </summary>
        private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            // показываем прогресс
            ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");

            var template = ProvidePresenter().ProvideSingleService<WordReportEngine>();
            template.FillTemplate(GetDataAccess<DataAccess>().GetWordReportData((int) documentType, parameters));

            // скрываем прогресс
            ProvidePresenter().HideProgress();
        }

        /// <summary>
        /// Выводим запрос на предоставление информации о выручке
        /// </summary>
        public void PrintDimensionGainRequest()
        {
            // A null result means nothing is selected. The user is warned and no dialog appears.
            var currentItem = GetCurrentItem<WCFServer.DAL.T_SROMemberFormDimensionGain>();
            if (currentItem == null)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(String.Format("Необходимо выбрать одну организацию из таблицы"));
                return;
            }

            // The parameter names match the ones used for the other list form, so the dialog gets
            // the same keys whichever list opens it.
            var parameters = new FormParameterList(new Parameter[] {
                new Parameter {Name = "SROMemberFormId", Value = currentItem.SROMemberFormId},
                new Parameter {Name = "SROId", Value = currentItem.SROId},});

            using (var frm = new FRMDimensionGainRequest(parameters))
            {
                // A cancelled dialog ends the method quietly. The form is disposed when the using
                // block exits.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string templateFile = string.Empty;

                    // Without a Year value, the switch is skipped and the name stays empty.
                    if (frm.ResultParameters.HasValue("Year"))
                    {
                        // Only DEV, PRJ and GEO build a name. Each uses the same pattern with its
                        // own description string, for example year 2016 and PRJ give 2016, a dash,
                        // then PRJ's description before .dot.
                        switch (currentItem.SROId) 
                        {
                            case (int)SROEnum.DEV:
                                templateFile = String.Format("Запрос на предоставление информации о выручке {0} - {1}.dot", frm.ResultParameters["Year"].Parse<int>(), SROEnum.DEV.ToDescriptionString());
                                break;
                            case (int)SROEnum.PRJ:
                                templateFile = String.Format("Запрос на предоставление информации о выручке {0} - {1}.dot", frm.ResultParameters["Year"].Parse<int>(), SROEnum.PRJ.ToDescriptionString());
                                break;
                            case (int)SROEnum.GEO:
                                templateFile = String.Format("Запрос на предоставление информации о выручке {0} - {1}.dot", frm.ResultParameters["Year"].Parse<int>(), SROEnum.GEO.ToDescriptionString());
                                break;
                        }
                    }

                    // The lookup is relative to AppDomain.CurrentDomain.BaseDirectory, not the
                    // working directory. An empty name resolves to that directory, which
                    // File.Exists reports as false.
                    if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateFile)))
                    {
                        PrintWordReport(InfoPathTypes.DimensionGainRequest,frm.ResultParameters);
                    }
                    else
                    {
                        ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(string.Format("Шаблона документа с именем \"{0}\" не найдено!",
                                                                                                      templateFile));
                    }
                }
            }

        }
    }
}
