using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : S_Indeks
// Label  : S_Indeks ->S_Indeks<-
public class DataS_Indeks
{
  private const string format_S_Indeks = "UUUUUUUUUU";
  public string field_S_Indeks = Language.ZeroStr("", "UUUUUUUUUU");
  public bool isDirty_S_Indeks = false;
  
  public virtual string FormatS_Indeks {
    get { return format_S_Indeks; }
  }
  
  public virtual string S_Indeks {
    get { return field_S_Indeks; }
    set { // set with event
      if (field_S_Indeks != value.ZeroStr(format_S_Indeks)) {
        field_S_Indeks = value.ZeroStr(format_S_Indeks);
        isDirty_S_Indeks = true;
        if (eventUpdate_S_Indeks!=null) eventUpdate_S_Indeks(this,null);
      }
    }
  } // end of [S_Indeks string]
  
  //Event
  public event EventHandler eventUpdate_S_Indeks;
  
  public virtual void Reset() {
    field_S_Indeks="".ZeroStr(format_S_Indeks);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return S_Indeks; },
      delegate(object val) { S_Indeks=(string)val; },
      delegate(object val) { field_S_Indeks=(string)val; },
      ()=>{ return isDirty_S_Indeks; }
    );
  }
} // end of [class DataS_Indeks]
}
