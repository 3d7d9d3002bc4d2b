/*
 * Wraps one integer, starting at 0, with a dirty flag, a change event and a text view formatted
 * with its ### format, and registers it in a FieldStack under a name chosen by the caller.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : DL_strony_wydruku
// Label  : DL_strony_wydruku ->DL_strony_wydruku<-
public class DataDL_strony_wydruku
{
  private const string format_DL_strony_wydruku = "###";
  public int field_DL_strony_wydruku = 0;
  public bool isDirty_DL_strony_wydruku = false;
  
  public virtual string FormatDL_strony_wydruku {
    get { return format_DL_strony_wydruku; }
  }
  
  public virtual int DL_strony_wydruku {
    get { return field_DL_strony_wydruku; }
    set { // set with event
      if (field_DL_strony_wydruku != value) {
        field_DL_strony_wydruku = value;
        isDirty_DL_strony_wydruku = true;
        if (eventUpdate_DL_strony_wydruku!=null) eventUpdate_DL_strony_wydruku(this,null);
      }
    }
  } // end of [DL_strony_wydruku int]
  
  /// <summary>
  /// Converts through Language.Str and Language.ValInt with the same format. The setter goes
  /// through the int property, so parsed text that differs from the current number marks it dirty
  /// and raises the event.
  /// </summary>
  public virtual string DL_strony_wydruku_String {
    get { return Language.Str(DL_strony_wydruku, format_DL_strony_wydruku); }
    set { DL_strony_wydruku = Language.ValInt(value, format_DL_strony_wydruku); }
  }
  //Event
  public event EventHandler eventUpdate_DL_strony_wydruku;
  
  public virtual void Reset() {
    // Sets 0 directly, without touching the dirty flag or raising the event.
    field_DL_strony_wydruku=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // Both setters unbox with (int), so a boxed value of any other numeric type throws
    // InvalidCastException.
    reflect.Register(name, null, typeof(int),
      ()=>{ return DL_strony_wydruku; },
      delegate(object val) { DL_strony_wydruku=(int)val; },
      delegate(object val) { field_DL_strony_wydruku=(int)val; },
      ()=>{ return isDirty_DL_strony_wydruku; }
    );
  }
} // end of [class DataDL_strony_wydruku]
}
