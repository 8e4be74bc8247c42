/*
 * Base edit view that hands field bindings, entity access, reloads and saves to an
 * EditContentAdapter obtained from the base view, and shows problems as ErrorProvider icons drawn
 * over the offending control. Methods without an entity name act on the entity registered as
 * "ParentEntity", while overloads taking editEntityName act on other registered entities. The
 * virtual hooks return neutral defaults for derived views to override. When editing ends,
 * ResultParams returns the dialog result, the parent entity and the data source name to the
 * caller.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;

using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Controls.Base.Case;

namespace TelreDor.UI.Core.Forms.WinForm.Views
{
	public class EditView : BaseView, IEditContent
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Never blinks and is owned by components, so Dispose releases it; ClearAllErrors removes
		/// all of its icons at once.
		/// </summary>
		private ErrorProvider errorProvider;
		public EditView()
		{
			InitializeComponent();
		}

		#region IEditForm

		#region Защищенные методы:

		protected override Type ContentAdapterType
		{
			get { return typeof(EditContentAdapter); }
		}

		/// <summary>
		/// Resolved through ProvideController on every access rather than cached; the getters below
		/// return default when it is null, while the methods that change state throw
		/// NullReferenceException instead.
		/// </summary>
		private EditContentAdapter EditFormAdapter
		{
			get { return ProvideController<EditContentAdapter>(); }
		}


		#endregion

		#region Методы

		#region Public

		public virtual void OnAfterAccept(string editEntityName)
		{
		}

		public virtual bool IsAceptable(string editEntityName)
		{
			return true;
		}

		public virtual void InitBindings()
		{
		}

		public virtual StateEntity CreateNew()
		{
			throw new NotSupportedException();
		}

		public virtual StateEntity GetById(int id)
		{
			throw new NotSupportedException();
		}

		public virtual StateEntity GetById(Guid id)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns a result with nothing added, so a view that does not override this reports no
		/// errors or warnings.
		/// </summary>
		public virtual ValidateResult IsValidating(string editEntityName)
		{
			return new ValidateResult();
		}

		public virtual void OnModifiedChange(StateEventArgs e)
		{
		}

		/// <summary>
		/// Records the message in result and marks the control with the same text, so the result
		/// and the on-screen icon agree.
		/// </summary>
		public void SetErrorAndAddErrorResult(ValidateResult result, Control control, string error)
		{
			result.AddErrorResult(error);
			SetError(control, error);
		}

		public void SetErrorAndAddWarningResult(ValidateResult result, Control control, string error)
		{
			result.AddWarningResult(error);
			SetError(control, error);
		}

		/// <summary>
		/// ErrorProvider places the icon to the right of the control (default MiddleRight
		/// alignment) plus the padding, so a negative padding pulls the icon inside the control's
		/// bounds.
		/// </summary>
		public void SetError(Control control, string error)
		{
			var ctrText = control as TextBox;
			var ctrCombo = control as VKComboBox;
			if (ctrText != null)
			{
				// Left-aligned text leaves the right end free, so the icon sits 17 pixels inside
				// the right edge; with other alignments it moves to the left end, e.g. a 120-pixel
				// box gets padding -119, placing the icon 1 pixel in from its left edge.
				if (ctrText.TextAlign == HorizontalAlignment.Left)
				{
					errorProvider.SetIconPadding(control, -17);
				}
				else
				{
					errorProvider.SetIconPadding(control, (control.Width - 1) * -1);
				}
			}
			else if (ctrCombo != null)
			{
				// Shifted further left by the button width so the icon is not drawn over the
				// drop-down button.
				errorProvider.SetIconPadding(control, -16 - VKComboBox.ButtonWidth);
			}
			else
			{
				errorProvider.SetIconPadding(control, -16);
			}
			errorProvider.SetError(control, error);
		}

		#endregion

		#endregion

		#region Свойства:
		/// <summary>
		/// Список возвращаемых параметров:
		///	- "DialogResult" - dialog result of operation;
		/// - "EditEntity" - edited object (may be new);
		/// </summary>
		public override FormParameterList ResultParams
		{
			// Builds a new list on every read; the parameter names are the keys the caller looks
			// up, and EditEntity holds the entity registered as "ParentEntity".
			get
			{
				return new FormParameterList(
					new Parameter { Name = "DialogResult", Value = DialogResult },
					new Parameter { Name = "EditEntity", Value = GetParentEntity<StateEntity>() },
					new Parameter { Name = "DataSourceName", Value = EditFormAdapter.DataSourceName });
			}
		}
		#endregion

		/// <summary>
		/// With no adapter, returns default(T), such as 0 for int or null for a reference type,
		/// instead of throwing.
		/// </summary>
		protected T GetParentEntityId<T>()
		{
			if (EditFormAdapter == null)
			{
				return default(T);
			}
			return EditFormAdapter.GetParentEntityId<T>("ParentEntity");
		}

		/// <summary>
		/// Uses the same adapter lookup as GetParentEntityId, but with the caller's entity name in
		/// place of "ParentEntity".
		/// </summary>
		protected T GetEditEntityId<T>(string editEntityName)
		{
			if (EditFormAdapter == null)
			{
				return default(T);
			}
			return EditFormAdapter.GetParentEntityId<T>(editEntityName);
		}

		protected TObject GetParentEntity<TObject>() where TObject : StateEntity
		{
			if (EditFormAdapter == null)
			{
				return default(TObject);
			}
			return EditFormAdapter.GetParentEntity<TObject>("ParentEntity");
		}

		protected TObject GetEditEntity<TObject>(string editEntityName) where TObject : StateEntity
		{
			if (EditFormAdapter == null)
			{
				return default(TObject);
			}
			return EditFormAdapter.GetParentEntity<TObject>(editEntityName);
		}

		/// <summary>
		/// Reports the error against a named property of the "ParentEntity" entity through the
		/// adapter, unlike SetError(Control, string), which only draws an icon.
		/// </summary>
		protected void SetError(string name, string error)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.SetError("ParentEntity", name, error);
		}

		protected void SetError(string editEntityName, string name, string error)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.SetError(editEntityName, name, error);
		}

		/// <summary>
		/// The adapter receives showQuestion as given, and its DialogResult is returned unchanged;
		/// the method is virtual so a derived view can wrap the save.
		/// </summary>
		protected virtual DialogResult SaveChanged(bool showQuestion)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			return EditFormAdapter.SaveChanged(showQuestion);
		}

		/// <summary>
		/// Affects only errorProvider icons; messages already added to a ValidateResult or passed
		/// to the adapter's SetError stay as they are.
		/// </summary>
		public virtual void ClearAllErrors()
		{
			errorProvider.Clear();
		}

		protected void ReloadParentEntity(StateEntity parentEntity)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.ReloadEditEntity("ParentEntity", parentEntity);
		}

		protected void ReloadEditEntity(string editEntityName)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.ReloadEditEntity(editEntityName);
		}

		protected void ReloadEditEntity(string editEntityName, StateEntity editEntity)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.ReloadEditEntity(editEntityName, editEntity);
		}

		protected void RegistrateEditEntity(string editEntityName)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.RegistrateEditEntity(editEntityName);
		}

		/// <summary>
		/// Picks the bound property from the control's type; for controls GetControlProperty does
		/// not recognize it gets null, so pass the property explicitly with the other overload.
		/// </summary>
		protected void AddParentBinding(string parentPropertyName, Control control)
		{
			var controlProperty = GetControlProperty(control);
			AddParentBinding(parentPropertyName, control, controlProperty);
		}

		protected void AddParentBinding(string parentPropertyName, Control control, string controlProperty)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.AddParentBinding("ParentEntity", parentPropertyName, control, controlProperty);
		}

		protected void AddEditBinding(string editEntityName, string parentPropertyName, Control control)
		{
			var controlProperty = GetControlProperty(control);
			AddEditBinding(editEntityName, parentPropertyName, control, controlProperty);
		}


		protected void AddEditBinding(string editEntityName, string parentPropertyName, Control control, string controlProperty)
		{
			if (EditFormAdapter == null)
			{
				throw new NullReferenceException();
			}
			EditFormAdapter.AddParentBinding(editEntityName, parentPropertyName, control, controlProperty);
		}

		/// <summary>
		/// Checks run top to bottom and the first match wins, so a control matching several of
		/// these types gets the property of the earliest check; a control matching none yields
		/// null.
		/// </summary>
		internal static string GetControlProperty(Control control)
		{
			if (control is NullableDateTimePicker) return "NullableValue";
			if (control is ReferenceLookUp) return "Value";
			if (control is LightLookUpOld) return "SelectedValue";
			if (control is LightLookUp) return "SelectedValue";
			if (control is WELVIZAComboBox) return "SelectedValue";//Combo
			if (control is NullableComboBox) return "NullableSelectedValue";
			if (control is TextBox) return "Text";
			if (control is ComboBox) return "SelectedValue";
			if (control is CheckBox) return "Checked";
			if (control is DateTimePicker) return "Value";
			if (control is NumericUpDown) return "Value";
			if (control is OperationPeriodControl) return "SelectedPeriodId";
			if (control is Controls.Wizards.ReportBlock) return "Rtf";
			if (control is AddressLookup) return "Value";
			if (control is VKDeclensionCaseTextBox) return "Text";


			return null;
		}


		/// <summary>
		/// Always false, so the modified check is never skipped for this view.
		/// </summary>
		public bool SkipModifiedCheck
		{
			get
			{
				return false;
			}
		}

		public void SetError(object controlObject, string error)
		{
			var control = controlObject as Control;
			var ctrText = control as TextBox;
			var ctrCombo = control as VKComboBox;
			if (ctrText != null)
			{
				if (ctrText.TextAlign == HorizontalAlignment.Left)
				{
					errorProvider.SetIconPadding(control, -17);
				}
				else
				{
					errorProvider.SetIconPadding(control, (control.Width - 1) * -1);
				}
			}
			else if (ctrCombo != null)
			{
				errorProvider.SetIconPadding(control, -16 - VKComboBox.ButtonWidth);
			}
			else
			{
				errorProvider.SetIconPadding(control, -16);
			}
			errorProvider.SetError(control, error);
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// On the finalizer path (disposing false), only the base class cleanup runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Реализация интерфейса IControlView

		string TelreDor.Common.Core.Interfaces.IControlView.Name
		{
			get { return this.Name; }
		}

		bool TelreDor.Common.Core.Interfaces.IControlView.IsDisposed
		{
			get { return this.IsDisposed; }
		}

		#endregion

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			// 
			// EditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(511, 430);
			this.Name = "EditForm";
			this.Text = "EditForm";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
