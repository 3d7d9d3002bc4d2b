/*
 * Holds a 15-character value under the "UUUUUUUUUUUUUUU" mask; writes through the property go
 * through ZeroStr, set the dirty flag and raise the update event, while Reset and the raw
 * FieldStack setter assign the field without either.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nr_pary
// Label  : Nr pary ->Nr pary<-
public class DataNr_pary
{
  private const string format_Nr_pary = "UUUUUUUUUUUUUUU";
  public string field_Nr_pary = Language.ZeroStr("", "UUUUUUUUUUUUUUU");
  public bool isDirty_Nr_pary = false;
  
  public virtual string FormatNr_pary {
    get { return format_Nr_pary; }
  }
  
  public virtual string Nr_pary {
    get { return field_Nr_pary; }
    set { // set with event
      // The check uses the normalized input, so rewriting an equal value keeps the dirty flag and
      // raises no event.
      if (field_Nr_pary != value.ZeroStr(format_Nr_pary)) {
        field_Nr_pary = value.ZeroStr(format_Nr_pary);
        isDirty_Nr_pary = true;
        if (eventUpdate_Nr_pary!=null) eventUpdate_Nr_pary(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nr_pary;
  
  public virtual void Reset() {
    field_Nr_pary="".ZeroStr(format_Nr_pary);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // Registered as typeof(string); both setter delegates cast the incoming object to string.
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nr_pary; },
      delegate(object val) { Nr_pary=(string)val; },
      delegate(object val) { field_Nr_pary=(string)val; },
      ()=>{ return isDirty_Nr_pary; }
    );
  }
} // end of [class DataNr_pary]
}
