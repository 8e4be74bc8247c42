using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Adapters;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls.Columns
{
	public class MultiLinkColumnCustom : DataGridViewColumn, IAdapted
	{
		private DocumentStereotypes _documentStereotypes;

		private IAdapter _adapter;
		public void SetAdapter(IAdapter adapter)
		{
			_adapter = adapter;
		}


		#region Константы, Поля

		/// <summary>
		/// Цвет ссылки для посещенной страницы(не применяется)
		/// </summary>
		private Color _linkColorVisited = Color.Purple;

		/// <summary>
		/// Цвет ссылки, когда по ней проводят мышью(не применяется)
		/// при активировании этого цвета, удалиться цвет фона ограничителя
		/// </summary>
		private Color _linkColorHover = Color.Red;

		/// <summary>
		/// Разделитель сегментов ссылок. Значение по умолчанию Environment.NewLine.
		/// </summary>
		private string _linkDelimeter = Environment.NewLine;
		#endregion


		public MultiLinkColumnCustom()
			: base(new MultiLinkCellCustom())
		{
			DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
			DefaultCellStyle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.GraphicsUnit.Point);
			DefaultCellStyle.Padding = new System.Windows.Forms.Padding(2);

			CellTemplate.Style = this.DefaultCellStyle;
		}

		/// <summary>
		/// A CellTemplate for this column.
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get => base.CellTemplate;
			set
			{
				if (value != null && !typeof(MultiLinkCellCustom).IsAssignableFrom(value.GetType()))
				{
					throw new System.InvalidCastException("Must be a "
						+ typeof(MultiLinkCellCustom).Name);
				}
				base.CellTemplate = value;
			}
		}

		/// <summary>
		/// Набор цветов, по которому будет выполняться перекраска ссылки
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "Blue")]
		public System.Drawing.Color LinkColor
		{
			get => this.DefaultCellStyle.ForeColor;
			set => this.DefaultCellStyle.ForeColor = value;
		}
		/// <summary>
		/// Набор цветов, по которому будет выполняться перекраска ссылки
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "Purple")]
		public System.Drawing.Color LinkColorVisited
		{
			get => this._linkColorVisited;
			set => this._linkColorVisited = value;
		}
		/// <summary>
		/// Набор цветов, по которому будет выполняться перекраска ссылки
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "Red")]
		public System.Drawing.Color LinkColorHover
		{
			get => this._linkColorHover;
			set => this._linkColorHover = value;
		}
		/// <summary>
		/// Разделитель сегментов ссылок. Значение по умолчанию Environment.NewLine.
		/// </summary>
		public string LinkDelimeter
		{
			get => this._linkDelimeter;
			set => this._linkDelimeter = value;
		}

		#region Код

		[DefaultValue(DocumentStereotypes.None)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DocumentStereotypes DocumentStereotype
		{
			get => this._documentStereotypes;
			set => this._documentStereotypes = value;
		}

		internal void OnBindingDocumentClick(StateEntity entity, Guid linkRowGuid)
		{
			_adapter.ProvidePresenter()
				.ProvideSingleService<LinkedDocumentsControllerCustom>()
				.ShowLinkedDocuments(this.DocumentStereotype, entity.IsIntId() ? entity.GetIdObject<int>() : 0, true,
					linkRowGuid != Guid.Empty ? linkRowGuid : entity.GetGuidId());
		}


		#endregion 

    }
}
