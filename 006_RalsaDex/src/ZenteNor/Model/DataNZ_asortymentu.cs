/*
 * Encapsulates one string value normalised through ZeroStr with its format. Setting it through the
 * property marks it dirty and raises eventUpdate_NZ_asortymentu, and Register lets a FieldStack
 * read, write or check it by name.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : NZ_asortymentu
// Label  : NZ_asortymentu ->NZ_asortymentu<-
public class DataNZ_asortymentu
{
  private const string format_NZ_asortymentu = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_NZ_asortymentu = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  /// <summary>
  /// Starts false and becomes true on the first real change made through the property; no code here
  /// resets it.
  /// </summary>
  public bool isDirty_NZ_asortymentu = false;
  
  public virtual string FormatNZ_asortymentu {
    get { return format_NZ_asortymentu; }
  }
  
  public virtual string NZ_asortymentu {
    get { return field_NZ_asortymentu; }
    set { // set with event
      if (field_NZ_asortymentu != value.ZeroStr(format_NZ_asortymentu)) {
        field_NZ_asortymentu = value.ZeroStr(format_NZ_asortymentu);
        isDirty_NZ_asortymentu = true;
        if (eventUpdate_NZ_asortymentu!=null) eventUpdate_NZ_asortymentu(this,null);
      }
    }
  } // end of [NZ_asortymentu string]
  
  //Event
  public event EventHandler eventUpdate_NZ_asortymentu;
  
  public virtual void Reset() {
    field_NZ_asortymentu="".ZeroStr(format_NZ_asortymentu);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The raw writer stores the cast value as given: no normalising, no dirty flag and no event.
    reflect.Register(name, null, typeof(string),
      ()=>{ return NZ_asortymentu; },
      delegate(object val) { NZ_asortymentu=(string)val; },
      delegate(object val) { field_NZ_asortymentu=(string)val; },
      ()=>{ return isDirty_NZ_asortymentu; }
    );
  }
} // end of [class DataNZ_asortymentu]
}
