namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Enums
{
	/// <summary>
	/// Тип страницы с услугами
	/// </summary>
	public enum ServicePageType
	{
		/// <summary>
		/// Заданные и рекомендованные услуги
		/// </summary>
		ApplicatedAndRecomended = 1,

		/// <summary>
		/// Утвержденные услуги
		/// </summary>
		Approved  = 2
	}
}
