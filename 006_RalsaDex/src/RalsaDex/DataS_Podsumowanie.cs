/*
 * Holds one decimal amount, S_Podsumowanie, with change tracking. The setter rounds input to two
 * decimals with Numbers.Round, stores it only on a difference, sets the dirty flag and raises
 * eventUpdate_S_Podsumowanie. S_Podsumowanie_String formats and parses the amount with the format
 * constant.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : S_Podsumowanie
// Label  : S_Podsumowanie ->S_Podsumowanie<-
public class DataS_Podsumowanie
{
  private const string format_S_Podsumowanie = "N############.##C";
  public decimal field_S_Podsumowanie = 0M;
  public bool isDirty_S_Podsumowanie = false;
  
  public virtual string FormatS_Podsumowanie {
    get { return format_S_Podsumowanie; }
  }
  
  public virtual decimal S_Podsumowanie {
    get { return field_S_Podsumowanie; }
    set { // set with event
      if (field_S_Podsumowanie != Numbers.Round(value, 2)) {
        field_S_Podsumowanie = Numbers.Round(value, 2);
        isDirty_S_Podsumowanie = true;
        if (eventUpdate_S_Podsumowanie!=null) eventUpdate_S_Podsumowanie(this,null);
      }
    }
  } // end of [S_Podsumowanie decimal]
  
  public virtual string S_Podsumowanie_String {
    get { return Language.Str(S_Podsumowanie, format_S_Podsumowanie); }
    // The parsed amount goes through the decimal setter, so it is rounded and change-checked like
    // a direct assignment.
    set { S_Podsumowanie = Language.ValDec(value, format_S_Podsumowanie, 0M); }
  }
  //Event
  public event EventHandler eventUpdate_S_Podsumowanie;
  
  public virtual void Reset() {
    // The raw field write skips rounding, the event and the dirty flag.
    field_S_Podsumowanie=0M;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(decimal),
      ()=>{ return S_Podsumowanie; },
      delegate(object val) { S_Podsumowanie=(decimal)val; },
      delegate(object val) { field_S_Podsumowanie=(decimal)val; },
      ()=>{ return isDirty_S_Podsumowanie; }
    );
  }
} // end of [class DataS_Podsumowanie]
}
