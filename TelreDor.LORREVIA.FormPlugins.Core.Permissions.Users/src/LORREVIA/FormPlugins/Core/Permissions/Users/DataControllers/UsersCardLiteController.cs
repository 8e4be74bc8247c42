namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers
{
	using TelreDor.UI.Core.Forms.ContentAdapters;

	/// <summary>
	/// Представляет собой контроллер данных карточки пользователя
	/// </summary>
	public class UsersCardLiteController : EditContentAdapter
	{
		#region Конструкторы

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="UsersCardLiteController"/>.
		/// </summary>
		public UsersCardLiteController()
		{
			// Empty implementation.
		}

		#endregion Конструкторы
	} // class UsersCardLiteController
} // namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers
