/*
 * Stores one string, which its property setter keeps in ZeroStr-normalised form. The setter flags
 * the value as dirty and raises eventUpdate_NazwaTresc_operacji whenever the normalised input
 * differs from what is held.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : NazwaTresc_operacji
// Label  : NazwaTresc_operacji ->NazwaTresc_operacji<-
public class DataNazwaTresc_operacji
{
  private const string format_NazwaTresc_operacji = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_NazwaTresc_operacji = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_NazwaTresc_operacji = false;
  
  /// <summary>
  /// Returns the same format constant that the setter and Reset pass to ZeroStr.
  /// </summary>
  public virtual string FormatNazwaTresc_operacji {
    get { return format_NazwaTresc_operacji; }
  }
  
  public virtual string NazwaTresc_operacji {
    get { return field_NazwaTresc_operacji; }
    set { // set with event
      // A value whose normalised form equals the stored one is ignored entirely: no store, no flag
      // and no event.
      if (field_NazwaTresc_operacji != value.ZeroStr(format_NazwaTresc_operacji)) {
        field_NazwaTresc_operacji = value.ZeroStr(format_NazwaTresc_operacji);
        isDirty_NazwaTresc_operacji = true;
        if (eventUpdate_NazwaTresc_operacji!=null) eventUpdate_NazwaTresc_operacji(this,null);
      }
    }
  } // end of [NazwaTresc_operacji string]
  
  //Event
  public event EventHandler eventUpdate_NazwaTresc_operacji;
  
  public virtual void Reset() {
    field_NazwaTresc_operacji="".ZeroStr(format_NazwaTresc_operacji);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The writer delegates cast to string, so FieldStack must hand in a string or null; any other
    // type throws InvalidCastException.
    reflect.Register(name, null, typeof(string),
      ()=>{ return NazwaTresc_operacji; },
      delegate(object val) { NazwaTresc_operacji=(string)val; },
      delegate(object val) { field_NazwaTresc_operacji=(string)val; },
      ()=>{ return isDirty_NazwaTresc_operacji; }
    );
  }
} // end of [class DataNazwaTresc_operacji]
}
