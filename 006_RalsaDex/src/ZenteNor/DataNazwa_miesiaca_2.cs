using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    /// <summary>
    /// Month name field with an eleven-character format, normalised through Language.ZeroStr on
    /// each set.
    /// </summary>
    public class DataNazwa_miesiaca_2
    {
      const string format_Nazwa_miesiaca_2 = "XXXXXXXXXXX";
      public bool isDirty_Nazwa_miesiaca_2;
      private EventHandler updateHandler_Nazwa_miesiaca_2;
      public virtual string FormatNazwa_miesiaca_2
      {
        get
        {
          return format_Nazwa_miesiaca_2;
        }
      }
      public virtual string Nazwa_miesiaca_2
      {
        get
        {
          return field_Nazwa_miesiaca_2;
        }
        set
        {
          // Equivalent inputs after normalisation leave the dirty flag and listeners untouched.
          if( field_Nazwa_miesiaca_2 != Language.ZeroStr(value,format_Nazwa_miesiaca_2) )
          {
            field_Nazwa_miesiaca_2 = Language.ZeroStr(value,format_Nazwa_miesiaca_2);
            isDirty_Nazwa_miesiaca_2 = true;
            if( updateHandler_Nazwa_miesiaca_2 != null )
              updateHandler_Nazwa_miesiaca_2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Nazwa_miesiaca_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nazwa_miesiaca_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nazwa_miesiaca_2 -= value;
        }
      }
      public virtual void Reset()
      {
        // Reset bypasses the property, so no event is raised and the dirty flag is unchanged.
        this.field_Nazwa_miesiaca_2 = Language.ZeroStr("",format_Nazwa_miesiaca_2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Nazwa_miesiaca_2;
        },
        delegate (object val)
        {
          Nazwa_miesiaca_2 = (string)val;
        },
        delegate (object val)
        {
          // Direct write path: unnormalised, unflagged and silent.
          field_Nazwa_miesiaca_2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Nazwa_miesiaca_2;
        }
        );
      }
      /// <summary>
      /// Initial value is the same normalised empty text that Reset sets.
      /// </summary>
      public string field_Nazwa_miesiaca_2 = Language.ZeroStr("","XXXXXXXXXXX");
      /// <summary>
      /// Thirteen entries, so index zero is the entry before January and indices one to twelve are
      /// the months; it lines up with the zero to twelve month range. The longest name has eleven
      /// characters, matching the format width.
      /// </summary>
      public string[] range_Nazwa_miesiaca_2 = new string[] {"B.otwarcia","styczeń","luty","marzec","kwiecień","maj","czerwiec","lipiec","sierpień","wrzesień","październik","listopad","grudzień"};
    }
  }
}
