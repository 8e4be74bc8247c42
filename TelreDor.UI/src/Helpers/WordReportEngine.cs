/*
 * Fills Word templates from report XML and then shows, saves or returns the documents.
 * GetTemplates accepts either a single template root or a root holding template children; Fill
 * opens each named template and replaces its [field] markers and table rows, and each public
 * method disposes the filled report after using it. Methods that fetch data take it from the
 * presenter's DataAccess service, so SetPresenter must come first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Reports.Word
{
    /// <summary>
    /// Заполнение шаблонов Word данными отчета (xml: root/template[@name] с полями [имя] и таблицами)
    /// </summary>
    public class WordReportEngine : IAdapter
    {
        private IMainPresenter _presenter;

        /// <summary>
        /// Заполняет шаблоны данными и показывает документы
        /// </summary>
        public void FillTemplate(string data)
        {
            foreach (XmlNode template in GetTemplates(data))
                using (WordReport report = Fill(template))
                    report.Show();
        }

        /// <summary>
        /// Получает данные отчета по его типу и параметрам, заполняет шаблоны и показывает документы
        /// </summary>
        public void OpenWordReport(InfoPathTypes reportType, FormParameterList parameters)
        {
            FillTemplate(_presenter.ProvideSingleService<DataAccess>().GetWordReportData(reportType, parameters));
        }

        /// <summary>
        /// Получает данные отчета по его типу и параметрам, заполняет шаблон и возвращает документ
        /// </summary>
        public byte[] GetBytes(InfoPathTypes reportType, FormParameterList parameters)
        {
            // Only the first template is rendered to bytes; data with no template returns null.
            foreach (XmlNode template in GetTemplates(_presenter.ProvideSingleService<DataAccess>().GetWordReportData(reportType, parameters)))
                using (WordReport report = Fill(template))
                    return report.GetBytes();
            return null;
        }

        /// <summary>
        /// Заполняет шаблоны данными каждого отчета и показывает документы
        /// </summary>
        public void FillTemplates(List<string> data)
        {
            foreach (string item in data)
                FillTemplate(item);
        }

        /// <summary>
        /// Заполняет шаблон данными и сохраняет документ в папку path под именем fileName
        /// </summary>
        public void SaveTemplate(string data, string path, string fileName)
        {
            // Every template is saved under the same fileName with .doc appended.
            foreach (XmlNode template in GetTemplates(data))
                using (WordReport report = Fill(template))
                    report.SaveDocument(path, fileName + ".doc");
        }

        private static XmlNodeList GetTemplates(string data)
        {
            var document = new XmlDocument();
            document.LoadXml(data);
            // For a root named template, SelectNodes on the document returns that root itself, so
            // both shapes give a list of templates.
            return document.DocumentElement.Name == "template" ? document.SelectNodes("template") : document.DocumentElement.SelectNodes("template");
        }

        private static WordReport Fill(XmlNode template)
        {
            var report = new WordReport();
            try
            {
                report.Create();
                // The template file name is resolved against the application's base directory; a
                // template without a name attribute throws NullReferenceException here.
                report.OpenTemplate(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, template.Attributes["name"].InnerText));

                foreach (XmlNode node in template.ChildNodes)
                {
                    if (node.Name == "table")
                    {
                        report.SetCurrentTable(Convert.ToInt32(node.Attributes["number"].InnerText));
                        // Without endrowrange one row is used; the border flag defaults to false
                        // and otherwise must read True or False in any case. Example: endrowrange
                        // 2 with five child rows calls CopyEndRows(2, 5), and the row it returns
                        // is where replacement starts.
                        int rowRange = node.Attributes["endrowrange"] == null ? 1 : Convert.ToInt32(node.Attributes["endrowrange"].InnerText);
                        bool isChangeCellBorderVisible = node.Attributes["IsChangeCellBorderVisible"] != null && Convert.ToBoolean(node.Attributes["IsChangeCellBorderVisible"].InnerText);
                        int startRow = report.CopyEndRows(rowRange, node.ChildNodes.Count);
                        report.FindAndReplaceInTable(node.ChildNodes, startRow, rowRange, isChangeCellBorderVisible);
                    }
                    else if (node.NodeType == XmlNodeType.Element)
                    {
                        // Any other element replaces the text [name] with its inner text, so
                        // <total>15</total> replaces [total] with 15; text and comment nodes are
                        // skipped.
                        report.FindAndReplace(string.Format("[{0}]", node.Name), node.InnerText);
                    }
                }
            }
            catch
            {
                // On failure the half-built report is disposed before rethrowing; on success the
                // caller owns it and disposes it with using.
                report.Dispose();
                throw;
            }

            return report;
        }

        public void SetPresenter(IMainPresenter presenter) { _presenter = presenter; }

        public bool IsSingle { get { return true; } }

        public IMainPresenter ProvidePresenter() { return _presenter; }

        public void Dispose() { }
    }
}
