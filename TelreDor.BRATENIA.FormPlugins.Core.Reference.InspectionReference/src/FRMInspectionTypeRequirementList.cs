/*
 * Shows an editable tree of inspection type requirements for the SRO picked in the lookup. The
 * user can move rows up, down, left and right, delete rows together with their sub-items, and
 * bulk-import requirements from an Excel sheet. A TreeCodeListController, created in LoadData,
 * serves the move buttons, deletion and the edit card. Import runs in three steps:
 * LoadRequirementsFromFile turns sheet rows into load entries, ParseLoadedEntries turns those into
 * new or modified entities under their group path, and the button handler saves them and then
 * fills the empty codes. When the form is opened from an inspection card, ResultParams returns the
 * chosen rows as new inspection requirements, rebuilt from the grid selection on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.Dialogs;
using TelreDor.UI.Core.Controls.Wizards;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Exceptions;
using System.Text.RegularExpressions;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    /// <summary>
    /// Справочник соответствия требованиям.
    /// </summary>
    [EditForm("Карточка справочника \"Соответствие требованиям\"")]
    [FormKey("Справочник \"Соответствие требованиям\"")]
    public class FRMInspectionTypeRequirementList : AdvancedJournalForm
    {
        /// <summary>
        /// Tree controller over the grid's list adapter. It is null until LoadData runs, and
        /// DeletedAllow treats null as nothing deletable. The move buttons, OnDeleteComplete and
        /// GetEditParametrList use it without a null check, so LoadData has to run before them.
        /// </summary>
        private TreeCodeListController<T_InspectionTypeRequirement> codeListController;
        /// <summary>
        /// Ids from the ExistingIds parameter; requirements with these ids are left out of the
        /// result list. It is assigned only when the caller passes that parameter.
        /// </summary>
        private List<int> _existingIds;
        /// <summary>
        /// Taken from the FromInspectionCard parameter; when true, the OK/Cancel panel is shown so
        /// the form works as a picker.
        /// </summary>
        private bool _fromInspectionCard;
        /// <summary>
        /// Cache behind GetLatestPeriodId.
        /// </summary>
        private int? _latestPeriodId = null;

        public FRMInspectionTypeRequirementList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data access service resolved through the form on each use.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return this.GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// The SRO chosen in the lookup. It is sent as the SROId filter when loading and handed on
        /// to the edit card.
        /// </summary>
        private int? FilterSROId
        {
            get { return (int?)lluSROId.SelectedValue; }
        }

        /// <summary>
        /// Queries the period id once and caches it. A null answer is not cached, so the next read
        /// queries again.
        /// </summary>
        private int? GetLatestPeriodId
        {
            get
            {
                if (!_latestPeriodId.HasValue)
                    _latestPeriodId = DataAccess.GetLatestPeriodId();

                return _latestPeriodId;
            }
        }

        #region SubClasses

        /// <summary>
        /// One law-item link read from a sheet row: item name, text and an optional comment. A row
        /// yields a link only when its name or text is non-empty.
        /// </summary>
        private class LawItemLinkEntry
        {
            public string Item;
            public string Text;
            public string Comment;
        }

        /// <summary>
        /// One requirement read from its header row. It also holds the law-item links from that row
        /// and from the rows below it, up to the next header row. Group is the slash-separated path
        /// whose first segment names the SRO. ServiceString is resolved into service links later.
        /// </summary>
        private class TypeRequirementLoadEntry
        {
            public string Group;
            public string Name;
            public string ViolationText;
            public string NonViolationText;
            public string ServiceString;
            public string ActItem;

            public List<LawItemLinkEntry> LawActLinks = new List<LawItemLinkEntry>();
        }

        /// <summary>
        /// A group node met while parsing an import. It is cached so that entries sharing a path
        /// reuse one entity. Requirement is either the entity found in the database or one created
        /// here.
        /// </summary>
        private class RequirementGroup
        {
            public string Name;
            public T_InspectionTypeRequirement Requirement;

            /// <summary>
            /// The trimmed, lower-cased forms let cache lookups ignore case and outer spaces; for
            /// example " Fire Safety " and "fire safety" match.
            /// </summary>
            public string NameTrimmed
            {
                get { return Name.Trim().ToLower(); }
            }

            public string FullPathTrimmed
            {
                get { return FullPath.Trim().ToLower(); }
            }

            public string FullPath;
            public int LevelId;
            public SROEnum SRO;
            public bool IsNewRequirement;
        }

        #endregion

        #region ViewInterface Members

        /// <summary>
        /// Reloads the grid with requirements filtered by the selected SRO. It does nothing while
        /// the form is hidden, which is why ShowView calls it after base.ShowView. If the load
        /// throws, the exception is swallowed and ReloadDataSource is never reached, so the grid
        /// keeps its previous rows.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible)
                return;

            try
            {
                FormParameterList listParams = new FormParameterList();
                listParams.Add(new Parameter("SROId", FilterSROId));

                ReloadDataSource(DataAccess.LoadInspectionTypeRequirementByFilter(listParams));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fixed answer; no per-record edit handling is done here.
        /// </summary>
        public override bool EditById(string datasourceName)
        {
            return true;
        }

        /// <summary>
        /// Reads the optional caller parameters: picker mode, a preset SRO filter and the ids to
        /// exclude from the result.
        /// </summary>
        public override void InitializeParams(FormParameterList parameterList)
        {
            base.InitializeParams(parameterList);

            if (parameterList.HasValue("FromInspectionCard"))
            {
                _fromInspectionCard = parameterList["FromInspectionCard"].Parse<bool>();
                // The button panel is hidden in the designer; only a caller that passes
                // FromInspectionCard as true gets OK and Cancel.
                if (_fromInspectionCard)
                {
                    layButtons.Visible = true;
                }
            }

            if (parameterList.HasValue("SROId"))
            {
                lluSROId.SelectedValue = parameterList["SROId"].Parse<int?>();
            }

            if (parameterList.HasValue("ExistingIds"))
            {
                _existingIds = parameterList["ExistingIds"].Parse<List<int>>();
            }
        }

        /// <summary>
        /// Creates the tree controller over the list content adapter, then binds the grid's data
        /// source to the requirement type.
        /// </summary>
        public override void LoadData()
        {
            codeListController = new TreeCodeListController<T_InspectionTypeRequirement>(ProvideController<ListContentAdapter>(), string.Empty);
            codeListController.OnMove -= new MoveEventHandler(codeListController_OnMove);
            codeListController.OnMove += new MoveEventHandler(codeListController_OnMove);

            InitDataSource<T_InspectionTypeRequirement>();
        }

        private void codeListController_OnMove(object sender, MoveEventArgs e)
        {
        }

        /// <summary>
        /// RefreshView runs after base.ShowView because it returns early while the form is not
        /// visible.
        /// </summary>
        public override void ShowView()
        {
            base.ShowView();
            RefreshView();
        }

        #endregion

        /// <summary>
        /// Sends the pending list changes from TruncateDataSources to the server. A false answer
        /// means linked records were kept; the user is warned, but the method still returns true.
        /// Only an exception makes it return false.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (!DataAccess.SaveInspectionTypeRequirementList(TruncateDataSources<T_InspectionTypeRequirement>()))
                    ProvideMessageHelper().Warning("Внимание! Записи, привязанные в карточке проверки, не были удалены.");

                dgvItems.Invalidate();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fixed journal answers: saving, adding and editing are allowed and copying is not.
        /// Deletion is decided in DeletedAllow.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Gates deletion. With no controller, or an empty filtered list, nothing may be deleted.
        /// If any selected row has sub-items, the user must answer Yes to a question warning that
        /// they are deleted too. The controller then marks the selection for deletion before the
        /// base class gives the final answer.
        /// </summary>
        public override bool DeletedAllow(string dataSourceName)
        {
            if (codeListController != null)
            {
                if (GetFilteredCurrentList<T_InspectionTypeRequirement>().Count > 0)
                {
                    List<T_InspectionTypeRequirement> selectedItems = GetCurrentItems<T_InspectionTypeRequirement>();
                    if (codeListController.HasSubItems(selectedItems))
                    {
                        DialogResult dialogResult = this.ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Выделенные записи содержат подпункты, которые также будут удалены. Продолжить?");
                        if (dialogResult != DialogResult.Yes)
                            return false;
                    }
                    codeListController.SelectDeletedItems(selectedItems);
                }
                else
                    return false;
            }
            else
                return false;

            return base.DeletedAllow(dataSourceName);
        }

        /// <summary>
        /// After deletion, the change is saved at once and the grid is reloaded; only then does the
        /// controller recalculate codes.
        /// </summary>
        public override void OnDeleteComplete(string dataSourceName)
        {
            Save();
            RefreshView();

            codeListController.CodeRecalculate();
        }

        /// <summary>
        /// The edit card gets the current SRO filter and this form's tree controller, so both work
        /// on the same tree.
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            FormParameterList parameters = new FormParameterList();

            T_InspectionTypeRequirement requirement = GetCurrentItem<T_InspectionTypeRequirement>();

            parameters.Add(new Parameter("SROId", FilterSROId));
            parameters.Add(new Parameter("RequirementTreeController", codeListController));

            return parameters;
        }

        /// <summary>
        /// Asks the controller to move the current row up. On refusal the controller's ErrorLog is
        /// shown; a refusal with an empty log stays silent.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (!codeListController.VerticalMove(ECodeMoveDirection.Up))
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
        }

        /// <summary>
        /// Same pattern as btnUp_Click, moving down.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (!codeListController.VerticalMove(ECodeMoveDirection.Down))
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
        }

        /// <summary>
        /// Horizontal move to the right; a refusal shows the controller's ErrorLog if it has text.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (!codeListController.HorizontalMove(ECodeMoveDirection.Right))
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
        }

        /// <summary>
        /// Horizontal move to the left; same refusal handling as the right move.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (!codeListController.HorizontalMove(ECodeMoveDirection.Left))
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
        }

        /// <summary>
        /// Changing the SRO in the lookup reloads the grid with the new filter.
        /// </summary>
        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshView();
        }

        /// <summary>
        /// Import flow: the user picks a file, then sets the column layout in the chooser dialog,
        /// and only a Yes answer goes on. The sheet is read before the saving progress bar starts.
        /// </summary>
        private void btnLoadFromExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*";
            openDlg.FilterIndex = 1;
            openDlg.RestoreDirectory = true;
            openDlg.Multiselect = false;

            if (openDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FormParameterList parameters = new FormParameterList();
                parameters = ProvidePresenter().ShowDialog<FRMInspectionReferenceLoaderParamChooser>(parameters);

                if ((DialogResult)parameters["DialogResult"].Value == DialogResult.Yes)
                {
                    List<TypeRequirementLoadEntry> loadedEntries = LoadRequirementsFromFile(openDlg.FileName, parameters);

                    // Null means the reader failed and has already shown its message.
                    if (loadedEntries == null) 
                        return;

                    ProgressBarHandle.Instanse.Start("Сохранение...");
                    try
                    {
                        S_ListModifications<T_InspectionTypeRequirement> entries =
                            ParseLoadedEntries(loadedEntries);

                        // The imported entities carry Code set to null, so the save comes first
                        // and FillInspectionTypeRequirementsEmptyCodes runs after it.
                        DataAccess.SaveInspectionTypeRequirementList(entries);
                        DataAccess.FillInspectionTypeRequirementsEmptyCodes();

                        RefreshView();
                    }
                    catch (Exception ex)
                    {
                        // ServiceException messages are not shown here; any other error shows its
                        // message. Either way the method returns before the completion message,
                        // and finally still stops the progress bar.
                        if (!(ex is ServiceException))
                            ProvideMessageHelper().Warning(ex.Message);
                        return;
                    }
                    finally
                    {
                        ProgressBarHandle.Instanse.Stop();
                    }
                    ProvideMessageHelper().Information("Загрузка из файла завершена");
                }
            }
        }

        #region LoadFromExcel

        /// <summary>
        /// Reads the first worksheet into load entries, using the column letters and the first row
        /// from the chooser parameters. Any error, including an empty file name, shows its message
        /// and makes the method return null. Finally closes the document only if it was opened, and
        /// stops the progress bar.
        /// </summary>
        private List<TypeRequirementLoadEntry> LoadRequirementsFromFile(string fileName, FormParameterList chooserParams)
        {
            List<TypeRequirementLoadEntry> loadedEntries = 
                new List<TypeRequirementLoadEntry>();
            ExcelHelper openedExcelHelper = null;

            try
            {
                // Thrown so that the catch below shows the message and the method returns null.
                if (fileName == string.Empty)
                {
                    throw new NullReferenceException("Файл для загрузки не выбран.");
                }

                ProgressBarHandle.Instanse.Start(string.Format("Идёт обработка файла..."));

                ExcelHelper excelHelper = new ExcelHelper();
                excelHelper.OpenDocument(fileName);
                // Assigned only after OpenDocument succeeds, so finally never closes a document
                // that failed to open.
                openedExcelHelper = excelHelper;
                excelHelper.SetWorksheet(1);

                int groupCol = ExcelHelper.ParseNumCol(chooserParams["ColGroup"].Parse<string>());
                int nameCol = ExcelHelper.ParseNumCol(chooserParams["ColName"].Parse<string>());
                int violationTextCol = ExcelHelper.ParseNumCol(chooserParams["ColViolation"].Parse<string>());
                int nonViolationText = ExcelHelper.ParseNumCol(chooserParams["ColNonViolation"].Parse<string>());
                int lawItemCol = ExcelHelper.ParseNumCol(chooserParams["ColLawItemName"].Parse<string>()); 
                int lawItemTextCol = ExcelHelper.ParseNumCol(chooserParams["ColLawItemText"].Parse<string>());
                int lawItemCommentCol = ExcelHelper.ParseNumCol(chooserParams["ColLawItemComment"].Parse<string>());
                int serviceStringCol = ExcelHelper.ParseNumCol(chooserParams["ColServiceString"].Parse<string>()); 
                int actItemCol = ExcelHelper.ParseNumCol(chooserParams["ColActItem"].Parse<string>());
                int firstRow = chooserParams["ColFirstRow"].Parse<int>();

                // All mapped column numbers; they bound the cell scan below.
                int[] cols = new int[9]{groupCol, nameCol, violationTextCol, nonViolationText, lawItemCol, lawItemTextCol, lawItemCommentCol, serviceStringCol, actItemCol};

                // Columns equal to -1 are left out of the minimum; for example, columns 2, 3, 5
                // and -1 give a scan from 2 to 5. If every column is -1, Min throws and the catch
                // returns null.
                int minCol = cols.Where(c => c != -1).Min();
                int maxCol = cols.Max();
                
                int lastRow = excelHelper.GetLastRowNumber();

                // Each pass starts at a candidate header row; the inner loop below may move curRow
                // past that row's continuation rows.
                for (int curRow = firstRow; curRow <= lastRow; curRow++)
                {
                    TypeRequirementLoadEntry entry = 
                        new TypeRequirementLoadEntry();

                    // Reads every column between minCol and maxCol and stores a cell only in the
                    // field whose column number matches. The law columns are read separately, row
                    // by row, in the inner loop.
                    for (int curCol = minCol; curCol <= maxCol; curCol++)
                    {
                        string cell = ExcelHelper.ParseColNum(curCol) + curRow.ToString();

                        string cellValue = excelHelper.GetValue(cell);
                       
                        // A missing cell becomes an empty string so that the checks below can
                        // compare against string.Empty.
                        if (cellValue == null) cellValue = string.Empty;
                        if (cellValue != string.Empty) cellValue = cellValue.Trim();

                        //убиваю двойные пробелы, если таковые имеются
                        string tmp;
                        // For example, "a    b" with four spaces becomes "a  b" and then "a b";
                        // the loop ends when a pass changes nothing.
                        do
                        {
                            tmp = cellValue;
                            cellValue = cellValue.Replace("  ", " ");
                        } while (tmp != cellValue);

                        if (curCol == groupCol) entry.Group = cellValue;
                        if (curCol == nameCol) entry.Name = cellValue;
                        if (curCol == violationTextCol) entry.ViolationText = cellValue;
                        if (curCol == nonViolationText) entry.NonViolationText = cellValue;
                        if (curCol == serviceStringCol) entry.ServiceString = cellValue;
                        if (curCol == actItemCol) entry.ActItem = cellValue;
                    }

                    // A row without both a group and a name does not start a requirement and is
                    // skipped.
                    if (entry.Group == string.Empty) continue;
                    if (entry.Name == string.Empty) continue;

                    // Lets the header row itself pass the stop test below, so that its own law
                    // item is collected.
                    bool isFirstCycle = true;

                    // Gathers law links from the header row and the rows after it. It stops at the
                    // next row that has both a group and a name, or when it runs past the last
                    // row.
                    while (curRow <= lastRow)
                    {
                        string cellGroup = ExcelHelper.ParseColNum(groupCol) + curRow.ToString();
                        string cellName = ExcelHelper.ParseColNum(nameCol) + curRow.ToString();
                        string cellLawItemName = ExcelHelper.ParseColNum(lawItemCol) + curRow.ToString();
                        string cellLawItemText = lawItemTextCol == -1 ? null : ExcelHelper.ParseColNum(lawItemTextCol) + curRow.ToString();
                        string cellLawItemComment = lawItemCommentCol == -1 ? null : ExcelHelper.ParseColNum(lawItemCommentCol) + curRow.ToString();

                        string cellValueGroup = excelHelper.GetValue(cellGroup);
                        string cellValueName = excelHelper.GetValue(cellName);
                        string cellValueLawItemName = excelHelper.GetValue(cellLawItemName);
                        string cellValueLawItemText = lawItemTextCol == -1 ? null : excelHelper.GetValue(cellLawItemText);
                        string cellValueLawItemComment = lawItemCommentCol == -1 ? null : excelHelper.GetValue(cellLawItemComment);

                        if (cellValueGroup != null) cellValueGroup = cellValueGroup.Trim();
                        if (cellValueName != null) cellValueName = cellValueName.Trim();
                        if (cellValueLawItemName != null) cellValueLawItemName = cellValueLawItemName.Trim();
                        if (cellValueLawItemText != null) cellValueLawItemText = cellValueLawItemText.Trim();
                        if (cellValueLawItemComment != null) cellValueLawItemComment = cellValueLawItemComment.Trim();

                        // A new header row ends this entry, and curRow steps back so the outer
                        // loop's increment lands on that row again. Example: with a header at row
                        // 5, links at row 6 and the next header at row 8, the inner loop reads
                        // rows 5 to 7, sees row 8, sets curRow to 7, and the outer loop resumes at
                        // row 8.
                        if (!isFirstCycle && !string.IsNullOrEmpty(cellValueGroup) && !string.IsNullOrEmpty(cellValueName))
                        {
                            curRow--;
                            break;
                        }

                        if (isFirstCycle)
                            isFirstCycle = false;

                        // A row with neither a law item name nor a text adds no link, but the scan
                        // still moves on.
                        if (string.IsNullOrEmpty(cellValueLawItemName) && string.IsNullOrEmpty(cellValueLawItemText))
                        {
                            curRow++;
                            continue;
                        }

                        LawItemLinkEntry linkEntry = new LawItemLinkEntry();
                        linkEntry.Item = cellValueLawItemName;
                        linkEntry.Text = cellValueLawItemText;
                        linkEntry.Comment = cellValueLawItemComment;

                        entry.LawActLinks.Add(linkEntry);
                        curRow++;
                    }

                    // The entry is kept even when it gathered no links.
                    loadedEntries.Add(entry);
                }
            }
            catch (Exception ex)
            {
                ProvideMessageHelper().Information(ex.Message);
                return null;
            }
            finally
            {
                if (openedExcelHelper != null)
                    openedExcelHelper.CloseDocument();
                ProgressBarHandle.Instanse.Stop();
            }

            return loadedEntries;
        }

        private S_ListModifications<T_InspectionTypeRequirement> ParseLoadedEntries(List<TypeRequirementLoadEntry> loadedEntries)
        {
            S_ListModifications<T_InspectionTypeRequirement> mods = 
                new S_ListModifications<T_InspectionTypeRequirement>();

            List<RequirementGroup> existingGroups = new List<RequirementGroup>();

            foreach (TypeRequirementLoadEntry entry in loadedEntries)
            {
                SROEnum curEntrySRO = SROEnum.None;

                List<string> groupList = entry.Group.Split('/').ToList();
                groupList = groupList.Select(p => p.Trim()).ToList();
                string sroName = groupList.First().ToLower();

                // The first path segment, lower-cased, selects the SRO; an entry with any other
                // first segment is skipped without a message.
                switch (sroName)
                {
                    case "строй":
                    case "строительство":
                        curEntrySRO = SROEnum.DEV;
                        break;
                    case "гео":
                    case "изыскания":
                        curEntrySRO = SROEnum.GEO;
                        break;
                    case "проект":
                        curEntrySRO = SROEnum.PRJ;
                        break;
                    default:
                        continue;
                }

                // Drops the SRO segment. Remove deletes only the first empty segment: "строй//A"
                // splits into ["строй", "", "A"], then becomes ["", "A"] and finally ["A"].
                groupList.RemoveAt(0);
                groupList.Remove(string.Empty);

                string fullPath = string.Empty;

                // Depth counter: groups get levels 1, 2 and so on. After the loop it is one more
                // than the number of groups, which is the requirement's level.
                int levelId = 1;
                RequirementGroup parent = null;

                foreach (string curGroup in groupList)
                {
                    if (!string.IsNullOrEmpty(fullPath))
                        fullPath += '/';

                    fullPath += curGroup;

                    // The cache key is name, full path and SRO, compared trimmed and lower-cased.
                    // The same name under another path or SRO therefore makes a separate group.
                    RequirementGroup reqGroup = 
                        existingGroups.FirstOrDefault(p =>
                            p.NameTrimmed == curGroup.Trim().ToLower() &&
                            p.FullPathTrimmed == fullPath.Trim().ToLower() &&
                            p.SRO == curEntrySRO);

                    if (reqGroup == null)
                    {
                        reqGroup = new RequirementGroup();
                        reqGroup.LevelId = levelId;
                        reqGroup.Name = curGroup;
                        reqGroup.SRO = curEntrySRO;
                        reqGroup.FullPath = fullPath;

                        // Database lookup by SRO, level, name and full path.
                        FormParameterList searchParams = new FormParameterList();
                        searchParams.Add(new Parameter("SROId", (int)curEntrySRO));
                        searchParams.Add(new Parameter("LevelId", levelId));
                        searchParams.Add(new Parameter("NameTrimmed", curGroup));
                        searchParams.Add(new Parameter("FullPath", fullPath));
                        T_InspectionTypeRequirement reqGroupDb = 
                            DataAccess.GetFirstInspectionTypeRequirement(searchParams);

                        if (reqGroupDb != null)
                        {
                            // A group found in the database is marked modified; it is added to
                            // ModifiedList with the other groups at the end.
                            reqGroupDb.SetAsModified();
                            reqGroup.Requirement = reqGroupDb;
                            reqGroup.IsNewRequirement = false;
                        }
                        else
                        {
                            T_InspectionTypeRequirement newReqGroup = 
                                new T_InspectionTypeRequirement();
                            newReqGroup.NameText = curGroup;
                            newReqGroup.NameRtf = ReportBlock.ConvertToRtf(curGroup);
                            newReqGroup.Code = null;
                            newReqGroup.SROId = (int)curEntrySRO;
                            newReqGroup.LevelId = levelId;
                            newReqGroup.IsAutoGenerated = true;

                            // A new group is attached to its parent's entity; a first-level group
                            // has no parent and stays unattached.
                            if (parent != null && parent.Requirement != null)
                                parent.Requirement.T_InspectionTypeRequirement_T_InspectionTypeRequirement.Add(newReqGroup);

                            newReqGroup.SetAsNew();
                            reqGroup.Requirement = newReqGroup;
                            reqGroup.IsNewRequirement = true;
                        }

                        // Both found and new groups are cached, and parent moves down one level in
                        // either case.
                        existingGroups.Add(reqGroup);

                        parent = reqGroup;
                    }
                    else
                        parent = reqGroup;

                    levelId++;
                }

                string emptyRtf = DataAccess.GetParametrBySysName("EmptyRtf").Value;

                // A requirement whose name already exists for this SRO is skipped, not updated;
                // its groups are still created and saved.
                if (!DataAccess.IsInspectionTypeRequirementExist(entry.Name, (int)curEntrySRO))
                {
                    T_InspectionTypeRequirement newReq = 
                        new T_InspectionTypeRequirement();
                    newReq.NameText = entry.Name;
                    newReq.NameRtf = ReportBlock.ConvertToRtf(entry.Name);
                    newReq.ViolationText = entry.ViolationText;
                    newReq.ViolationRtf = ReportBlock.ConvertToRtf(entry.ViolationText);
                    newReq.NonViolationText = entry.NonViolationText;
                    newReq.NonViolationRtf = ReportBlock.ConvertToRtf(entry.NonViolationText);
                    newReq.ActItem = entry.ActItem;
                    newReq.Code = null;
                    newReq.SROId = (int)curEntrySRO;
                    newReq.LevelId = levelId;
                    newReq.IsAutoGenerated = true;
                    newReq.SetAsNew();

                    foreach (LawItemLinkEntry linkEntry in entry.LawActLinks)
                    {
                        T_InspectionTypeRequirementLawItem item = 
                            new T_InspectionTypeRequirementLawItem();
                        item.Comment = linkEntry.Comment;
                        item.LawItemName = linkEntry.Item;
                        item.LawItemText = linkEntry.Text;
                        item.SetAsNew();

                        newReq.T_InspectionTypeRequirementLawItem.Add(item);
                    }

                    // Services are resolved from the imported service text. ServiceString is then
                    // rebuilt from the resolved list, so it shows what was matched rather than the
                    // raw cell.
                    List<T_InspectionTypeRequirementService> serviceList = 
                        DataAccess.GetTypeRequirementServices(entry.ServiceString);
                    newReq.T_InspectionTypeRequirementService.AddRange(serviceList);

                    newReq.ServiceString = 
                        DataAccess.GetServiceString(serviceList.Cast<object>().ToList());

                    // An entry with no group below the SRO segment has no parent. The exception
                    // aborts the whole import in btnLoadFromExcel_Click before anything is saved.
                    if (parent == null) 
                        throw new NullReferenceException();

                    parent.Requirement.T_InspectionTypeRequirement_T_InspectionTypeRequirement.Add(newReq);
                    mods.ModifiedList.Add(newReq);
                }
            }

            // Every cached group, whether found or new, is added after the requirements.
            List<T_InspectionTypeRequirement> newRequirements = 
                existingGroups.Select(p => p.Requirement).ToList();

            foreach (T_InspectionTypeRequirement newRequirement in newRequirements)
            {
                mods.ModifiedList.Add(newRequirement);
            }

            return mods;
        }

        #endregion
        #region Results

        /// <summary>
        /// Built on each read from the current dialog result and a fresh list from
        /// _resultInspectionRequirements.
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                FormParameterList outputParams = new FormParameterList();
                outputParams.Add(new Parameter("DialogResult", DialogResult));
                outputParams.Add(new Parameter("InspectionRequirements", _resultInspectionRequirements));
                return outputParams;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Converts the selection into new inspection requirements. The selected rows are widened
        /// with every row whose code starts with a selected code. They are then narrowed to rows
        /// that are parent of no row in the current list and whose id is not in _existingIds.
        /// Example: selecting "1.2", with "1.2.1" and "1.2.2" as its children, yields copies of
        /// "1.2.1" and "1.2.2" only.
        /// </summary>
        private List<T_InspectionRequirement> _resultInspectionRequirements
        {
            get
            {
                List<T_InspectionRequirement> inspectionRequirements = new List<T_InspectionRequirement>();

                List<T_InspectionTypeRequirement> requirements = 
                    GetCurrentList<T_InspectionTypeRequirement>();
                List<T_InspectionTypeRequirement> selectedItems = 
                    GetCurrentItems<T_InspectionTypeRequirement>();

                List<T_InspectionTypeRequirement> leafs =
                    new List<T_InspectionTypeRequirement>();

                foreach (T_InspectionTypeRequirement cur in selectedItems)
                {
                    // Adds descendants by code prefix; the Contains checks keep a row from being
                    // added twice when selected branches overlap.
                    leafs.AddRange(requirements.Where(p => p.Code.StartsWith(cur.Code)
                        && p.Code != cur.Code
                        && !leafs.Contains(p)
                        && !selectedItems.Contains(p)));
                }

                selectedItems.AddRange(leafs);

                selectedItems = selectedItems.Where(p =>
                    !requirements.Any(t =>
                    t.ParentId == p.Id) &&
                    !_existingIds.Contains(p.Id)).ToList();

                foreach (T_InspectionTypeRequirement requirement in selectedItems)
                {
                    // The copy has no code, level 1, is not marked as obeying, and links back
                    // through TypeRequirementId. Services and law items are copied below as new
                    // child rows.
                    T_InspectionRequirement newRequirement =
                        new T_InspectionRequirement
                        {
                            Code = null,
                            NameText = requirement.NameText,
                            NameRtf = requirement.NameRtf,
                            ViolationText = requirement.ViolationText,
                            ViolationRtf = requirement.ViolationRtf,
                            NonViolationText = requirement.NonViolationText,
                            NonViolationRtf = requirement.NonViolationRtf,
                            ActItem = requirement.ActItem,
                            ServiceString = requirement.ServiceString,
                            IsObeyingRequirement = false,
                            TypeRequirementId = requirement.Id,
                            LevelId = 1
                        };

                    foreach (T_InspectionTypeRequirementService service 
                        in requirement.T_InspectionTypeRequirementService)
                    {
                        T_InspectionRequirementService newService =
                            new T_InspectionRequirementService()
                            {
                                CategoryId = service.CategoryId,
                                ServiceId = service.ServiceId
                            };

                        newService.SetAsNew();

                        newRequirement.T_InspectionRequirementService.Add(newService);
                    }

                    foreach (T_InspectionTypeRequirementLawItem lawItem 
                        in requirement.T_InspectionTypeRequirementLawItem)
                    {
                        T_InspectionRequirementLawItem newLawItem =
                            new T_InspectionRequirementLawItem()
                            {
                                LawItemName = lawItem.LawItemName,
                                LawItemText = lawItem.LawItemText,
                                Comment = lawItem.Comment,
                            };

                        newLawItem.SetAsNew();

                        newRequirement.T_InspectionRequirementLawItem.Add(newLawItem);
                    }

                    newRequirement.SetAsNew();
                    inspectionRequirements.Add(newRequirement);
                }

                return inspectionRequirements;
            }
        } 
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSROId;
        /// <summary>
        /// SRO lookup that cannot be cleared; each change of value reloads the grid.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.TableLayoutPanel layTreeMove;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnUp;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnDown;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnRight;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnLeft;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnLoadFromExcel;
        /// <summary>
        /// Grid columns: code, name and service text are read-only; the two checkbox columns, bound
        /// to IsPersonnelCalc and IsAddToInspection, are editable. colFake only fills the remaining
        /// width.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeActivityCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNameText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceString;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPersonelCalc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAddToInspection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
        /// <summary>
        /// OK/Cancel panel, hidden until InitializeParams sees FromInspectionCard set to true.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel layButtons;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the move buttons sit in a left strip with a spacer row between the vertical and
        /// horizontal pairs. The Excel button and the SRO lookup sit in the top panel, and the
        /// OK/Cancel panel is docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInspectionTypeRequirementList));
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.layTreeMove = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnDown = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnRight = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnLeft = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnLoadFromExcel = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colTypeActivityCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNameText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServiceString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPersonelCalc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAddToInspection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.layButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.layTreeMove.SuspendLayout();
            this.layButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.Margin = new System.Windows.Forms.Padding(5);
            this.dataToolbar.MaximumSize = new System.Drawing.Size(0, 52);
            this.dataToolbar.MinimumSize = new System.Drawing.Size(0, 52);
            this.dataToolbar.Size = new System.Drawing.Size(294, 52);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTypeActivityCode,
            this.colNameText,
            this.colServiceString,
            this.colPersonelCalc,
            this.colAddToInspection,
            this.colFake});
            this.dgvItems.Location = new System.Drawing.Point(49, 112);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(4);
            rowsCellStyle.BackColor = System.Drawing.Color.AliceBlue;
            rowsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvItems.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowTemplate.Height = 24;
            this.dgvItems.Size = new System.Drawing.Size(1007, 381);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnLoadFromExcel);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTop.Size = new System.Drawing.Size(1055, 82);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnLoadFromExcel, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(50, 55);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.Margin = new System.Windows.Forms.Padding(4);
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(310, 20);
            this.lluSROId.TabIndex = 3;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(3, 58);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 4;
            this.lblSROId.Text = "СРО:";
            // 
            // layTreeMove
            // 
            this.layTreeMove.ColumnCount = 1;
            this.layTreeMove.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.layTreeMove.Controls.Add(this.btnUp, 0, 0);
            this.layTreeMove.Controls.Add(this.btnDown, 0, 1);
            this.layTreeMove.Controls.Add(this.btnRight, 0, 3);
            this.layTreeMove.Controls.Add(this.btnLeft, 0, 4);
            this.layTreeMove.Dock = System.Windows.Forms.DockStyle.Left;
            this.layTreeMove.Location = new System.Drawing.Point(1, 112);
            this.layTreeMove.Name = "layTreeMove";
            this.layTreeMove.RowCount = 6;
            this.layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layTreeMove.Size = new System.Drawing.Size(48, 421);
            this.layTreeMove.TabIndex = 5;
            // 
            // btnUp
            // 
            this.btnUp.AutoSize = true;
            this.btnUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUp.Image = Properties.Resources.arrow_up_blue_24;
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(42, 42);
            this.btnUp.TabIndex = 0;
            this.btnUp.ToolTip = "";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.AutoSize = true;
            this.btnDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDown.Image = Properties.Resources.arrow_down_blue_24;
            this.btnDown.Location = new System.Drawing.Point(0, 48);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(42, 42);
            this.btnDown.TabIndex = 1;
            this.btnDown.ToolTip = "";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnRight
            // 
            this.btnRight.AutoSize = true;
            this.btnRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRight.Image = Properties.Resources.arrow_right_blue_24;
            this.btnRight.Location = new System.Drawing.Point(0, 116);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(42, 42);
            this.btnRight.TabIndex = 2;
            this.btnRight.ToolTip = "";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.AutoSize = true;
            this.btnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLeft.Image = Properties.Resources.arrow_left_blue_24;
            this.btnLeft.Location = new System.Drawing.Point(0, 164);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(42, 42);
            this.btnLeft.TabIndex = 3;
            this.btnLeft.ToolTip = "";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnLoadFromExcel
            // 
            this.btnLoadFromExcel.AutoSize = true;
            this.btnLoadFromExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLoadFromExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadFromExcel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLoadFromExcel.Image = Properties.Resources.icon_excel;
            this.btnLoadFromExcel.Location = new System.Drawing.Point(389, 4);
            this.btnLoadFromExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoadFromExcel.Name = "btnLoadFromExcel";
            this.btnLoadFromExcel.Size = new System.Drawing.Size(42, 42);
            this.btnLoadFromExcel.TabIndex = 5;
            this.btnLoadFromExcel.Tag = "Загрузить из Excel";
            this.btnLoadFromExcel.ToolTip = "Загрузить данные из Excel";
            this.btnLoadFromExcel.Click += new System.EventHandler(this.btnLoadFromExcel_Click);
            // 
            // colTypeActivityCode
            // 
            this.colTypeActivityCode.DataPropertyName = "Code";
            this.colTypeActivityCode.HeaderText = "Код";
            this.colTypeActivityCode.Name = "colTypeActivityCode";
            this.colTypeActivityCode.ReadOnly = true;
            this.colTypeActivityCode.Width = 75;
            // 
            // colNameText
            // 
            this.colNameText.DataPropertyName = "NameText";
            this.colNameText.HeaderText = "Мероприятие";
            this.colNameText.Name = "colNameText";
            this.colNameText.ReadOnly = true;
            this.colNameText.Width = 250;
            // 
            // colServiceString
            // 
            this.colServiceString.DataPropertyName = "ServiceString";
            this.colServiceString.HeaderText = "Виды работ";
            this.colServiceString.Name = "colServiceString";
            this.colServiceString.ReadOnly = true;
            this.colServiceString.Width = 250;
            // 
            // colPersonelCalc
            // 
            this.colPersonelCalc.DataPropertyName = "IsPersonnelCalc";
            this.colPersonelCalc.HeaderText = "Проверка по численности";
            this.colPersonelCalc.Name = "colPersonelCalc";
            // 
            // colAddToInspection
            // 
            this.colAddToInspection.DataPropertyName = "IsAddToInspection";
            this.colAddToInspection.HeaderText = "Добавлять в проверку";
            this.colAddToInspection.Name = "colAddToInspection";
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            this.colFake.ReadOnly = true;
            // 
            // layButtons
            // 
            this.layButtons.ColumnCount = 3;
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.layButtons.Controls.Add(this.btnCancel, 2, 0);
            this.layButtons.Controls.Add(this.btnOK, 1, 0);
            this.layButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layButtons.Location = new System.Drawing.Point(49, 493);
            this.layButtons.Name = "layButtons";
            this.layButtons.RowCount = 1;
            this.layButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layButtons.Size = new System.Drawing.Size(1007, 40);
            this.layButtons.TabIndex = 6;
            this.layButtons.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(880, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 34);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(750, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(124, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Добавить выбранное в проверку";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FRMInspectionTypeRequirementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1057, 556);
            this.Controls.Add(this.layButtons);
            this.Controls.Add(this.layTreeMove);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMInspectionTypeRequirementList";
            this.Text = "Справочник \"Соответствие требованиям\"";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.layTreeMove, 0);
            this.Controls.SetChildIndex(this.layButtons, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.layTreeMove.ResumeLayout(false);
            this.layTreeMove.PerformLayout();
            this.layButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
