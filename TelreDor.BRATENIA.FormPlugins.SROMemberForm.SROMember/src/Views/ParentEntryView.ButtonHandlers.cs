/*
 * Button and grid handlers of the entry-application view, most of which hand off directly to the
 * controller. Sending an application onward follows one of two paths, chosen by
 * IsPresidiumMeetingRequired. With a meeting, agreements and recommended works are checked, a
 * meeting is picked in a lookup dialog and the controller sends the application to it. Without
 * one, services are approved directly and ServicesReloaded is raised. Saving walks up the control
 * parents to the enclosing member card, and remarks journals are opened through the presenter
 * together with the parent form entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Events;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers;
using TelreDor.WCFServer.DataContracts.LightLookUpView;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
	public partial class ParentEntryView : ParentBindingViewView, IEntryView
	{
		/// <summary>
		/// Loads meetings for the application's SROId, filtered with IsNotUndo, and shows them in a
		/// single-select lookup. It returns the chosen meeting, or null when the dialog result is
		/// not Yes or when the user declines the confirmation asked for a meeting with StatusId 2.
		/// </summary>
		private LV_PresidiumMeeting? GetPresidiumMeeting()
		{
			T_EntryApplication application = GetParentEntity<T_EntryApplication>();
			var presidiumMeetings = DataAccess.GetLookupItems(WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.PresidiumMeeting, new FormParameterList(
				new Parameter
				{
					Name = "SROId",
					Value = application.SROId
				},
				new Parameter
				{
					Name = "IsNotUndo",
					Value = true
				}));
			FormParameterList formParameters = new FormParameterList();
			formParameters.AddRange(
					new Parameter
					{
						Name = "DataSource",
						Value = presidiumMeetings
					},
					new Parameter
					{
						Name = "IsMultiSelect",
						Value = false
					},
					new Parameter
					{
						Name = "Caption",
						Value = "Выбор совета"
					},
					new Parameter
					{
						Name = "SelectedItem",
						Value = null
					},
					new Parameter
					{
						Name = "SelectedValues",
						Value = null
					});
			FormParameterList result = ProvidePresenter().ShowDialog<TelreDor.UI.Core.Controls.Base.LightLookUpDialog>(formParameters);
			// Any result other than Yes, including OK, returns null.
			if (result["DialogResult"].Parse<DialogResult>() == DialogResult.Yes)
			{
				LV_PresidiumMeeting selectedItem = result["SelectedItem"].Parse<LV_PresidiumMeeting>();
				if (selectedItem.StatusId == 2)
				{
					if (ProvideMessageHelper().Question("Совет уже проведен. Вы действительно хотите добавить заявку в него?")
						!= System.Windows.Forms.DialogResult.Yes)
						return null;
				}
				return selectedItem;
			}
			else
				return null;
		}

		private void btnSendToAggree_Click(object sender, EventArgs e)
		{
			if (IsPresidiumMeetingRequired)
			{
				bool result = true;
				// An agreement row whose Approved is false blocks sending outright.
				if (GetCurrentList<T_EntryApplicationParameterAgreement>(
					ContextMenuListNames.T_EntryApplicationParameterAgreement).Any(p => p.Approved == false))
				{
					ProvideMessageHelper().Warning("Невозможно отправить на Совет. Заявка не согласована!");
					result = false;
				}
				else
					if (!GetCurrentList<T_EntryApplicationService>("RecomendedServices").Any(p => ((p.Recommended ?? false) || (p.RecommendedAtom ?? false) || (p.RecommendedDangerous ?? false) || (p.RecommendedUnique ?? false))))
					{
						// No service has any of the four recommended flags set, and null counts as
						// unset. The user may then recommend all applicated works, and that path
						// saves everything before a meeting is picked. Refusing stops the send.
						if (ProvideMessageHelper().Question("Невозможно отправить заявку на Совет без рекомендованных работ.\nРекомендовать все заявленные работы?")
							== System.Windows.Forms.DialogResult.Yes)
						{
							// RecommendApplicated can return early with a warning, but
							// SaveAllAction still runs afterwards.
							this.RecommendApplicated();
							this.SaveAllAction();
						}
						else
							result = false;
					}
				if (result)
				{
					LV_PresidiumMeeting? lPresidiumMeeting = GetPresidiumMeeting();
					if (lPresidiumMeeting != null)
					{
						// The button is disabled only when the controller reports success, so a
						// cancelled pick leaves it enabled.
						if (Controller.SendToAggree(lPresidiumMeeting.Value.Id))
							this.SetSendToAggreeButtonEnabling(false);
					}
				}
			}
			else
			{
				// Empty nodes are hidden for the approval. If approval fails, the flag is restored
				// and nothing else changes.
				stvApproved.WithoutEmptyNodes = true;
				if (!Controller.ApproveServices())
				{
					stvApproved.WithoutEmptyNodes = false;
					return;
				}
				// The button is disabled only when a ServicesReloaded subscriber exists.
				if (ServicesReloaded != null)
				{
					ServicesReloaded(this, EventArgs.Empty);
					this.SetSendToAggreeButtonEnabling(false);
				}
			}
		}

		private void btnPrintCorrespondenceCertificate_Click(object sender, EventArgs e)
		{
			Controller.PrintConformanceСertificate();
		}

		private void btnPrintReceiveNotice_Click(object sender, EventArgs e)
		{
			Controller.PrintСouncilInvitation();
		}

		private void btnPrintAggreementCertificate_Click(object sender, EventArgs e)
		{
			Controller.PrintCertificate();
		}

		private void tcEntryServiceStatusType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.OnServiceStatusTypeChanged();
		}

		private void btnSetDirector_Click(object sender, EventArgs e)
		{
			Controller.SetDirector();
		}

		private void btnSetRepresentative_Click(object sender, EventArgs e)
		{
			Controller.SetRepresentative();
		}

		private void btnSendRecomendation_Click(object sender, EventArgs e)
		{
			Controller.SendRecomendation();
		}

		private void btnLoadServices_Click(object sender, EventArgs e)
		{
			Controller.LoadServicesFromFile();
		}

		private void btnRecomendedApplicated_Click(object sender, EventArgs e)
		{
			this.RecommendApplicated();
		}

		private void tbbInventory_ButtonClick(object sender, EventArgs e)
		{
			// Printing requires the application to be saved first.
			if (Save())
				Controller.PrintInventory();
			else
				ProvideMessageHelper().Information("Не удается сохранить заявку!");
		}

		private void tbbVerificationDocs_ButtonClick(object sender, EventArgs e)
		{
			Controller.ShowVerificationDocsList();
		}

		private void btnExportToExcel_Click(object sender, EventArgs e)
		{
			if (SaveToExcelWithWorkers != null)
				SaveToExcelWithWorkers(this,
					new EntryApplicationEventArgs(GetParentEntity<T_EntryApplication>()));
		}

		private void vtbFindApplicatedServices_TextChanged(object sender, EventArgs e)
		{
			// Matching is a lowercased substring test on CodeName, so "Abc" matches "xabcy", and
			// an empty box matches every service.
			Filter<T_EntryApplicationService>(ContextMenuListNames.T_EntryApplicationService, p => p.CodeName.ToLower().Contains(vtbFindApplicatedServices.Text.ToLower()));
			vtbFindApplicatedServices.Focus();
		}

		/// <summary>
		/// Copies each service's applicated flags into both its recommended and approved flags, in
		/// all four categories, and marks every parameter agreement approved. Nothing is saved
		/// here.
		/// </summary>
		public void ApproveForAliance()
		{
			T_EntryApplication application = this.GetParentEntity<T_EntryApplication>();

			foreach (T_EntryApplicationService eas in application.T_EntryApplicationService)
			{
				// This is a chained assignment: Applicated goes into Recommended, and that value
				// then goes into Approved.
				eas.Approved = eas.Recommended = eas.Applicated;
				eas.ApprovedDangerous = eas.RecommendedDangerous = eas.ApplicatedDangerous;
				eas.ApprovedUnique = eas.RecommendedUnique = eas.ApplicatedUnique;
				eas.ApprovedAtom = eas.RecommendedAtom = eas.ApplicatedAtom;
			}

			foreach (T_EntryApplicationParameterAgreement pa in application.T_EntryApplicationParameterAgreement)
			{
				pa.Approved = true;
			}
		}

		/// <summary>
		/// Walks up the parent chain to the nearest FRMSROMemberCard and hands saving to it. A view
		/// not hosted in such a card throws NullReferenceException.
		/// </summary>
		public void SaveAllAction()
		{
			Control control = this.Parent;
			while (control != null)
				if (control is FRMSROMemberCard)
					break;
				else
					control = control.Parent;
			if (control != null)
				(control as FRMSROMemberCard).SaveAllAction();
			else
				throw new NullReferenceException();
		}

		private void sgvServiceDetailApplicated_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Only edits made on the services tab and on data rows are forwarded; the header row
			// has index -1.
			if (vkTabEntry.SelectedTab == servicesTab)
				if (e.RowIndex >= 0)
				{
					T_EntryApplicationService service = GetCurrentItem<T_EntryApplicationService>(WCFServer.DAL.ContextMenuListNames.T_EntryApplicationService);
					// The row index picks the item, so the grid's DataSource must be a List of
					// details in the same order as the rows.
					List<T_EntryApplicationServiceDetail> list = (List<T_EntryApplicationServiceDetail>)sgvServiceDetailApplicated.DataSource;
					T_EntryApplicationServiceDetail serviceDetail = list[e.RowIndex];
					this.EASDController.EntryApplicationServiceDetailUpdate(service, serviceDetail);
				}
		}

		/// <summary>
		/// Opens the remarks journal form in edit mode for the given entities. The stereotype is
		/// passed as its integer value, alongside the parent member form.
		/// </summary>
		private void EntityRecommendationsJournalLoad(List<Object> entities, WCFServer.DAL.Enums.EEntityRecommendationStereotype stereotype)
		{
			FormParameterList formParameters = new FormParameterList(
				new Parameter()
				{
					Name = "FormKey",
					Value = "Журнал замечаний по анкете/заявке"
				},
				new Parameter
				{
					Name = "Action",
					Value = TelreDor.Common.Core.Enums.ParameterActionEnum.Edit
				},
				new Parameter
				{
					Name = "IsJournalLoad",
					Value = false
				},
				new Parameter
				{
					Name = "Stereotype",
					Value = (int)stereotype
				},
				new Parameter
				{
					Name = "EntityList",
					Value = entities
				},
				new Parameter()
				{
					Name = "T_SROMemberForm",
					Value = GetParentEntity<T_SROMemberForm>()
				});
			base.ProvidePresenter().Show(formParameters);
		}

        private void btnEntryRecommendations_Click(object sender, EventArgs e)
        {
            List<Object> entities = new List<object>();
            T_EntryApplication entry = GetParentEntity<T_EntryApplication>();
            // With no parent application, nothing is opened.
            if (entry != null)
            {
                entities.Add(entry);
                EntityRecommendationsJournalLoad(entities, WCFServer.DAL.Enums.EEntityRecommendationStereotype.EntryApplication);
            }
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, and the base then
            // releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
