using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Rejestr
// Label  : Rejestr ->Rejestr<-
public class DataRejestr
{
  private const string format_Rejestr = "XXXX";
  public string field_Rejestr = Language.ZeroStr("", "XXXX");
  public bool isDirty_Rejestr = false;
  
  public virtual string FormatRejestr {
    get { return format_Rejestr; }
  }
  
  public virtual string Rejestr {
    get { return field_Rejestr; }
    set { // set with event
      if (field_Rejestr != value.ZeroStr(format_Rejestr)) {
        field_Rejestr = value.ZeroStr(format_Rejestr);
        isDirty_Rejestr = true;
        if (eventUpdate_Rejestr!=null) eventUpdate_Rejestr(this,null);
      }
    }
  } // end of [Rejestr string]
  
  //Event
  public event EventHandler eventUpdate_Rejestr;
  
  public virtual void Reset() {
    field_Rejestr="".ZeroStr(format_Rejestr);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Rejestr; },
      delegate(object val) { Rejestr=(string)val; },
      delegate(object val) { field_Rejestr=(string)val; },
      ()=>{ return isDirty_Rejestr; }
    );
  }
} // end of [class DataRejestr]
}
