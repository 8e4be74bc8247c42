using System;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.Helpers
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using TelreDor.Common.Helpers;
    using TelreDor.WCFServer.DataContracts.Base.Info;

    /// <summary>
    /// Вспомогательный класс для работы с сущностями унаследованными от <see cref="StateEntity"/>.
    /// </summary>
    public static class StateEntityHelper
	{
		/// <summary>
		/// Возвращает список элементов линкованной документации используемых в сущности.
		/// </summary>
		/// <param name="value">Объект для которого необходимо получить список.</param>
		public static List<LinkedDocumentMigrationContextDataItem> GetLinkedDocumentItems(this object value)
		{
			var checkedList = new List<Guid>();
			return GetLinkedDocumentItems(value, checkedList);
		}

		/// <summary>
		/// Возвращает список элементов линкованной документации используемых в сущности.
		/// </summary>
		/// <param name="value">Объект для которого необходимо получить список.</param>
		/// <param name="checkedList">Список уже обработанных элементов.</param>
		private static List<LinkedDocumentMigrationContextDataItem> GetLinkedDocumentItems(object value, List<Guid> checkedList)
		{
			var result = new List<LinkedDocumentMigrationContextDataItem>();
			if (!(value is StateEntity))
				return result;

			var gid = StateObjectHelper.GetVal(value, "Gid");
			if ((gid == null) || (((Guid)gid) == Guid.Empty))
				return result;
			var gidValue = (Guid)gid;
			if (!checkedList.Contains(gidValue))
			{
				checkedList.Add(gidValue);
			}
			else
			{
				return result;
			}

			var linkedDocumentContextId = StateObjectHelper.GetVal((StateEntity)value, "LinkedDocumentContextId");
			if (gid != null && ((Guid)gid) != Guid.Empty && (linkedDocumentContextId != null && ((Guid)linkedDocumentContextId) != Guid.Empty))
			{
				var linkedDocumentContext = new LinkedDocumentMigrationContextDataItem((Guid)linkedDocumentContextId, (Guid)gid);
				result.Add(linkedDocumentContext);
			}
			
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(value.GetType()))
			{
				var propertyValue = property.GetValue(value);
				if (propertyValue is IEnumerable)
				{
					foreach (var item in (propertyValue as IEnumerable))
					{
						var partResult = GetLinkedDocumentItems(item, checkedList);
						result.AddRange(partResult);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Проверяет была ли изменена указанная сущность.
		/// </summary>
		/// <param name="entity">Проверяемая сущность.</param>
		/// <returns>Возвращает true,если сущность была изменена, иначе - false.</returns>
		public static bool IsEntityChanged(object entity)
		{
			return IsEntityChanged(entity, null);
		}

		/// <summary>
		/// Проверяет была ли изменена указанная сущность.
		/// </summary>
		/// <param name="entity">Проверяемая сущность.</param>
		/// <param name="field">Название поля содержащего дочерние записи. Например, &lt;поле&gt;.&lt;поле&gt;.&lt;поле&gt;.</param>
		/// <returns>Возвращает true,если сущность была изменена, иначе - false.</returns>
		public static bool IsEntityChanged(object entity, string field)
		{
			if (!(entity is StateEntity))
				return false;

			var stateEntity = entity as StateEntity;
			var result = false;
			
			if (!string.IsNullOrEmpty(field))
			{
				var prop = TypeDescriptor.GetProperties(entity.GetType()).Find(field, true);

				if (prop != null)
				{
					var value = prop.GetValue(entity);
					if (value != null)
					{
						if (value is IEnumerable)
						{
							foreach (var item in (value as IEnumerable))
							{
								result = IsEntityChanged(item);
								if (result)
									break;
							}

                            // если нет изменений, тогда посмотрим есть ли информация об удаленных записях.
						    if (!result && stateEntity.DeletedItemList != null && stateEntity.DeletedItemList.Count > 0)
						    {
						        var count =
						            stateEntity.DeletedItemList.Where(s => s.EntitySetName == field).Count();

                                result = count > 0;
						    }
						}
						else
							result = IsEntityChanged(value);
					}
				}
			}
			else
				result = stateEntity.IsNew() || stateEntity.IsModified;
			return result;
		}
	}
}
