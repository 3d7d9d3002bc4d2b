/*
 * Holds a six-character value under the "UUUUUU" mask; the property normalizes each write with
 * ZeroStr, flags it dirty and fires the update event on a change, and Register exposes it to a
 * FieldStack.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nr_VAT_1
// Label  : Nr VAT ->Nr VAT<-
public class DataNr_VAT_1
{
  private const string format_Nr_VAT_1 = "UUUUUU";
  public string field_Nr_VAT_1 = Language.ZeroStr("", "UUUUUU");
  public bool isDirty_Nr_VAT_1 = false;
  
  public virtual string FormatNr_VAT_1 {
    get { return format_Nr_VAT_1; }
  }
  
  public virtual string Nr_VAT_1 {
    get { return field_Nr_VAT_1; }
    set { // set with event
      // Normalizing before comparing means two inputs that ZeroStr maps to the same text count as
      // no change.
      if (field_Nr_VAT_1 != value.ZeroStr(format_Nr_VAT_1)) {
        field_Nr_VAT_1 = value.ZeroStr(format_Nr_VAT_1);
        isDirty_Nr_VAT_1 = true;
        if (eventUpdate_Nr_VAT_1!=null) eventUpdate_Nr_VAT_1(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nr_VAT_1;
  
  public virtual void Reset() {
    // Bypasses the property, so subscribers are not told about the reset and isDirty keeps its
    // value.
    field_Nr_VAT_1="".ZeroStr(format_Nr_VAT_1);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nr_VAT_1; },
      delegate(object val) { Nr_VAT_1=(string)val; },
      delegate(object val) { field_Nr_VAT_1=(string)val; },
      ()=>{ return isDirty_Nr_VAT_1; }
    );
  }
} // end of [class DataNr_VAT_1]
}
