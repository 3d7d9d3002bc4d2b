/*
 * Holds one decimal amount, Obroty, with change tracking. The setter rounds each input to two
 * decimals with Numbers.Round and compares the rounded value with the stored one. Only a
 * difference is stored, marked dirty and announced through eventUpdate_Obroty. Obroty_String
 * formats and parses the amount with the format constant.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Obroty
// Label  : Obroty ->Obroty<-
public class DataObroty
{
  private const string format_Obroty = "N################.##C";
  public decimal field_Obroty = 0M;
  public bool isDirty_Obroty = false;
  
  public virtual string FormatObroty {
    get { return format_Obroty; }
  }
  
  public virtual decimal Obroty {
    get { return field_Obroty; }
    set { // set with event
      // With 12.34 stored, assigning 12.3449 rounds to 12.34 and changes nothing. Assigning
      // 12.3501 stores 12.35 and fires the event.
      if (field_Obroty != Numbers.Round(value, 2)) {
        field_Obroty = Numbers.Round(value, 2);
        isDirty_Obroty = true;
        if (eventUpdate_Obroty!=null) eventUpdate_Obroty(this,null);
      }
    }
  } // end of [Obroty decimal]
  
  public virtual string Obroty_String {
    get { return Language.Str(Obroty, format_Obroty); }
    set { Obroty = Language.ValDec(value, format_Obroty, 0M); }
  }
  //Event
  public event EventHandler eventUpdate_Obroty;
  
  public virtual void Reset() {
    field_Obroty=0M;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(decimal),
      ()=>{ return Obroty; },
      delegate(object val) { Obroty=(decimal)val; },
      delegate(object val) { field_Obroty=(decimal)val; },
      ()=>{ return isDirty_Obroty; }
    );
  }
} // end of [class DataObroty]
}
