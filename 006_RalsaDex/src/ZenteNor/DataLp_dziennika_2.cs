/*
 * Keeps one integer with change tracking. The Lp_dziennika_2 setter stores only values that differ
 * from field_Lp_dziennika_2, sets isDirty_Lp_dziennika_2 and raises eventUpdate.
 * Lp_dziennika_2_String converts through Language using the seven-character "#######" format.
 * Register wires the field into a FieldStack through four delegates.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataLp_dziennika_2
    {
      const string format_Lp_dziennika_2 = "#######";
      public int field_Lp_dziennika_2;
      public bool isDirty_Lp_dziennika_2;
      private EventHandler updateHandler_Lp_dziennika_2;
      public virtual string FormatLp_dziennika_2
      {
        get
        {
          return format_Lp_dziennika_2;
        }
      }
      public virtual int Lp_dziennika_2
      {
        get
        {
          return field_Lp_dziennika_2;
        }
        set
        {
          if( field_Lp_dziennika_2 != value )
          {
            field_Lp_dziennika_2 = value;
            isDirty_Lp_dziennika_2 = true;
            if( updateHandler_Lp_dziennika_2 != null )
              updateHandler_Lp_dziennika_2(this,null);
          }
        }
      }
      public virtual string Lp_dziennika_2_String
      {
        get
        {
          return Language.Str(Lp_dziennika_2,format_Lp_dziennika_2);
        }
        set
        {
          // Parsed text goes through the property rather than the field, so a parse that yields
          // the number already stored raises no event.
          Lp_dziennika_2 = Language.ValInt(value,format_Lp_dziennika_2,null,0);
        }
      }
      public event EventHandler eventUpdate_Lp_dziennika_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Lp_dziennika_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Lp_dziennika_2 -= value;
        }
      }
      public virtual void Reset()
      {
        // Does not touch isDirty_Lp_dziennika_2 or subscribers; a value changed before the reset
        // still reports dirty afterwards.
        this.field_Lp_dziennika_2 = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Lp_dziennika_2;
        },
        delegate (object val)
        {
          Lp_dziennika_2 = (int)val;
        },
        delegate (object val)
        {
          // Casting val to int unboxes it, so a boxed value of any other type, such as a long,
          // throws InvalidCastException here.
          field_Lp_dziennika_2 = (int)val;
        },
        delegate ()
        {
          return isDirty_Lp_dziennika_2;
        }
        );
      }
    }
  }
}
