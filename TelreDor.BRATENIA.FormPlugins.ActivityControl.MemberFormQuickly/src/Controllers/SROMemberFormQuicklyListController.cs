/*
 * Declares an empty controller class with no members or behavior.
 */
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Controllers
{
	class SROMemberFormQuicklyListController
	{
	}
}
