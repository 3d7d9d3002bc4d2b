/*
 * Wraps one text value under a 15-character mask with a dirty flag and update event; Register
 * gives a FieldStack a getter, a notifying setter, a silent raw setter and a dirty query.
 */
using System;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Nr_dokumentu_1
// Label  : Nr dokumentu ->Nr_dok<-
public class DataNr_dokumentu_1
{
  private const string format_Nr_dokumentu_1 = "XXXXXXXXXXXXXXX";
  /// <summary>
  /// Initialized with the same ZeroStr call that Reset applies to an empty string.
  /// </summary>
  public string field_Nr_dokumentu_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXX");
  public bool isDirty_Nr_dokumentu_1 = false;
  
  public virtual string FormatNr_dokumentu_1 {
    get { return format_Nr_dokumentu_1; }
  }
  
  public virtual string Nr_dokumentu_1 {
    get { return field_Nr_dokumentu_1; }
    set { // set with event
      if (field_Nr_dokumentu_1 != value.ZeroStr(format_Nr_dokumentu_1)) {
        field_Nr_dokumentu_1 = value.ZeroStr(format_Nr_dokumentu_1);
        isDirty_Nr_dokumentu_1 = true;
        // Raised with this object as sender and null args, after the new value is already stored.
        if (eventUpdate_Nr_dokumentu_1!=null) eventUpdate_Nr_dokumentu_1(this,null);
      }
    }
  }
  //Event
  public event EventHandler eventUpdate_Nr_dokumentu_1;
  
  public virtual void Reset() {
    field_Nr_dokumentu_1="".ZeroStr(format_Nr_dokumentu_1);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    // The raw setter casts and stores the object as is, so values loaded through it skip ZeroStr
    // and leave isDirty untouched.
    reflect.Register(name, null, typeof(string),
      ()=>{ return Nr_dokumentu_1; },
      delegate(object val) { Nr_dokumentu_1=(string)val; },
      delegate(object val) { field_Nr_dokumentu_1=(string)val; },
      ()=>{ return isDirty_Nr_dokumentu_1; }
    );
  }
} // end of [class DataNr_dokumentu_1]
}
