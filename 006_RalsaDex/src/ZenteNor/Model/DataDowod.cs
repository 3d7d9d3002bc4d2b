using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Dowod
// Label  : Dowod ->Dowod<-
public class DataDowod
{
  private const string format_Dowod = "XXXXXXXXXX";
  public string field_Dowod = Language.ZeroStr("", "XXXXXXXXXX");
  public bool isDirty_Dowod = false;
  
  public virtual string FormatDowod {
    get { return format_Dowod; }
  }
  
  public virtual string Dowod {
    get { return field_Dowod; }
    set { // set with event
      if (field_Dowod != value.ZeroStr(format_Dowod)) {
        field_Dowod = value.ZeroStr(format_Dowod);
        isDirty_Dowod = true;
        if (eventUpdate_Dowod!=null) eventUpdate_Dowod(this,null);
      }
    }
  } // end of [Dowod string]
  
  //Event
  public event EventHandler eventUpdate_Dowod;
  
  public virtual void Reset() {
    field_Dowod="".ZeroStr(format_Dowod);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Dowod; },
      delegate(object val) { Dowod=(string)val; },
      delegate(object val) { field_Dowod=(string)val; },
      ()=>{ return isDirty_Dowod; }
    );
  }
} // end of [class DataDowod]
}
