using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Rok
// Label  : Rok ->Rok<-
public class DataRok
{
  /// <summary>
  /// Used only when converting to and from text; the int itself is stored without it.
  /// </summary>
  private const string format_Rok = "####";
  public int field_Rok = 0;
  public bool isDirty_Rok = false;
  
  public virtual string FormatRok {
    get { return format_Rok; }
  }
  
  public virtual int Rok {
    get { return field_Rok; }
    set { // set with event
      // Assigning the current year again raises no event and leaves the dirty flag unchanged.
      if (field_Rok != value) {
        field_Rok = value;
        isDirty_Rok = true;
        if (eventUpdate_Rok!=null) eventUpdate_Rok(this,null);
      }
    }
  } // end of [Rok int]
  
  /// <summary>
  /// Text view of the year; the setter goes through the int property, so a parsed change still
  /// marks dirty and raises the event.
  /// </summary>
  public virtual string Rok_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Rok, format_Rok); }
    // here string conversion to value type
    set { Rok = Language.ValInt(value, format_Rok); }
  }
  //Event
  public event EventHandler eventUpdate_Rok;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Rok=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Rok; },
      delegate(object val) { Rok=(int)val; },
      delegate(object val) { field_Rok=(int)val; },
      ()=>{ return isDirty_Rok; }
    );
  }
} // end of [class DataRok]
}
