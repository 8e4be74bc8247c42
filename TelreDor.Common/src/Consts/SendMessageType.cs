/*
 * Defines message sending kinds numbered 1 to 6; zero is not a defined value.
 */
namespace TelreDor.Common.Consts
{
	public enum SendMessageType
	{
	    SendSROTax = 1,
        SendSROCompensation = 2,
        SendMassMailing = 3,
        EntryApplicationRecomendation = 4,
        SendMassFaxing = 5,
        SROMemberFormEntityRecommendation = 6,
	}
}
