using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Lp_dziennika
// Label  : Lp w dzienniku ->Lp<-
public class DataLp_dziennika
{
  /// <summary>
  /// Used only when converting to and from text; the int itself is stored without it.
  /// </summary>
  private const string format_Lp_dziennika = "#######";
  public int field_Lp_dziennika = 0;
  public bool isDirty_Lp_dziennika = false;
  
  public virtual string FormatLp_dziennika {
    get { return format_Lp_dziennika; }
  }
  
  public virtual int Lp_dziennika {
    get { return field_Lp_dziennika; }
    set { // set with event
      // Assigning the current value again raises no event and leaves the dirty flag unchanged.
      if (field_Lp_dziennika != value) {
        field_Lp_dziennika = value;
        isDirty_Lp_dziennika = true;
        if (eventUpdate_Lp_dziennika!=null) eventUpdate_Lp_dziennika(this,null);
      }
    }
  } // end of [Lp_dziennika int]
  
  /// <summary>
  /// Text view of the number; the setter goes through the int property, so a parsed change still
  /// marks dirty and raises the event.
  /// </summary>
  public virtual string Lp_dziennika_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Lp_dziennika, format_Lp_dziennika); }
    // here string conversion to value type
    set { Lp_dziennika = Language.ValInt(value, format_Lp_dziennika); }
  }
  //Event
  public event EventHandler eventUpdate_Lp_dziennika;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Lp_dziennika=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Lp_dziennika; },
      delegate(object val) { Lp_dziennika=(int)val; },
      delegate(object val) { field_Lp_dziennika=(int)val; },
      ()=>{ return isDirty_Lp_dziennika; }
    );
  }
} // end of [class DataLp_dziennika]
}
