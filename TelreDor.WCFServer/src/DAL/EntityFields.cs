/*
 * Holds the column names shared by entities, the key and the change-tracking fields, as string
 * constants.
 */
using System;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Имена общих полей сущностей
	/// </summary>
	public static class EntityFields
	{
		public const String Id = "Id";
		public const String Timestamp = "Timestamp";
		public const String ChangeUserId = "ChangeUserId";
		public const String ChangeDate = "ChangeDate";
	}
}
