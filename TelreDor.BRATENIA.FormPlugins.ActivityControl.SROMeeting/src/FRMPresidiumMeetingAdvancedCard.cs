/*
 * Edits one presidium meeting record along with three child lists: council users, the
 * organizations under consideration, and other questions. The overrides are hooks of
 * ParentBindingForm. CreateNew or GetById supplies the parent entity. InitBindings then binds the
 * header controls and the three grids. Changing SROId rebuilds the user list from the server.
 * Validation runs at two levels: IsValidating checks the whole meeting, and OnEntityValidate
 * checks each grid row. Save sends the meeting through DataAccess and reloads the form with the
 * entity the server returns. The print buttons build parameter lists and open InfoPath report
 * templates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Helpers;
using TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Properties;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting
{
    /// <summary>
    /// карточка заседания Президиума - расширенная карточка
    /// </summary>
    [DocumentStereotype(DocumentStereotypes.PresidiumMeetingDocuments)]
    [FormKey("Карточка заседания Президиума")]
    public partial class FRMPresidiumMeetingAdvancedCard : ParentBindingForm
    {
        public FRMPresidiumMeetingAdvancedCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resolves the typed data access object through the base form on every read; every server
        /// call in this form goes through it.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }
        

        private T_PresidiumMeeting ParentEntity
        {
            get { return GetParentEntity<T_PresidiumMeeting>(); }
        }

        /// <summary>
        /// Number of rows in the meeting's user collection, used as the expected vote total. With 5
        /// council users, a row voting 3 for, 1 against and 1 abstaining matches, while 3, 1, 0
        /// gives 4 and draws a warning.
        /// </summary>
        private int CountUser
        {
            get { return ParentEntity.T_PresidiumMeetingUser.Count; }
        }

        /// <summary>
        /// Defaults for a new meeting: tomorrow's local date, status 1, and the SRO currently
        /// picked in the lookup, or 0 when the lookup holds null.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_PresidiumMeeting
            {
                MeetingDate = DateTime.Today.AddDays(1),
                MeetingStatusId = 1,
                SROId = ((int?)lluSROId.SelectedValue).GetValueOrDefault()
            };
        }

        /// <summary>
        /// Adds an SROId parameter. It then fills the entries named T_PresidiumMeetingMember and
        /// PresidiumUserCount in the list the base returns, with the current member rows and the
        /// number of current user rows.
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            T_PresidiumMeeting item = GetParentEntity<T_PresidiumMeeting>();
            if (item is null)
            {
                throw new NullReferenceException();
            }
            
            FormParameterList parametrs = base.GetEditParametrList();
            parametrs.Add(new Parameter()
            {
                Name = "SROId",
                Value = item.SROId
            });
            parametrs["T_PresidiumMeetingMember"].Value = GetCurrentList<T_PresidiumMeetingMember>("T_PresidiumMeetingMember");
            parametrs["PresidiumUserCount"].Value = GetCurrentList<T_PresidiumMeetingUser>("T_PresidiumMeetingUser").Count;
            return parametrs;
        }

        /// <summary>
        /// Является ли тип журнала простым
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            // Only the member list is reported as a non-simple journal; every other data source
            // name, including unknown ones, gets true.
            if (dataSourceName == "T_PresidiumMeetingMember")
            {
                return false;
            }
            return true;   
        }

        /// <summary>
        /// Only other-question rows are created here, and each inherits the meeting's SROId. Any
        /// other source name throws NotImplementedException.
        /// </summary>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_PresidiumMeetingOther":
                    return new T_PresidiumMeetingOther()
                    {
                        SROId = this.GetParentEntity<T_PresidiumMeeting>().SROId
                    };
                default:
                    throw new NotImplementedException();
            }
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetPresidiumMeetingById(id);
        }

        /// <summary>
        /// The number is assigned before binding so the text box shows it. DisplayMember and
        /// ValueMember are set before DataSource, so the combo shows Value and binds NullableId
        /// against MeetingStatusId.
        /// </summary>
        public override void InitBindings()
        {
            if (ParentEntity.IsNew())
            {
                ParentEntity.Number = this.DataAccess.GetNextMeetingNumber();
            }
            
            vcbMeetingStatusId.DisplayMember = "Value";
            vcbMeetingStatusId.ValueMember = "NullableId";
            vcbMeetingStatusId.DataSource = this.DataAccess.GetMeetingStatusDictionary();

            this.AddParentBinding("Number", vtbNumber);
            this.AddParentBinding("MeetingDate", vdtpMeetingDate);
            this.AddParentBinding("MeetingStatusId", vcbMeetingStatusId);
            this.AddParentBinding("SROId", lluSROId);

            // The user grid gets no toolbar, so its rows come only from
            // ReloadPresidiumMeetingUser. The member grid uses dataToolbar2 and the other-question
            // grid uses dataToolbar3, whose visible buttons are set in the designer.
            this.InitDataSource<T_PresidiumMeetingUser>("T_PresidiumMeetingUser", dgvChildPresidiumMeetingUser);
            InitDataSource<T_PresidiumMeetingMember>("T_PresidiumMeetingMember", dgvChildPresidiumMeetingMember, dataToolbar2, "Рассматриваемая организация");
            InitDataSource<T_PresidiumMeetingOther>("T_PresidiumMeetingOther", dgvChildPresidiumMeetingOther, dataToolbar3, rowName: string.Empty);

            // Only a new meeting that already has an SRO, for example one taken from the lookup in
            // CreateNew, is prefilled. A loaded meeting keeps its stored users.
            if (ParentEntity.IsNew() && ParentEntity.SROId != 0)
            {
                ReloadPresidiumMeetingUser();
            }
        }

        /// <summary>
        /// Number and MeetingDate changes are ignored. An SROId change replaces the whole user list
        /// with that SRO's users, dropping any presence marks already entered.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case "Number":
                case "MeetingDate":
                    break;
                case "SROId":
                    ReloadPresidiumMeetingUser();
                    break;
            }
        }

        /// <summary>
        /// The entity returned by the server replaces the bound one, so ids and server-side values
        /// show after saving. Any exception makes the method return false without rethrowing.
        /// </summary>
        public override bool Save()
        {
            try
            {
                T_PresidiumMeeting entity = GetParentEntity<T_PresidiumMeeting>();
                
                ReloadParentEntity(DataAccess.SavePresidiumMeetingSoursable(entity));
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            // Errors from the previous run are cleared first, so only problems found in this pass
            // stay marked.
            ClearAllErrors();
            ValidateResult result = new ValidateResult();

            T_PresidiumMeeting item = GetParentEntity<T_PresidiumMeeting>();
            if (item is null)
            {
                throw new NullReferenceException();
            }
            // Status 2 warns when the user list or the member list is empty. Warnings are added to
            // the result, while errors come from AddErrorResult below.
            if (item.MeetingStatusId == 2)
            {
                if (CountUser == 0)
                {
                    result.AddWarningResult("Список членов Совета не заполнен!");
                }
                
                if (ParentEntity.T_PresidiumMeetingMember.Count == 0)
                {
                    result.AddWarningResult("Список заявок не заполнен!");
                }
            }

            // Rows are grouped by StructureUserId. The first row of each group is kept and every
            // later one is marked. If user 7 appears three times, one error is added and the
            // second and third rows get the field error.
            foreach (IGrouping<int, T_PresidiumMeetingUser> g in GetCurrentList<T_PresidiumMeetingUser>("T_PresidiumMeetingUser")
                         .GroupBy(p => p.StructureUserId).Where(p => p.Count() > 1))
            {
                result.AddErrorResult();
                for (int i = 1; i < g.Count(); i++)
                {
                    g.ElementAt(i).SetError("StructureUserId", "Нельзя добавить одного и того же пользователя несколько раз в члены Совета");
                }
            
            }

            // Status 0 means no status was chosen and is reported as an error.
            if (item.MeetingStatusId == 0)
            {
                result.AddErrorResult($"Укажите статус!");
            }

            return result;
        }

        public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
            switch (dataSourcename)
            {
                case "T_PresidiumMeetingMember":
                    var item = GetParentEntity<T_PresidiumMeeting>();
                    if (item is null)
                    {
                        throw new NullReferenceException();
                    }

                    // A meeting without an SRO takes the SRO of the first member row added.
                    if (item.SROId == 0)
                    {
                        var presidiumMeetingMember = addedItem as T_PresidiumMeetingMember;
                        item.SROId = presidiumMeetingMember.SROId;
                    }
                    break;
            }
        }

        /// <summary>
        /// Validates one grid row at a time; e.Index is the row number shown in the messages.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            
            T_PresidiumMeeting item = GetParentEntity<T_PresidiumMeeting>();
            if (item is null)
            {
                throw new NullReferenceException();
            }
            
            switch (e.DataSourceName)
            {
                case "T_PresidiumMeetingUser":
                {
                    var psmu = e.StateEntity as T_PresidiumMeetingUser;
                    if (psmu is null)
                    {
                        throw new NullReferenceException();
                    }

                    // A user row without a user gets an error and returns at once; the user rows
                    // have no other checks.
                    if (psmu.StructureUserId == 0)
                    {
                        e.AddErrorResult($"Для строки № {e.Index} в составе совета не задан пользователь");
                        psmu.SetError("StructureUserId", "Не указан пользователь");
                        return;
                    }
                        
                    break;
                }
                case "T_PresidiumMeetingMember":
                {
                    // The vote-sum check runs only at status 2. It compares Yes + No + Abstention
                    // with CountUser and raises a warning, not an error, on a mismatch.
                    if (item.MeetingStatusId == 2)
                    {
                        var item2 = e.StateEntity as T_PresidiumMeetingMember;
                        var temp = item2.T_EntryApplication;

                        if (item2.Yes + item2.No + item2.Abstention != CountUser)
                        {
                            e.AddWarningResult(
                                $"Сумма глосов \"за\" + \"против\" + \"воздержался\" отличается от числа членов Совета равному={CountUser}");
                        }
                    }

                    break;
                }
                case "T_PresidiumMeetingOther":
                {
                    var presidiumMeetingOther = e.StateEntity as T_PresidiumMeetingOther;
                    // A null or empty question marks the cell and fails the row. The vote check
                    // below still runs for the same row.
                    if (string.IsNullOrEmpty(presidiumMeetingOther.Question))
                    {
                        presidiumMeetingOther.SetError("Question", "Укажите вопрос");
                        e.AddErrorResult($"В других вопросах для строки № {e.Index} не указан вопрос");
                    }

                    if (item.MeetingStatusId == 2 && presidiumMeetingOther.Yes + presidiumMeetingOther.No + presidiumMeetingOther.Abstention != CountUser)
                    {
                            e.AddWarningResult(
                                $"Сумма глосов \"за\" + \"против\" + \"воздержался\" отличается от числа членов Совета равному={CountUser}");
                    }
                    break;
                }
            } 
        }

        /// <summary>
        /// Необходимость сохранения датасурса
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            // T_EntryApplication is excluded from saving; every other data source is saved.
            if (dataSourceName == "T_EntryApplication")
                return false;
            return true;
        }

        public override void OnReload(string dataSourceName)
        {
            // Once the reloaded user list has rows, the SRO lookup is disabled. Nothing in this
            // class sets Enabled back to true.
            base.OnReload(dataSourceName);
            //Если есть состав пользователей, то запрещаем менять СРО
            if (GetCurrentList<T_PresidiumMeetingUser>("T_PresidiumMeetingUser").Count > 0)
            {
                lluSROId.Enabled = false; 
            }
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            var item = GetParentEntity<T_PresidiumMeeting>();
            if (item == null)
                throw new NullReferenceException();
            

            switch (dataSourceName)
            {
                // Member and other-question rows need an SRO first. Without one, a warning is
                // shown and adding is refused. Other sources may always add rows.
                case "T_PresidiumMeetingMember":
                case "T_PresidiumMeetingOther":
                    if (item.SROId == 0)
                    {
                        ProvideMessageHelper().Warning("Укажите СРО");
                        return false;
                    }
                    else
                        return true;
                
            }
            return true;
        }

        /// <summary>
        /// Edit, copy and delete are always allowed here. Which buttons actually appear still
        /// depends on the toolbar settings in the designer.
        /// </summary>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        private void ReloadPresidiumMeetingUser()
        {
            var item = GetParentEntity<T_PresidiumMeeting>();

            if (item == null)
                throw new NullReferenceException();
            // Clear runs before AddRange, so the list holds only users returned for the current
            // SROId, with no leftovers from an earlier SRO. The grid is then refreshed from the
            // collection.
            item.T_PresidiumMeetingUser.Clear();
            item.T_PresidiumMeetingUser.AddRange(DataAccess.GetMeetingUserBySROId(item.SROId));
            ReloadDataSource("T_PresidiumMeetingUser");

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult.Yes only when SaveChanged returns Yes; any other
            // answer leaves it open.
            if (SaveChanged(false) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the print menu at the centre of the button: a 42 by 42 button puts it at (21,
            // 21).
            cmsPrint.Show(btnPrint, new Point(btnPrint.Width / 2, btnPrint.Height / 2));
        }

        private void cmsPrint_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
            // Collects the EntryApplicationId of every member row, taken from the meeting's
            // collection rather than the grid's current list.
            var list = GetParentEntity<T_PresidiumMeeting>().T_PresidiumMeetingMember
                .Select(s => s.EntryApplicationId).ToList();
            // Menu items are told apart by their Tag text. "0" is the fee notice item, and any
            // other tag does nothing.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "0":
                    const InfoPathTypes type2 = InfoPathTypes.SROMemberFee;
                    var list2 = new FormParameterList();
                    // Each id becomes a parameter named by its own string value, so ids 12 and 40
                    // give parameters "12"=12 and "40"=40.
                    list2.AddRange(list.Select(s => new TelreDor.Common.Core.Parameters.Parameter(s.ToString(), s)));

                    ProvidePresenter().ProvideSingleService<InfoPathHelper>()
                        .OpenInfoPathTemplate(DataAccess.GetInfoPathReportData((int)type2, list2));
                    break;
            }

        }

        private void baseButton3_Click(object sender, EventArgs e)
        {
            // The bulletin report gets a single parameter, PresidiumMeetingId, holding the
            // meeting's Id, which is read when the button is clicked.
            ProvidePresenter().ProvideSingleService<InfoPathHelper>()
                .OpenInfoPathTemplate(DataAccess.GetInfoPathReportData((int)InfoPathTypes.Bulletin,
                    new TelreDor.Common.Core.Parameters.FormParameterList()
                    {
                        new TelreDor.Common.Core.Parameters.Parameter("PresidiumMeetingId",GetParentEntity<T_PresidiumMeeting>().Id)
                    }));
        }
    }
}
