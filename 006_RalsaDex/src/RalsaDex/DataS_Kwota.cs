using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : S_Kwota
// Label  : S_Kwota ->S_Kwota<-
public class DataS_Kwota
{
  private const string format_S_Kwota = "N#########.##C";
  public decimal field_S_Kwota = 0M;
  public bool isDirty_S_Kwota = false;
  
  public virtual string FormatS_Kwota {
    get { return format_S_Kwota; }
  }
  
  public virtual decimal S_Kwota {
    get { return field_S_Kwota; }
    set { // set with event
      if (field_S_Kwota != Numbers.Round(value, 2)) {
        field_S_Kwota = Numbers.Round(value, 2);
        isDirty_S_Kwota = true;
        if (eventUpdate_S_Kwota!=null) eventUpdate_S_Kwota(this,null);
      }
    }
  } // end of [S_Kwota decimal]
  
  public virtual string S_Kwota_String {
    get { return Language.Str(S_Kwota, format_S_Kwota); }
    set { S_Kwota = Language.ValDec(value, format_S_Kwota, 0M); }
  }
  //Event
  public event EventHandler eventUpdate_S_Kwota;
  
  public virtual void Reset() {
    field_S_Kwota=0M;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(decimal),
      ()=>{ return S_Kwota; },
      delegate(object val) { S_Kwota=(decimal)val; },
      delegate(object val) { field_S_Kwota=(decimal)val; },
      ()=>{ return isDirty_S_Kwota; }
    );
  }
} // end of [class DataS_Kwota]
}
