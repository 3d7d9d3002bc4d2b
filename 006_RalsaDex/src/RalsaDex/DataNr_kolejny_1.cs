using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nr_kolejny_1
// Label  : Nr kolejny ->Nr<-
public class DataNr_kolejny_1
{
  /// <summary>
  /// Used only when converting to and from text; the int itself is stored without it.
  /// </summary>
  private const string format_Nr_kolejny_1 = "####";
  public int field_Nr_kolejny_1 = 0;
  public bool isDirty_Nr_kolejny_1 = false;
  
  public virtual string FormatNr_kolejny_1 {
    get { return format_Nr_kolejny_1; }
  }
  
  public virtual int Nr_kolejny_1 {
    get { return field_Nr_kolejny_1; }
    set { // set with event
      // Assigning the current value again raises no event and leaves the dirty flag unchanged.
      if (field_Nr_kolejny_1 != value) {
        field_Nr_kolejny_1 = value;
        isDirty_Nr_kolejny_1 = true;
        if (eventUpdate_Nr_kolejny_1!=null) eventUpdate_Nr_kolejny_1(this,null);
      }
    }
  } // end of [Nr_kolejny_1 int]
  
  /// <summary>
  /// Text view of the number; the setter goes through the int property, so a parsed change still
  /// marks dirty and raises the event.
  /// </summary>
  public virtual string Nr_kolejny_1_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Nr_kolejny_1, format_Nr_kolejny_1); }
    // here string conversion to value type
    set { Nr_kolejny_1 = Language.ValInt(value, format_Nr_kolejny_1); }
  }
  //Event
  public event EventHandler eventUpdate_Nr_kolejny_1;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Nr_kolejny_1=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Nr_kolejny_1; },
      delegate(object val) { Nr_kolejny_1=(int)val; },
      delegate(object val) { field_Nr_kolejny_1=(int)val; },
      ()=>{ return isDirty_Nr_kolejny_1; }
    );
  }
} // end of [class DataNr_kolejny_1]
}
