/*
 * Holds one string field behind a property whose setter normalises the input with ZeroStr and the
 * format, stores it only when it differs, sets isDirty_Linia_wydruku and fires
 * eventUpdate_Linia_wydruku. Register exposes the same value to a FieldStack under a name the
 * caller chooses.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Linia_wydruku
// Label  : Linia_wydruku ->Linia_wydruku<-
public class DataLinia_wydruku
{
  private const string format_Linia_wydruku = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_Linia_wydruku = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Linia_wydruku = false;
  
  public virtual string FormatLinia_wydruku {
    get { return format_Linia_wydruku; }
  }
  
  public virtual string Linia_wydruku {
    get { return field_Linia_wydruku; }
    set { // set with event
      // ZeroStr runs twice, once for the comparison and again for the store, each time with the
      // same input and format.
      if (field_Linia_wydruku != value.ZeroStr(format_Linia_wydruku)) {
        field_Linia_wydruku = value.ZeroStr(format_Linia_wydruku);
        isDirty_Linia_wydruku = true;
        // Handlers receive this instance as sender and null as the event arguments, so they must
        // read the new value from the property.
        if (eventUpdate_Linia_wydruku!=null) eventUpdate_Linia_wydruku(this,null);
      }
    }
  } // end of [Linia_wydruku string]
  
  //Event
  public event EventHandler eventUpdate_Linia_wydruku;
  
  public virtual void Reset() {
    // Goes straight to the field, so subscribers are not told and isDirty_Linia_wydruku keeps its
    // value.
    field_Linia_wydruku="".ZeroStr(format_Linia_wydruku);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Linia_wydruku; },
      delegate(object val) { Linia_wydruku=(string)val; },
      delegate(object val) { field_Linia_wydruku=(string)val; },
      ()=>{ return isDirty_Linia_wydruku; }
    );
  }
} // end of [class DataLinia_wydruku]
}
