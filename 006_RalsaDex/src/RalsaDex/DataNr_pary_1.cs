using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nr_pary_1
// Label  : Nr pary ->Nr pary<-
public class DataNr_pary_1
{
  /// <summary>
  /// The setter and Reset both apply this format to every value stored here.
  /// </summary>
  private const string format_Nr_pary_1 = "UUUUUUUUUUUUUUU";
  public string field_Nr_pary_1 = Language.ZeroStr("", "UUUUUUUUUUUUUUU");
  public bool isDirty_Nr_pary_1 = false;
  
  public virtual string FormatNr_pary_1 {
    get { return format_Nr_pary_1; }
  }
  
  public virtual string Nr_pary_1 {
    get { return field_Nr_pary_1; }
    set { // set with event
      // Compares the formatted value, so an assignment equal to the current value once formatted
      // raises no event and leaves the dirty flag alone.
      if (field_Nr_pary_1 != value.ZeroStr(format_Nr_pary_1)) {
        field_Nr_pary_1 = value.ZeroStr(format_Nr_pary_1);
        isDirty_Nr_pary_1 = true;
        if (eventUpdate_Nr_pary_1!=null) eventUpdate_Nr_pary_1(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nr_pary_1;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Nr_pary_1="".ZeroStr(format_Nr_pary_1);
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping formatting, the dirty flag and the
  /// event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nr_pary_1; },
      delegate(object val) { Nr_pary_1=(string)val; },
      delegate(object val) { field_Nr_pary_1=(string)val; },
      ()=>{ return isDirty_Nr_pary_1; }
    );
  }
} // end of [class DataNr_pary_1]
}
