/*
 * Lists attached Word templates as grid rows. LoadData binds a T_AttachedWordTemplate data source,
 * RefreshView refills it from DataAccess, and Save sends the result of TruncateDataSources to
 * DataAccess. Grid adds use CreateNew, and each row must pass OnEntityValidate. ContentAdapterType
 * points the form at AttachedWordTemplateController.
 */
using System;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.LORREVIA.FormPlugins.Core.References.AttachedWordTemplate.Controllers;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;

namespace TelreDor.BRATENIA.FormPlugins.Reference.AttachedWordTemplate
{
	[DocumentStereotype(DocumentStereotypes.AttachedWordTemplateDocuments)]
	[FormKey("Шаблоны документов")]
    public partial class AttachedWordTemplateList : ListBindingForm
	{
		#region #### Контроллеры ####

		protected override Type ContentAdapterType
		{
			get
			{
				return typeof(AttachedWordTemplateController);
			}
		}

		#endregion

		#region #### Доступ к данным ####

		private DataAccess DataAccess
		{
			get { return GetDataAccess<DataAccess>(); }
		}

		#endregion


		public AttachedWordTemplateList()
		{
			InitializeComponent();
		}

		public override void LoadData()
		{
			InitDataSource<T_AttachedWordTemplate>();

		}

		public override bool Save()
		{
			try
			{
				// Save's result depends only on whether this call throws: returning normally gives
				// true, and an exception gives false.
				DataAccess.SaveAttachedWordTemplates(TruncateDataSources<T_AttachedWordTemplate>());

				return true;
			}
			catch (Exception e)
			{
				return false;
			}
		}

		public override void RefreshView()
		{
			// While the form is hidden, RefreshView does not load anything.
			if (!Visible)
			{
				return;
			}

			try
			{
				// If loading throws, ReloadDataSource is never reached, so the grid keeps its
				// current rows.
				ReloadDataSource(DataAccess.LoadAttachedWordTemplates());
			}
			catch (Exception e)
			{

			}
		}

		public override bool SimpleJournal(string dataSourceName)
		{
			return true;
		}

		public override StateEntity CreateNew()
		{
			return new T_AttachedWordTemplate();
		}

		public override void OnEntityValidate(ValidateEventArgs e)
		{
			base.OnEntityValidate(e);

		    var currentTemplate = e.StateEntity as T_AttachedWordTemplate;

            // A caption that is null, empty or only whitespace, such as "   ", fails this check.
            if (string.IsNullOrEmpty(currentTemplate.TemplateCaption) || currentTemplate.TemplateCaption.Trim() == string.Empty)
			{
				e.AddErrorResult("Необходимо указать наименование шаблона");
			}

        }
	}
}
