/*
 * Holds one string normalised through ZeroStr with its format, tracking changes with a dirty flag
 * and an update event; Register hands a FieldStack both tracked and untracked writers.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : SySlownik
// Label  : SySlownik ->SySlownik<-
public class DataSySlownik
{
  private const string format_SySlownik = "UUUUUU";
  public string field_SySlownik = Language.ZeroStr("", "UUUUUU");
  public bool isDirty_SySlownik = false;
  
  public virtual string FormatSySlownik {
    get { return format_SySlownik; }
  }
  
  public virtual string SySlownik {
    get { return field_SySlownik; }
    set { // set with event
      // Compares the normalised input, so a value that normalises to the stored text marks nothing
      // dirty.
      if (field_SySlownik != value.ZeroStr(format_SySlownik)) {
        field_SySlownik = value.ZeroStr(format_SySlownik);
        isDirty_SySlownik = true;
        if (eventUpdate_SySlownik!=null) eventUpdate_SySlownik(this,null);
      }
    }
  } // end of [SySlownik string]
  
  //Event
  public event EventHandler eventUpdate_SySlownik;
  
  public virtual void Reset() {
    // Direct write: the dirty flag keeps its state and no event fires.
    field_SySlownik="".ZeroStr(format_SySlownik);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The third delegate stores the string unnormalised, untracked and silent.
    reflect.Register(name, null, typeof(string),
      ()=>{ return SySlownik; },
      delegate(object val) { SySlownik=(string)val; },
      delegate(object val) { field_SySlownik=(string)val; },
      ()=>{ return isDirty_SySlownik; }
    );
  }
} // end of [class DataSySlownik]
}
