using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Tytul
// Label  : Tytul ->Tytul<-
public class DataTytul
{
  private const string format_Tytul = "XXXXXXXXXXXXXXXXXXXX";
  public string field_Tytul = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Tytul = false;
  
  public virtual string FormatTytul {
    get { return format_Tytul; }
  }
  
  public virtual string Tytul {
    get { return field_Tytul; }
    set { // set with event
      if (field_Tytul != value.ZeroStr(format_Tytul)) {
        field_Tytul = value.ZeroStr(format_Tytul);
        isDirty_Tytul = true;
        if (eventUpdate_Tytul!=null) eventUpdate_Tytul(this,null);
      }
    }
  } // end of [Tytul string]
  
  //Event
  public event EventHandler eventUpdate_Tytul;
  
  public virtual void Reset() {
    field_Tytul="".ZeroStr(format_Tytul);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Tytul; },
      delegate(object val) { Tytul=(string)val; },
      delegate(object val) { field_Tytul=(string)val; },
      ()=>{ return isDirty_Tytul; }
    );
  }
} // end of [class DataTytul]
}
