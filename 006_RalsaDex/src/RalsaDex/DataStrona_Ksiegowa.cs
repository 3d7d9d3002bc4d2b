/*
 * Holds one text value, Strona_Ksiegowa, whose format constant is "UA". It also has a public list
 * of listed codes. The setter normalizes input with ZeroStr, stores only a differing result, then
 * sets the dirty flag and raises eventUpdate_Strona_Ksiegowa. Register shares the value with a
 * FieldStack by name.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Strona_Ksiegowa
// Label  : Strona_Ksiegowa ->Strona_Ksiegowa<-
public class DataStrona_Ksiegowa
{
  private const string format_Strona_Ksiegowa = "UA";
  public string field_Strona_Ksiegowa = Language.ZeroStr("", "UA");
  /// <summary>
  /// The listed codes are "W" and "M". The setter stores any normalized text without looking at
  /// this array.
  /// </summary>
  public string[] range_Strona_Ksiegowa = { "W", "M" };
  public bool isDirty_Strona_Ksiegowa = false;
  
  public virtual string FormatStrona_Ksiegowa {
    get { return format_Strona_Ksiegowa; }
  }
  
  public virtual string Strona_Ksiegowa {
    get { return field_Strona_Ksiegowa; }
    set { // set with event
      if (field_Strona_Ksiegowa != value.ZeroStr(format_Strona_Ksiegowa)) {
        field_Strona_Ksiegowa = value.ZeroStr(format_Strona_Ksiegowa);
        isDirty_Strona_Ksiegowa = true;
        if (eventUpdate_Strona_Ksiegowa!=null) eventUpdate_Strona_Ksiegowa(this,null);
      }
    }
  } // end of [Strona_Ksiegowa string]
  
  //Event
  public event EventHandler eventUpdate_Strona_Ksiegowa;
  
  public virtual void Reset() {
    field_Strona_Ksiegowa="".ZeroStr(format_Strona_Ksiegowa);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Strona_Ksiegowa; },
      delegate(object val) { Strona_Ksiegowa=(string)val; },
      delegate(object val) { field_Strona_Ksiegowa=(string)val; },
      ()=>{ return isDirty_Strona_Ksiegowa; }
    );
  }
} // end of [class DataStrona_Ksiegowa]
}
