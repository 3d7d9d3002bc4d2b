/*
 * Keeps one month-name string under an 11-character mask alongside a public list of names; writes
 * through the property are normalized by ZeroStr, set the dirty flag and notify subscribers, while
 * Reset and the raw FieldStack setter change the field silently.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nazwa_miesiaca
// Label  : Nazwa miesiąca ->Nazwa miesiąca<-
public class DataNazwa_miesiaca
{
  /// <summary>
  /// Thirteen entries, a first entry followed by the twelve month names, the same count as the 0-12
  /// span DataMiesiac gives its month number.
  /// </summary>
  public string[] range_Nazwa_miesiaca = new string[] {"B.otwarcia","styczeń","luty","marzec","kwiecień","maj","czerwiec","lipiec","sierpień","wrzesień","październik","listopad","grudzień"};
  private const string format_Nazwa_miesiaca = "XXXXXXXXXXX";
  public string field_Nazwa_miesiaca = Language.ZeroStr("", "XXXXXXXXXXX");
  public bool isDirty_Nazwa_miesiaca = false;
  
  public virtual string FormatNazwa_miesiaca {
    get { return format_Nazwa_miesiaca; }
  }
  
  public virtual string Nazwa_miesiaca {
    get { return field_Nazwa_miesiaca; }
    set { // set with event
      if (field_Nazwa_miesiaca != value.ZeroStr(format_Nazwa_miesiaca)) {
        field_Nazwa_miesiaca = value.ZeroStr(format_Nazwa_miesiaca);
        isDirty_Nazwa_miesiaca = true;
        // Handlers run after the field and dirty flag are updated, so they read the new value; the
        // event args passed are null.
        if (eventUpdate_Nazwa_miesiaca!=null) eventUpdate_Nazwa_miesiaca(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nazwa_miesiaca;
  
  public virtual void Reset() {
    // Restores the normalized empty string without clearing isDirty or raising the event.
    field_Nazwa_miesiaca="".ZeroStr(format_Nazwa_miesiaca);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nazwa_miesiaca; },
      delegate(object val) { Nazwa_miesiaca=(string)val; },
      delegate(object val) { field_Nazwa_miesiaca=(string)val; },
      ()=>{ return isDirty_Nazwa_miesiaca; }
    );
  }
} // end of [class DataNazwa_miesiaca]
}
