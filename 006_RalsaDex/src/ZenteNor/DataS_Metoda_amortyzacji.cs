using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : S_Metoda_amortyzacji
// Label  : S_Metoda_amortyzacji ->S_Metoda_amortyzacji<-
public class DataS_Metoda_amortyzacji
{
  private const string format_S_Metoda_amortyzacji = "XX";
  public string field_S_Metoda_amortyzacji = Language.ZeroStr("", "XX");
  public string[] range_S_Metoda_amortyzacji = { "L liniowa", "D degresywna", "LD degresywna w fazie liniowej", "S 100% umorzenia", "K", "P preferencyjna" };
  public bool isDirty_S_Metoda_amortyzacji = false;
  
  public virtual string FormatS_Metoda_amortyzacji {
    get { return format_S_Metoda_amortyzacji; }
  }
  
  public virtual string S_Metoda_amortyzacji {
    get { return field_S_Metoda_amortyzacji; }
    set { // set with event
      if (field_S_Metoda_amortyzacji != value.ZeroStr(format_S_Metoda_amortyzacji)) {
        field_S_Metoda_amortyzacji = value.ZeroStr(format_S_Metoda_amortyzacji);
        isDirty_S_Metoda_amortyzacji = true;
        if (eventUpdate_S_Metoda_amortyzacji!=null) eventUpdate_S_Metoda_amortyzacji(this,null);
      }
    }
  } // end of [S_Metoda_amortyzacji string]
  
  //Event
  public event EventHandler eventUpdate_S_Metoda_amortyzacji;
  
  public virtual void Reset() {
    field_S_Metoda_amortyzacji="".ZeroStr(format_S_Metoda_amortyzacji);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return S_Metoda_amortyzacji; },
      delegate(object val) { S_Metoda_amortyzacji=(string)val; },
      delegate(object val) { field_S_Metoda_amortyzacji=(string)val; },
      ()=>{ return isDirty_S_Metoda_amortyzacji; }
    );
  }
} // end of [class DataS_Metoda_amortyzacji]
}
