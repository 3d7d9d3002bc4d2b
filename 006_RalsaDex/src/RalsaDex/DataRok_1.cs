using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Rok_1
// Label  : Rok ->Rok<-
public class DataRok_1
{
  /// <summary>
  /// Used only when converting to and from text; the int itself is stored without it.
  /// </summary>
  private const string format_Rok_1 = "####";
  public int field_Rok_1 = 0;
  public bool isDirty_Rok_1 = false;
  
  public virtual string FormatRok_1 {
    get { return format_Rok_1; }
  }
  
  public virtual int Rok_1 {
    get { return field_Rok_1; }
    set { // set with event
      // Assigning the current year again raises no event and leaves the dirty flag unchanged.
      if (field_Rok_1 != value) {
        field_Rok_1 = value;
        isDirty_Rok_1 = true;
        if (eventUpdate_Rok_1!=null) eventUpdate_Rok_1(this,null);
      }
    }
  } // end of [Rok_1 int]
  
  /// <summary>
  /// Text view of the year; the setter goes through the int property, so a parsed change still
  /// marks dirty and raises the event.
  /// </summary>
  public virtual string Rok_1_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Rok_1, format_Rok_1); }
    // here string conversion to value type
    set { Rok_1 = Language.ValInt(value, format_Rok_1); }
  }
  //Event
  public event EventHandler eventUpdate_Rok_1;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Rok_1=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Rok_1; },
      delegate(object val) { Rok_1=(int)val; },
      delegate(object val) { field_Rok_1=(int)val; },
      ()=>{ return isDirty_Rok_1; }
    );
  }
} // end of [class DataRok_1]
}
