/*
 * Holds a ten-character value under the "UUUUUUUUUU" mask with a dirty flag and update event; the
 * property normalizes writes through ZeroStr, and Register lets a FieldStack read, write,
 * raw-write and check the dirty state.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Operator
// Label  : Operator wprowadził ->Wprowadzono przez<-
public class DataOperator
{
  private const string format_Operator = "UUUUUUUUUU";
  /// <summary>
  /// Initial value equals what Reset later writes, the empty string passed through ZeroStr with the
  /// same mask.
  /// </summary>
  public string field_Operator = Language.ZeroStr("", "UUUUUUUUUU");
  public bool isDirty_Operator = false;
  
  public virtual string FormatOperator {
    get { return format_Operator; }
  }
  
  public virtual string Operator {
    get { return field_Operator; }
    set { // set with event
      if (field_Operator != value.ZeroStr(format_Operator)) {
        field_Operator = value.ZeroStr(format_Operator);
        isDirty_Operator = true;
        if (eventUpdate_Operator!=null) eventUpdate_Operator(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Operator;
  
  public virtual void Reset() {
    // Direct field write: no event, and isDirty stays set if an earlier write set it.
    field_Operator="".ZeroStr(format_Operator);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The second delegate goes through the property and so normalizes and notifies; the third
    // writes the field unchanged.
    reflect.Register(name, null, typeof(string),
      ()=>{ return Operator; },
      delegate(object val) { Operator=(string)val; },
      delegate(object val) { field_Operator=(string)val; },
      ()=>{ return isDirty_Operator; }
    );
  }
} // end of [class DataOperator]
}
