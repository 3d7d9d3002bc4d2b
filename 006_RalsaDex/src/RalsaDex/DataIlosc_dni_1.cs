using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Ilosc_dni_1
// Label  : Ilość dni ->Ilość dni<-
public class DataIlosc_dni_1
{
  /// <summary>
  /// Used only when converting to and from text; the int itself is stored without it.
  /// </summary>
  private const string format_Ilosc_dni_1 = "##";
  public int field_Ilosc_dni_1 = 0;
  public bool isDirty_Ilosc_dni_1 = false;
  
  public virtual string FormatIlosc_dni_1 {
    get { return format_Ilosc_dni_1; }
  }
  
  public virtual int Ilosc_dni_1 {
    get { return field_Ilosc_dni_1; }
    set { // set with event
      // Assigning the current count again raises no event and leaves the dirty flag unchanged.
      if (field_Ilosc_dni_1 != value) {
        field_Ilosc_dni_1 = value;
        isDirty_Ilosc_dni_1 = true;
        if (eventUpdate_Ilosc_dni_1!=null) eventUpdate_Ilosc_dni_1(this,null);
      }
    }
  } // end of [Ilosc_dni_1 int]
  
  /// <summary>
  /// Text view of the count; the setter goes through the int property, so a parsed change still
  /// marks dirty and raises the event.
  /// </summary>
  public virtual string Ilosc_dni_1_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Ilosc_dni_1, format_Ilosc_dni_1); }
    // here string conversion to value type
    set { Ilosc_dni_1 = Language.ValInt(value, format_Ilosc_dni_1); }
  }
  //Event
  public event EventHandler eventUpdate_Ilosc_dni_1;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Ilosc_dni_1=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Ilosc_dni_1; },
      delegate(object val) { Ilosc_dni_1=(int)val; },
      delegate(object val) { field_Ilosc_dni_1=(int)val; },
      ()=>{ return isDirty_Ilosc_dni_1; }
    );
  }
} // end of [class DataIlosc_dni_1]
}
