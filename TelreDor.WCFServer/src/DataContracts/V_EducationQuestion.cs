using System.Collections.Generic;

namespace TelreDor.WCFServer.DataContracts
{
	#region V_EducationQuestion
	public class V_EducationQuestion
	{
		#region Field constants

		///<summary>
		///	Константа lt;see cref="AnswerList"/gt; 
        ///	Множество ответов.
        ///</summary>		
        public const string AnswerListField = "AnswerList";

		///<summary>
		///	Константа lt;see cref="CategoryCode"/gt; 
        ///	Код категории.
        ///</summary>		
        public const string CategoryCodeField = "CategoryCode";

		///<summary>
		///	Константа lt;see cref="CorrectAnswerId"/gt; 
        ///	Идентификатор правильного ответа.
        ///</summary>		
        public const string CorrectAnswerIdField = "CorrectAnswerId";

		///<summary>
		///	Константа lt;see cref="CorrectAnswerJustification"/gt; 
        ///	Обоснование правильного ответа.
        ///</summary>		
        public const string CorrectAnswerJustificationField = "CorrectAnswerJustification";

		///<summary>
		///	Константа lt;see cref="Id"/gt; 
        ///	Идентификатор.
        ///</summary>		
        public const string IdField = "Id";

		///<summary>
		///	Константа lt;see cref="Number"/gt; 
        ///	Номер.
        ///</summary>		
        public const string NumberField = "Number";

		///<summary>
		///	Константа lt;see cref="Question"/gt; 
        ///	Вопрос.
        ///</summary>		
        public const string QuestionField = "Question";

		///<summary>
		///	Константа lt;see cref="QuestionSectionNumber"/gt; 
        ///	Номер модуля.
        ///</summary>		
        public const string QuestionSectionNumberField = "QuestionSectionNumber";

		///<summary>
		///	Константа lt;see cref="QuestionTypeNumber"/gt; 
        ///	Номер типа вопроса.
        ///</summary>		
        public const string QuestionTypeNumberField = "QuestionTypeNumber";

		///<summary>
		///	Константа lt;see cref="ServiceCode"/gt; 
        ///	Код услуги.
        ///</summary>		
        public const string ServiceCodeField = "ServiceCode";
		#endregion
		#region Properties

		///<summary>
		///	Множество ответов.
        ///</summary>        
		public List<string> AnswerList { get; set; }

		///<summary>
		///	Код категории.
        ///</summary>        
		public string CategoryCode { get; set; }

		///<summary>
		///	Идентификатор правильного ответа.
        ///</summary>        
		public int CorrectAnswerId { get; set; }

		///<summary>
		///	Обоснование правильного ответа.
        ///</summary>        
		public string CorrectAnswerJustification { get; set; }

		///<summary>
		///	Идентификатор.
        ///</summary>        
		public int Id { get; set; }

		///<summary>
		///	Номер.
        ///</summary>        
		public int Number { get; set; }

		///<summary>
		///	Вопрос.
        ///</summary>        
		public string Question { get; set; }

		///<summary>
		///	Номер модуля.
        ///</summary>        
		public int QuestionSectionNumber { get; set; }

		///<summary>
		///	Номер типа вопроса.
        ///</summary>        
		public int QuestionTypeNumber { get; set; }

		///<summary>
		///	Код услуги.
        ///</summary>        
		public string ServiceCode { get; set; }
		#endregion
		#region Constructors
		#endregion
	}
	#endregion
}
