using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    /// <summary>
    /// Year field with a four-digit display format, a text view, a dirty flag and a change event.
    /// </summary>
    public class DataRok_2
    {
      const string format_Rok_2 = "####";
      public int field_Rok_2;
      public bool isDirty_Rok_2;
      private EventHandler updateHandler_Rok_2;
      public virtual string FormatRok_2
      {
        get
        {
          return format_Rok_2;
        }
      }
      public virtual int Rok_2
      {
        get
        {
          return field_Rok_2;
        }
        set
        {
          // Unchanged values do not mark the field dirty or notify.
          if( field_Rok_2 != value )
          {
            field_Rok_2 = value;
            isDirty_Rok_2 = true;
            if( updateHandler_Rok_2 != null )
              updateHandler_Rok_2(this,null);
          }
        }
      }
      public virtual string Rok_2_String
      {
        get
        {
          return Language.Str(Rok_2,format_Rok_2);
        }
        set
        {
          // Parses with no range list, so any value the parser accepts is stored through the
          // property.
          Rok_2 = Language.ValInt(value,format_Rok_2,null,0);
        }
      }
      public event EventHandler eventUpdate_Rok_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Rok_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Rok_2 -= value;
        }
      }
      public virtual void Reset()
      {
        // Reset writes zero directly, so the dirty flag and listeners are not touched.
        this.field_Rok_2 = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Rok_2;
        },
        delegate (object val)
        {
          Rok_2 = (int)val;
        },
        delegate (object val)
        {
          // Direct write that bypasses change tracking.
          field_Rok_2 = (int)val;
        },
        delegate ()
        {
          return isDirty_Rok_2;
        }
        );
      }
    }
  }
}
