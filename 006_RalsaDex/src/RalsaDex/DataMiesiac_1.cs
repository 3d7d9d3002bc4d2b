using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Miesiac_1
// Label  : Miesiąc ->Miesiąc<-
public class DataMiesiac_1
{
  private const string format_Miesiac_1 = "##";
  /// <summary>
  /// Passed to ValInt only by the string setter; the int setter and Register store any int without
  /// this check.
  /// </summary>
  public string[] range_Miesiac_1 = new string[] {"0-12"};
  public int field_Miesiac_1 = 0;
  public bool isDirty_Miesiac_1 = false;
  
  public virtual string FormatMiesiac_1 {
    get { return format_Miesiac_1; }
  }
  
  public virtual int Miesiac_1 {
    get { return field_Miesiac_1; }
    set { // set with event
      // Assigning the current month again raises no event and leaves the dirty flag unchanged.
      if (field_Miesiac_1 != value) {
        field_Miesiac_1 = value;
        isDirty_Miesiac_1 = true;
        if (eventUpdate_Miesiac_1!=null) eventUpdate_Miesiac_1(this,null);
      }
    }
  } // end of [Miesiac_1 int]
  
  /// <summary>
  /// Text entry path; parsing applies both the format and the 0-12 range before reaching the int
  /// setter.
  /// </summary>
  public virtual string Miesiac_1_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Miesiac_1, format_Miesiac_1); }
    // here string conversion to value type
    set { Miesiac_1 = Language.ValInt(value, format_Miesiac_1, range_Miesiac_1); }
  }
  //Event
  public event EventHandler eventUpdate_Miesiac_1;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Miesiac_1=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Miesiac_1; },
      delegate(object val) { Miesiac_1=(int)val; },
      delegate(object val) { field_Miesiac_1=(int)val; },
      ()=>{ return isDirty_Miesiac_1; }
    );
  }
} // end of [class DataMiesiac_1]
}
