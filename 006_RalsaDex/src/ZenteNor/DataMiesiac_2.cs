using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    /// <summary>
    /// Month number field with a two-digit format and a range applied when text is parsed.
    /// </summary>
    public class DataMiesiac_2
    {
      const string format_Miesiac_2 = "##";
      public int field_Miesiac_2;
      public bool isDirty_Miesiac_2;
      private EventHandler updateHandler_Miesiac_2;
      public virtual string FormatMiesiac_2
      {
        get
        {
          return format_Miesiac_2;
        }
      }
      public virtual int Miesiac_2
      {
        get
        {
          return field_Miesiac_2;
        }
        set
        {
          // The dirty flag and event only follow a real change of the number.
          if( field_Miesiac_2 != value )
          {
            field_Miesiac_2 = value;
            isDirty_Miesiac_2 = true;
            if( updateHandler_Miesiac_2 != null )
              updateHandler_Miesiac_2(this,null);
          }
        }
      }
      public virtual string Miesiac_2_String
      {
        get
        {
          return Language.Str(Miesiac_2,format_Miesiac_2);
        }
        set
        {
          // Only this text path passes the range list to the parser; the integer property itself
          // accepts any value.
          Miesiac_2 = Language.ValInt(value,format_Miesiac_2,range_Miesiac_2,0);
        }
      }
      public event EventHandler eventUpdate_Miesiac_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Miesiac_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Miesiac_2 -= value;
        }
      }
      public virtual void Reset()
      {
        // Reset writes zero directly, without flagging or notifying.
        this.field_Miesiac_2 = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Miesiac_2;
        },
        delegate (object val)
        {
          Miesiac_2 = (int)val;
        },
        delegate (object val)
        {
          // Raw write: no range check, dirty flag or event.
          field_Miesiac_2 = (int)val;
        },
        delegate ()
        {
          return isDirty_Miesiac_2;
        }
        );
      }
      /// <summary>
      /// Range given to the parser when text is set: zero through twelve.
      /// </summary>
      public string[] range_Miesiac_2 = new string[] {"0-12"};
    }
  }
}
