/*
 * Keeps one string value with change tracking. The Bz_Bo_2 setter passes its input through
 * Language.ZeroStr with format "U" and stores the result only when it differs from field_Bz_Bo_2;
 * on a change it sets isDirty_Bz_Bo_2 and notifies eventUpdate subscribers. Register exposes the
 * same field to a FieldStack. Reset restores the initial value.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataBz_Bo_2
    {
      const string format_Bz_Bo_2 = "U";
      public bool isDirty_Bz_Bo_2;
      private EventHandler updateHandler_Bz_Bo_2;
      public virtual string FormatBz_Bo_2
      {
        get
        {
          return "U";
        }
      }
      public virtual string Bz_Bo_2
      {
        get
        {
          return field_Bz_Bo_2;
        }
        set
        {
          // The comparison uses the ZeroStr result rather than the raw input, so input whose
          // result equals the stored string marks nothing dirty and notifies no one.
          if( field_Bz_Bo_2 != Language.ZeroStr(value,"U") )
          {
            field_Bz_Bo_2 = Language.ZeroStr(value,"U");
            isDirty_Bz_Bo_2 = true;
            if( updateHandler_Bz_Bo_2 != null )
              updateHandler_Bz_Bo_2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Bz_Bo_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Bz_Bo_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Bz_Bo_2 -= value;
        }
      }
      /// <summary>
      /// Writes the field directly, so a reset neither sets isDirty_Bz_Bo_2 nor raises the event,
      /// and an earlier dirty flag stays set.
      /// </summary>
      public virtual void Reset()
      {
        this.field_Bz_Bo_2 = Language.ZeroStr("",format_Bz_Bo_2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Bz_Bo_2;
        },
        delegate (object val)
        {
          Bz_Bo_2 = (string)val;
        },
        delegate (object val)
        {
          field_Bz_Bo_2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Bz_Bo_2;
        }
        );
      }
      public string field_Bz_Bo_2 = Language.ZeroStr("","U");
      public string[] range_Bz_Bo_2 = new string[] {"S","O","K","Z"};
    }
  }
}
