/*
 * Keeps one string normalised with ZeroStr and the format "XX", with a dirty flag, an update event
 * and a public array of three codes. It registers the value with FieldStack for access by name.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : S_Wsk_nalicz_amort_
// Label  : S_Wsk_nalicz_amort_ ->S_Wsk_nalicz_amort_<-
public class DataS_Wsk_nalicz_amort_
{
  private const string format_S_Wsk_nalicz_amort_ = "XX";
  public string field_S_Wsk_nalicz_amort_ = Language.ZeroStr("", "XX");
  /// <summary>
  /// Holds the codes U, UA and NN in a public, replaceable array.
  /// </summary>
  public string[] range_S_Wsk_nalicz_amort_ = { "U", "UA", "NN" };
  public bool isDirty_S_Wsk_nalicz_amort_ = false;
  
  public virtual string FormatS_Wsk_nalicz_amort_ {
    get { return format_S_Wsk_nalicz_amort_; }
  }
  
  public virtual string S_Wsk_nalicz_amort_ {
    get { return field_S_Wsk_nalicz_amort_; }
    set { // set with event
      // Assigning the same value again, or one that normalises to it, neither marks the field
      // dirty nor fires the event.
      if (field_S_Wsk_nalicz_amort_ != value.ZeroStr(format_S_Wsk_nalicz_amort_)) {
        field_S_Wsk_nalicz_amort_ = value.ZeroStr(format_S_Wsk_nalicz_amort_);
        isDirty_S_Wsk_nalicz_amort_ = true;
        if (eventUpdate_S_Wsk_nalicz_amort_!=null) eventUpdate_S_Wsk_nalicz_amort_(this,null);
      }
    }
  } // end of [S_Wsk_nalicz_amort_ string]
  
  //Event
  public event EventHandler eventUpdate_S_Wsk_nalicz_amort_;
  
  public virtual void Reset() {
    // Uses the same ZeroStr call as the initialiser, so the field returns to its starting value.
    field_S_Wsk_nalicz_amort_="".ZeroStr(format_S_Wsk_nalicz_amort_);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return S_Wsk_nalicz_amort_; },
      delegate(object val) { S_Wsk_nalicz_amort_=(string)val; },
      delegate(object val) { field_S_Wsk_nalicz_amort_=(string)val; },
      ()=>{ return isDirty_S_Wsk_nalicz_amort_; }
    );
  }
} // end of [class DataS_Wsk_nalicz_amort_]
}
