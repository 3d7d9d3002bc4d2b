/*
 * Holds one string value normalized through ZeroStr with the two-character "UA" mask, plus a dirty
 * flag and an update event; Register hands a FieldStack delegates to read it, write it through the
 * property or write it raw, and query the flag.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nal_Zob__1
// Label  : N/Z ->Nal/Zob.<-
public class DataNal_Zob__1
{
  private const string format_Nal_Zob__1 = "UA";
  public string[] range_Nal_Zob__1 = new string[] {"Należność","Zobowiązanie",""};
  public string field_Nal_Zob__1 = Language.ZeroStr("", "UA");
  public bool isDirty_Nal_Zob__1 = false;
  
  public virtual string FormatNal_Zob__1 {
    get { return format_Nal_Zob__1; }
  }
  
  public virtual string Nal_Zob__1 {
    get { return field_Nal_Zob__1; }
    set { // set with event
      // Compares the stored text with the normalized input, so a write that normalizes to the
      // current value changes nothing and raises no event.
      if (field_Nal_Zob__1 != value.ZeroStr(format_Nal_Zob__1)) {
        field_Nal_Zob__1 = value.ZeroStr(format_Nal_Zob__1);
        isDirty_Nal_Zob__1 = true;
        if (eventUpdate_Nal_Zob__1!=null) eventUpdate_Nal_Zob__1(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nal_Zob__1;
  
  public virtual void Reset() {
    // Writes the field directly, so the dirty flag and the event are left as they were.
    field_Nal_Zob__1="".ZeroStr(format_Nal_Zob__1);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nal_Zob__1; },
      delegate(object val) { Nal_Zob__1=(string)val; },
      delegate(object val) { field_Nal_Zob__1=(string)val; },
      ()=>{ return isDirty_Nal_Zob__1; }
    );
  }
} // end of [class DataNal_Zob__1]
}
