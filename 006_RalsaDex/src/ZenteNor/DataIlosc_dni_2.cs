/*
 * Keeps one integer with change tracking and a text view of it. The Ilosc_dni_2 setter stores a
 * value only when it differs from the field, then sets isDirty_Ilosc_dni_2 and raises eventUpdate.
 * Ilosc_dni_2_String formats and parses through Language with "##" and sends parsed numbers back
 * through that setter. Register hands a FieldStack read, tracked-write, raw-write and dirty-query
 * delegates.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataIlosc_dni_2
    {
      const string format_Ilosc_dni_2 = "##";
      public int field_Ilosc_dni_2;
      public bool isDirty_Ilosc_dni_2;
      private EventHandler updateHandler_Ilosc_dni_2;
      public virtual string FormatIlosc_dni_2
      {
        get
        {
          return format_Ilosc_dni_2;
        }
      }
      public virtual int Ilosc_dni_2
      {
        get
        {
          return field_Ilosc_dni_2;
        }
        set
        {
          // Example: with 5 stored, assigning 5 does nothing; assigning 7 stores 7, sets the flag
          // and calls each handler with this and a null EventArgs, so handlers must not read the
          // args.
          if( field_Ilosc_dni_2 != value )
          {
            field_Ilosc_dni_2 = value;
            isDirty_Ilosc_dni_2 = true;
            if( updateHandler_Ilosc_dni_2 != null )
              updateHandler_Ilosc_dni_2(this,null);
          }
        }
      }
      public virtual string Ilosc_dni_2_String
      {
        get
        {
          return Language.Str(Ilosc_dni_2,format_Ilosc_dni_2);
        }
        set
        {
          Ilosc_dni_2 = Language.ValInt(value,format_Ilosc_dni_2,null,0);
        }
      }
      public event EventHandler eventUpdate_Ilosc_dni_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Ilosc_dni_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Ilosc_dni_2 -= value;
        }
      }
      public virtual void Reset()
      {
        this.field_Ilosc_dni_2 = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Ilosc_dni_2;
        },
        delegate (object val)
        {
          Ilosc_dni_2 = (int)val;
        },
        delegate (object val)
        {
          field_Ilosc_dni_2 = (int)val;
        },
        delegate ()
        {
          return isDirty_Ilosc_dni_2;
        }
        );
      }
    }
  }
}
