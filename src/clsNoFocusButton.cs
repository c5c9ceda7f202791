using System.Windows.Forms;

/* 	The intention of this class is to override the button and prevent
    the dotted rectangle from being drawn on the button. The ShowFocusCues
    property is set to false so the default behaviour of the button is changed.
*/

namespace QuizApplication
{
  /// <summary>
  /// Button that never draws the dotted focus rectangle, while still taking keyboard focus.
  /// </summary>
  public class clsNoFocusButton : Button  
  {
   
    // Override the ShowFocusCues and force it to false
    protected override bool ShowFocusCues
    {
      // Always false, whatever the keyboard-cue setting of the system or form.
      get
      {
        return false;
      }
    }
  }
}
