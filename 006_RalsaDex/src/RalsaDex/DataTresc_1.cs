using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Tresc_1
// Label  : Tresc ->Tresc<-
public class DataTresc_1
{
  /// <summary>
  /// The setter and Reset both apply this format to every value stored here.
  /// </summary>
  private const string format_Tresc_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_Tresc_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Tresc_1 = false;
  
  public virtual string FormatTresc_1 {
    get { return format_Tresc_1; }
  }
  
  public virtual string Tresc_1 {
    get { return field_Tresc_1; }
    set { // set with event
      // Compares the formatted value, so an assignment equal to the current value once formatted
      // raises no event or dirty mark.
      if (field_Tresc_1 != value.ZeroStr(format_Tresc_1)) {
        field_Tresc_1 = value.ZeroStr(format_Tresc_1);
        isDirty_Tresc_1 = true;
        if (eventUpdate_Tresc_1!=null) eventUpdate_Tresc_1(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Tresc_1;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Tresc_1="".ZeroStr(format_Tresc_1);
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping formatting, the dirty flag and the
  /// event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Tresc_1; },
      delegate(object val) { Tresc_1=(string)val; },
      delegate(object val) { field_Tresc_1=(string)val; },
      ()=>{ return isDirty_Tresc_1; }
    );
  }
} // end of [class DataTresc_1]
}
