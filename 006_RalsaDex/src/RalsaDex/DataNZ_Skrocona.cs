/*
 * Holds one text value, NZ_Skrocona, with change tracking. Input set through the property is
 * normalized by ZeroStr against the format constant and stored only when it differs. A change sets
 * isDirty_NZ_Skrocona and raises eventUpdate_NZ_Skrocona. Register lets a FieldStack drive the
 * value by name.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : NZ_Skrocona
// Label  : NZ_Skrocona ->NZ_Skrocona<-
public class DataNZ_Skrocona
{
  private const string format_NZ_Skrocona = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  /// <summary>
  /// The field starts as the empty string normalized against the same format, which is also the
  /// value Reset restores.
  /// </summary>
  public string field_NZ_Skrocona = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_NZ_Skrocona = false;
  
  public virtual string FormatNZ_Skrocona {
    get { return format_NZ_Skrocona; }
  }
  
  public virtual string NZ_Skrocona {
    get { return field_NZ_Skrocona; }
    set { // set with event
      if (field_NZ_Skrocona != value.ZeroStr(format_NZ_Skrocona)) {
        field_NZ_Skrocona = value.ZeroStr(format_NZ_Skrocona);
        isDirty_NZ_Skrocona = true;
        if (eventUpdate_NZ_Skrocona!=null) eventUpdate_NZ_Skrocona(this,null);
      }
    }
  } // end of [NZ_Skrocona string]
  
  //Event
  public event EventHandler eventUpdate_NZ_Skrocona;
  
  public virtual void Reset() {
    field_NZ_Skrocona="".ZeroStr(format_NZ_Skrocona);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return NZ_Skrocona; },
      delegate(object val) { NZ_Skrocona=(string)val; },
      delegate(object val) { field_NZ_Skrocona=(string)val; },
      ()=>{ return isDirty_NZ_Skrocona; }
    );
  }
} // end of [class DataNZ_Skrocona]
}
