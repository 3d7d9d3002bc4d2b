/*
 * Holds one decimal that is always stored after Numbers.Round(value, 2), with a dirty flag and a
 * change event. _Odsetek_String reads the value as "###.##" text and sends parsed text back
 * through the same setter. Register exposes the value to a FieldStack.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : _Odsetek
// Label  : _Odsetek ->_Odsetek<-
public class Data_Odsetek
{
  private const string format__Odsetek = "###.##";
  public decimal field__Odsetek = 0M;
  public bool isDirty__Odsetek = false;
  
  public virtual string Format_Odsetek {
    get { return format__Odsetek; }
  }
  
  public virtual decimal _Odsetek {
    get { return field__Odsetek; }
    set { // set with event
      // The setter compares against the rounded value, so an assignment that rounds to the stored
      // amount leaves the flag and the event untouched.
      if (field__Odsetek != Numbers.Round(value, 2)) {
        field__Odsetek = Numbers.Round(value, 2);
        isDirty__Odsetek = true;
        if (eventUpdate__Odsetek!=null) eventUpdate__Odsetek(this,null);
      }
    }
  } // end of [_Odsetek decimal]
  
  public virtual string _Odsetek_String {
    get { return Language.Str(_Odsetek, format__Odsetek); }
    set { _Odsetek = Language.ValDec(value, format__Odsetek, 0M); }
  }
  //Event
  public event EventHandler eventUpdate__Odsetek;
  
  public virtual void Reset() {
    field__Odsetek=0M;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The third delegate writes field__Odsetek directly, which skips rounding, the dirty flag and
    // the event.
    reflect.Register(name, null, typeof(decimal),
      ()=>{ return _Odsetek; },
      delegate(object val) { _Odsetek=(decimal)val; },
      delegate(object val) { field__Odsetek=(decimal)val; },
      ()=>{ return isDirty__Odsetek; }
    );
  }
} // end of [class Data_Odsetek]
}
