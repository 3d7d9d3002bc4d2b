/*
 * Holds one twenty-character text value behind a property that fits each assignment to its mask
 * through ZeroStr. It marks the value dirty and raises the update event only when the fitted value
 * differs. Register gives a FieldStack a getter, the checked setter, a raw setter that writes the
 * field directly and the dirty flag.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nazwisko
// Label  : Nazwisko ->Nazwisko<-
public class DataNazwisko
{
  private const string format_Nazwisko = "XXXXXXXXXXXXXXXXXXXX";
  public string field_Nazwisko = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Nazwisko = false;
  
  public virtual string FormatNazwisko {
    get { return format_Nazwisko; }
  }
  
  public virtual string Nazwisko {
    get { return field_Nazwisko; }
    set { // set with event
      if (field_Nazwisko != value.ZeroStr(format_Nazwisko)) {
        field_Nazwisko = value.ZeroStr(format_Nazwisko);
        isDirty_Nazwisko = true;
        if (eventUpdate_Nazwisko!=null) eventUpdate_Nazwisko(this,null);
      }
    }
  } // end of [Nazwisko string]
  
  //Event
  public event EventHandler eventUpdate_Nazwisko;
  
  /// <summary>
  /// Reset writes the field directly, so it leaves isDirty_Nazwisko unchanged and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Nazwisko="".ZeroStr(format_Nazwisko);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nazwisko; },
      delegate(object val) { Nazwisko=(string)val; },
      delegate(object val) { field_Nazwisko=(string)val; },
      ()=>{ return isDirty_Nazwisko; }
    );
  }
} // end of [class DataNazwisko]
}
