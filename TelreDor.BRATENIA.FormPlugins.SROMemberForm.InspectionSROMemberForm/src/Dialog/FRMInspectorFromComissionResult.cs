/*
 * Dialog for picking inspectors from the members of a committee group. InitializeParams may store
 * an SRO id, and OnLoad passes that id, or null if none was stored, to the data layer to fill the
 * group list. InitializeParams therefore has to run before the form loads for the id to reach the
 * query. Each change of group replaces the shared _users list with that group's members and binds
 * it to the grid. ResultParams turns the ticked members of the current list into new T_Inspector
 * objects, so only the group shown when the dialog closes counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog
{
    /// <summary>
    /// Выбор проверяющих из членов группы комитета СРО.
    /// </summary>
    public class FRMInspectorFromComissionResult : BaseForm
    {
        private ComboBox cbGroup;
        private DataGridView dgvUsers;
        /// <summary>
        /// Starts out empty, so ResultParams returns an empty inspector list if no group was ever
        /// selected.
        /// </summary>
        private List<V_OversightComitteeUserInspector> _users = new List<V_OversightComitteeUserInspector>();
        private int? _sroId;

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMInspectorFromComissionResult()
        {
            Text = "Выбор проверяющих из комиссии";
            cbGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            dgvUsers = new DataGridView { AllowUserToAddRows = false, AllowUserToDeleteRows = false, Height = 300 };
            DialogLayout.Build(this, new[] { "Группа", "Члены группы" }, new Control[] { cbGroup, dgvUsers }).RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            ClientSize = new System.Drawing.Size(700, 400);
            cbGroup.SelectedIndexChanged += cbGroup_SelectedIndexChanged;
        }

        public override void InitializeParams(FormParameterList parameterList)
        {
            base.InitializeParams(parameterList);
            // Without an SROId parameter, _sroId stays null and the group query receives null.
            if (parameterList.HasValue("SROId"))
            {
                _sroId = parameterList["SROId"].Parse<int?>();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cbGroup.DataSource = DataAccess.GetOversightComitteeGroup(_sroId);
            cbGroup.DisplayMember = "GroupName";
            cbGroup.ValueMember = "Id";
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "as" cast means that having no selection, or an item of another type, gives an
            // empty member list instead of throwing.
            var group = cbGroup.SelectedItem as T_TypeOversightCommitteeGroup;
            _users = group == null ? new List<V_OversightComitteeUserInspector>() : DataAccess.GetOversightComitteeUserInspector(group.Id);
            // The grid is bound to the same list object that ResultParams filters, so ticks made
            // in the grid are read back from these objects.
            dgvUsers.DataSource = _users;
        }

        public override FormParameterList ResultParams
        {
            get
            {
                // IsHead maps to IsLeader and IsCoHead maps to IsCoLeader. For example, three
                // members with two ticked produce two inspectors.
                var inspectors = _users.Where(p => p.IsChosen).Select(p => new T_Inspector
                {
                    UserName = p.UserName,
                    PositionId = p.PositionId,
                    GroupId = p.GroupId,
                    IsLeader = p.IsHead,
                    IsCoLeader = p.IsCoHead,
                    IsResponsible = p.IsResponsible,
                    Email = p.Email,
                    Phone = p.Phone
                }).ToList();
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "ResultInspectorList", Value = inspectors }
                                             });
            }
        }
    }
}
