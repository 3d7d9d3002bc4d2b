/*
 * Holds one text value, RD_analityk_P, whose format constant is "U". The setter normalizes input
 * with ZeroStr and stores it only if the result differs from the current text. A stored change
 * sets the dirty flag and raises eventUpdate_RD_analityk_P. Register exposes the value to a
 * FieldStack.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : RD_analityk_P
// Label  : RD_analityk_P ->RD_analityk_P<-
public class DataRD_analityk_P
{
  private const string format_RD_analityk_P = "U";
  public string field_RD_analityk_P = Language.ZeroStr("", "U");
  public bool isDirty_RD_analityk_P = false;
  
  public virtual string FormatRD_analityk_P {
    get { return format_RD_analityk_P; }
  }
  
  public virtual string RD_analityk_P {
    get { return field_RD_analityk_P; }
    set { // set with event
      if (field_RD_analityk_P != value.ZeroStr(format_RD_analityk_P)) {
        field_RD_analityk_P = value.ZeroStr(format_RD_analityk_P);
        isDirty_RD_analityk_P = true;
        if (eventUpdate_RD_analityk_P!=null) eventUpdate_RD_analityk_P(this,null);
      }
    }
  } // end of [RD_analityk_P string]
  
  //Event
  public event EventHandler eventUpdate_RD_analityk_P;
  
  public virtual void Reset() {
    field_RD_analityk_P="".ZeroStr(format_RD_analityk_P);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The raw setter delegate writes the cast object as given. It does not normalize it the way
    // the property setter does.
    reflect.Register(name, null, typeof(string),
      ()=>{ return RD_analityk_P; },
      delegate(object val) { RD_analityk_P=(string)val; },
      delegate(object val) { field_RD_analityk_P=(string)val; },
      ()=>{ return isDirty_RD_analityk_P; }
    );
  }
} // end of [class DataRD_analityk_P]
}
