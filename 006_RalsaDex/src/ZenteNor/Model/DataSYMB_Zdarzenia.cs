/*
 * Keeps a single string normalised through ZeroStr with its U format, with change detection, a
 * dirty flag and an update event. It exposes the value to FieldStack through Register.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : SYMB_Zdarzenia
// Label  : SYMB_Zdarzenia ->SYMB_Zdarzenia<-
public class DataSYMB_Zdarzenia
{
  private const string format_SYMB_Zdarzenia = "UUUUUUUUUUUUUUU";
  /// <summary>
  /// The initial value is what ZeroStr makes of an empty string with this format; Reset restores
  /// the same value.
  /// </summary>
  public string field_SYMB_Zdarzenia = Language.ZeroStr("", "UUUUUUUUUUUUUUU");
  public bool isDirty_SYMB_Zdarzenia = false;
  
  public virtual string FormatSYMB_Zdarzenia {
    get { return format_SYMB_Zdarzenia; }
  }
  
  public virtual string SYMB_Zdarzenia {
    get { return field_SYMB_Zdarzenia; }
    set { // set with event
      if (field_SYMB_Zdarzenia != value.ZeroStr(format_SYMB_Zdarzenia)) {
        field_SYMB_Zdarzenia = value.ZeroStr(format_SYMB_Zdarzenia);
        isDirty_SYMB_Zdarzenia = true;
        // Handlers run synchronously inside the setter, after the field and the flag already hold
        // their new state.
        if (eventUpdate_SYMB_Zdarzenia!=null) eventUpdate_SYMB_Zdarzenia(this,null);
      }
    }
  } // end of [SYMB_Zdarzenia string]
  
  //Event
  public event EventHandler eventUpdate_SYMB_Zdarzenia;
  
  public virtual void Reset() {
    field_SYMB_Zdarzenia="".ZeroStr(format_SYMB_Zdarzenia);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return SYMB_Zdarzenia; },
      delegate(object val) { SYMB_Zdarzenia=(string)val; },
      delegate(object val) { field_SYMB_Zdarzenia=(string)val; },
      ()=>{ return isDirty_SYMB_Zdarzenia; }
    );
  }
} // end of [class DataSYMB_Zdarzenia]
}
