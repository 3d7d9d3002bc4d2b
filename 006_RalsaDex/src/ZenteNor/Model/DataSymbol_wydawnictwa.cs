/*
 * Wraps one string normalised through ZeroStr with the format "UUUUUUUUU". The property setter
 * stores only real changes and then marks the value dirty and raises
 * eventUpdate_Symbol_wydawnictwa; Register exposes the value to FieldStack.
 */
using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Symbol_wydawnictwa
// Label  : Symbol_wydawnictwa ->Symbol_wydawnictwa<-
public class DataSymbol_wydawnictwa
{
  private const string format_Symbol_wydawnictwa = "UUUUUUUUU";
  public string field_Symbol_wydawnictwa = Language.ZeroStr("", "UUUUUUUUU");
  /// <summary>
  /// Set only by the property setter; Reset and the raw FieldStack writer leave it as it is.
  /// </summary>
  public bool isDirty_Symbol_wydawnictwa = false;
  
  public virtual string FormatSymbol_wydawnictwa {
    get { return format_Symbol_wydawnictwa; }
  }
  
  public virtual string Symbol_wydawnictwa {
    get { return field_Symbol_wydawnictwa; }
    set { // set with event
      if (field_Symbol_wydawnictwa != value.ZeroStr(format_Symbol_wydawnictwa)) {
        field_Symbol_wydawnictwa = value.ZeroStr(format_Symbol_wydawnictwa);
        isDirty_Symbol_wydawnictwa = true;
        if (eventUpdate_Symbol_wydawnictwa!=null) eventUpdate_Symbol_wydawnictwa(this,null);
      }
    }
  } // end of [Symbol_wydawnictwa string]
  
  //Event
  public event EventHandler eventUpdate_Symbol_wydawnictwa;
  
  public virtual void Reset() {
    field_Symbol_wydawnictwa="".ZeroStr(format_Symbol_wydawnictwa);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The getter and the notifying setter go through the property, while the third delegate writes
    // field_Symbol_wydawnictwa directly, bypassing normalising, the flag and the event.
    reflect.Register(name, null, typeof(string),
      ()=>{ return Symbol_wydawnictwa; },
      delegate(object val) { Symbol_wydawnictwa=(string)val; },
      delegate(object val) { field_Symbol_wydawnictwa=(string)val; },
      ()=>{ return isDirty_Symbol_wydawnictwa; }
    );
  }
} // end of [class DataSymbol_wydawnictwa]
}
