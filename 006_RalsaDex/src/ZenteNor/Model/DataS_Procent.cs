/*
 * Holds one decimal behind the S_Procent property, whose setter rounds each value to two places
 * with Numbers.Round and stores it, sets isDirty_S_Procent and raises eventUpdate_S_Procent only
 * when the rounded value differs from the stored one. S_Procent_String reads and writes the same
 * value as text through the "###.##" format. Register exposes the getter, setter, a direct field
 * write and the dirty flag to a FieldStack.
 */
namespace ZenteNor.Model
{
    using System;
    using KMPRuntime.Lang;

public class DataS_Procent
{
     #region Constructor - Destructor

     public  DataS_Procent() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Procent
     {
          get { return  "###.##";}
     }

     public virtual decimal S_Procent
     {
          get { return  field_S_Procent; }
          set 
          {
               // With 5.5 stored, assigning 5.501 rounds to 5.50, which equals 5.5, so nothing
               // changes and no event fires.
               if (field_S_Procent!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    field_S_Procent=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Procent=true; 
                    if(eventUpdate_S_Procent!=null)
                    {
                         eventUpdate_S_Procent(this, null);
                    }
               } 
          }
     }

     public virtual string S_Procent_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Procent,format_S_Procent);}
          // Parsed text goes through the S_Procent setter, so it gets the same rounding, dirty
          // flag and event.
          set { S_Procent= KMPRuntime.Lang.Language.ValDec(value,format_S_Procent); }
     }
     public event  System.EventHandler eventUpdate_S_Procent;

     #endregion
     #region Data format constant
    private const string format_S_Procent= "###.##";
     #endregion
     #region Data varrable
     public decimal field_S_Procent=0;
    public bool isDirty_S_Procent= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Direct write, so the dirty flag is left as it is and no event fires.
          field_S_Procent=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Procent;
             }, 
             delegate(object val)
             {
                  S_Procent = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // Skips rounding, the dirty flag and the event.
                  field_S_Procent = (Decimal)val;
             }, 
             delegate()
             {
                  return isDirty_S_Procent;
             });
    }
      #endregion
}
}
