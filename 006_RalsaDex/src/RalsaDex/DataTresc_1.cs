/*
 * Holds a 30-character text under the "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" mask; the property
 * normalizes writes with ZeroStr, flags changes dirty and raises the update event, and Register
 * exposes getter, notifying and raw setters and the flag to a FieldStack.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Tresc
// Label  : Tresc ->Tresc<-
public class DataTresc
{
  private const string format_Tresc = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_Tresc = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Tresc = false;
  
  public virtual string FormatTresc {
    get { return format_Tresc; }
  }
  
  public virtual string Tresc {
    get { return field_Tresc; }
    set { // set with event
      if (field_Tresc != value.ZeroStr(format_Tresc)) {
        // Stores the normalized form, so reads return the ZeroStr result rather than the argument
        // as given.
        field_Tresc = value.ZeroStr(format_Tresc);
        isDirty_Tresc = true;
        if (eventUpdate_Tresc!=null) eventUpdate_Tresc(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Tresc;
  
  public virtual void Reset() {
    // Writes the field directly, leaving the dirty flag and the event untouched.
    field_Tresc="".ZeroStr(format_Tresc);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Tresc; },
      delegate(object val) { Tresc=(string)val; },
      delegate(object val) { field_Tresc=(string)val; },
      ()=>{ return isDirty_Tresc; }
    );
  }
} // end of [class DataTresc]
}
