using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : Data
// Label  : Data ->Data<-
public class DataData
{
  private const string format_Data = "DD/MM/YYYY";
  public DateTime field_Data = Dates.InitialDate;
  public bool isDirty_Data = false;
  
  public virtual string FormatData {
    get { return format_Data; }
  }
  
  public virtual DateTime Data {
    get { return field_Data; }
    set { // set with event
      if (field_Data != value) {
        field_Data = value;
        isDirty_Data = true;
        if (eventUpdate_Data!=null) eventUpdate_Data(this,null);
      }
    }
  } // end of [Data DateTime]
  
  public virtual string Data_String {
    get { return Language.Str(Data, format_Data); }
    set { Data = Language.DVal(value, format_Data); }
  }
  //Event
  public event EventHandler eventUpdate_Data;
  
  public virtual void Reset() {
    field_Data=Dates.InitialDate;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(DateTime),
      ()=>{ return Data; },
      delegate(object val) { Data=(DateTime)val; },
      delegate(object val) { field_Data=(DateTime)val; },
      ()=>{ return isDirty_Data; }
    );
  }
} // end of [class DataData]
}
