/*
 * Holds one integer, Nr_strony_wydruku, with change tracking and a text form. The int setter
 * stores only a differing value, then sets the dirty flag and raises
 * eventUpdate_Nr_strony_wydruku. Nr_strony_wydruku_String converts in both directions with the
 * "###" format constant.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nr_strony_wydruku
// Label  : Nr_strony_wydruku ->Nr_strony_wydruku<-
public class DataNr_strony_wydruku
{
  private const string format_Nr_strony_wydruku = "###";
  public int field_Nr_strony_wydruku = 0;
  public bool isDirty_Nr_strony_wydruku = false;
  
  public virtual string FormatNr_strony_wydruku {
    get { return format_Nr_strony_wydruku; }
  }
  
  public virtual int Nr_strony_wydruku {
    get { return field_Nr_strony_wydruku; }
    set { // set with event
      if (field_Nr_strony_wydruku != value) {
        field_Nr_strony_wydruku = value;
        isDirty_Nr_strony_wydruku = true;
        if (eventUpdate_Nr_strony_wydruku!=null) eventUpdate_Nr_strony_wydruku(this,null);
      }
    }
  } // end of [Nr_strony_wydruku int]
  
  public virtual string Nr_strony_wydruku_String {
    get { return Language.Str(Nr_strony_wydruku, format_Nr_strony_wydruku); }
    // The parsed number goes through the int setter, so text input follows the same change, dirty
    // and event rules as a direct assignment.
    set { Nr_strony_wydruku = Language.ValInt(value, format_Nr_strony_wydruku); }
  }
  //Event
  public event EventHandler eventUpdate_Nr_strony_wydruku;
  
  public virtual void Reset() {
    field_Nr_strony_wydruku=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // Unboxing with (int)val needs a boxed int. A boxed long throws InvalidCastException, and null
    // throws NullReferenceException.
    reflect.Register(name, null, typeof(int),
      ()=>{ return Nr_strony_wydruku; },
      delegate(object val) { Nr_strony_wydruku=(int)val; },
      delegate(object val) { field_Nr_strony_wydruku=(int)val; },
      ()=>{ return isDirty_Nr_strony_wydruku; }
    );
  }
} // end of [class DataNr_strony_wydruku]
}
