/*
 * Shows T_SROMemberFormQuickly records in a filtered journal grid and imports member forms from
 * files into it. The filter properties read the filter panel controls live, and RefreshView passes
 * them to LoadSROMemberFormQuicklyByFilter before reloading the grid. LoadData binds the status
 * lists and then the grid's data source. The load button feeds a chosen file to SaveSROMemberForm,
 * which synchronizes binding documents, then deserializes and adjusts a T_SROMemberForm. It stores
 * the form as XML in a new or existing record whose status is reset to NotModerated.
 * GetEditParametrList and EditAllow decide whether, and how, the edit form opens for the selected
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

using DevExpress.XtraGrid.Columns;

using TelreDor.Common.Core;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;

using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly
{
    /// <summary>
    ///   Журнал для формы регистрации ЭП
    /// </summary>
    [FormKeyAttribute("Журнал электронных паспортов")]
    [EditFormAttribute("Информация о члене СРО")]
    public partial class FRMSROMemberFormQuicklyList : ListBindingForm
    {
        /// <summary>
        /// Resolved through GetDataAccess on every access, like the filter properties below, which
        /// read their controls each time so a refresh always uses the panel's current state.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Raw box text is passed unchanged, so an empty box reaches the query as an empty string,
        /// not null.
        /// </summary>
        private String FilterINN
        {
            get
            {
                return vtbINN.Text;
            }
        }

        private String FilterKPP
        {
            get
            {
                return vtbKPP.Text;
            }
        }

        private String FilterShortName
        {
            get
            {
                return vtbShortName.Text;
            }
        }

        private Int32? FilterStatusId
        {
            get
            {
                // The value comes from the NullableId member, which LoadData sets as this combo's
                // ValueMember.
                return ncbStatusId.NullableSelectedValue;
            }
        }

        private Int32? FilterSROId
        {
            get
            {
                // Casting a null SelectedValue to Int32? yields null, so with no company picked
                // the SRO filter is null.
                return (Int32?)lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Maps the entries added in the constructor: index 1 gives false, index 2 gives true, and
        /// index 0 ("Все") or no selection (-1) gives null.
        /// </summary>
        private Boolean? FilterIsMemberFellow
        {
            get
            {
                switch (ncbIsMemberFellow.SelectedIndex)
                {
                    case 1: return false;
                    case 2: return true;
                    default: return null;
                }
            }
        }

        #region .ctor

        /// <summary>
        /// The designer sets Sorted on this combo, and the three texts sort as В, Н, Я, so they
        /// keep indexes 0, 1, 2, which FilterIsMemberFellow relies on.
        /// </summary>
        public FRMSROMemberFormQuicklyList()
        {
            InitializeComponent();
            ncbIsMemberFellow.Items.Add("Все");
            ncbIsMemberFellow.Items.Add("Не является членом СРО");
            ncbIsMemberFellow.Items.Add("Является членом СРО");
            ncbIsMemberFellow.SelectedItem = ncbIsMemberFellow.Items[0];
            // The last assignment decides the start state: index 2 is selected, so
            // FilterIsMemberFellow is true when the form opens.
            ncbIsMemberFellow.SelectedIndex = 2;
        }

        #endregion

        #region Overridem methods

        public override Boolean EditById(String datasourceName)
        {
            return true;
        }

        /// <inheritdoc />
        public override TelreDor.Common.Core.Parameters.FormParameterList GetEditParametrList()
        {
            // Starts from the base parameters and adds at most one more for the selected row.
            var parameters = base.GetEditParametrList();

            var item = GetCurrentItem<T_SROMemberFormQuickly>();
            if (item != null)
            {
                // NotModerated rows open with IsQuickly = true. Every other status opens by
                // SROMemberFormId, and only when that id is set and positive; for example, a RENO
                // row with SROMemberFormId 0 adds nothing.
                switch (item.StatusId)
                {
                    case (int)DictionaryModel.SROMemberFormQuicklyStatus.NotModerated: parameters.Add(new Common.Core.Parameters.Parameter { Name = "IsQuickly", Value = true }); break;
                    case (int)DictionaryModel.SROMemberFormQuicklyStatus.Moderated:
                    case (int)DictionaryModel.SROMemberFormQuicklyStatus.RENO:
                    default:
                    {
                        if (item.SROMemberFormId != null && item.SROMemberFormId.Value > 0)
                        {
                            parameters.Add(new Common.Core.Parameters.Parameter { Name = "Id", Value = item.SROMemberFormId });
                        }
                    }
                    break;
                }
            }

            return parameters;
        }

        /// <summary>
        ///   Обновление
        /// </summary>
        public override void RefreshView()
        {
            // A hidden form skips the query entirely.
            if (!Visible)
            {
                return;
            }

            try
            {
                // Passes the six filters in the order the query takes them; the status, SRO and
                // membership filters may each be null.
                ReloadDataSource(DataAccess.LoadSROMemberFormQuicklyByFilter(FilterINN, FilterKPP, FilterShortName,
                    FilterStatusId, FilterSROId, FilterIsMemberFellow));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        ///   Создать новую запись журнала
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_SROMemberFormQuickly();
        }

        /// <summary>
        ///   Загрузить данные
        /// </summary>
        public override void LoadData()
        {
            // Statuses are fetched twice. The filter combo gets an extra "Все" entry from
            // AddNullable and binds on NullableId, while the grid column binds on Id to match each
            // row's StatusId.
            ncbStatusId.DataSource =
            DataAccess.GetQuicklyStatuses().Select(
            c =>
            new DictionaryProperty
            {
                Id = c.Id,
                NullableId = c.Id,
                Value = c.Name
            })
            .ToList()
            .AddNullable("Все");
            ncbStatusId.DisplayMember = "Value";
            ncbStatusId.ValueMember = "NullableId";

            colStatusId.DataSource =
                DataAccess.GetQuicklyStatuses().Select(
                c =>
                new DictionaryProperty
                {
                    Id = c.Id,
                    NullableId = c.Id,
                    Value = c.Name
                })
                .ToList();
            colStatusId.DisplayMember = "Value";
            colStatusId.ValueMember = "Id";

            // Runs after the status column's DataSource is set, so bound StatusId values have
            // items to display.
            InitDataSource<T_SROMemberFormQuickly>();
        }

        /// <summary>
        ///   Сохранить данные
        /// </summary>
        public override Boolean Save()
        {
            try
            {
                // TruncateDataSources supplies the pending T_SROMemberFormQuickly changes; any
                // exception makes Save return false.
                DataAccess.SaveSROMemberFormQuicklyLists(TruncateDataSources<T_SROMemberFormQuickly>());
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <inheritdoc />
        public override Boolean Saveable(String dataSourceName)
        {
            return true;
        }

        public override Boolean SimpleJournal(String dataSourceName)
        {
            return false;
        }

        /// <inheritdoc />
        public override Boolean AddingNewAllow(String dataSourceName)
        {
            return true;
        }

        /// <inheritdoc />
        public override Boolean EditAllow(String dataSourceName)
        {
            // Editing needs a selected row. A row flagged IsDummyQuickly whose SROMemberFormId is
            // null or 0 has no form to open, so the user is warned and editing is refused.
            var item = GetCurrentItem<T_SROMemberFormQuickly>();
            if (item == null)
            {
                return false;
            }
            else if (item.IsDummyQuickly && (item.SROMemberFormId == null || item.SROMemberFormId.Value == 0))
            {
                ProvideMessageHelper().Warning("Выбранная организация еще не предоставила паспорт");
                return false;
            }
            return true;
        }

        public override Boolean CopyAllow(String dataSourceName)
        {
            return true;
        }

        /// <inheritdoc />
        public override Boolean DeletedAllow(String dataSourceName)
        {
            return true;
        }
        #endregion

        #region Main methods

        /// <summary>
        /// Imports one serialized member form file and saves it as a NotModerated journal record,
        /// matched to an existing record by INN.
        /// </summary>
        private void SaveSROMemberForm(String fileName)
        {
            try
            {
                // Synchronization runs before the file is read. On failure the error is shown and
                // the import stops; the finally block hides the progress in both cases.
                ProvidePresenter().ShowProgress("Синхронизация документов");
                DataAccess.SincronizeBindingDocuments();
            }
            catch (Exception ex)
            {
                ProvideMessageHelper().Error("Синхронизация документов завершилась неудачей: " + ex.Message);
                return;
            }
            finally
            {
                ProvidePresenter().HideProgress();
            }

            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                T_SROMemberForm memberForm = null;
                var serializer = new DataContractSerializer(typeof(T_SROMemberForm));

                // The file must hold a T_SROMemberForm written by DataContractSerializer; a null
                // result throws NullReferenceException, which this method does not catch.
                memberForm = serializer.ReadObject(stream) as T_SROMemberForm;

                if (memberForm == null)
                {
                    throw new NullReferenceException();
                }

                var documentContexts = memberForm.GetNotEmptyLinkedContextEntityList();
                // Existence results come back in the order of linkedDocIds, so result i is matched
                // to documentContexts[i].
                var linkedDocIds = documentContexts.Select(p => p.LinkedDocumentContextId).ToList();
                if (linkedDocIds.Count > 0)
                {
                    var documentFileResults = DataAccess.CheckLinkContextFileExists(linkedDocIds);
                    for (int i = 0; i < documentFileResults.Count; i++)
                    {
                        var linkDoc = documentContexts[i];
                        // DocumentCount is found by reflection because the context entity types
                        // differ. A missing file resets the link to Guid.Empty and the count to 0;
                        // a present file whose count reads "0" gets 1.
                        var docProperty = linkDoc.GetType().GetProperty("DocumentCount");
                        if (!documentFileResults[i])
                        {
                            linkDoc.LinkedDocumentContextId = Guid.Empty;
                            if (docProperty != null)
                            {
                                docProperty.SetValue(linkDoc, 0, null);
                            }
                        }
                        else if (docProperty != null && Convert.ToString(docProperty.GetValue(linkDoc, null)) == "0")
                        {
                            docProperty.SetValue(linkDoc, 1, null);
                        }
                    }
                }



                // Incoming documents are dropped from the form before it is stored.
                memberForm.T_SROMemberIncomingDocument.Clear();

                foreach (var mtb in memberForm.T_SROMemberFormMTB)
                {
                    //MemberForm выгружается в той же базе из которой загружается,
                    //по этому состонявшиеся аттестации/ аудиты удаляются
                    foreach (var category in mtb.T_SROMemberFormMTBServiceCategory.ToList())
                    {
                        if (category.ServiceCategoryId < (int)DictionaryModel.ServiceCategory.State)
                        {
                            mtb.T_SROMemberFormMTBServiceCategory.Remove(category);
                        }
                    }
                }
                foreach (var agreement in memberForm.T_EntryApplication)
                {
                    // Parameter agreements of every entry application are cleared.
                    agreement.T_EntryApplicationParameterAgreement.Clear();
                }
                foreach (var agreement in memberForm.T_SROMemberFormDeveloperObject)
                {
                    // Developer objects with no SRO (0) are assigned the DEV SRO.
                    if (agreement.SROId == 0)
                    {
                        agreement.SROId = (Int32)SROEnum.DEV;
                    }
                }

                // The adjusted form is serialized again and decoded as UTF-8 text so it can be
                // parsed into XMLObject below.
                serializer = new DataContractSerializer(typeof(T_SROMemberForm));
                var xml = String.Empty;
                using (var writer = new MemoryStream())
                {
                    serializer.WriteObject(writer, memberForm);
                    xml = Encoding.UTF8.GetString(writer.ToArray());
                }

                // An existing record with the same INN is reused, keeping its Gid, once the user
                // confirms; any other answer ends the import with nothing saved.
                T_SROMemberFormQuickly item = DataAccess.GetSROMemberFormQuicklyByINN(memberForm.INN);
                if (item != null)
                {
                    if (ProvideMessageHelper().Question("В системе уже есть организация с таким ИНН, перезаписать?") != DialogResult.Yes)
                    {
                        return;
                    }
                    item.KPP = memberForm.KPP;
                    item.ShortName = memberForm.ShortName;
                }
                else
                {
                    item = new T_SROMemberFormQuickly
                    {
                        INN = memberForm.INN,
                        KPP = memberForm.KPP,
                        ShortName = memberForm.ShortName,
                        Gid = Guid.NewGuid()
                    };
                }

                // Whether new or overwritten, the record becomes NotModerated, so
                // GetEditParametrList opens it with IsQuickly.
                item.StatusId = (Int32)DictionaryModel.SROMemberFormQuicklyStatus.NotModerated;
                item.XMLObject = XElement.Parse(xml);
                item.LastLoadDate = DateTime.Now;

                var listEntryApplication = memberForm.T_EntryApplication.ToList();
                // Flags are only ever set to true here; for example, applications for DEV and GEO
                // set IsDEV and IsGEO, and a flag already true on a reused record stays true.
                if (listEntryApplication != null && listEntryApplication.Count > 0)
                {
                    foreach (var entryApplication in listEntryApplication)
                    {
                        switch (entryApplication.SROId)
                        {
                            case (Int32)SROEnum.DEV: item.IsDEV = true; break;
                            case (Int32)SROEnum.PRJ: item.IsPRJ = true; break;
                            case (Int32)SROEnum.GEO: item.IsGEO = true; break;
                        }
                    }
                }


                ProvidePresenter().ShowProgress("Сохранение ЭП");
                // Saved as a one-item ModifiedList. Any exception becomes a warning about the
                // passport version, and the progress is hidden afterwards either way.
                try { DataAccess.SaveSROMemberFormQuicklyLists(new S_ListModifications<T_SROMemberFormQuickly>()
                {
                    ModifiedList = new List<T_SROMemberFormQuickly>(new[]{item})
                });
                }
                catch { ProvideMessageHelper().Warning("В процессе сохранения ЭП произошли ошибки. Проверьте версию загружаемого ЭП."); }
                ProvidePresenter().HideProgress();

            }
        }
        #endregion

        private void btnLoadSROMemberForm_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by using; cancelling does nothing.
            using (var openDg = new OpenFileDialog())
            {
                if (openDg.ShowDialog() == DialogResult.OK)
                {
                    SaveSROMemberForm(openDg.FileName);
                }
            }
        }

        private void commonToolbar_ExitClick(object sender, EventArgs e)
        {
            // The toolbar's exit button just closes the form.
            Close();
        }
    }
}
