/*
 * Holds one string normalised through ZeroStr with the format "X", with a dirty flag and an update
 * event raised by the property setter. It also carries range_S_Amort_podat_bilan_, a list of three
 * codes kept beside the value.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : S_Amort_podat_bilan_
// Label  : S_Amort_podat_bilan_ ->S_Amort_podat_bilan_<-
public class DataS_Amort_podat_bilan_
{
  private const string format_S_Amort_podat_bilan_ = "X";
  public string field_S_Amort_podat_bilan_ = Language.ZeroStr("", "X");
  /// <summary>
  /// Public array of the three codes P, B and O; because it is a public field, callers may read,
  /// change or replace it.
  /// </summary>
  public string[] range_S_Amort_podat_bilan_ = { "P", "B", "O" };
  public bool isDirty_S_Amort_podat_bilan_ = false;
  
  public virtual string FormatS_Amort_podat_bilan_ {
    get { return format_S_Amort_podat_bilan_; }
  }
  
  public virtual string S_Amort_podat_bilan_ {
    get { return field_S_Amort_podat_bilan_; }
    set { // set with event
      if (field_S_Amort_podat_bilan_ != value.ZeroStr(format_S_Amort_podat_bilan_)) {
        field_S_Amort_podat_bilan_ = value.ZeroStr(format_S_Amort_podat_bilan_);
        isDirty_S_Amort_podat_bilan_ = true;
        // The event fires only after both the field and the dirty flag hold the new state.
        if (eventUpdate_S_Amort_podat_bilan_!=null) eventUpdate_S_Amort_podat_bilan_(this,null);
      }
    }
  } // end of [S_Amort_podat_bilan_ string]
  
  //Event
  public event EventHandler eventUpdate_S_Amort_podat_bilan_;
  
  public virtual void Reset() {
    field_S_Amort_podat_bilan_="".ZeroStr(format_S_Amort_podat_bilan_);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // Registered as typeof(string) with null as the second argument, like the other single-value
    // holders.
    reflect.Register(name, null, typeof(string),
      ()=>{ return S_Amort_podat_bilan_; },
      delegate(object val) { S_Amort_podat_bilan_=(string)val; },
      delegate(object val) { field_S_Amort_podat_bilan_=(string)val; },
      ()=>{ return isDirty_S_Amort_podat_bilan_; }
    );
  }
} // end of [class DataS_Amort_podat_bilan_]
}
