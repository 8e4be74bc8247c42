/*
 * Plain row of Id, Number and Name, with constants naming each property. It has no data contract
 * attributes and raises no change notifications.
 */
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts
{
    public class V_EducationQuestionType
    {
        public const string IdField = "Id";
        public const string NumberField = "Number";
        public const string NameField = "Name";

        /// <summary>Идентификатор</summary>
        public int Id { get; set; }

        public int Number { get; set; }

        public string Name { get; set; }
    }
}
