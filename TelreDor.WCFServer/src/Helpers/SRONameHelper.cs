/*
 * Maps an SRO id and flags to fixed Russian labels for service groups, experience and calculation
 * groups. Each method switches on the id with cases 18 and 17, and shares one branch between 15
 * and default. Any other id, including 0 or a negative value, therefore gets the label of id 15
 * instead of null. Where an isOS flag exists, it picks the organisation variant of the label.
 */
namespace TelreDor.WCFServer.Helpers
{
    public static class SRONameHelper
    {
        /// <summary>
        /// Метод создает имя группы услуги в зависимости от вида СРО (проектирование, изыскания, строительство)
        /// (т.е. название раздела в дистрибутиве НРС)
        /// <paramref name="sroId"></paramref> - идентификатор СРО (18 - Пр, 17 - Ии, 15 -Стр)
        /// <paramref name="isShortName"></paramref> - true - аббревиатура; false - полное имя
        /// <paramref name="isOS"></paramref> - является ли описываемая услуга услугой организации строительства
        /// </summary>
        /// <param name="sroId"></param>
        /// <param name="isShortName"></param>
        /// <returns></returns>
        public static string GetServiceGroupName(int sroId, bool isShortName, bool isOS)
        {
            string result = null;
            // Every branch assigns result, so the method never returns null.
            switch (sroId)
            {
                case 18:
                    // isOS is tested first and isShortName inside it, which gives four fixed
                    // results per id; for example, (18, true, true) returns "ОП".
                    if(!isOS)
                    {
                        // Each full name ends with its abbreviation in parentheses, and the short
                        // form is exactly that abbreviation; keep both strings matching when
                        // editing either one.
                        if (!isShortName)
                        {
                            result = "Общепроектные работы (ОПР)";
                        }
                        else
                        {
                            result = "ОПР";
                        }
                    }
                    else
                    {
                        if(!isShortName)
                        {
                            result = "Организация проектирования (ОП)";
                        }
                        else
                        {
                            result = "ОП";
                        }
                    }
                    break;
                // Id 17 follows the same four-way choice on isOS and isShortName as id 18.
                case 17:
                    if (!isOS)
                    {
                        if (!isShortName)
                        {
                            result = "Работа по инженерным изысканиям (ОИР)";
                        }
                        else
                        {
                            result = "ОИР";
                        }
                    }
                    else
                    {
                        if (!isShortName)
                        {
                            result = "Работы по организации инженерных изысканий (ОИ)";
                        }
                        else
                        {
                            result = "ОИ";
                        }
                    }
                    break;
                case 15:
                // Example: GetServiceGroupName(99, true, false) lands here and returns "ОСР", the
                // same as id 15.
                default:
                    if(!isOS)
                    {
                        if(!isShortName)
                        {
                            result = "Общестроительные работы (ОСР)";
                        }
                        else
                        {
                            result = "ОСР";
                        }
                    }
                    else
                    {
                        if(!isShortName)
                        {
                            result = "Организация строительства (ОС)";
                        }
                        else
                        {
                            result = "ОС";
                        }
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the total-experience caption for the id; ids other than 18 and 17 get the
        /// caption of id 15.
        /// </summary>
        public static string GetExperienceName(int sroId)
        {
            string result = null;
            switch (sroId)
            {
                case 18:
                    result = "Общий стаж в области проектирования (в годах)";
                    break;
                case 17:
                    result = "Общий стаж в области инженерных изысканий (в годах)";
                    break;
                case 15:
                default:
                    result = "Общий стаж в области строительства (в годах)";
                    break;
            }

            return result;
        }

        /// <summary>
        /// With isOS true, all three branches return the same text, so the id only matters when
        /// isOS is false.
        /// </summary>
        public static string GetCalculatingGroupsName(int sroId, bool isOS)
        {
            string result = null;
            switch (sroId)
            {
                case 18:
                    if(!isOS)
                    {
                        result = "Общепроектные работы";
                    }
                    else
                    {
                        result = "Генподряд";
                    }
                    break;
                case 17:
                    if (!isOS)
                    {
                        result = "Работы по инженерным изысканиям";
                    }
                    else
                    {
                        result = "Генподряд";
                    }
                    break;
                case 15:
                default:
                    if(!isOS)
                    {
                        result = "Общестроительные работы";
                    }
                    else
                    {
                        result = "Генподряд";
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Variant used for inspections: isOS gives a different role name for each id, and for id
        /// 17 without isOS it returns the same text as GetCalculatingGroupsName.
        /// </summary>
        public static string GetCalculatingGroupsNameForInspection(int sroId, bool isOS)
        {
            // Example: (18, true) returns "Генпроектировщик", while GetCalculatingGroupsName(18,
            // true) returns "Генподряд".
            string result = null;
            switch (sroId)
            {
                case 18:
                    if (!isOS)
                    {
                        result = "Общепроектные";
                    }
                    else
                    {
                        result = "Генпроектировщик";
                    }
                    break;
                case 17:
                    if (!isOS)
                    {
                        result = "Работы по инженерным изысканиям";
                    }
                    else
                    {
                        result = "Генизыскатель";
                    }
                    break;
                case 15:
                default:
                    if (!isOS)
                    {
                        result = "Общестроительные";
                    }
                    else
                    {
                        result = "Генподрядчик";
                    }
                    break;
            }

            return result;
        }
    }
}
