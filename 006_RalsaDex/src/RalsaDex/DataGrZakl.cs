using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : GrZakl
// Label  : GrZakl ->GrZakl<-
public class DataGrZakl
{
  private const string format_GrZakl = "UUUUUU";
  public string field_GrZakl = Language.ZeroStr("", "UUUUUU");
  public bool isDirty_GrZakl = false;
  
  public virtual string FormatGrZakl {
    get { return format_GrZakl; }
  }
  
  public virtual string GrZakl {
    get { return field_GrZakl; }
    set { // set with event
      if (field_GrZakl != value.ZeroStr(format_GrZakl)) {
        field_GrZakl = value.ZeroStr(format_GrZakl);
        isDirty_GrZakl = true;
        if (eventUpdate_GrZakl!=null) eventUpdate_GrZakl(this,null);
      }
    }
  } // end of [GrZakl string]
  
  //Event
  public event EventHandler eventUpdate_GrZakl;
  
  public virtual void Reset() {
    field_GrZakl="".ZeroStr(format_GrZakl);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return GrZakl; },
      delegate(object val) { GrZakl=(string)val; },
      delegate(object val) { field_GrZakl=(string)val; },
      ()=>{ return isDirty_GrZakl; }
    );
  }
} // end of [class DataGrZakl]
}
