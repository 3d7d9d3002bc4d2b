/*
 * Wraps one string value with its format U, a dirty flag and a change event, and registers it in a
 * FieldStack under a name chosen by the caller, with no table name.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : EkrPrnPlikView
// Label  : EkrPrnPlikView ->EkrPrnPlikView<-
public class DataEkrPrnPlikView
{
  private const string format_EkrPrnPlikView = "U";
  public string field_EkrPrnPlikView = Language.ZeroStr("", "U");
  public bool isDirty_EkrPrnPlikView = false;
  
  public virtual string FormatEkrPrnPlikView {
    get { return format_EkrPrnPlikView; }
  }
  
  public virtual string EkrPrnPlikView {
    get { return field_EkrPrnPlikView; }
    set { // set with event
      // Comparison and assignment both use the normalized value, so setting text that normalizes
      // to the current value marks nothing and raises no event.
      if (field_EkrPrnPlikView != value.ZeroStr(format_EkrPrnPlikView)) {
        field_EkrPrnPlikView = value.ZeroStr(format_EkrPrnPlikView);
        isDirty_EkrPrnPlikView = true;
        if (eventUpdate_EkrPrnPlikView!=null) eventUpdate_EkrPrnPlikView(this,null);
      }
    }
  } // end of [EkrPrnPlikView string]
  
  //Event
  public event EventHandler eventUpdate_EkrPrnPlikView;
  
  public virtual void Reset() {
    field_EkrPrnPlikView="".ZeroStr(format_EkrPrnPlikView);
  }
  
  /// <summary>
  /// The third delegate writes the field without ZeroStr, so a value stored through it skips the
  /// normalization the property setter applies and leaves the dirty flag unchanged.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return EkrPrnPlikView; },
      delegate(object val) { EkrPrnPlikView=(string)val; },
      delegate(object val) { field_EkrPrnPlikView=(string)val; },
      ()=>{ return isDirty_EkrPrnPlikView; }
    );
  }
} // end of [class DataEkrPrnPlikView]
}
