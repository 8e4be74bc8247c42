/*
 * Defines two report actions; Print is 0 and therefore the default value.
 */
namespace TelreDor.Common.Consts
{
    public enum ReportAction
    {
        Print, //Печать
        Preview, //Просмотр
    }
}
