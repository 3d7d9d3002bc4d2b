/*
 * Holds one integer, POLE_Dodat_DekVat, with change tracking and a text form. The int setter
 * stores only a differing value, then sets isDirty_POLE_Dodat_DekVat and raises
 * eventUpdate_POLE_Dodat_DekVat. POLE_Dodat_DekVat_String converts through Language.Str and
 * Language.ValInt with the ten-character format constant.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : POLE_Dodat_DekVat
// Label  : POLE_Dodat_DekVat ->POLE_Dodat_DekVat<-
public class DataPOLE_Dodat_DekVat
{
  private const string format_POLE_Dodat_DekVat = "##########";
  public int field_POLE_Dodat_DekVat = 0;
  public bool isDirty_POLE_Dodat_DekVat = false;
  
  public virtual string FormatPOLE_Dodat_DekVat {
    get { return format_POLE_Dodat_DekVat; }
  }
  
  public virtual int POLE_Dodat_DekVat {
    get { return field_POLE_Dodat_DekVat; }
    set { // set with event
      if (field_POLE_Dodat_DekVat != value) {
        field_POLE_Dodat_DekVat = value;
        isDirty_POLE_Dodat_DekVat = true;
        if (eventUpdate_POLE_Dodat_DekVat!=null) eventUpdate_POLE_Dodat_DekVat(this,null);
      }
    }
  } // end of [POLE_Dodat_DekVat int]
  
  public virtual string POLE_Dodat_DekVat_String {
    get { return Language.Str(POLE_Dodat_DekVat, format_POLE_Dodat_DekVat); }
    set { POLE_Dodat_DekVat = Language.ValInt(value, format_POLE_Dodat_DekVat); }
  }
  //Event
  public event EventHandler eventUpdate_POLE_Dodat_DekVat;
  
  public virtual void Reset() {
    // Reset puts 0 in the field without using the setter. Listeners are not told, and the dirty
    // flag keeps its current value.
    field_POLE_Dodat_DekVat=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return POLE_Dodat_DekVat; },
      delegate(object val) { POLE_Dodat_DekVat=(int)val; },
      delegate(object val) { field_POLE_Dodat_DekVat=(int)val; },
      ()=>{ return isDirty_POLE_Dodat_DekVat; }
    );
  }
} // end of [class DataPOLE_Dodat_DekVat]
}
