/*
 * Wraps one text value under a 30-character mask; the property setter normalizes with ZeroStr,
 * marks the value dirty and raises the update event only when the normalized text differs from
 * what is stored.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nazwa
// Label  : Nazwa ->Nazwa<-
public class DataNazwa
{
  private const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  /// <summary>
  /// Starts from the same normalized empty string that Reset restores, so a fresh object and a
  /// reset one hold equal text.
  /// </summary>
  public string field_Nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Nazwa = false;
  
  public virtual string FormatNazwa {
    get { return format_Nazwa; }
  }
  
  public virtual string Nazwa {
    get { return field_Nazwa; }
    set { // set with event
      if (field_Nazwa != value.ZeroStr(format_Nazwa)) {
        field_Nazwa = value.ZeroStr(format_Nazwa);
        isDirty_Nazwa = true;
        if (eventUpdate_Nazwa!=null) eventUpdate_Nazwa(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nazwa;
  
  public virtual void Reset() {
    field_Nazwa="".ZeroStr(format_Nazwa);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The third delegate stores the raw object straight into the field, skipping normalization,
    // dirty marking and the event.
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nazwa; },
      delegate(object val) { Nazwa=(string)val; },
      delegate(object val) { field_Nazwa=(string)val; },
      ()=>{ return isDirty_Nazwa; }
    );
  }
} // end of [class DataNazwa]
}
