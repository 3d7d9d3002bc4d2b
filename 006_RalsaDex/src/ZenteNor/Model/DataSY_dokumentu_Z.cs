/*
 * Wraps one string, normalised through ZeroStr with the format "UUU", behind a property that marks
 * it dirty and raises eventUpdate_SY_dokumentu_Z on each real change. Reset and Register complete
 * what FieldStack uses.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : SY_dokumentu_Z
// Label  : SY_dokumentu_Z ->SY_dokumentu_Z<-
public class DataSY_dokumentu_Z
{
  private const string format_SY_dokumentu_Z = "UUU";
  public string field_SY_dokumentu_Z = Language.ZeroStr("", "UUU");
  public bool isDirty_SY_dokumentu_Z = false;
  
  public virtual string FormatSY_dokumentu_Z {
    get { return format_SY_dokumentu_Z; }
  }
  
  public virtual string SY_dokumentu_Z {
    get { return field_SY_dokumentu_Z; }
    set { // set with event
      // The comparison uses string inequality on the normalised input, so it is ordinal and
      // case-sensitive.
      if (field_SY_dokumentu_Z != value.ZeroStr(format_SY_dokumentu_Z)) {
        field_SY_dokumentu_Z = value.ZeroStr(format_SY_dokumentu_Z);
        isDirty_SY_dokumentu_Z = true;
        if (eventUpdate_SY_dokumentu_Z!=null) eventUpdate_SY_dokumentu_Z(this,null);
      }
    }
  } // end of [SY_dokumentu_Z string]
  
  //Event
  public event EventHandler eventUpdate_SY_dokumentu_Z;
  
  public virtual void Reset() {
    // Restores the initial normalised empty value without touching isDirty_SY_dokumentu_Z or
    // raising the event.
    field_SY_dokumentu_Z="".ZeroStr(format_SY_dokumentu_Z);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return SY_dokumentu_Z; },
      delegate(object val) { SY_dokumentu_Z=(string)val; },
      delegate(object val) { field_SY_dokumentu_Z=(string)val; },
      ()=>{ return isDirty_SY_dokumentu_Z; }
    );
  }
} // end of [class DataSY_dokumentu_Z]
}
