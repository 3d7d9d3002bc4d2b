/*
 * Keeps one string value with change tracking under the "UA" format. The Nal_Zob__2 setter stores
 * the Language.ZeroStr result of its input only when that result differs from the field, then sets
 * isDirty_Nal_Zob__2 and raises eventUpdate. Register offers the field to a FieldStack, and Reset
 * restores the initial value.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataNal_Zob__2
    {
      const string format_Nal_Zob__2 = "UA";
      public bool isDirty_Nal_Zob__2;
      private EventHandler updateHandler_Nal_Zob__2;
      public virtual string FormatNal_Zob__2
      {
        get
        {
          return format_Nal_Zob__2;
        }
      }
      public virtual string Nal_Zob__2
      {
        get
        {
          return field_Nal_Zob__2;
        }
        set
        {
          // ZeroStr runs twice with identical arguments, once for the comparison and once for the
          // stored value.
          if( field_Nal_Zob__2 != Language.ZeroStr(value,format_Nal_Zob__2) )
          {
            field_Nal_Zob__2 = Language.ZeroStr(value,format_Nal_Zob__2);
            isDirty_Nal_Zob__2 = true;
            if( updateHandler_Nal_Zob__2 != null )
              updateHandler_Nal_Zob__2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Nal_Zob__2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nal_Zob__2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nal_Zob__2 -= value;
        }
      }
      public virtual void Reset()
      {
        this.field_Nal_Zob__2 = Language.ZeroStr("",format_Nal_Zob__2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Nal_Zob__2;
        },
        delegate (object val)
        {
          Nal_Zob__2 = (string)val;
        },
        delegate (object val)
        {
          // Raw write: stores the cast string as given, skipping ZeroStr, the dirty flag and the
          // event; a null val is stored as null.
          field_Nal_Zob__2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Nal_Zob__2;
        }
        );
      }
      public string field_Nal_Zob__2 = Language.ZeroStr("","UA");
      /// <summary>
      /// Three public entries, the last an empty string.
      /// </summary>
      public string[] range_Nal_Zob__2 = new string[] {"Należność","Zobowiązanie",""};
    }
  }
}
