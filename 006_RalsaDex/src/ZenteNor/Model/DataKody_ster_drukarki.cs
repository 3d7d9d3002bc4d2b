/*
 * Wraps a single string normalised through ZeroStr with a long all-X format. It records whether
 * the value was changed through the property and announces each such change through
 * eventUpdate_Kody_ster_drukarki.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Kody_ster_drukarki
// Label  : Kody_ster_drukarki ->Kody_ster_drukarki<-
public class DataKody_ster_drukarki
{
  private const string format_Kody_ster_drukarki = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  /// <summary>
  /// Initialised from a copy of the format literal, not from the constant, so keep the two
  /// identical when editing.
  /// </summary>
  public string field_Kody_ster_drukarki = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Kody_ster_drukarki = false;
  
  public virtual string FormatKody_ster_drukarki {
    get { return format_Kody_ster_drukarki; }
  }
  
  public virtual string Kody_ster_drukarki {
    get { return field_Kody_ster_drukarki; }
    set { // set with event
      if (field_Kody_ster_drukarki != value.ZeroStr(format_Kody_ster_drukarki)) {
        field_Kody_ster_drukarki = value.ZeroStr(format_Kody_ster_drukarki);
        // The flag is only ever set to true; nothing in this class clears it, Reset included.
        isDirty_Kody_ster_drukarki = true;
        if (eventUpdate_Kody_ster_drukarki!=null) eventUpdate_Kody_ster_drukarki(this,null);
      }
    }
  } // end of [Kody_ster_drukarki string]
  
  //Event
  public event EventHandler eventUpdate_Kody_ster_drukarki;
  
  public virtual void Reset() {
    field_Kody_ster_drukarki="".ZeroStr(format_Kody_ster_drukarki);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // In order, the delegates read via the property, write via the property (normalise, mark
    // dirty, notify), write the raw field without normalising, and report the flag.
    reflect.Register(name, null, typeof(string),
      ()=>{ return Kody_ster_drukarki; },
      delegate(object val) { Kody_ster_drukarki=(string)val; },
      delegate(object val) { field_Kody_ster_drukarki=(string)val; },
      ()=>{ return isDirty_Kody_ster_drukarki; }
    );
  }
} // end of [class DataKody_ster_drukarki]
}
