/*
 * Event arguments for validating one state entity from a named data source. They carry a cancel
 * flag, a list index and a ValidateResult created on first use, which the Add methods fill with
 * warnings and errors.
 */
namespace TelreDor.UI.Core.Events
{
	using System;
	using TelreDor.Common;
	using TelreDor.WCFServer.DataContracts.Base;

	/// <summary>
	/// аргументы события валидации данных
	/// </summary>
	public class ValidateEventArgs : EventArgs
	{
		private ValidateResult _result;

		/// <summary>
		/// имя источника данных
		/// </summary>
		public string DataSourceName { get; set; }

		/// <summary>
		/// обрабатываемая заказанная характеристика
		/// </summary>
		public StateEntity StateEntity { get; set; }

		/// <summary>
		/// отменяет события
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// индекс в списке заказанных характеристик
		/// </summary>
		public int Index { get; set; }

		/// <summary>
		/// результаты валидации
		/// </summary>
		public ValidateResult Result {
			get {
				// Created on first access, and it copies DataSourceName only at that moment. Set
				// DataSourceName before any Add call or any read of Result.
				if (_result == null) {
					this._result = new ValidateResult() {
						DataSourceName = this.DataSourceName,
					};
				}
				return _result;
			}
		}
		/// <summary>
		/// добавляет предупреждение о некорректных данных
		/// </summary>
		/// <param name="errorMessage"></param>
		public void AddWarningResult(string errorMessage)
		{
			this.Result.AddWarningResult(errorMessage);
		}

		/// <summary>
		/// добавляет критическую ошибку
		/// </summary>
		public void AddErrorResult()
		{
			// Records a critical error with an empty message.
			this.Result.AddErrorResult(string.Empty);
		}

		/// <summary>
		/// добавляет критическую ошибку
		/// </summary>
		/// <param name="errorMessage"></param>
		public void AddErrorResult(string errorMessage)
		{
			this.Result.AddErrorResult(errorMessage);
		}

		/// <summary>
		/// добавляет результат валидации
		/// </summary>
		/// <param name="result"></param>
		public void AddResult(ValidateResult result)
		{
			this.Result.AddResult(result);
		}

		/// <summary>
		/// проверяемый объект, приведённый к типу TEntity (null для другого типа)
		/// </summary>
		public TEntity ParseEntity<TEntity>() where TEntity : StateEntity
		{
			return this.StateEntity as TEntity;
		}

		public ValidateEventArgs(){
		}

		public ValidateEventArgs(StateEntity stateEntity) :
			this()
		{
			this.StateEntity = stateEntity;
		}
	}
}
