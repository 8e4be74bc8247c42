/*
 * Converts a workbook of test questions into one XML file for an SRO. The dialog names the sheet of the questions and the
 * row where they begin, and the sheet of the help tables with the first row of each of its three tables; a table ends at
 * its first row whose first cell is empty. Columns (from A):
 *   help tables: sections and question types  - number, name;
 *                groups and kinds (services)   - section number, type number, code, name, number of test questions;
 *   questions:   number, section number, type number, service code, category code, question, number of the correct
 *                answer, its justification, then the answers.
 * The file holds the SRO's id and the four lists as the data contracts V_EducationQuestionType, V_EducationQuestionService
 * and V_EducationQuestion name them (XmlSerializer). The workbook (.xls or .xlsx) is read with ExcelDataReader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ExcelDataReader;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Controllers
{
    public class ExcelToXMLConverterContoller : BaseContentAdapter
    {
        /// <summary>
        /// Тестовые вопросы СРО с их справочниками
        /// </summary>
        [XmlRoot("EducationQuestions")]
        public class EducationQuestions
        {
            [XmlAttribute]
            public int SROId { get; set; }

            [XmlArrayItem("Section")]
            public List<V_EducationQuestionType> Sections { get; set; }

            [XmlArrayItem("Type")]
            public List<V_EducationQuestionType> Types { get; set; }

            [XmlArrayItem("Service")]
            public List<V_EducationQuestionService> Services { get; set; }

            [XmlArrayItem("Question")]
            public List<V_EducationQuestion> Questions { get; set; }
        }

        /// <summary>
        /// Конвертация вопросов из Excel в XML; false, если книга не прочитана или файл не записан (сообщение уже показано)
        /// </summary>
        public bool QuestionsExcelToXMLConverter(int serviceId, string openFilePath, string questions, int questionsRowNumber,
            string helpTabels, int helpTablesSection, int helpTablesType, int helpTablesService, string saveFilePath)
        {
            try
            {
                Dictionary<string, List<object[]>> sheets = ReadSheets(openFilePath);
                List<object[]> help = sheets[helpTabels];
                var document = new EducationQuestions { SROId = serviceId, Sections = new List<V_EducationQuestionType>(),
                    Types = new List<V_EducationQuestionType>(), Services = new List<V_EducationQuestionService>(),
                    Questions = new List<V_EducationQuestion>() };

                foreach (object[] row in Table(help, helpTablesSection))
                    document.Sections.Add(new V_EducationQuestionType { Number = Int(row, 0), Name = Text(row, 1) });
                foreach (object[] row in Table(help, helpTablesType))
                    document.Types.Add(new V_EducationQuestionType { Number = Int(row, 0), Name = Text(row, 1) });
                foreach (object[] row in Table(help, helpTablesService))
                    document.Services.Add(new V_EducationQuestionService { QuestionSectionNumber = Int(row, 0), QuestionTypeNumber = Int(row, 1),
                        Code = Text(row, 2), Name = Text(row, 3), TestCount = Int(row, 4) });
                foreach (object[] row in Table(sheets[questions], questionsRowNumber))
                {
                    var question = new V_EducationQuestion { Id = document.Questions.Count + 1, Number = Int(row, 0), QuestionSectionNumber = Int(row, 1),
                        QuestionTypeNumber = Int(row, 2), ServiceCode = Text(row, 3), CategoryCode = Text(row, 4), Question = Text(row, 5),
                        CorrectAnswerId = Int(row, 6), CorrectAnswerJustification = Text(row, 7), AnswerList = new List<string>() };
                    for (int i = 8; i < row.Length && !string.IsNullOrEmpty(Text(row, i)); i++)
                        question.AnswerList.Add(Text(row, i));
                    document.Questions.Add(question);
                }

                using (var stream = File.Create(saveFilePath))
                    new XmlSerializer(typeof(EducationQuestions)).Serialize(stream, document);
                return true;
            }
            catch (Exception ex)
            {
                ProvidePresenter().HideProgress();
                ProvidePresenter().ProvideSingleService<UI.Helpers.MessageHelper>().Error(ex.Message);
                return false;
            }
        }

        private static Dictionary<string, List<object[]>> ReadSheets(string path)
        {
            var sheets = new Dictionary<string, List<object[]>>();
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    sheets[reader.Name] = rows;
                } while (reader.NextResult());
            }
            return sheets;
        }

        /// <summary>
        /// Строки таблицы с заданной (с единицы) строки до первой, в первой ячейке которой пусто
        /// </summary>
        private static IEnumerable<object[]> Table(List<object[]> rows, int firstRow)
        {
            for (int i = firstRow - 1; i < rows.Count && !string.IsNullOrEmpty(Text(rows[i], 0)); i++)
                yield return rows[i];
        }

        private static string Text(object[] row, int column)
        {
            return column < row.Length && row[column] != null ? Convert.ToString(row[column]).Trim() : string.Empty;
        }

        private static int Int(object[] row, int column)
        {
            return Text(row, column).Length == 0 ? 0 : Convert.ToInt32(row[column]);
        }
    }
}
