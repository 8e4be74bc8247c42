/*
 * Adapts a LightLookUp to IFilter. Initialize must be called first: it binds the control and
 * subscribes to its selection changes, and each change raises FilterChanged with the filter's
 * name, index -1, the selected text, item and value, and the silent and client flags. Accept
 * records the current selected value. Undo restores it with the handler detached, so restoring
 * raises no FilterChanged.
 */
using System;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters.Interfaces;

namespace TelreDor.UI.Core.Filters
{
  public class LightLookUpFilter : IFilter
  {
    #region private fields

    private bool _silent;
    private bool _isClient;
    private string _name;
    private LightLookUp _lookUp;
    /// <summary>
    /// Null until Accept is called, so an Undo before any Accept sets the lookup's selected value
    /// to null.
    /// </summary>
    private object _lastObject;

    #endregion

    #region public properties
    public string Name
    {
      get
      {
        return _name;
      }
    }
    #endregion

    #region private methods

    private void _lookUp_SelectedValueChanged(object sender, EventArgs e)
    {
      if (_lookUp == null)
      {
        throw new NullReferenceException();
      }
      FilterEventArgs args = new FilterEventArgs(_name, -1, _lookUp.SelectedText, _lookUp.SelectedItem, _lookUp.SelectedValue, _silent, _isClient);
      if (FilterChanged != null)
      {
        FilterChanged(this, args);
      }
    }

    private void ChangeSelectedIndex(object selectedObject)
    {

      _lookUp.SelectedValue = selectedObject;
    }
    #endregion

    #region public events

    public event FilterEventHandler FilterChanged;
    #endregion

    #region public methods

    public void Initialize(string name, object control, bool silent, bool isClient)
    {
      _name = name;
      _silent = silent;
      _isClient = isClient;
      _lookUp = control as LightLookUp;
      if (_lookUp == null)
      {
        // Any control that is not a LightLookUp is rejected here, before the handler is attached.
        throw new NullReferenceException();
      }
      _lookUp.SelectedValueChanged += _lookUp_SelectedValueChanged;
    }
    public void Accept()
    {
      if (_lookUp == null)
      {
        throw new NullReferenceException();
      }
      _lastObject = _lookUp.SelectedValue;
    }
    public void Undo()
    {
      if (_lookUp == null)
      {
        throw new NullReferenceException();
      }
      _lookUp.SelectedValueChanged -= _lookUp_SelectedValueChanged;
      ChangeSelectedIndex(_lastObject);
      _lookUp.SelectedValueChanged += _lookUp_SelectedValueChanged;
    }
    #endregion
  }
}
