/*
 * Holds one decimal amount kept to two decimal places, with a dirty flag and a change event;
 * FieldStack reads and writes it by name through Register.
 */
namespace ZenteNor.Model
{
    using System;
    using KMPRuntime.Lang;

public class DataS_Kwota
{
     #region Constructor - Destructor

     public  DataS_Kwota() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kwota
     {
          // Same text as format_S_Kwota, which S_Kwota_String uses. The two are separate copies,
          // so a change to one must be made to both.
          get { return  "N#########.##C";}
     }

     public virtual decimal S_Kwota
     {
          get { return  field_S_Kwota; }
          set 
          {
               // Rounds before comparing. With 12.34 held, setting 12.344 rounds to 12.34, matches
               // the held value and raises nothing.
               if (field_S_Kwota!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    field_S_Kwota=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Kwota=true; 
                    if(eventUpdate_S_Kwota!=null)
                    {
                         eventUpdate_S_Kwota(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kwota_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kwota,format_S_Kwota);}
          // Parses with ValDec using format_S_Kwota and then goes through the property, so the
          // parsed amount is rounded to 2 decimals.
          set { S_Kwota= KMPRuntime.Lang.Language.ValDec(value,format_S_Kwota); }
     }
     public event  System.EventHandler eventUpdate_S_Kwota;

     #endregion
     #region Data format constant
    private const string format_S_Kwota= "N#########.##C";
     #endregion
     #region Data varrable
     public decimal field_S_Kwota=0;
    /// <summary>
    /// Set by the property on a change and read by Register's fourth delegate; this class never
    /// clears it.
    /// </summary>
    public bool isDirty_S_Kwota= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Zeroes the amount only; isDirty_S_Kwota and the listeners are left alone.
          field_S_Kwota=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Kwota;
             }, 
             delegate(object val)
             {
                  S_Kwota = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // Stores val as given, without the rounding, dirty mark or event of the
                  // property.
                  field_S_Kwota = (Decimal)val;
             }, 
             delegate()
             {
                     return isDirty_S_Kwota;
             });
    }
      #endregion
}
}
