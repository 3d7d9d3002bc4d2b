using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nazwa_2
// Label  : Nazwa ->Nazwa<-
public class DataNazwa_2
{
  /// <summary>
  /// The setter and Reset both apply this format to every value stored here.
  /// </summary>
  private const string format_Nazwa_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_Nazwa_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Nazwa_2 = false;
  
  public virtual string FormatNazwa_2 {
    get { return format_Nazwa_2; }
  }
  
  public virtual string Nazwa_2 {
    get { return field_Nazwa_2; }
    set { // set with event
      // Compares the formatted value, so an assignment equal to the current value once formatted
      // raises no event or dirty mark.
      if (field_Nazwa_2 != value.ZeroStr(format_Nazwa_2)) {
        field_Nazwa_2 = value.ZeroStr(format_Nazwa_2);
        isDirty_Nazwa_2 = true;
        if (eventUpdate_Nazwa_2!=null) eventUpdate_Nazwa_2(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nazwa_2;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Nazwa_2="".ZeroStr(format_Nazwa_2);
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping formatting, the dirty flag and the
  /// event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nazwa_2; },
      delegate(object val) { Nazwa_2=(string)val; },
      delegate(object val) { field_Nazwa_2=(string)val; },
      ()=>{ return isDirty_Nazwa_2; }
    );
  }
} // end of [class DataNazwa_2]
}
