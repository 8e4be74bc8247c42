/*
 * An exception that carries a message and, optionally, the Windows Forms form it relates to,
 * exposed through Form.
 */
using System;
using System.Windows.Forms;

namespace TelreDor.UI.Exceptions
{
	public class ServiceException : Exception
	{
		public Form Form { get; private set; }

		public ServiceException(string message, Form form)
			: base(message)
		{
			this.Form = form;
		}

		public ServiceException(string message) : base(message)
		{ }
	}
}
