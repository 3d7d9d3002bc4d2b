using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Operator_1
// Label  : Operator wprowadził ->Wprowadzono przez<-
public class DataOperator_1
{
  /// <summary>
  /// The setter and Reset both apply this format to every value stored here.
  /// </summary>
  private const string format_Operator_1 = "UUUUUUUUUU";
  public string field_Operator_1 = Language.ZeroStr("", "UUUUUUUUUU");
  public bool isDirty_Operator_1 = false;
  
  public virtual string FormatOperator_1 {
    get { return format_Operator_1; }
  }
  
  public virtual string Operator_1 {
    get { return field_Operator_1; }
    set { // set with event
      // Compares the formatted value, so an assignment equal to the current value once formatted
      // raises no event or dirty mark.
      if (field_Operator_1 != value.ZeroStr(format_Operator_1)) {
        field_Operator_1 = value.ZeroStr(format_Operator_1);
        isDirty_Operator_1 = true;
        if (eventUpdate_Operator_1!=null) eventUpdate_Operator_1(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Operator_1;
  
  /// <summary>
  /// Leaves the dirty flag as it is and raises no event.
  /// </summary>
  public virtual void Reset() {
    field_Operator_1="".ZeroStr(format_Operator_1);
  }
  
  /// <summary>
  /// The third delegate writes the field directly, skipping formatting, the dirty flag and the
  /// event.
  /// </summary>
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Operator_1; },
      delegate(object val) { Operator_1=(string)val; },
      delegate(object val) { field_Operator_1=(string)val; },
      ()=>{ return isDirty_Operator_1; }
    );
  }
} // end of [class DataOperator_1]
}
