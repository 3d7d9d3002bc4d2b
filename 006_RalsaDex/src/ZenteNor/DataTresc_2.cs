using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    /// <summary>
    /// Text field with a thirty-character format, normalised on every assignment through the
    /// property.
    /// </summary>
    public class DataTresc_2
    {
      const string format_Tresc_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      public bool isDirty_Tresc_2;
      private EventHandler updateHandler_Tresc_2;
      public virtual string FormatTresc_2
      {
        get
        {
          return format_Tresc_2;
        }
      }
      public virtual string Tresc_2
      {
        get
        {
          return field_Tresc_2;
        }
        set
        {
          // Only a value that differs after normalisation sets the dirty flag and notifies
          // listeners.
          if( field_Tresc_2 != Language.ZeroStr(value,format_Tresc_2) )
          {
            field_Tresc_2 = Language.ZeroStr(value,format_Tresc_2);
            isDirty_Tresc_2 = true;
            if( updateHandler_Tresc_2 != null )
              updateHandler_Tresc_2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Tresc_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Tresc_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Tresc_2 -= value;
        }
      }
      public virtual void Reset()
      {
        // Reset writes the field directly, so listeners are not told and the dirty flag keeps its
        // value.
        this.field_Tresc_2 = Language.ZeroStr("",format_Tresc_2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Tresc_2;
        },
        delegate (object val)
        {
          Tresc_2 = (string)val;
        },
        delegate (object val)
        {
          // Raw write path: the value is stored unnormalised and nothing is flagged or raised.
          field_Tresc_2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Tresc_2;
        }
        );
      }
      /// <summary>
      /// Initial value equals the Reset value.
      /// </summary>
      public string field_Tresc_2 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    }
  }
}
