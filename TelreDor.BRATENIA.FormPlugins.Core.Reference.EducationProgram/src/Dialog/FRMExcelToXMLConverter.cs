/*
 * Converts a user-selected Excel question file into an XML file through the form's controller.
 * Clicking the open button validates the chosen file, fills in the source path, proposes an output
 * path with the same name and an .xml extension, and only then enables the settings panel.
 * Clicking convert reads the sheet names and starting row numbers from that panel, passes them
 * with the selected company to the controller while a progress indicator is shown, and reports the
 * result. On success it checks that the output file exists and opens its folder. The enabled state
 * of the settings panel gates conversion, so a file must be picked first.
 */
using System;
using System.Diagnostics;
using System.IO;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Controllers;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog
{
    [FormKey("Конвертер тестовых вопросов")]
    public partial class FRMExcelToXMLConverter : BaseForm
    {
        #region -- Service --
        
        /// <summary>
        /// Получение СРО из выпадающего списке
        /// </summary>
        public Int32 FilterSROId => (Int32?)lluSROId.SelectedValue ?? 15; //Если не выбрано, возвращается СРО по умолчанию

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Names the controller type that Controller below requests through ProvideController.
        /// </summary>
        protected override Type ContentAdapterType => typeof(ExcelToXMLConverterContoller);

        #endregion

        #region -- Controller --

        private ExcelToXMLConverterContoller Controller => ProvideController<ExcelToXMLConverterContoller>();

        #endregion

        #region -- Constructor --

        public FRMExcelToXMLConverter()
        {
            InitializeComponent();
        }

        #endregion

        #region -- OnLoad --

        protected override void OnLoad(EventArgs e)
        {
            // Keeps the conversion settings and button unusable until btnOpenFile_Click accepts a
            // file and enables this panel.
            splitMain.Panel2.Enabled = false;
            // Preselects a company in the lookup; FilterSROId falls back to 15 only when nothing
            // is selected.
            lluSROId.SelectedValue = 17;
            openFileDialog.Filter = @"Excel Files (*.xls, *.xlsx)|*.xls;*.xlsx";
            openFileDialog.Multiselect = false;
            openFileDialog.InitialDirectory= @"C:\";
            openFileDialog.FileName = string.Empty;
            base.OnLoad(e);
        }

        #endregion

        #region -- Events --

        /// <summary>
        /// Метод-обработчик события кнопки, которая отвечает за выбор файла с вопросами
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // Disabled before the dialog opens, so cancelling or picking a missing file leaves
            // conversion blocked, even if an earlier file path is still shown.
            splitMain.Panel2.Enabled = false;

            var result = openFileDialog.ShowDialog();
            //Если пользователь закрыл форму, не выбрав файл
            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            else
            {
                //Если выбранного файла не существует
                if (string.IsNullOrEmpty(openFileDialog.FileName) || !File.Exists(openFileDialog.FileName))
                {
                    ProvideMessageHelper().Warning(
                        @"Необходимо выбрать файл с вопросами в формате Excel");
                    return;
                }

                vktbOpenFile.Text = openFileDialog.FileName; //полный путь
                var file = new FileInfo(openFileDialog.FileName);
                // Cuts the path at the last occurrence of the extension, e.g. C:\data\q.xlsx
                // becomes C:\data\q, giving C:\data\q.xml as the suggested output.
                var pathBase = $@"{openFileDialog.FileName.Substring(0, openFileDialog.FileName.LastIndexOf(file.Extension))}"; //имя файла без расширения
                vktbSaveFile.Text = $@"{pathBase}.xml";
                // Reached only after the file exists and both paths are filled in.
                splitMain.Panel2.Enabled = true;
            }
        }

        /// <summary>
        /// Метод-обработчик события кнопки, которая отвечает за конвертацию Excel-фала в xml-файл
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            try
            {
                ProvidePresenter().ShowProgress(
                    message: "Генерация XML файла. Ожидайте...");

                #region -- Data --

                var openFile = vktbOpenFile.Text;
                var saveFile = vktbSaveFile.Text;
                var questions = vktbQuestions.Text;
                // Convert.ToInt32 throws on non-numeric text; that exception lands in the catch
                // below and is shown as an input warning.
                var questionsRowNumber = Convert.ToInt32(vktbQuestionsRowNumber.Text);
                var helpTabels = vktbHelpTabels.Text;
                var helpTablesSection = Convert.ToInt32(vktbHelpTablesSection.Text);
                var helpTablesType = Convert.ToInt32(vktbHelpTablesType.Text);
                var helpTablesService = Convert.ToInt32(vktbHelpTablesService.Text);

                #endregion

                #region -- Conversion Excel to XML --

                // Returns false when the controller reports a failure; the output path is used as
                // typed, so the user may have edited the suggestion.
                var conversionResult = Controller.QuestionsExcelToXMLConverter(
                    serviceId: FilterSROId,
                    openFilePath: openFile,
                    questions: questions,
                    questionsRowNumber: questionsRowNumber,
                    helpTabels: helpTabels,
                    helpTablesSection: helpTablesSection,
                    helpTablesType: helpTablesType,
                    helpTablesService: helpTablesService,
                    saveFilePath: saveFile);

                // Only reached when no exception occurred; the catch block hides the progress
                // indicator on the other path.
                ProvidePresenter().HideProgress();

                #endregion

                #region -- Final --

                //В конвертаторе могла произойти ошибка. В этом случае соседствующий FRM выдаст свое сообщение
                //об этой ошибке
                if (!conversionResult)
                {
                    ProvideMessageHelper().Warning(
                        @"В процессе генерации произошли ошибки. ОБратитесь к администратору системы");
                    return;
                }
                else
                {
                    // Success from the controller is not trusted alone; the file must actually
                    // exist before success is announced.
                    var saveFileInfo = new FileInfo(saveFile);
                    if (!saveFileInfo.Exists)
                    {
                        ProvideMessageHelper().Warning(
                            @"Выходной файл в формате XML не найден!");
                        return;
                    }
                    ProvideMessageHelper().Information(
                        @"Файл успешно сгенерирован!");
                    // Starting a directory path opens it in the system file browser so the user
                    // can find the generated XML.
                    Process.Start(saveFileInfo.DirectoryName);
                }

                #endregion                
            }
            catch (Exception)
            {
                // Catches every exception, including ones thrown inside the controller, and
                // reports them all as a form input problem.
                ProvidePresenter().HideProgress();
                ProvideMessageHelper().Warning(
                    @"Одно из полей формы не заполнено или заполнено некорректно!");
            }
        }
       
        #endregion        
    }
}
