using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : S_Opis
// Label  : S_Opis ->S_Opis<-
public class DataS_Opis
{
  private const string format_S_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_S_Opis = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_S_Opis = false;
  
  public virtual string FormatS_Opis {
    get { return format_S_Opis; }
  }
  
  public virtual string S_Opis {
    get { return field_S_Opis; }
    set { // set with event
      if (field_S_Opis != value.ZeroStr(format_S_Opis)) {
        field_S_Opis = value.ZeroStr(format_S_Opis);
        isDirty_S_Opis = true;
        if (eventUpdate_S_Opis!=null) eventUpdate_S_Opis(this,null);
      }
    }
  } // end of [S_Opis string]
  
  //Event
  public event EventHandler eventUpdate_S_Opis;
  
  public virtual void Reset() {
    field_S_Opis="".ZeroStr(format_S_Opis);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return S_Opis; },
      delegate(object val) { S_Opis=(string)val; },
      delegate(object val) { field_S_Opis=(string)val; },
      ()=>{ return isDirty_S_Opis; }
    );
  }
} // end of [class DataS_Opis]
}
