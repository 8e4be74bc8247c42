/*
 * Plain row class for education questions that carries an id, section and type numbers, a code, a
 * name and a test count. It has no serialization attributes, and its constants give the property
 * names as strings.
 */
using System;

using TelreDor.Common;

namespace TelreDor.WCFServer.DataContracts
{
    public class V_EducationQuestionService
    {
        public const string IdField = "Id";
        public const string QuestionSectionNumberField = "QuestionSectionNumber";
        public const string QuestionTypeNumberField = "QuestionTypeNumber";
        public const string CodeField = "Code";
        public const string NameField = "Name";
        public const string TestCountField = "TestCount";

        public Int32 Id { get; set; }
        public Int32 QuestionSectionNumber { get; set; }
        public Int32 QuestionTypeNumber { get; set; }
        public String Code { get; set; }
        public String Name { get; set; }
        public Int32 TestCount { get; set; }
    }
}
