using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Numer
// Label  : Numer ->Numer<-
public class DataNumer
{
  private const string format_Numer = "#######";
  public int field_Numer = 0;
  public bool isDirty_Numer = false;
  
  public virtual string FormatNumer {
    get { return format_Numer; }
  }
  
  public virtual int Numer {
    get { return field_Numer; }
    set { // set with event
      if (field_Numer != value) {
        field_Numer = value;
        isDirty_Numer = true;
        if (eventUpdate_Numer!=null) eventUpdate_Numer(this,null);
      }
    }
  } // end of [Numer int]
  
  public virtual string Numer_String {
    get { return Language.Str(Numer, format_Numer); }
    set { Numer = Language.ValInt(value, format_Numer); }
  }
  //Event
  public event EventHandler eventUpdate_Numer;
  
  public virtual void Reset() {
    field_Numer=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return Numer; },
      delegate(object val) { Numer=(int)val; },
      delegate(object val) { field_Numer=(int)val; },
      ()=>{ return isDirty_Numer; }
    );
  }
} // end of [class DataNumer]
}
