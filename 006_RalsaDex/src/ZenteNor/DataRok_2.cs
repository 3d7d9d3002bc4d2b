/*
 * Keeps one integer with change tracking. The Rok setter stores only values that differ from
 * field_Rok, sets isDirty_Rok and raises eventUpdate. Rok_String formats and parses through
 * Language with the "####" format and routes parsed numbers through the setter. Register hands a
 * FieldStack four delegates over the field.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataRok
    {
      const string format_Rok = "####";
      public int field_Rok;
      public bool isDirty_Rok;
      private EventHandler updateHandler_Rok;
      public virtual string FormatRok
      {
        get
        {
          return format_Rok;
        }
      }
      public virtual int Rok
      {
        get
        {
          return field_Rok;
        }
        set
        {
          if( field_Rok != value )
          {
            field_Rok = value;
            isDirty_Rok = true;
            if( updateHandler_Rok != null )
              updateHandler_Rok(this,null);
          }
        }
      }
      public virtual string Rok_String
      {
        get
        {
          return Language.Str(Rok,format_Rok);
        }
        set
        {
          // No range is passed to the parser, and the result goes through the tracked setter, so
          // the event fires only if the parsed number differs.
          Rok = Language.ValInt(value,format_Rok,null,0);
        }
      }
      public event EventHandler eventUpdate_Rok
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Rok += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Rok -= value;
        }
      }
      public virtual void Reset()
      {
        // Zero is also the field's default, so a reset instance holds the same number as a new
        // one, while the dirty flag keeps its value.
        this.field_Rok = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Rok;
        },
        delegate (object val)
        {
          Rok = (int)val;
        },
        delegate (object val)
        {
          field_Rok = (int)val;
        },
        delegate ()
        {
          return isDirty_Rok;
        }
        );
      }
    }
  }
}
