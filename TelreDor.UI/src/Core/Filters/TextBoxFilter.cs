/*
 * Wraps a VKTextBox as a filter. Once Initialize has hooked the box's TextChanged event, every
 * edit raises FilterChanged with the current text. The owner can then Accept that text as the last
 * known value or Undo back to it. Initialize must run before the other methods, because they all
 * use the stored box.
 */
using System;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters.Interfaces;
using TelreDor.UI.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Filters
{
	public class TextBoxFilter:IFilter
	{
		private bool _silent;
		private bool _isClient;
		private string _name;
		private string _lastText;
		private VKTextBox _textBox;

		#region IFilter Members

		public event FilterEventHandler FilterChanged;

		public string Name
		{
			get { return _name; }
		}

		public void Initialize(string name, object control, bool silent, bool isClient)
		{
			_name = name;
			_silent = silent;
			_isClient = isClient;
			// A control of any other type, or null, leaves the field null and fails on the next
			// line.
			_textBox = control as VKTextBox;
			if (_textBox == null)
			{
				throw new NullReferenceException();
			}
			_textBox.TextChanged += new EventHandler(_textBox_TextChanged);
		}
		void _textBox_TextChanged(object sender, EventArgs e)
		{
			if (_textBox == null)
			{
				throw new NullReferenceException();
			}
			FilterEventArgs args = new FilterEventArgs(_name, 0, _textBox.Text, _textBox.Text, _textBox.Text.Length, _silent, _isClient);
			if (FilterChanged != null)
			{
				FilterChanged(this, args);
			}
		}
		public void Accept()
		{
			_lastText = _textBox.Text;
		}

		public void Undo()
		{
			// Unhooking the handler around the assignment keeps the restore from raising
			// FilterChanged. Before any Accept, the restored value is null.
			_textBox.TextChanged -= new EventHandler(_textBox_TextChanged);
			_textBox.Text = _lastText;
			_textBox.TextChanged += new EventHandler(_textBox_TextChanged);
		}

		#endregion
	}
}
