using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : NrFabr
// Label  : NrFabr ->NrFabr<-
public class DataNrFabr
{
  private const string format_NrFabr = "XXXXXXXXXXXXXXXXXXXX";
  public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_NrFabr = false;
  
  public virtual string FormatNrFabr {
    get { return format_NrFabr; }
  }
  
  public virtual string NrFabr {
    get { return field_NrFabr; }
    set { // set with event
      if (field_NrFabr != value.ZeroStr(format_NrFabr)) {
        field_NrFabr = value.ZeroStr(format_NrFabr);
        isDirty_NrFabr = true;
        if (eventUpdate_NrFabr!=null) eventUpdate_NrFabr(this,null);
      }
    }
  } // end of [NrFabr string]
  
  //Event
  public event EventHandler eventUpdate_NrFabr;
  
  public virtual void Reset() {
    field_NrFabr="".ZeroStr(format_NrFabr);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return NrFabr; },
      delegate(object val) { NrFabr=(string)val; },
      delegate(object val) { field_NrFabr=(string)val; },
      ()=>{ return isDirty_NrFabr; }
    );
  }
} // end of [class DataNrFabr]
}
