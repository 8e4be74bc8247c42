/*
 * Provides extension helpers for state-tracked entities, enums and service code lists: filtering
 * by added or updated state, turning an enum into a DictionaryProperty list, and compacting
 * numeric codes into range text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL.Helpers
{
	public static class ServerExtensions
	{
		/// <summary>
		/// Отбирает добавленные объекты
		/// </summary>
		public static IEnumerable<TEntity> WhereAdded<TEntity>(this IEnumerable<TEntity> source)
			where TEntity : StateEntity
		{
			return source.Where(w => w.IsAdded());
		}

		/// <summary>
		/// Отбирает обновленные объекты
		/// </summary>
		public static IEnumerable<TEntity> WhereUpdated<TEntity>(this IEnumerable<TEntity> source)
			where TEntity : StateEntity
		{
			return source.Where(w => w.IsUpdated());

		}

		/// <summary>
		/// Определяет, объект был добавлен?
		/// </summary>
		public static bool IsAdded<TEntity>(this TEntity source)
			where TEntity : StateEntity
		{
			return source.IsNew();
		}

		/// <summary>
		/// Определяет, объект был обновлен?
		/// </summary>
		public static bool IsUpdated<TEntity>(this TEntity source)
			where TEntity : StateEntity
		{
			// New objects never count as updated even when their IsUpdated flag is set, so the
			// added and updated sets do not overlap.
			return !source.IsNew() && source.IsUpdated;
		}

		public static List<DictionaryProperty> GetDataSource(this Type enumType)
		{
			var result = new List<DictionaryProperty>();
			// A type that is not an enum yields an empty list. The (int) unboxing needs an
			// int-backed enum.
			if (enumType.IsEnum)
			{
				result.AddRange(from object enumValue in Enum.GetValues(enumType)
								select
									new DictionaryProperty
									{
										Id = (int)enumValue,
										NullableId = (int)enumValue,
										Value = (Enum.ToObject(enumType, enumValue) as Enum).GetString()
									});
			}
			return result;
		}

		public static string ToServiceRanges(this IEnumerable<string> serviceCodes)
		{
			var codes = new List<int>();
			foreach (var item in serviceCodes)
			{
				int temp;
				// Codes that do not parse as integers are dropped before compaction.
				if (int.TryParse(item, out temp))
				{
					codes.Add(temp);
				}
			}
			return codes.ToServiceRanges();
		}

		/// <summary>
		/// Sorted codes are joined with consecutive runs collapsed: 5,1,2,3,8,7 sorts to
		/// 1,2,3,5,7,8 and gives "1-3, 5, 7-8". A single code gives just that code, no codes give
		/// an empty string, and duplicates are listed separately, so 2,2 gives "2, 2".
		/// </summary>
		public static string ToServiceRanges(this IEnumerable<int> serviceCodes)
		{
			string result = "";
			var codes = serviceCodes.OrderBy(o => o).ToList();
			for (int i = 0; i < codes.Count(); i++)
			{
				var temp = codes[i];
				var afterTemp = codes.Count > (i + 1) ? codes[i + 1] : -1;
				var beforeTemp = i > 0 ? codes[i - 1] : -1;
				if (i == 0)
				{
					if (afterTemp != temp + 1 && codes.Count > 1)
					{
						result += temp + ", ";
					}
					else
					{
						result += temp;
					}
				}
				else if (i == codes.Count() - 1)
				{
					if (beforeTemp == temp - 1)
					{
						result += "-" + temp;
					}
					else
					{
						result += temp;
					}
				}
				else
				{
					// A middle code is printed only at the end of a run or next to a gap. A run
					// end gets "-" before it, and a following gap adds ", ".
					if (beforeTemp != temp - 1 || afterTemp != temp + 1)
					{
						if (beforeTemp == temp - 1)
						{
							result += "-" + temp;
						}
						else
						{
							result += temp;
						}
						if (afterTemp != temp + 1)
						{
							result += ", ";
						}
					}
				}
			}
			return result;
		}

	}
}
