/*
 * A GroupBox that exposes its selected RadioButton as an integer ID, read from each button's Tag,
 * and raises PropertyChanged when ID is set. Setting ID directly checks the button whose tag
 * matches. SetValueId first marks the direction as Id, so that assignment only stores the value
 * and notifies without touching the buttons.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
  public  class RadioGroupControl : GroupBox, INotifyPropertyChanged
    {
      private System.ComponentModel.IContainer components;

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
      }


      public RadioGroupControl()
      {
          InitializeComponent();
      }

      enum BindingDirection
      {
          RadioButton,
          Id
      };

      BindingDirection _directionBinding;
      /// <summary>
      /// Reading returns the stored direction and resets it to RadioButton, so a direction set by
      /// SetValueId affects only the next ID assignment.
      /// </summary>
      BindingDirection DirectionBinding
      {
          get
          {
             var oldD= _directionBinding;
              _directionBinding=BindingDirection.RadioButton;
              return oldD ;
          }
          set
          {
             _directionBinding = value;
          }
      }

      private int Id;

      public int ID
      {
          get { return Id; }
          set
          {
              Id = value;
              // When ID is assigned directly, for example ID = 2, the button tagged 2 is checked.
              // After SetValueId, only the value is stored and the change is announced.
              if(DirectionBinding==BindingDirection.RadioButton)
              CurrentRadioButton = Id;
              if (PropertyChanged != null)

                  PropertyChanged(this, new PropertyChangedEventArgs("ID"));
          }
      }

      public event PropertyChangedEventHandler PropertyChanged;

      private int CurrentRadioButton
      {
          get { return GetCurrentRadioButton(); }
          set
          {
              if (value != GetCurrentRadioButton())
                  SetCurrentRadioButton(value);
          }
      }



      private void SetCurrentRadioButton(int value)
      {
          foreach (var ctrl in Controls)
          {
              // Only the first button with a matching tag is checked. If no button matches, the
              // current selection stays as it is.
              if (ctrl is RadioButton && TagToInt((RadioButton)ctrl) == value)
              {
                  ((RadioButton)ctrl).Checked = true;
                  return;
              }
          }
  
      }

      private int GetCurrentRadioButton()
      {
          foreach (var ctrl in Controls)
          { 
            if(ctrl is RadioButton  && ((RadioButton)ctrl).Checked)

              return  TagToInt ((RadioButton)ctrl) ;
          }
          // A result of -1 means no button is checked, or the checked button's tag is not a
          // number.
          return -1;
      }

      /// <summary>
      /// Sets the ID value, given a RadioButton
      /// </summary>
      public void SetValueId(RadioButton button)
      {
          int id = TagToInt(button);
         SetValueId(id);
      }

      /// <summary>
      /// Converts a RadioButton's Tag to an int, or -1 if it is not a number
      /// </summary> 
      public static int TagToInt(RadioButton button)
      {
          if (button.Tag == null)
              return -1;
          int rad;

          // A Tag of 3 or "3" gives 3, and "abc" gives -1.
          if (int.TryParse(button.Tag.ToString(), out rad))
              return rad;

          return -1;
      }
     

      public void SetValueId(int id)
      {
          // Negative ids, such as -1 from a button with no numeric tag, are ignored and leave ID
          // unchanged.
          if (id >= 0)
          {
              DirectionBinding = BindingDirection.Id;
             ID = id;
          }
      }
    }
 
}
