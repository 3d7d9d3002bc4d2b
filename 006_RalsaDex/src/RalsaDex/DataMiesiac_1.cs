using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Miesiac
// Label  : Miesiąc ->Miesiąc<-
public class DataMiesiac
{
  private const string format_Miesiac = "##";
  /// <summary>
  /// Passed to ValInt only by the string setter; the int setter and Register store any int without
  /// this check.
  /// </summary>
  public string[] range_Miesiac = new string[] {"0-12"};
  public int field_Miesiac = 0;
  public bool isDirty_Miesiac = false;
  
  public virtual string FormatMiesiac {
    get { return format_Miesiac; }
  }
  
  public virtual int Miesiac {
    get { return field_Miesiac; }
    set { // set with event
      // Assigning the current month again raises no event and leaves the dirty flag unchanged.
      if (field_Miesiac != value) {
        field_Miesiac = value;
        isDirty_Miesiac = true;
        if (eventUpdate_Miesiac!=null) eventUpdate_Miesiac(this,null);
      }
    }
  } // end of [Miesiac int]
  
  /// <summary>
  /// Text entry path; parsing applies both the format and the 0-12 range before reaching the int
  /// setter.
  /// </summary>
  public virtual string Miesiac_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Miesiac, format_Miesiac); }
    // here string conversion to value type
    set { Miesiac = Language.ValInt(value, format_Miesiac, range_Miesiac); }
  }
  //Event
  public event EventHandler eventUpdate_Miesiac;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Miesiac=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Miesiac; },
      delegate(object val) { Miesiac=(int)val; },
      delegate(object val) { field_Miesiac=(int)val; },
      ()=>{ return isDirty_Miesiac; }
    );
  }
} // end of [class DataMiesiac]
}
