/*
 * Wraps a two-character value under the "UU" mask; the property setter normalizes with ZeroStr
 * and, on a real change, sets the dirty flag then fires the update event, and Register passes
 * matching delegates to a FieldStack.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Symb_pary_1
// Label  : Symbol ->Symb.<-
public class DataSymb_pary_1
{
  private const string format_Symb_pary_1 = "UU";
  /// <summary>
  /// Same normalized empty string that Reset writes back.
  /// </summary>
  public string field_Symb_pary_1 = Language.ZeroStr("", "UU");
  public bool isDirty_Symb_pary_1 = false;
  
  public virtual string FormatSymb_pary_1 {
    get { return format_Symb_pary_1; }
  }
  
  public virtual string Symb_pary_1 {
    get { return field_Symb_pary_1; }
    set { // set with event
      // ZeroStr runs on the input here and again on assignment, so the stored text is the
      // normalized form, not the raw argument.
      if (field_Symb_pary_1 != value.ZeroStr(format_Symb_pary_1)) {
        field_Symb_pary_1 = value.ZeroStr(format_Symb_pary_1);
        isDirty_Symb_pary_1 = true;
        if (eventUpdate_Symb_pary_1!=null) eventUpdate_Symb_pary_1(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Symb_pary_1;
  
  public virtual void Reset() {
    field_Symb_pary_1="".ZeroStr(format_Symb_pary_1);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The raw setter bypasses ZeroStr, so text stored through it may not match the mask.
    reflect.Register(name, null, typeof(string),
      ()=>{ return Symb_pary_1; },
      delegate(object val) { Symb_pary_1=(string)val; },
      delegate(object val) { field_Symb_pary_1=(string)val; },
      ()=>{ return isDirty_Symb_pary_1; }
    );
  }
} // end of [class DataSymb_pary_1]
}
