using TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Interfaces
{
	/// <summary>
	/// Интерфейс представления члена заседания совета
	/// </summary>
	public interface IMeetingMemberView
	{
		bool ApprovedProcessed { get; set; }

		/// <summary>
		/// Текущая страница с услугами
		/// </summary>
		ServicePageType CurrentServicePage { get; }
	}
}
