/*
 * An exception that carries an integer error code alongside the usual message and inner exception,
 * and keeps that code when it is serialized. Each constructor that takes a code first chains to
 * the matching message-only or message-plus-inner constructor and then stores the code, so any
 * other constructor leaves the code at 0. On serialization the explicit GetObjectData writes the
 * code under the "ErrorCode" key before the base exception data. The private deserialization
 * constructor reads the code back under the same key, so the two key strings must stay identical.
 */
using System;
using System.Runtime.Serialization;

namespace FSLib.Declension
{
	/// <summary>
	/// Исключение для ошибок склонений
	/// </summary>
	/// <remarks>Добавляет к существующим методам код ошибки</remarks>
	[Serializable()]
	public class DeclensionException : Exception, ISerializable
	{
		/// <summary>
		/// Код ошибки
		/// </summary>
		private int m_ErrorCode;

		/// <summary>
		/// Получает или задает код ошибки
		/// </summary>
		public int ErrorCode
		{
			get
			{
				return m_ErrorCode;
			}
			// No check is made here: any int is accepted, negative values and 0 included.
			set
			{
				m_ErrorCode = value;
			}
		}

		/// <summary>
		/// Создает и инициализирует новый экземпляр класса <see cref="DeclensionException"/>
		/// </summary>
		public DeclensionException() : base() {}
		/// <summary>
		/// Создает и инициализирует новый экземпляр класса <see cref="DeclensionException"/> задавая описание возникшей проблемы
		/// </summary>
		/// <param name="message">Объект, содержащий строку, описывающую ошибку</param>
		public DeclensionException(string message) : base(message) {}
		/// <summary>
		/// Создает и инициализирует новый экземпляр класса <see cref="DeclensionException"/> задавая описание возникшей проблемы, а также объект, являющийся источником возникшей исключительной ситуации
		/// </summary>
		/// <param name="message">Объект, содержащий строку, описывающую ошибку</param>
		/// <param name="innerException">Исключение, ставшее причиной ошибки данного исключения</param>
		public DeclensionException(string message, Exception innerException) : base(message, innerException) {}

		/// <summary>
		/// Создает и инициализирует новый экземпляр класса <see cref="DeclensionException"/> задавая описание возникшей проблемы и код ошибки
		/// </summary>
		/// <param name="message">Объект, содержащий строку, описывающую ошибку</param>
		/// <param name="errorCode">Код ошибки</param>
		public DeclensionException(string message, int errorCode) : this(message)
		{
			// This runs after the this(message) constructor has finished, so the message is
			// already set and only the code is added here.
			m_ErrorCode = errorCode;
		}

		/// <summary>
		/// Создает и инициализирует новый экземпляр класса <see cref="DeclensionException"/> задавая описание возникшей проблемы, код ошибки, а также объект, являющийся источником возникшей исключительной ситуации
		/// </summary>
		/// <param name="message">Объект, содержащий строку, описывающую ошибку</param>
		/// <param name="errorCode">Код ошибки</param>
		/// <param name="innerException">Исключение, ставшее причиной ошибки данного исключения</param>
		public DeclensionException(string message, int errorCode, Exception innerException) : this(message, innerException)
		{
			m_ErrorCode = errorCode;

		}

		/// <summary>
		/// Создает и инициализирует новый экземпляр класса <see cref="DeclensionException"/> при установлении десериализации
		/// </summary>
		/// <param name="info">Класс <see cref="SerializationInfo"/>, где хранятся все данные для десериализации</param>
		/// <param name="context">Класс <see cref="StreamingContext"/>, содержащий контекстную информацию</param>
		private DeclensionException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The key must match the one written in GetObjectData. A stream that lacks this entry
			// makes the lookup throw instead of falling back to 0.
			m_ErrorCode = info.GetInt32("ErrorCode");
		}
	
		/// <summary>
		/// При переопределении в производном классе задает объект <see cref="SerializationInfo"/> с данными исключения
		/// </summary>
		/// <param name="info">Класс <see cref="SerializationInfo"/>, который содержит данные о сериализации объекта</param>
		/// <param name="context">Объект <see cref="StreamingContext"/>, который содержит контекстную информацию об источнике или назначении</param>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// As an explicit interface implementation, this is reached only through an
			// ISerializable reference, which is how formatters call it.
			info.AddValue("ErrorCode", m_ErrorCode);
			// The base call adds the standard exception fields, such as the message and the inner
			// exception, which the base deserialization constructor reads back.
			base.GetObjectData(info, context);
		}
	}
}
