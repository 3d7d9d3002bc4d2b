/*
 * Keeps one integer with change tracking; the Miesiac setter stores only differing values, sets
 * isDirty_Miesiac and fires eventUpdate. Text assigned to Miesiac_String is parsed by
 * Language.ValInt with format "##" and range_Miesiac, and the parsed result then goes through the
 * same setter. Register passes the field to a FieldStack.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataMiesiac
    {
      const string format_Miesiac = "##";
      public int field_Miesiac;
      public bool isDirty_Miesiac;
      private EventHandler updateHandler_Miesiac;
      public virtual string FormatMiesiac
      {
        get
        {
          return format_Miesiac;
        }
      }
      public virtual int Miesiac
      {
        get
        {
          return field_Miesiac;
        }
        set
        {
          if( field_Miesiac != value )
          {
            field_Miesiac = value;
            isDirty_Miesiac = true;
            if( updateHandler_Miesiac != null )
              updateHandler_Miesiac(this,null);
          }
        }
      }
      public virtual string Miesiac_String
      {
        get
        {
          return Language.Str(Miesiac,format_Miesiac);
        }
        set
        {
          // Only this text path passes range_Miesiac to the parser; the int setter and the
          // Register delegates store whatever number they get, so assigning Miesiac = 13 directly
          // stores 13.
          Miesiac = Language.ValInt(value,format_Miesiac,range_Miesiac,0);
        }
      }
      public event EventHandler eventUpdate_Miesiac
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Miesiac += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Miesiac -= value;
        }
      }
      public virtual void Reset()
      {
        this.field_Miesiac = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Miesiac;
        },
        delegate (object val)
        {
          Miesiac = (int)val;
        },
        delegate (object val)
        {
          field_Miesiac = (int)val;
        },
        delegate ()
        {
          return isDirty_Miesiac;
        }
        );
      }
      /// <summary>
      /// An instance field set at construction, so it already holds its value whenever
      /// Miesiac_String's setter runs, even though it is declared last.
      /// </summary>
      public string[] range_Miesiac = new string[] {"0-12"};
    }
  }
}
