/*
 * Models one parent row in a merge view that compares a source and a destination StateEntity. The
 * constructor builds one MergeSubItem child for each property that is neither hidden nor
 * check-pass, reading property descriptions from whichever entity is present. ChangeTypeId comes
 * from which side is missing or whether any child reports "4". Merge copies some service
 * properties from Destination, then lets every child not explicitly rejected write its own value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core
{
	/// <summary>
	/// Описывает родительский элемент для объединения.
	/// </summary>
	public class MergeItem : BaseItem
	{
		/// <summary>
		/// Создать объединяемый элемент.
		/// </summary>
		public MergeItem(BaseItem parent, StateEntity source, StateEntity destination, DataAccess dataAccess) : base(parent, source, destination)
		{
			// Source takes priority for building children, and Destination is used only when
			// Source is null.
			Initialize(source ?? destination, dataAccess);
		}

		#region Параметры
		/// <summary>
		/// Интерфейс доступа к данным.
		/// </summary>
		[Browsable(false)]
		public DataAccess DataAccess { get; private set; }
		#endregion

		#region Реализация переопределяемых свойств

		/// <summary>
		/// Содержание.
		/// </summary>
		[DisplayName(@"Содержание")]
		public List<MergeSubItem> MergeSubItemList => ItemList.OfType<MergeSubItem>().ToList();

		/// <summary>
		/// Принять изменения.
		/// </summary>
		[DisplayName(@"Принять изменения")]
		public override bool? IsAcceptChanges
		{
			get { return base.IsAcceptChanges; }
			set
			{
				// A "3" item has no Destination, so acceptance is forced to false whatever the
				// caller sets.
				if (ChangeTypeId == (object)"3") value = false;
				base.IsAcceptChanges = value;
			}
		}

		/// <summary>
		/// Идентификатор типа изменений.
		/// </summary>
		[DisplayName(@" ")]
		public override object ChangeTypeId
		{
			get
			{
				// A missing Source gives "2" and a missing Destination gives "3". With both
				// present, for example, one child reporting "4" makes the parent "4", otherwise it
				// is "1".
				if (Source == null) return "2";
				if (Destination == null) return "3";
				return ItemList.Any(p => p.ChangeTypeId == (object)"4")
					? "4"
					: "1";
			}
		}

		/// <summary>
		/// Специальный параметр.
		/// </summary>
		[Browsable(false)]
		public override bool IsSpecial => true;

		/// <summary>
		/// Корректность элемента.
		/// </summary>
		[Browsable(false)]
		public override bool IsValid => !MergeSubItemList.Any(p => !p.IsValid);

		/// <summary>
		/// Наименование.
		/// </summary>
		[DisplayName(@"Наименование")]
		public override string ItemName
		{
			get
			{
				if (Source != null) return Source.GetDescription();
				if (Destination != null) return Destination.GetDescription();
				
				return base.ItemName;
			}
		}

		/// <summary>
		/// Объединить значения.
		/// </summary>
		public override void Merge(StateEntity parentDestination)
		{
			var entityPropertyInfoList = TypeDescriptor.GetProperties(parentDestination).OfType<PropertyDescriptor>().
				Select(p => parentDestination.GetPropertyDescription(p.Name));

			// These properties are always copied from Destination, bypassing per-child acceptance.
			foreach (var e in entityPropertyInfoList.Where(p => p.IsCheckPass || p.PropertyName == "LinkedDocumentContextId" || p.IsGid))
			{
				e.Property.SetValue(parentDestination, e.Property.GetValue(Destination));
			}

			foreach (var p in MergeSubItemList)
			{
				// A null acceptance counts as accepted, and only an explicit false skips the
				// child.
				if (p.IsAcceptChanges != false) p.Merge(parentDestination);
			}
		}

		#endregion

		#region Вспомогательные методы

		/// <summary>
		/// Произвести объединение сущностей.
		/// </summary>
		private void Initialize(StateEntity entity, DataAccess dataAccess)
		{
			DataAccess = dataAccess;
			// With both entities null, no children are added, so IsValid is true and
			// MergeSubItemList is empty.
			if (entity == null) return;
			var entityPropertyInfoList = TypeDescriptor.GetProperties(entity).OfType<PropertyDescriptor>().
				Select(p => entity.GetPropertyDescription(p.Name)).OrderBy(p => p.OrderNumber).
				ThenBy(p => p.Caption);

			foreach (var e in entityPropertyInfoList)
			{
				// Each child receives both entities, not just the one used to read descriptions.
				if(!e.IsHidden && !e.IsCheckPass) ItemList.Add(new MergeSubItem(this, Source, Destination, e, DataAccess));
			}
		}
		#endregion

	}
}
