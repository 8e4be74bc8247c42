/*
 * Carries a failure from the declension rules together with an integer error code. The code
 * survives binary serialization because GetObjectData writes it under the key "ErrorCode" and the
 * private deserialization constructor reads it back. Constructors without an errorCode argument
 * leave the code at 0.
 */
using System;
using System.Runtime.Serialization;

namespace BLL.Declension
{
	/// <summary>
	/// Represents errors that occur during rules checking.
	/// </summary>
	[Serializable]
	public class DeclensionException : Exception, ISerializable
	{
		/// <summary>
		/// Backing store for ErrorCode; it stays 0 unless a constructor taking errorCode or the
		/// setter assigns it, so 0 is what callers see when no code was given.
		/// </summary>
		private int m_ErrorCode;

		/// <summary>
		/// Initializes a new instance of the <see cref="DeclensionException"/> class.
		/// </summary>
		public DeclensionException() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="DeclensionException"/> class with a specified error
		/// message.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public DeclensionException(string message) : base(message) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="DeclensionException"/> class with a specified error
		/// message and a reference to the inner exception that is the cause of this
		/// exception.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="innerException">
		/// The exception that is the cause of the current exception. If the
		/// <paramref name="innerException"/> parameter is not a null reference (Nothing in Visual Basic),
		/// the current exception is raised in a catch block that handles the inner exception.
		/// </param>
		public DeclensionException(string message, Exception innerException) : base(message, innerException) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="DeclensionException"/> class with a specified error message.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		/// <param name="errorCode">The error code of the exception.</param>
		public DeclensionException(string message, int errorCode) : this(message)
		{
			// The chained constructor has already set the message, so only the code is left to
			// store here.
			m_ErrorCode = errorCode;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DeclensionException"/> class with a specified error message
		/// and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="errorCode">The error code of the exception.</param>
		/// <param name="innerException">
		/// The exception that is the cause of the current exception. If the
		/// <paramref name="innerException"/> parameter is not a null reference (Nothing in Visual Basic),
		/// the current exception is raised in a catch block that handles the inner exception.
		/// </param>
		public DeclensionException(string message, int errorCode, Exception innerException) : this(message, innerException)
		{
			// The chained constructor handles the message and inner exception, so a code such as 3
			// passed here ends up as ErrorCode 3 alongside InnerException.
			m_ErrorCode = errorCode;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="DeclensionException"/> class.
		/// </summary>
		/// <param name="info">
		/// The System.Runtime.Serialization.SerializationInfo that holds the serialized
		/// object data about the exception being thrown.
		/// </param>
		/// <param name="context">
		/// The System.Runtime.Serialization.StreamingContext that contains contextual
		/// information about the source or destination.
		/// </param>
		private DeclensionException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads the value stored by GetObjectData; the key must match the one written there,
			// or GetInt32 throws a SerializationException during deserialization.
			m_ErrorCode = info.GetInt32("ErrorCode");
		}

		/// <summary>
		/// Gets or sets the error code associated with this DeclensionException
		/// </summary>
		public int ErrorCode
		{
			get { return m_ErrorCode; }
			// A value set after construction is the one that gets serialized, because
			// GetObjectData reads the field at that moment.
			set { m_ErrorCode = value; }
		}

		//Since we are inheriting from a serializable class (Exception)
		//we have to override GetObjectData.  Also note that we have to mark
		//this class as Serializable

		/// <summary>
		/// When overridden in a derived class, sets the System.Runtime.Serialization.SerializationInfo
		/// with information about the exception.
		/// </summary>
		/// <param name="info">
		/// The System.Runtime.Serialization.SerializationInfo that holds the serialized
		/// object data about the exception being thrown.
		/// </param>
		/// <param name="context">
		/// The System.Runtime.Serialization.StreamingContext that contains contextual
		/// information about the source or destination.
		/// </param>
		/// <exception cref="System.ArgumentNullException">
		/// The <paramref name="info"/> parameter is a null reference (Nothing in Visual
		/// Basic).
		/// </exception>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Adds the code next to the base data; the formatter reaches this through the
			// ISerializable interface, and base.GetObjectData then writes the message, the inner
			// exception and the rest of the Exception state.
			info.AddValue("ErrorCode", m_ErrorCode);
			base.GetObjectData(info, context);
		}
	}
}
