/*
 * Wraps one string value with its format, a dirty flag and a change event, and registers it in a
 * FieldStack under a name chosen by the caller, with no table name.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : CzasData_wydruk
// Label  : CzasData_wydruk ->CzasData_wydruk<-
public class DataCzasData_wydruk
{
  private const string format_CzasData_wydruk = "XXXXXXXXXXXXXXXXX";
  public string field_CzasData_wydruk = Language.ZeroStr("", "XXXXXXXXXXXXXXXXX");
  public bool isDirty_CzasData_wydruk = false;
  
  public virtual string FormatCzasData_wydruk {
    get { return format_CzasData_wydruk; }
  }
  
  public virtual string CzasData_wydruk {
    get { return field_CzasData_wydruk; }
    set { // set with event
      // Comparison and assignment both use the normalized value, so assigning text that normalizes
      // to the stored string changes nothing and raises no event.
      if (field_CzasData_wydruk != value.ZeroStr(format_CzasData_wydruk)) {
        field_CzasData_wydruk = value.ZeroStr(format_CzasData_wydruk);
        isDirty_CzasData_wydruk = true;
        if (eventUpdate_CzasData_wydruk!=null) eventUpdate_CzasData_wydruk(this,null);
      }
    }
  } // end of [CzasData_wydruk string]
  
  //Event
  public event EventHandler eventUpdate_CzasData_wydruk;
  
  /// <summary>
  /// Writes the field directly, so it neither raises eventUpdate_CzasData_wydruk nor changes
  /// isDirty_CzasData_wydruk; a value marked dirty stays dirty after Reset.
  /// </summary>
  public virtual void Reset() {
    field_CzasData_wydruk="".ZeroStr(format_CzasData_wydruk);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return CzasData_wydruk; },
      delegate(object val) { CzasData_wydruk=(string)val; },
      delegate(object val) { field_CzasData_wydruk=(string)val; },
      ()=>{ return isDirty_CzasData_wydruk; }
    );
  }
} // end of [class DataCzasData_wydruk]
}
