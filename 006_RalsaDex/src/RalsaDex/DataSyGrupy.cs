using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : SyGrupy
// Label  : SyGrupy ->SyGrupy<-
public class DataSyGrupy
{
  private const string format_SyGrupy = "#";
  public int field_SyGrupy = 0;
  public bool isDirty_SyGrupy = false;
  
  public virtual string FormatSyGrupy {
    get { return format_SyGrupy; }
  }
  
  public virtual int SyGrupy {
    get { return field_SyGrupy; }
    set { // set with event
      if (field_SyGrupy != value) {
        field_SyGrupy = value;
        isDirty_SyGrupy = true;
        if (eventUpdate_SyGrupy!=null) eventUpdate_SyGrupy(this,null);
      }
    }
  } // end of [SyGrupy int]
  
  public virtual string SyGrupy_String {
    get { return Language.Str(SyGrupy, format_SyGrupy); }
    set { SyGrupy = Language.ValInt(value, format_SyGrupy); }
  }
  //Event
  public event EventHandler eventUpdate_SyGrupy;
  
  public virtual void Reset() {
    field_SyGrupy=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return SyGrupy; },
      delegate(object val) { SyGrupy=(int)val; },
      delegate(object val) { field_SyGrupy=(int)val; },
      ()=>{ return isDirty_SyGrupy; }
    );
  }
} // end of [class DataSyGrupy]
}
