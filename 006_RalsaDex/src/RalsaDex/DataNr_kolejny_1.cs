using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nr_kolejny
// Label  : Nr kolejny ->Nr<-
public class DataNr_kolejny
{
  /// <summary>
  /// Used only when converting to and from text; the int itself is stored without it.
  /// </summary>
  private const string format_Nr_kolejny = "####";
  public int field_Nr_kolejny = 0;
  public bool isDirty_Nr_kolejny = false;
  
  public virtual string FormatNr_kolejny {
    get { return format_Nr_kolejny; }
  }
  
  public virtual int Nr_kolejny {
    get { return field_Nr_kolejny; }
    set { // set with event
      // Assigning the current value again raises no event and leaves the dirty flag unchanged.
      if (field_Nr_kolejny != value) {
        field_Nr_kolejny = value;
        isDirty_Nr_kolejny = true;
        if (eventUpdate_Nr_kolejny!=null) eventUpdate_Nr_kolejny(this,null);
      }
    }
  } // end of [Nr_kolejny int]
  
  /// <summary>
  /// Text view of the number; the setter goes through the int property, so a parsed change still
  /// marks dirty and raises the event.
  /// </summary>
  public virtual string Nr_kolejny_String {
    // All variables are stored as value types (int, double, string, and char)
    get { return Language.Str(Nr_kolejny, format_Nr_kolejny); }
    // here string conversion to value type
    set { Nr_kolejny = Language.ValInt(value, format_Nr_kolejny); }
  }
  //Event
  public event EventHandler eventUpdate_Nr_kolejny;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Nr_kolejny=0;
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping the dirty flag and the event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Nr_kolejny; },
      delegate(object val) { Nr_kolejny=(int)val; },
      delegate(object val) { field_Nr_kolejny=(int)val; },
      ()=>{ return isDirty_Nr_kolejny; }
    );
  }
} // end of [class DataNr_kolejny]
}
