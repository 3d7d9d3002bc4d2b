/*
 * Keeps one string value normalised through ZeroStr with the format "X", together with a dirty
 * flag and a change event. Only the property setter marks the value dirty and raises the event;
 * Reset and the raw writer given to FieldStack change it silently.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Gestosc_wydruku
// Label  : Gestosc_wydruku ->Gestosc_wydruku<-
public class DataGestosc_wydruku
{
  private const string format_Gestosc_wydruku = "X";
  /// <summary>
  /// Repeats the format literal instead of using the constant, so both must be changed together.
  /// </summary>
  public string field_Gestosc_wydruku = Language.ZeroStr("", "X");
  public bool isDirty_Gestosc_wydruku = false;
  
  public virtual string FormatGestosc_wydruku {
    get { return format_Gestosc_wydruku; }
  }
  
  public virtual string Gestosc_wydruku {
    get { return field_Gestosc_wydruku; }
    set { // set with event
      // Equal normalised values leave the flag and the event untouched.
      if (field_Gestosc_wydruku != value.ZeroStr(format_Gestosc_wydruku)) {
        field_Gestosc_wydruku = value.ZeroStr(format_Gestosc_wydruku);
        isDirty_Gestosc_wydruku = true;
        if (eventUpdate_Gestosc_wydruku!=null) eventUpdate_Gestosc_wydruku(this,null);
      }
    }
  } // end of [Gestosc_wydruku string]
  
  //Event
  public event EventHandler eventUpdate_Gestosc_wydruku;
  
  public virtual void Reset() {
    field_Gestosc_wydruku="".ZeroStr(format_Gestosc_wydruku);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Gestosc_wydruku; },
      delegate(object val) { Gestosc_wydruku=(string)val; },
      delegate(object val) { field_Gestosc_wydruku=(string)val; },
      ()=>{ return isDirty_Gestosc_wydruku; }
    );
  }
} // end of [class DataGestosc_wydruku]
}
