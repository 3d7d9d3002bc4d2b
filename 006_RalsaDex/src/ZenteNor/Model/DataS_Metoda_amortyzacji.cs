/*
 * Holds one short text code with a dirty flag and a change event, exposed to FieldStack by name
 * through Register. Writes that change the code go through S_Metoda_amortyzacji.
 */
namespace ZenteNor.Model
{
    using System;
    using KMPRuntime.Lang;

public class DataS_Metoda_amortyzacji
{
     #region Constructor - Destructor

     public  DataS_Metoda_amortyzacji() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Metoda_amortyzacji
     {
          // Repeats the text of format_S_Metoda_amortyzacji as its own literal, so both must be
          // kept equal when either changes.
          get { return  "XX";}
     }

     public virtual string S_Metoda_amortyzacji
     {
          get { return  field_S_Metoda_amortyzacji; }
          set 
          {
               // The value is normalised with the two-character format before comparing and
               // storing. The setter does not consult range_S_Metoda_amortyzacji, so any string
               // is accepted.
               if (field_S_Metoda_amortyzacji!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Metoda_amortyzacji)) 
               { 
                    field_S_Metoda_amortyzacji=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Metoda_amortyzacji);
                    isDirty_S_Metoda_amortyzacji=true; 
                    if(eventUpdate_S_Metoda_amortyzacji!=null)
                    {
                         eventUpdate_S_Metoda_amortyzacji(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Metoda_amortyzacji;

     #endregion
     #region Data format constant
    private const string format_S_Metoda_amortyzacji= "XX";
     #endregion
     #region Data varrable
     /// <summary>
     /// Starts from the same normalised empty value that Reset restores, so a fresh instance and a
     /// reset instance hold equal fields.
     /// </summary>
     public string field_S_Metoda_amortyzacji=KMPRuntime.Lang.Language.ZeroStr("",format_S_Metoda_amortyzacji);
    public bool isDirty_S_Metoda_amortyzacji= false;

    /// <summary>
    /// Five strings, each starting with one or two capital letters; the last is the letters alone.
    /// </summary>
    public String[] range_S_Metoda_amortyzacji= new String[] {"L liniowa",
"D degresywna",
"LD degresywna w fazie liniowej",
"S 100% umorzenia",
"K"};
    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Restores the initial value only; isDirty_S_Metoda_amortyzacji stays as it was and no
          // event fires.
          field_S_Metoda_amortyzacji=KMPRuntime.Lang.Language.ZeroStr("",format_S_Metoda_amortyzacji);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Metoda_amortyzacji;
             }, 
             delegate(object val)
             {
                  // Casting a val that is not a string throws InvalidCastException.
                  S_Metoda_amortyzacji = (String)val;
             }, 
             delegate(object val)
             {
                  // Stores val as given, skipping the ZeroStr normalisation, the dirty mark and
                  // the event.
                  field_S_Metoda_amortyzacji = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Metoda_amortyzacji;
             });
    }
      #endregion
}
}
