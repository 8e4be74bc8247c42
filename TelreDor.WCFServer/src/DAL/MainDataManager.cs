/*
 * Keeps fixed Russian text beside the constructor that passes the UserContext to
 * BaseDataManager<StateEntity, StateEntity>. The text is two month-name lists and several section
 * texts. The non-empty templates mark headings with <bold> tags, put a {0} composite-format slot
 * before the heading text, and separate lines with Environment.NewLine. Three of the texts are
 * empty strings.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceModel;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DAL
{
    [DataManagerAttribute]
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        private int _iId;
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public MainDataManager(UserContext userContext)
            : base(userContext)
        {

        }
        #endregion

        /// <summary>
        /// Twelve month names in calendar order, so a DateTime.Month value m maps to index m - 1;
        /// for example, month 3 reads index 2.
        /// </summary>
        private List<string> _monthList = new List<string>() { "января", "февраля", "марта", "апреля", "мая", "июня", "июля", "августа", "сентября", "октября", "ноября", "декабря" };
        /// <summary>
        /// The same twelve months in the same order as _monthList, but in the other grammatical
        /// form, so one index picks matching entries from both lists.
        /// </summary>
        private List<string> _monthList_i = new List<string>() { "январь", "февраль", "март", "апрель", "май", "июнь", "июль", "август", "сентябрь", "октябрь", "ноябрь", "декабрь" };
        private readonly string _allianceIsAtomText = string.Empty;
        /// <summary>
        /// Format string: string.Format fills the {0} slot, followed by five numbered criteria,
        /// each on its own line.
        /// </summary>
        private readonly string _allianceIsUniqueText = @"<bold>{0}. Уникальные объекты:</bold>" + System.Environment.NewLine
                                                        + "1) высота более чем 100 метров;" + System.Environment.NewLine
                                                        + "2) пролеты более чем 100 метров;" + System.Environment.NewLine
                                                        + "3) наличие консоли более чем 20 метров;" + System.Environment.NewLine
                                                        + "4) заглубление подземной части (полностью или частично) ниже планировочной отметки земли более чем на 10 метров;" + System.Environment.NewLine
                                                        + "5) наличие конструкций и конструкционных систем, в отношении которых применяются " +
                                                        "нестандартные методы расчета с учетом физических или геометрических нелинейных свойств " +
                                                        "либо разрабатываются специальные методы расчета.";
        /// <summary>
        /// Heading only; the trailing NewLine makes any text appended after it start on a fresh
        /// line.
        /// </summary>
        private readonly string _allianceIsDangerousText = @"<bold>{0}. Особо опасные и технически сложные объекты:</bold>" + System.Environment.NewLine;
        private readonly string _allianceIsSimpleText = string.Empty;
        private readonly string _allianceIsNotText = string.Empty;
        /// <summary>
        /// Footnote text that begins with the &lt;***&gt; marker and, unlike the headings, has no
        /// {0} slot.
        /// </summary>
        private readonly string _allianceIsGeneralNote = "<***> Заполняется в случае допуска к определенному виду или видам работ по организации подготовки проектной " +
                                                         "документации или по организации строительства, реконструкции, капитального ремонта объектов капитального " +
                                                         "строительства в соответствии с требованиями частей 6 и 7 статьи 55.16 Градостроительного кодекса Российской Федерации";
    }
}
