/*
 * Shows a journal of inspection type standards arranged as a code tree, filtered by the SRO chosen
 * in the lookup, and lets the user edit, delete, reorder and import them. A TreeCodeListController
 * created in LoadData is shared by the delete checks, the move buttons, the post-delete step and
 * the parameters passed to the edit card. After a delete, the form saves, reloads and then
 * recalculates codes, in that order. When opened from an inspection card, the selected entries and
 * their code descendants become new T_InspectionStandard records returned through ResultParams.
 * The Excel import reads sheet rows into entries, builds or reuses the group path of each entry,
 * saves everything in one call and then fills the empty codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Controls.Wizards;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.UI.Exceptions;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;


namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    /// <summary>
    /// Справочник типов проверок
    /// </summary>
    [FormKey("Справочник \"Соответствие стандартам\"")]
    [EditForm("Карточка справочника \"Соответствие стандартам\"")]
    public partial class FRMInspectionTypeStandardList : AdvancedJournalForm
    {
        #region Страница/представитель
        
        public FRMInspectionTypeStandardList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed data access taken from the base form on every read.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Null when nothing is chosen in the lookup; the cast expects the lookup value to be an
        /// int or null. The same value filters the journal query and is passed to the edit card.
        /// </summary>
        private int? FilterSROId
        {
            get
            {
                return (int?)lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Cache behind GetLatestPeriodId; it stays null until the first read.
        /// </summary>
        private int? _latestPeriodId = null;

        private int? GetLatestPeriodId
        {
            get
            {
                // Only a non-null result is cached, so a null answer from the data layer is
                // requested again on every read.
                if (!_latestPeriodId.HasValue)
                {
                    _latestPeriodId = this.DataAccess.GetLatestPeriodId();
                }
                return _latestPeriodId;
            }
        }
        
        public override void RefreshView()
        {
            // Loading is skipped while the form is hidden; ShowView calls this again after the
            // base form is shown.
            if (!this.Visible) { return; }
            try
            {
                FormParameterList parameters = new FormParameterList();
                // A null FilterSROId is passed unchanged, so LoadInspectionTypeStandardByFilter
                // decides how an empty SRO filter is handled.
                parameters.Add(new Parameter("SROId", FilterSROId));
                ReloadDataSource(this.DataAccess.LoadInspectionTypeStandardByFilter(parameters));
            }
            catch (Exception)
            {
            }
        }

        public override bool EditById(string datasourceName)
        {
            return true;

        }

        /// <summary>
        /// Ids of standards the calling card already holds; leaves with these ids are left out of
        /// the returned list.
        /// </summary>
        private List<int> _existingIds;
        private bool _fromInspectionCard;
        
        public override FormParameterList ResultParams
        {
            get
            {
                FormParameterList result = new FormParameterList();
                // InspectionStandards is rebuilt from the grid selection on every read of this
                // property, so it reflects the selection at the moment the result is taken.
                result.Add(new Parameter("DialogResult", this.DialogResult));
                result.Add(new Parameter("InspectionStandards", _resultInspectionStandards));
                return result;
            }
        }
        
        public override void InitializeParams(FormParameterList parameterList)
        {
            base.InitializeParams(parameterList);

            // Each key is optional; a missing key leaves the flag false, the lookup unchanged and
            // the id list null.
            if (parameterList.HasValue("FromInspectionCard"))
            {
                // layButtons is made visible only when the flag is true.
                _fromInspectionCard = parameterList["FromInspectionCard"].Parse<bool>();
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

        public override void LoadData()
        {
            // The controller wraps the list content adapter. OnDeleteComplete, the move buttons
            // and GetEditParametrList use it without a null check, so this must run before them.
            codeListController = new TreeCodeListController<T_InspectionTypeStandard>(base.ProvideController<ListContentAdapter>(), "");
            // Unsubscribing first keeps exactly one handler if LoadData runs more than once.
            codeListController.OnMove -= codeListController_OnMove;
            codeListController.OnMove += codeListController_OnMove;
            base.InitDataSource<T_InspectionTypeStandard>();
        }

        private void codeListController_OnMove(object sender, MoveEventArgs e)
        {
            
        }

        public override void ShowView()
        {
            base.ShowView();
            // RefreshView runs after the base form is shown because it returns without loading
            // while Visible is false.
            RefreshView();
        }

        public override bool Save()
        {
            try
            {
                // The pending changes gathered by TruncateDataSources are sent in one call. A
                // false result only triggers a warning that records linked in an inspection card
                // were not deleted; the method still returns true.
                if (!this.DataAccess.SaveInspectionTypeStandardList(TruncateDataSources<T_InspectionTypeStandard>()))
                {
                    ProvideMessageHelper().Warning("Внимание! Записи, привязанные в карточке проверки, не были удалены.");
                }
                // Repaints the grid so rows affected by the save are redrawn.
                dgvItems.Invalidate();
            }
            catch (Exception)
            {
                // Any exception is reported to the caller only as false; no message is shown here.
                return false;
            }

            return true;
        }

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Journal switches: full journal mode, adding and editing allowed, copying disabled.
        /// </summary>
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

        public override bool DeletedAllow(string dataSourceName)
        {
            // Deletion is refused when the tree controller has not been created or the filtered
            // list is empty.
            if (codeListController != null)
            {
                if (GetFilteredCurrentList<T_InspectionTypeStandard>().Count > 0)
                {
                    List<T_InspectionTypeStandard> currentItems = GetCurrentItems<T_InspectionTypeStandard>();
                    // If the selection has child entries, the user must answer Yes, because the
                    // children are deleted along with it.
                    if (codeListController.HasSubItems(currentItems))
                    {
                        DialogResult result = ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Выделенные записи содержат подпункты, которые также будут удалены. Продолжить?");
                        if (result != DialogResult.Yes)
                        {
                            return false;
                        }
                    }

                    // The selection is handed to the controller for deletion marking before the
                    // base form's own check decides.
                    codeListController.SelectDeletedItems(currentItems);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }


            return base.DeletedAllow(dataSourceName);
        }

        public override void OnDeleteComplete(string dataSourceName)
        {
            // The deletion is saved first and the list is reloaded from storage. Only then does
            // CodeRecalculate run, so it works on the reloaded rows.
            Save();
            RefreshView();
            codeListController.CodeRecalculate();
        }

        public override FormParameterList GetEditParametrList()
        {
            FormParameterList p = new FormParameterList();            
            T_InspectionTypeStandard code = GetCurrentItem<T_InspectionTypeStandard>();
            // The card receives the same SRO filter and the shared tree controller, so entries it
            // adds or edits are placed in this code tree.
            p.Add(new Parameter("SROId", FilterSROId));
            p.Add(new Parameter("StandardTreeController", codeListController));
            return p;
        }
        #endregion

        private void btnUp_Click(object sender, EventArgs e)
        {
            // A failed move is reported only when the controller left a non-empty ErrorLog;
            // otherwise the failure is silent.
            if (!codeListController.VerticalMove(ECodeMoveDirection.Up))
            {
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Same handling as moving up, in the other direction.
            if (!codeListController.VerticalMove(ECodeMoveDirection.Down))
            {
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // Same pattern, using HorizontalMove instead of VerticalMove.
            if (!codeListController.HorizontalMove(ECodeMoveDirection.Right))
            {
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (!codeListController.HorizontalMove(ECodeMoveDirection.Left))
            {
                if (!string.IsNullOrEmpty(codeListController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(codeListController.ErrorLog);
                }
            }
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reloads the journal for the newly chosen SRO.
            RefreshView();
        }

        private List<T_InspectionStandard> _resultInspectionStandards
        {
            get
            {
                List<T_InspectionStandard> results = new List<T_InspectionStandard>();

                // The whole list is used both to find descendants by code prefix and for the leaf
                // test below.
                List<T_InspectionTypeStandard> all = GetCurrentList<T_InspectionTypeStandard>();
                var current = GetCurrentItems<T_InspectionTypeStandard>();

                List<T_InspectionTypeStandard> leafs = new List<T_InspectionTypeStandard>();
                // For each selected item, adds every item whose code starts with the selected
                // code, except the item itself, items already gathered and items already selected,
                // so nothing is added twice. Example: selecting an entry coded A when the list
                // holds A1, A2 and A21 adds A1, A2 and A21.
                foreach (var cur in current)
                    leafs.AddRange(all.Where(p => p.Code.StartsWith(cur.Code) && p.Code != cur.Code && !leafs.Contains(p) && !current.Contains(p)));

                current.AddRange(leafs);
                // Keeps only leaves, meaning items that no item in the whole list names as
                // ParentId, and drops ids already in _existingIds. Continuing the example, if
                // A21's parent is A2, then A and A2 are dropped and A1 and A21 remain.
                current = current.Where(p => !all.Any(t => t.ParentId == p.Id) && !_existingIds.Contains(p.Id)).ToList();

                foreach (var data in current)
                {
                    var item = new T_InspectionStandard();
                    // Code is left null and LevelId is fixed at 1 whatever the source level.
                    // TypeStandardId keeps the link back to the source entry, and
                    // IsObeyingStandard starts as false.
                    item.Code = null;
                    item.NameText = data.NameText;
                    item.NameRtf = data.NameRtf;
                    item.ViolationText = data.ViolationText;
                    item.ViolationRtf = data.ViolationRtf;
                    item.NonViolationText = data.NonViolationText;
                    item.NonViolationRtf = data.NonViolationRtf;
                    item.ActItem = data.ActItem;
                    item.ServiceString = data.ServiceString;
                    item.IsObeyingStandard = false;
                    item.TypeStandardId = data.Id;
                    item.LevelId = 1;

                    // Service and law item links are copied into new link objects marked as new,
                    // so no link object is shared with the source entry.
                    foreach (var item2 in data.T_InspectionTypeStandardService)
                    {
                        var service = new T_InspectionStandardService()
                        {
                            CategoryId = item2.CategoryId,
                            ServiceId = item2.ServiceId
                        };

                        service.SetAsNew();
                        item.T_InspectionStandardService.Add(service);
                    }

                    foreach (var item3 in data.T_InspectionTypeStandardLawItem)
                    {
                        var item3Link = new T_InspectionStandardLawItem()
                        {
                            LawItemName = item3.LawItemName,
                            LawItemText = item3.LawItemText,
                            Comment = item3.Comment
                        };

                        item3Link.SetAsNew();
                        item.T_InspectionStandardLawItem.Add(item3Link);
                    }

                    item.SetAsNew();
                    results.Add(item);
                }
                return results;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Sets only the dialog result; the selected standards are built later, when
            // ResultParams is read.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnLoadFromExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*";
            OpenFileDialog1.FilterIndex = 1;
            OpenFileDialog1.RestoreDirectory = true;
            OpenFileDialog1.Multiselect = false;

            if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Once a file is picked, the chooser dialog supplies the column letters and first
                // row that LoadStandardsFromFile reads. The import continues only when the chooser
                // returns Yes.
                FormParameterList request = this.ProvidePresenter().ShowDialog<Dialogs.FRMInspectionReferenceLoaderParamChooser>(new FormParameterList());
                if ((DialogResult)request["DialogResult"].Value == System.Windows.Forms.DialogResult.Yes)
                {
                    // On failure, LoadStandardsFromFile shows its own message and returns null.
                    List<TypeStandardLoadEntry> loadedEntries = LoadStandardsFromFile(OpenFileDialog1.FileName, request);
                    ProgressBarHandle.Instanse.Start("Сохранение...");
                    try
                    {
                        // Returning inside the try still runs the finally block, which stops the
                        // progress bar, but the completion message is skipped.
                        if (loadedEntries == null)
                            return;

                        // New entries are built with a null Code.
                        // FillInspectionTypeStandardsEmptyCodes therefore runs right after the
                        // save, and the view reloads last.
                        S_ListModifications<T_InspectionTypeStandard> mods = ParseLoadedEntries(loadedEntries);
                        this.DataAccess.SaveInspectionTypeStandardList(mods);
                        this.DataAccess.FillInspectionTypeStandardsEmptyCodes();
                        RefreshView();
                    }
                    catch (Exception ex)
                    {
                        // A ServiceException gets no message here; any other error is shown as a
                        // warning. In both cases the completion message is skipped.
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

        /// <summary>
        /// One law reference read from the law item columns of a single row.
        /// </summary>
        private class LawItemLinkEntry
        {
            public string Item;
            public string Text;
            public string Comment;
        }
        /// <summary>
        /// One standard read from the sheet: the cells of its first row plus the law references
        /// from that row and its continuation rows.
        /// </summary>
        private class TypeStandardLoadEntry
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
        /// A group node on an imported path, together with the standard that represents it, either
        /// found in storage or newly built. Nodes are kept in a list so later entries with the same
        /// path reuse them.
        /// </summary>
        private class StandardGroup
        {
            public T_InspectionTypeStandard Standard;
            public string Name;
            public string FullPath;
            public int LevelId;
            public SROEnum SRO;
            public bool IsNewStandard;

            /// <summary>
            /// Trimmed, lowercased forms let group names and paths be compared regardless of case
            /// and surrounding spaces.
            /// </summary>
            public string NameTrimmed
            {
                get
                {
                    return Name.Trim().ToLower();
                }
            }

            public string FullPathTrimmed
            {
                get
                {
                    return FullPath.Trim().ToLower();
                }
            }
        }

        private List<TypeStandardLoadEntry> LoadStandardsFromFile(string fileName, FormParameterList chooserParams)
        {
            List<TypeStandardLoadEntry> loadedEntries = new List<TypeStandardLoadEntry>();
            ExcelHelper openedExcel = null;

            try
            {
                // An empty file name is raised as an exception, so the catch below shows its text
                // and returns null.
                if (fileName == string.Empty)
                    throw new NullReferenceException("Файл для загрузки не выбран.");
                ProgressBarHandle.Instanse.Start(string.Format("Идёт обработка файла..."));
                ExcelHelper ExcelHelper = new ExcelHelper();
                ExcelHelper.OpenDocument(fileName);
                openedExcel = ExcelHelper;
                ExcelHelper.SetWorksheet(1);

                // Column letters from the chooser are converted to numbers; the checks below treat
                // -1 as a column that was not set.
                int ColGroup = ExcelHelper.ParseNumCol(chooserParams["ColGroup"].Parse<string>());
                int ColName = ExcelHelper.ParseNumCol(chooserParams["ColName"].Parse<string>());
                int ColViolation = ExcelHelper.ParseNumCol(chooserParams["ColViolation"].Parse<string>());
                int ColNonViolation = ExcelHelper.ParseNumCol(chooserParams["ColNonViolation"].Parse<string>());
                int ColLawItemName = ExcelHelper.ParseNumCol(chooserParams["ColLawItemName"].Parse<string>());
                int ColLawItemText = ExcelHelper.ParseNumCol(chooserParams["ColLawItemText"].Parse<string>());
                int ColLawItemComment = ExcelHelper.ParseNumCol(chooserParams["ColLawItemComment"].Parse<string>());
                int ColServiceString = ExcelHelper.ParseNumCol(chooserParams["ColServiceString"].Parse<string>());
                int ColActItem = ExcelHelper.ParseNumCol(chooserParams["ColActItem"].Parse<string>());
                // ColFirstRow is a row number, not a column, and is where the scan begins.
                int ColFirstRow = chooserParams["ColFirstRow"].Parse<int>();

                int[] colums = new int[] { ColGroup, ColName, ColViolation, ColNonViolation, ColLawItemName, ColLawItemText,
                                            ColLawItemComment, ColServiceString, ColActItem };
                // The scan covers every column from the leftmost set column to the rightmost, so
                // columns in between that are not mapped are read and ignored. Example: mapped
                // columns B, D and F give a scan from B to F.
                int minCol = colums.Where(c => c != -1).Min();
                int maxCol = colums.Max();

                int lastRow = ExcelHelper.GetLastRowNumber();
                for (int row = ColFirstRow; row <= lastRow; row++)
                {
                    TypeStandardLoadEntry curEntry = new TypeStandardLoadEntry();
                    for (int curCol = minCol; curCol <= maxCol; curCol++)
                    {
                        string address = ExcelHelper.ParseColNum(curCol) + row.ToString();
                        string val = ExcelHelper.GetValue(address);
                        // A missing cell reads as null and becomes an empty string, so every
                        // mapped field ends up non-null.
                        if (val == null)
                            val = string.Empty;
                        if (val != string.Empty)
                            val = val.Trim();
                        // Repeated replacement collapses any run of spaces into one: "a    b"
                        // becomes "a  b", then "a b", and the loop stops when a pass changes
                        // nothing.
                        while (true)
                        {
                            string empty = val;
                            val = val.Replace("  ", " ");
                            if (empty == val)
                                break;
                        }
                        // Only the group, name, violation, non-violation, service and act columns
                        // fill the entry here; the law item columns are read in the loop below.
                        if (curCol == ColGroup)
                            curEntry.Group = val;
                        if (curCol == ColName)
                            curEntry.Name = val;
                        if (curCol == ColViolation)
                            curEntry.ViolationText = val;
                        if (curCol == ColNonViolation)
                            curEntry.NonViolationText = val;
                        if (curCol == ColServiceString)
                            curEntry.ServiceString = val;
                        if (curCol == ColActItem)
                            curEntry.ActItem = val;
                    }

                    // Rows with an empty group or name do not start a standard and are skipped.
                    if (curEntry.Group == string.Empty || curEntry.Name == string.Empty)
                        continue;

                    // Starting on the entry's own row, this loop collects one law reference from
                    // each row that has a law item name or text. It stops at the first later row
                    // that carries both a group and a name, stepping back one row so the for
                    // loop's increment lands on that row. Rows with no law data and no group or
                    // name are passed over.
                    bool firstStep = true;
                    while (row <= lastRow)
                    {
                        string groupAddress = ExcelHelper.ParseColNum(ColGroup) + row.ToString();
                        string nameAddress = ExcelHelper.ParseColNum(ColName) + row.ToString();
                        string itemAddress = ExcelHelper.ParseColNum(ColLawItemName) + row.ToString();
                        // Optional law text and comment columns left unset (-1) read as null.
                        string itemTextAddress = ColLawItemText == -1 ? null : ExcelHelper.ParseColNum(ColLawItemText) + row.ToString();
                        string itemCommentAddress = ColLawItemComment == -1 ? null : ExcelHelper.ParseColNum(ColLawItemComment) + row.ToString();
                        string group = ExcelHelper.GetValue(groupAddress);
                        string name = ExcelHelper.GetValue(nameAddress);
                        string item = ExcelHelper.GetValue(itemAddress);
                        string itemText = ColLawItemText == -1 ? null : ExcelHelper.GetValue(itemTextAddress);
                        string itemComment = ColLawItemComment == -1 ? null : ExcelHelper.GetValue(itemCommentAddress);
                        if (group != null)
                            group = group.Trim();
                        if (name != null)
                            name = name.Trim();
                        if (item != null)
                            item = item.Trim();
                        if (itemText != null)
                            itemText = itemText.Trim();
                        if (itemComment != null)
                            itemComment = itemComment.Trim();

                        // Example: row 5 has a group, a name and item 1, row 6 has only item 2,
                        // and row 7 has a new group and name. Rows 5 and 6 add their items; at row
                        // 7 the row is set back to 6 and the loop breaks, and the for loop's row++
                        // brings it to 7.
                        if (string.IsNullOrEmpty(item) && string.IsNullOrEmpty(itemText))
                        {
                            if (!firstStep && !string.IsNullOrEmpty(group) && !string.IsNullOrEmpty(name))
                            {
                                // Stepping back offsets the increment of the outer for loop.
                                row--;
                                break;
                            }
                            firstStep = false;
                            row++;
                            continue;
                        }
                        else
                        {
                            // A row with law data and its own group and name begins the next
                            // entry, except on the first step, where it is this entry's own row.
                            if (!firstStep && !string.IsNullOrEmpty(group) && !string.IsNullOrEmpty(name))
                            {
                                row--;
                                break;
                            }
                            else
                            {
                                if (firstStep)
                                    firstStep = false;
                                LawItemLinkEntry curLink = new LawItemLinkEntry();
                                curLink.Item = item;
                                curLink.Text = itemText;
                                curLink.Comment = itemComment;
                                curEntry.LawActLinks.Add(curLink);
                                row++;
                            }
                        }
                    }

                    // The entry is added even when it collected no law references.
                    loadedEntries.Add(curEntry);
                }

            }
            catch (Exception ex)
            {
                // Any failure while reading is shown as an information message, including the
                // empty-name case. The method then returns null and drops the entries already
                // read.
                ProvideMessageHelper().Information(ex.Message);
                return null;
            }
            finally
            {
                // Closes the workbook, if it was opened, and stops the progress bar, whether
                // reading succeeded or failed.
                if (openedExcel != null)
                    openedExcel.CloseDocument();
                ProgressBarHandle.Instanse.Stop();
            }
            return loadedEntries;
        }

        private S_ListModifications<T_InspectionTypeStandard> ParseLoadedEntries(List<TypeStandardLoadEntry> loadedEntries)
        {
            S_ListModifications<T_InspectionTypeStandard> mods = new S_ListModifications<T_InspectionTypeStandard>();
            List<StandardGroup> loadedGroups = new List<StandardGroup>();

            foreach (TypeStandardLoadEntry curModel in loadedEntries)
            {
                SROEnum curEntrySRO;
                string fullPath;

                // Group is a slash-separated path: the first part names the SRO area and the rest
                // are nested groups. Example: "строй / A / B" gives DEV, group A at level 1 and
                // group B at level 2, and the standard itself goes to level 3.
                List<string> items = curModel.Group.Split('/').ToList();
                items = items.Select(p => p.Trim()).ToList();

                // The SRO keyword is matched in lowercase. An unknown keyword makes the continue
                // in the default branch skip the whole entry.
                string SRO = items.First().ToLower();
                switch (SRO)
                {
                    case "строительство":
                    case "строй":
                        curEntrySRO = SROEnum.DEV;
                        break;

                    case "проект":
                        curEntrySRO = SROEnum.PRJ;
                        break;

                    case "изыскания":
                    case "гео":
                        curEntrySRO = SROEnum.GEO;
                        break;

                    default:
                        continue;
                }
                items.RemoveAt(0);
                // Remove drops only the first empty part, such as one left by a doubled slash.
                items.Remove(string.Empty);

                fullPath = string.Empty;
                // curLevel counts group depth from 1. After the loop it is one past the deepest
                // group, which is the level given to the standard.
                int curLevel = 1;
                StandardGroup curGroup = null;

                foreach (string groupName in items)
                {
                    if (!string.IsNullOrEmpty(fullPath))
                        fullPath += '/';
                    fullPath += groupName;

                    // Groups already built earlier in this import are searched first, matched on
                    // name and full path regardless of case and within the same SRO. Later entries
                    // sharing a path therefore reuse the same objects.
                    StandardGroup exist = loadedGroups.FirstOrDefault(p => p.NameTrimmed == groupName.Trim().ToLower()
                        && p.FullPathTrimmed == fullPath.Trim().ToLower() && p.SRO == curEntrySRO);

                    if (exist == null)
                    {
                        StandardGroup newLoadedGroup = new StandardGroup
                        {
                            LevelId = curLevel,
                            Name = groupName,
                            SRO = curEntrySRO,
                            FullPath = fullPath
                        };

                        // When the group is not cached, the data layer is asked for a stored
                        // standard with this SRO, level, name and full path. One that is found is
                        // marked modified and reused.
                        FormParameterList loadParams = new FormParameterList();
                        loadParams.Add(new Parameter("SROId", (int)curEntrySRO));
                        loadParams.Add(new Parameter("LevelId", curLevel));
                        loadParams.Add(new Parameter("NameTrimmed", groupName));
                        loadParams.Add(new Parameter("FullPath", fullPath));

                        T_InspectionTypeStandard existingStandard = DataAccess.
                            GetFirstInspectionTypeStandard(loadParams);
                        if (existingStandard!=null)
                        {
                            existingStandard.SetAsModified();
                            newLoadedGroup.Standard = existingStandard;
                            newLoadedGroup.IsNewStandard = false;
                        }
                        else
                        {
                            // A new group gets a null code, the current SRO and level, and
                            // IsAutoGenerated set to true. It is attached as a child of the
                            // previous group's standard; a first-level group has no parent here.
                            T_InspectionTypeStandard newStandard = new T_InspectionTypeStandard()
                            {
                                NameText = groupName,
                                NameRtf = ReportBlock.ConvertToRtf(groupName),
                                Code = null,
                                SROId = (int)curEntrySRO,
                                LevelId = curLevel,
                                IsAutoGenerated = true
                            };

                            if (curGroup != null)
                                if (curGroup.Standard != null)
                                    curGroup.Standard.T_InspectionTypeStandard_T_InspectionTypeStandard.Add(newStandard);

                            newStandard.SetAsNew();

                            newLoadedGroup.Standard = newStandard;
                            newLoadedGroup.IsNewStandard = true;
                        }
                        loadedGroups.Add(newLoadedGroup);

                        // curGroup tracks the deepest group so far, which is the parent for the
                        // next group and for the standard.
                        curGroup = newLoadedGroup;
                    }
                    else
                        curGroup = exist;

                    curLevel++;
                }

                var EmptyRtf = DataAccess.GetParametrBySysName("EmptyRtf").Value;
                // A standard whose name already exists for this SRO is not created again, but its
                // group path is still built or reused above.
                if (!DataAccess.IsInspectionTypeStandardExist(curModel.Name, (int)curEntrySRO))
                {

                    T_InspectionTypeStandard curStandard = new T_InspectionTypeStandard
                    {
                        NameText = curModel.Name,
                        NameRtf = ReportBlock.ConvertToRtf(curModel.Name),
                        ViolationText = curModel.ViolationText,
                        ViolationRtf = ReportBlock.ConvertToRtf(curModel.ViolationText),
                        NonViolationText = curModel.NonViolationText,
                        NonViolationRtf = ReportBlock.ConvertToRtf(curModel.NonViolationText),
                        ActItem = curModel.ActItem,
                        Code = null,
                        SROId = (int)curEntrySRO,
                        LevelId = curLevel,
                        IsAutoGenerated = true
                    };
                    curStandard.SetAsNew();

                    foreach (LawItemLinkEntry curLink in curModel.LawActLinks)
                    {
                        T_InspectionTypeStandardLawItem curItem = new T_InspectionTypeStandardLawItem
                        {
                            Comment = curLink.Comment,
                            LawItemName = curLink.Item,
                            LawItemText = curLink.Text
                        };
                        curItem.SetAsNew();
                        curStandard.T_InspectionTypeStandardLawItem.Add(curItem);
                    }

                    // Services are resolved from the imported ServiceString. ServiceString is then
                    // rebuilt from the services found, so the stored text matches the links
                    // actually added.
                    List<T_InspectionTypeStandardService> services = DataAccess.GetTypeStandardServices(curModel.ServiceString);
                    curStandard.T_InspectionTypeStandardService.AddRange(services);
                    curStandard.ServiceString = DataAccess.GetServiceString(services.Cast<object>().ToList());

                    // A group path holding only the SRO part leaves curGroup null and this throws.
                    // The import handler catches it, shows a warning, and nothing is saved.
                    if (curGroup == null)
                        throw new NullReferenceException();

                    curGroup.Standard.T_InspectionTypeStandard_T_InspectionTypeStandard.Add(curStandard);
                    mods.ModifiedList.Add(curStandard);
                }
            }


            // Every group standard met in this import, both new ones and stored ones marked
            // modified, is appended after the leaf standards, so the save receives the groups as
            // well as the standards.
            List<T_InspectionTypeStandard> newStandards = loadedGroups.Select(p => p.Standard).ToList();
            foreach (T_InspectionTypeStandard curItem in newStandards)
            {
                mods.ModifiedList.Add(curItem);
            }
            return mods;
        }
    }
}
