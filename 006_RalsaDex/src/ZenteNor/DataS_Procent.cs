using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : S_Procent
// Label  : S_Procent ->S_Procent<-
public class DataS_Procent
{
  private const string format_S_Procent = "###.######";
  public decimal field_S_Procent = 0M;
  public bool isDirty_S_Procent = false;
  
  public virtual string FormatS_Procent {
    get { return format_S_Procent; }
  }
  
  public virtual decimal S_Procent {
    get { return field_S_Procent; }
    set { // set with event
      if (field_S_Procent != Numbers.Round(value, 6)) {
        field_S_Procent = Numbers.Round(value, 6);
        isDirty_S_Procent = true;
        if (eventUpdate_S_Procent!=null) eventUpdate_S_Procent(this,null);
      }
    }
  } // end of [S_Procent decimal]
  
  public virtual string S_Procent_String {
    get { return Language.Str(S_Procent, format_S_Procent); }
    set { S_Procent = Language.ValDec(value, format_S_Procent, 0M); }
  }
  //Event
  public event EventHandler eventUpdate_S_Procent;
  
  public virtual void Reset() {
    field_S_Procent=0M;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(decimal),
      ()=>{ return S_Procent; },
      delegate(object val) { S_Procent=(decimal)val; },
      delegate(object val) { field_S_Procent=(decimal)val; },
      ()=>{ return isDirty_S_Procent; }
    );
  }
} // end of [class DataS_Procent]
}
