/*
 * Keeps one string value with change tracking under the two-character "UU" format. The Symb_pary_2
 * setter runs its input through Language.ZeroStr and, only when the result differs from the field,
 * stores it, sets isDirty_Symb_pary_2 and raises eventUpdate. Register exposes the field to a
 * FieldStack, and Reset restores the initial value.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataSymb_pary_2
    {
      const string format_Symb_pary_2 = "UU";
      public bool isDirty_Symb_pary_2;
      private EventHandler updateHandler_Symb_pary_2;
      public virtual string FormatSymb_pary_2
      {
        get
        {
          return format_Symb_pary_2;
        }
      }
      public virtual string Symb_pary_2
      {
        get
        {
          return field_Symb_pary_2;
        }
        set
        {
          // ZeroStr runs twice with the same arguments, once to compare and once to store.
          if( field_Symb_pary_2 != Language.ZeroStr(value,format_Symb_pary_2) )
          {
            field_Symb_pary_2 = Language.ZeroStr(value,format_Symb_pary_2);
            isDirty_Symb_pary_2 = true;
            if( updateHandler_Symb_pary_2 != null )
              updateHandler_Symb_pary_2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Symb_pary_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Symb_pary_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Symb_pary_2 -= value;
        }
      }
      public virtual void Reset()
      {
        this.field_Symb_pary_2 = Language.ZeroStr("",format_Symb_pary_2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Symb_pary_2;
        },
        delegate (object val)
        {
          Symb_pary_2 = (string)val;
        },
        delegate (object val)
        {
          // Raw write: the value is stored as given, with no ZeroStr, no dirty flag and no event.
          field_Symb_pary_2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Symb_pary_2;
        }
        );
      }
      public string field_Symb_pary_2 = Language.ZeroStr("","UU");
    }
  }
}
