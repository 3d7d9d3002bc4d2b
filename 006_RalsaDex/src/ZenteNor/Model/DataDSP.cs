using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : DSP
// Label  : DSP ->DSP<-
public class DataDSP
{
  private const string format_DSP = "UUUU";
  public string field_DSP = Language.ZeroStr("", "UUUU");
  public bool isDirty_DSP = false;
  
  public virtual string FormatDSP {
    get { return format_DSP; }
  }
  
  public virtual string DSP {
    get { return field_DSP; }
    set { // set with event
      if (field_DSP != value.ZeroStr(format_DSP)) {
        field_DSP = value.ZeroStr(format_DSP);
        isDirty_DSP = true;
        if (eventUpdate_DSP!=null) eventUpdate_DSP(this,null);
      }
    }
  } // end of [DSP string]
  
  //Event
  public event EventHandler eventUpdate_DSP;
  
  public virtual void Reset() {
    field_DSP="".ZeroStr(format_DSP);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return DSP; },
      delegate(object val) { DSP=(string)val; },
      delegate(object val) { field_DSP=(string)val; },
      ()=>{ return isDirty_DSP; }
    );
  }
} // end of [class DataDSP]
}
