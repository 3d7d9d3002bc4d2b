/*
 * Holds the form's bindable state as properties: bool flags, text fields, one integer, and
 * getter-only access to RalsaDex data objects. Each writable property keeps its value in a backing
 * field. Its setter stores only a value that differs from the current one, then raises that
 * property's dirty flag and calls its optional change handler, in that order. Text setters first
 * run the input through Language.ZeroStr with the property's format. Each bool or int property has
 * a _String companion that converts through Language and writes back through the typed setter, so
 * the same change tracking applies. The Format properties supply those format strings; most are
 * constants, and two read a format_ field whose value can change at run time.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
  using KMPRuntime.Lang;
  using ZenteNor.AllPrograms;
  using System.Windows.Forms;
  using RalsaDex;
  public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK
  {
    /// <summary>
    /// Hidden tells the Windows Forms designer not to write this property into generated designer
    /// code, so its value exists only at run time. Every property below carries this attribute
    /// except the Format ones.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataNR_dokumentu v_wzor_NrDok
    {
      // There is no setter, so data_v_wzor_NrDok can be reassigned only from inside the class.
      // Callers get whatever that field holds at the moment of the read.
      get
      {
        return data_v_wzor_NrDok;
      }
      
    }
    
    /// <summary>
    /// Constant format for v_edycja_Odpis_BIL. The same literal is written out again in
    /// v_edycja_Odpis_BIL_String instead of read from here, so a change to the format has to be
    /// made in both places.
    /// </summary>
    public virtual string Formatv_edycja_Odpis_BIL
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    /// <summary>
    /// Plain bool backed by field_v_edycja_Odpis_BIL. Its setter is the model that every writable
    /// bool, int and text property in this class repeats.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_edycja_Odpis_BIL
    {
      get
      {
        bool result = field_v_edycja_Odpis_BIL;
        return result;
      }
      
      set
      {
        // Equality guard: writing the value the field already holds does nothing, so repeated
        // writes from binding code do not count as edits. Example: with the field false, setting
        // false leaves the flag and handler alone; setting true stores true, raises
        // isDirty_v_edycja_Odpis_BIL and calls the handler once.
        if (field_v_edycja_Odpis_BIL != value)
        {
          field_v_edycja_Odpis_BIL = value;
          // The dirty flag only ever goes to true in this setter, never back to false. It
          // therefore records that at least one real change happened, not how many or which value
          // came before.
          isDirty_v_edycja_Odpis_BIL = true;
          // The handler runs after the field and the flag are both updated, so it reads the new
          // value through the property and sees the flag already set; a null handler is skipped.
          // It gets this as sender and null as the second argument, so a handler must not
          // dereference that argument.
          if (this.onChange_v_edycja_Odpis_BIL != null)
          {
            this.onChange_v_edycja_Odpis_BIL.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_edycja_Odpis_BIL_String
    {
      // The text is rebuilt by Language.Str from the bool on every read; it is never stored, so it
      // always matches the current field value.
      get
      {
        string result =  Language.Str(this.v_edycja_Odpis_BIL,"X");
        return result;
      }
      // Parses with Language.ValBool, passing the format and null, then assigns through the typed
      // property rather than the field. A string that parses to the current value therefore raises
      // neither the flag nor the handler.
      set
      {
        this.v_edycja_Odpis_BIL = (Language.ValBool(value,"X",null ));;
      }
    }
    
    /// <summary>
    /// Constant format for v_edycja_Odpis_POD, equal to the literal used inside
    /// v_edycja_Odpis_POD_String.
    /// </summary>
    public virtual string Formatv_edycja_Odpis_POD
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    /// <summary>
    /// Same sequence as v_edycja_Odpis_BIL, but with its own field, dirty flag and handler. The two
    /// flags are independent, so changing one never touches the other's state and both can be true
    /// together.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_edycja_Odpis_POD
    {
      get
      {
        bool result = field_v_edycja_Odpis_POD;
        return result;
      }
      
      set
      {
        if (field_v_edycja_Odpis_POD != value)
        {
          field_v_edycja_Odpis_POD = value;
          isDirty_v_edycja_Odpis_POD = true;
          if (this.onChange_v_edycja_Odpis_POD != null)
          {
            this.onChange_v_edycja_Odpis_POD.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_edycja_Odpis_POD_String
    {
      // Text view of v_edycja_Odpis_POD. Like the BIL companion it converts on every read and
      // writes only through the typed setter.
      get
      {
        string result =  Language.Str(this.v_edycja_Odpis_POD,"X");
        return result;
      }
      set
      {
        this.v_edycja_Odpis_POD = (Language.ValBool(value,"X",null ));;
      }
    }
    
    /// <summary>
    /// Formatv_01 to Formatv_12 all return this same literal. Each setter for v_01 to v_12 repeats
    /// the literal inline instead of reading its Format property, so a format change must be made
    /// in the Format property and in the setter for the two to stay consistent.
    /// </summary>
    public virtual string Formatv_01
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    /// <summary>
    /// Text property backed by field_v_01. Unlike the bool properties it has no _String companion,
    /// because its value is already a string.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_01
    {
      get
      {
        string result = field_v_01;
        return result;
      }
      
      set
      {
        // The guard compares Language.ZeroStr of the input, under this format, with the stored
        // text, which was also produced by ZeroStr. C# string != is an ordinal value comparison,
        // so a difference in letter case alone counts as a change. Two different raw inputs that
        // normalise to the stored text are treated as no change.
        if (field_v_01 != Language.ZeroStr(value,"UXX"))
        {
          // ZeroStr is called again to produce the stored value. After the first real set, the
          // field holds only text that came out of ZeroStr with this format.
          field_v_01 = Language.ZeroStr(value,"UXX");
          isDirty_v_01 = true;
          if (this.onChange_v_01 != null)
          {
            this.onChange_v_01.Invoke(this, null);
          }
        }
      }
    }
    
    /// <summary>
    /// v_02 to v_12 below copy v_01 line for line and differ only in the names of the field, dirty
    /// flag and handler. A slip in one of those three names would send a change to the wrong field
    /// or flag, so when editing, check all three against the property name.
    /// </summary>
    public virtual string Formatv_02
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_02
    {
      get
      {
        string result = field_v_02;
        return result;
      }
      
      set
      {
        // Same normalise-then-compare guard as v_01, applied to field_v_02.
        if (field_v_02 != Language.ZeroStr(value,"UXX"))
        {
          field_v_02 = Language.ZeroStr(value,"UXX");
          isDirty_v_02 = true;
          if (this.onChange_v_02 != null)
          {
            this.onChange_v_02.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_03
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_03
    {
      get
      {
        string result = field_v_03;
        return result;
      }
      
      set
      {
        if (field_v_03 != Language.ZeroStr(value,"UXX"))
        {
          field_v_03 = Language.ZeroStr(value,"UXX");
          isDirty_v_03 = true;
          if (this.onChange_v_03 != null)
          {
            this.onChange_v_03.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_04
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_04
    {
      get
      {
        string result = field_v_04;
        return result;
      }
      
      set
      {
        // Same guard as v_01, applied to field_v_04. Each of the twelve text fields tracks its own
        // dirty state, so changing v_04 leaves isDirty_v_03 and isDirty_v_05 as they were.
        if (field_v_04 != Language.ZeroStr(value,"UXX"))
        {
          field_v_04 = Language.ZeroStr(value,"UXX");
          isDirty_v_04 = true;
          if (this.onChange_v_04 != null)
          {
            this.onChange_v_04.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_05
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_05
    {
      get
      {
        string result = field_v_05;
        return result;
      }
      
      set
      {
        if (field_v_05 != Language.ZeroStr(value,"UXX"))
        {
          field_v_05 = Language.ZeroStr(value,"UXX");
          isDirty_v_05 = true;
          if (this.onChange_v_05 != null)
          {
            this.onChange_v_05.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_06
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_06
    {
      get
      {
        string result = field_v_06;
        return result;
      }
      
      set
      {
        // Guard for v_06, identical in form to the others in the series. A handler that writes to
        // v_06 from inside onChange_v_06 re-enters this setter before the outer call returns.
        if (field_v_06 != Language.ZeroStr(value,"UXX"))
        {
          field_v_06 = Language.ZeroStr(value,"UXX");
          isDirty_v_06 = true;
          if (this.onChange_v_06 != null)
          {
            this.onChange_v_06.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_07
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_07
    {
      get
      {
        string result = field_v_07;
        return result;
      }
      
      set
      {
        if (field_v_07 != Language.ZeroStr(value,"UXX"))
        {
          field_v_07 = Language.ZeroStr(value,"UXX");
          isDirty_v_07 = true;
          if (this.onChange_v_07 != null)
          {
            this.onChange_v_07.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_08
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_08
    {
      get
      {
        string result = field_v_08;
        return result;
      }
      
      set
      {
        // The guard for v_08 compares normalised text. An input that differs from the stored text
        // only in ways ZeroStr removes does not trigger onChange_v_08.
        if (field_v_08 != Language.ZeroStr(value,"UXX"))
        {
          field_v_08 = Language.ZeroStr(value,"UXX");
          isDirty_v_08 = true;
          if (this.onChange_v_08 != null)
          {
            this.onChange_v_08.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_09
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_09
    {
      get
      {
        string result = field_v_09;
        return result;
      }
      
      set
      {
        if (field_v_09 != Language.ZeroStr(value,"UXX"))
        {
          field_v_09 = Language.ZeroStr(value,"UXX");
          isDirty_v_09 = true;
          if (this.onChange_v_09 != null)
          {
            this.onChange_v_09.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_10
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_10
    {
      get
      {
        string result = field_v_10;
        return result;
      }
      
      set
      {
        // Same guard for v_10, on its own field, flag and handler.
        if (field_v_10 != Language.ZeroStr(value,"UXX"))
        {
          field_v_10 = Language.ZeroStr(value,"UXX");
          isDirty_v_10 = true;
          if (this.onChange_v_10 != null)
          {
            this.onChange_v_10.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_11
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_11
    {
      get
      {
        string result = field_v_11;
        return result;
      }
      
      set
      {
        if (field_v_11 != Language.ZeroStr(value,"UXX"))
        {
          field_v_11 = Language.ZeroStr(value,"UXX");
          isDirty_v_11 = true;
          if (this.onChange_v_11 != null)
          {
            this.onChange_v_11.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string Formatv_12
    {
      get
      {
        string result = "UXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_12
    {
      get
      {
        string result = field_v_12;
        return result;
      }
      
      set
      {
        // Last of the twelve text fields, with the same compare, store, flag and notify steps as
        // v_01.
        if (field_v_12 != Language.ZeroStr(value,"UXX"))
        {
          field_v_12 = Language.ZeroStr(value,"UXX");
          isDirty_v_12 = true;
          if (this.onChange_v_12 != null)
          {
            this.onChange_v_12.Invoke(this, null);
          }
        }
      }
    }
    
    /// <summary>
    /// Format for the integer v_IleCzynny. v_IleCzynny_String passes this same literal to
    /// Language.Str and Language.ValInt.
    /// </summary>
    public virtual string Formatv_IleCzynny
    {
      get
      {
        string result = "##";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int v_IleCzynny
    {
      get
      {
        int result = field_v_IleCzynny;
        return result;
      }
      
      set
      {
        // The int comparison is exact, so any different number, including a change of sign, counts
        // as a change. The setter applies no range check: whatever int it is given is stored.
        if (field_v_IleCzynny != value)
        {
          field_v_IleCzynny = value;
          isDirty_v_IleCzynny = true;
          if (this.onChange_v_IleCzynny != null)
          {
            this.onChange_v_IleCzynny.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_IleCzynny_String
    {
      get
      {
        // Formats the current integer with Language.Str on every read; nothing is cached.
        string result =  Language.Str(this.v_IleCzynny,"##");
        return result;
      }
      set
      {
        // Parses with Language.ValInt and writes through the typed setter. Example: with
        // v_IleCzynny at 5, a string that parses to 5 is a no-op; one that parses to 7 stores 7,
        // raises isDirty_v_IleCzynny and calls the handler once.
        this.v_IleCzynny = (Language.ValInt(value,"##",null ));;
      }
    }
    
    /// <summary>
    /// Getter-only access to data_v_pomocnik_1. v_pomocnik_1 and v_pomocnik_2 share the DataS_Kwota
    /// type but have separate backing fields.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_pomocnik_1
    {
      get
      {
        return data_v_pomocnik_1;
      }
      
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Kwota v_pomocnik_2
    {
      get
      {
        return data_v_pomocnik_2;
      }
      
    }
    
    /// <summary>
    /// v_McPref and v_RokPref expose a separate DataMiesiac and a separate DataRok. Nothing in
    /// these properties links the two, so keeping them consistent is left to the code that fills
    /// them.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataMiesiac v_McPref
    {
      get
      {
        return data_v_McPref;
      }
      
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataRok v_RokPref
    {
      get
      {
        return data_v_RokPref;
      }
      
    }
    
    /// <summary>
    /// v_StopaBil_Pref and v_StopaPod_Pref are two DataS_Procent objects, each getter-only from
    /// outside and each backed by its own data_ field.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Procent v_StopaBil_Pref
    {
      get
      {
        return data_v_StopaBil_Pref;
      }
      
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Procent v_StopaPod_Pref
    {
      get
      {
        return data_v_StopaPod_Pref;
      }
      
    }
    
    /// <summary>
    /// v_jest_KRST through v_jest_DOKOPER_Nuniq are bool flags that use the same constant format
    /// and the same setter pattern as v_edycja_Odpis_BIL.
    /// </summary>
    public virtual string Formatv_jest_KRST
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_KRST
    {
      get
      {
        bool result = field_v_jest_KRST;
        return result;
      }
      
      set
      {
        // Equality guard for v_jest_KRST. Only a real flip of the flag marks it dirty and
        // notifies.
        if (field_v_jest_KRST != value)
        {
          field_v_jest_KRST = value;
          isDirty_v_jest_KRST = true;
          if (this.onChange_v_jest_KRST != null)
          {
            this.onChange_v_jest_KRST.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_KRST_String
    {
      get
      {
        string result =  Language.Str(this.v_jest_KRST,"X");
        return result;
      }
      set
      {
        // Example: with v_jest_KRST true, a string that ValBool turns into true changes nothing;
        // one that becomes false stores false, raises isDirty_v_jest_KRST and calls its handler
        // once.
        this.v_jest_KRST = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatv_jest_DSP
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_DSP
    {
      get
      {
        bool result = field_v_jest_DSP;
        return result;
      }
      
      set
      {
        // Guard for v_jest_DSP, with its own flag and handler that are independent of v_jest_KRST.
        if (field_v_jest_DSP != value)
        {
          field_v_jest_DSP = value;
          isDirty_v_jest_DSP = true;
          if (this.onChange_v_jest_DSP != null)
          {
            this.onChange_v_jest_DSP.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_DSP_String
    {
      get
      {
        string result =  Language.Str(this.v_jest_DSP,"X");
        return result;
      }
      set
      {
        this.v_jest_DSP = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatv_jest_KASTRA_Nuniq
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    /// <summary>
    /// v_jest_KASTRA_Nuniq and v_jest_KASTRA_uniq are separate flags. Neither setter touches the
    /// other, so the code does not keep them mutually exclusive and both can be true at once.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_KASTRA_Nuniq
    {
      get
      {
        bool result = field_v_jest_KASTRA_Nuniq;
        return result;
      }
      
      set
      {
        if (field_v_jest_KASTRA_Nuniq != value)
        {
          field_v_jest_KASTRA_Nuniq = value;
          isDirty_v_jest_KASTRA_Nuniq = true;
          if (this.onChange_v_jest_KASTRA_Nuniq != null)
          {
            this.onChange_v_jest_KASTRA_Nuniq.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_KASTRA_Nuniq_String
    {
      get
      {
        string result =  Language.Str(this.v_jest_KASTRA_Nuniq,"X");
        return result;
      }
      set
      {
        this.v_jest_KASTRA_Nuniq = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatv_jest_KASTRA_uniq
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_KASTRA_uniq
    {
      get
      {
        bool result = field_v_jest_KASTRA_uniq;
        return result;
      }
      
      set
      {
        // The setter for v_jest_KASTRA_uniq reads and writes only field_v_jest_KASTRA_uniq, never
        // field_v_jest_KASTRA_Nuniq.
        if (field_v_jest_KASTRA_uniq != value)
        {
          field_v_jest_KASTRA_uniq = value;
          isDirty_v_jest_KASTRA_uniq = true;
          if (this.onChange_v_jest_KASTRA_uniq != null)
          {
            this.onChange_v_jest_KASTRA_uniq.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_KASTRA_uniq_String
    {
      get
      {
        string result =  Language.Str(this.v_jest_KASTRA_uniq,"X");
        return result;
      }
      set
      {
        this.v_jest_KASTRA_uniq = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatv_jest_DOKOPER_Nuniq
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_DOKOPER_Nuniq
    {
      get
      {
        bool result = field_v_jest_DOKOPER_Nuniq;
        return result;
      }
      
      set
      {
        // Same guard as the other flags, for v_jest_DOKOPER_Nuniq.
        if (field_v_jest_DOKOPER_Nuniq != value)
        {
          field_v_jest_DOKOPER_Nuniq = value;
          isDirty_v_jest_DOKOPER_Nuniq = true;
          if (this.onChange_v_jest_DOKOPER_Nuniq != null)
          {
            this.onChange_v_jest_DOKOPER_Nuniq.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_DOKOPER_Nuniq_String
    {
      get
      {
        string result =  Language.Str(this.v_jest_DOKOPER_Nuniq,"X");
        return result;
      }
      set
      {
        this.v_jest_DOKOPER_Nuniq = (Language.ValBool(value,"X",null ));;
      }
    }
    
    /// <summary>
    /// The vs_ flags from here to vs_zablokowany all use the same constant format and bool pattern.
    /// Their handlers fire only on a real change, so a handler that sets a different vs_ flag
    /// chains one more notification for that flag.
    /// </summary>
    public virtual string Formatvs_zapisz
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_zapisz
    {
      get
      {
        bool result = field_vs_zapisz;
        return result;
      }
      
      set
      {
        // Guard for vs_zapisz. Setting it to true twice in a row notifies only once.
        if (field_vs_zapisz != value)
        {
          field_vs_zapisz = value;
          isDirty_vs_zapisz = true;
          if (this.onChange_vs_zapisz != null)
          {
            this.onChange_vs_zapisz.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_zapisz_String
    {
      get
      {
        string result =  Language.Str(this.vs_zapisz,"X");
        return result;
      }
      set
      {
        this.vs_zapisz = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatvs_usun
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_usun
    {
      get
      {
        bool result = field_vs_usun;
        return result;
      }
      
      set
      {
        // vs_usun is tracked separately from vs_zapisz, so the setters allow both to be true at
        // the same time.
        if (field_vs_usun != value)
        {
          field_vs_usun = value;
          isDirty_vs_usun = true;
          if (this.onChange_vs_usun != null)
          {
            this.onChange_vs_usun.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_usun_String
    {
      get
      {
        string result =  Language.Str(this.vs_usun,"X");
        return result;
      }
      set
      {
        this.vs_usun = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatvs_jeden_zaklad
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_jeden_zaklad
    {
      get
      {
        bool result = field_vs_jeden_zaklad;
        return result;
      }
      
      set
      {
        // Guard for vs_jeden_zaklad, with its own dirty flag and handler.
        if (field_vs_jeden_zaklad != value)
        {
          field_vs_jeden_zaklad = value;
          isDirty_vs_jeden_zaklad = true;
          if (this.onChange_vs_jeden_zaklad != null)
          {
            this.onChange_vs_jeden_zaklad.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_jeden_zaklad_String
    {
      get
      {
        string result =  Language.Str(this.vs_jeden_zaklad,"X");
        return result;
      }
      set
      {
        this.vs_jeden_zaklad = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatvs_jedno_stanowisko
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_jedno_stanowisko
    {
      get
      {
        bool result = field_vs_jedno_stanowisko;
        return result;
      }
      
      set
      {
        // vs_jedno_stanowisko follows the same pattern and is not linked to vs_jeden_zaklad by
        // these setters.
        if (field_vs_jedno_stanowisko != value)
        {
          field_vs_jedno_stanowisko = value;
          isDirty_vs_jedno_stanowisko = true;
          if (this.onChange_vs_jedno_stanowisko != null)
          {
            this.onChange_vs_jedno_stanowisko.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_jedno_stanowisko_String
    {
      get
      {
        string result =  Language.Str(this.vs_jedno_stanowisko,"X");
        return result;
      }
      set
      {
        this.vs_jedno_stanowisko = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatvs_czytac_dotacje
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_czytac_dotacje
    {
      get
      {
        bool result = field_vs_czytac_dotacje;
        return result;
      }
      
      set
      {
        // Guard for vs_czytac_dotacje. Its handler sees the new value already stored when it runs.
        if (field_vs_czytac_dotacje != value)
        {
          field_vs_czytac_dotacje = value;
          isDirty_vs_czytac_dotacje = true;
          if (this.onChange_vs_czytac_dotacje != null)
          {
            this.onChange_vs_czytac_dotacje.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_czytac_dotacje_String
    {
      get
      {
        string result =  Language.Str(this.vs_czytac_dotacje,"X");
        return result;
      }
      set
      {
        this.vs_czytac_dotacje = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatvs_recz_mod_sezonu
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_recz_mod_sezonu
    {
      get
      {
        bool result = field_vs_recz_mod_sezonu;
        return result;
      }
      
      set
      {
        // Same pattern for vs_recz_mod_sezonu.
        if (field_vs_recz_mod_sezonu != value)
        {
          field_vs_recz_mod_sezonu = value;
          isDirty_vs_recz_mod_sezonu = true;
          if (this.onChange_vs_recz_mod_sezonu != null)
          {
            this.onChange_vs_recz_mod_sezonu.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_recz_mod_sezonu_String
    {
      get
      {
        string result =  Language.Str(this.vs_recz_mod_sezonu,"X");
        return result;
      }
      set
      {
        this.vs_recz_mod_sezonu = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatvs_bylo_czytanie
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_bylo_czytanie
    {
      get
      {
        bool result = field_vs_bylo_czytanie;
        return result;
      }
      
      set
      {
        // Guard for vs_bylo_czytanie. Because the flag goes back to false only through an explicit
        // set, a false-to-true change followed by true-to-false leaves isDirty_vs_bylo_czytanie
        // true.
        if (field_vs_bylo_czytanie != value)
        {
          field_vs_bylo_czytanie = value;
          isDirty_vs_bylo_czytanie = true;
          if (this.onChange_vs_bylo_czytanie != null)
          {
            this.onChange_vs_bylo_czytanie.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_bylo_czytanie_String
    {
      get
      {
        string result =  Language.Str(this.vs_bylo_czytanie,"X");
        return result;
      }
      set
      {
        this.vs_bylo_czytanie = (Language.ValBool(value,"X",null ));;
      }
    }
    
    public virtual string Formatvs_zablokowany
    {
      get
      {
        string result = "X";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_zablokowany
    {
      get
      {
        bool result = field_vs_zablokowany;
        return result;
      }
      
      set
      {
        // vs_zablokowany is only stored and reported here. Nothing in these setters checks it, so
        // none of the setters in this class refuses a write because of it.
        if (field_vs_zablokowany != value)
        {
          field_vs_zablokowany = value;
          isDirty_vs_zablokowany = true;
          if (this.onChange_vs_zablokowany != null)
          {
            this.onChange_vs_zablokowany.Invoke(this, null);
          }
        }
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_zablokowany_String
    {
      get
      {
        string result =  Language.Str(this.vs_zablokowany,"X");
        return result;
      }
      set
      {
        this.vs_zablokowany = (Language.ValBool(value,"X",null ));;
      }
    }
    
    /// <summary>
    /// v_SUMA_WPBrutto and v_SUMA_UmPrzych are two DataCena objects with no setters and separate
    /// backing fields.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataCena v_SUMA_WPBrutto
    {
      get
      {
        return data_v_SUMA_WPBrutto;
      }
      
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataCena v_SUMA_UmPrzych
    {
      get
      {
        return data_v_SUMA_UmPrzych;
      }
      
    }
    
    /// <summary>
    /// KL_F3_Usun, KL_F6 and KL_F7_Opis each use this same constant literal, repeated inside their
    /// setters. KL_F4_WartosciOdpis and KL_F8_Konta_MPK read their format from a field instead.
    /// </summary>
    public virtual string FormatKL_F3_Usun
    {
      get
      {
        string result = "XXXXXXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string KL_F3_Usun
    {
      get
      {
        string result = field_KL_F3_Usun;
        return result;
      }
      
      set
      {
        // Same normalise-then-compare guard as v_01, with this property's literal format.
        if (field_KL_F3_Usun != Language.ZeroStr(value,"XXXXXXX"))
        {
          field_KL_F3_Usun = Language.ZeroStr(value,"XXXXXXX");
          isDirty_KL_F3_Usun = true;
          if (this.onChange_KL_F3_Usun != null)
          {
            this.onChange_KL_F3_Usun.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string FormatKL_F4_WartosciOdpis
    {
      get
      {
        // Unlike the constant formats, this returns format_KL_F4_WartosciOdpis, so its value can
        // change at run time. Callers should read it each time they need it instead of keeping a
        // copy.
        string result = this.format_KL_F4_WartosciOdpis;
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string KL_F4_WartosciOdpis
    {
      get
      {
        string result = field_KL_F4_WartosciOdpis;
        return result;
      }
      
      set
      {
        // The setter reads format_KL_F4_WartosciOdpis on every call. A later change to that field
        // does not reformat text already stored, so field_KL_F4_WartosciOdpis keeps the form it
        // got under the format in force at its last set. Assigning the same raw text after a
        // format change can therefore count as a change if the new format normalises it
        // differently.
        if (field_KL_F4_WartosciOdpis != Language.ZeroStr(value,this.format_KL_F4_WartosciOdpis))
        {
          field_KL_F4_WartosciOdpis = Language.ZeroStr(value,this.format_KL_F4_WartosciOdpis);
          isDirty_KL_F4_WartosciOdpis = true;
          if (this.onChange_KL_F4_WartosciOdpis != null)
          {
            this.onChange_KL_F4_WartosciOdpis.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string FormatKL_F6
    {
      get
      {
        string result = "XXXXXXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string KL_F6
    {
      get
      {
        string result = field_KL_F6;
        return result;
      }
      
      set
      {
        // Guard for KL_F6, with its constant format written out here and in FormatKL_F6.
        if (field_KL_F6 != Language.ZeroStr(value,"XXXXXXX"))
        {
          field_KL_F6 = Language.ZeroStr(value,"XXXXXXX");
          isDirty_KL_F6 = true;
          if (this.onChange_KL_F6 != null)
          {
            this.onChange_KL_F6.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string FormatKL_F7_Opis
    {
      get
      {
        string result = "XXXXXXX";
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string KL_F7_Opis
    {
      get
      {
        string result = field_KL_F7_Opis;
        return result;
      }
      
      set
      {
        // Same guard for KL_F7_Opis.
        if (field_KL_F7_Opis != Language.ZeroStr(value,"XXXXXXX"))
        {
          field_KL_F7_Opis = Language.ZeroStr(value,"XXXXXXX");
          isDirty_KL_F7_Opis = true;
          if (this.onChange_KL_F7_Opis != null)
          {
            this.onChange_KL_F7_Opis.Invoke(this, null);
          }
        }
      }
    }
    
    public virtual string FormatKL_F8_Konta_MPK
    {
      get
      {
        // Same run-time format arrangement as FormatKL_F4_WartosciOdpis, backed by
        // format_KL_F8_Konta_MPK.
        string result = this.format_KL_F8_Konta_MPK;
        return result;
      }
    }
    
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string KL_F8_Konta_MPK
    {
      get
      {
        string result = field_KL_F8_Konta_MPK;
        return result;
      }
      
      set
      {
        // The comparison and the stored value both use the current format_KL_F8_Konta_MPK. As with
        // KL_F4_WartosciOdpis, changing the format does not alter text already stored.
        if (field_KL_F8_Konta_MPK != Language.ZeroStr(value,this.format_KL_F8_Konta_MPK))
        {
          field_KL_F8_Konta_MPK = Language.ZeroStr(value,this.format_KL_F8_Konta_MPK);
          isDirty_KL_F8_Konta_MPK = true;
          if (this.onChange_KL_F8_Konta_MPK != null)
          {
            this.onChange_KL_F8_Konta_MPK.Invoke(this, null);
          }
        }
      }
    }
    
    /// <summary>
    /// Getter-only access to the DataNazwa_miesiaca held in data_v_nazwa_mca.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mca
    {
      get
      {
        return data_v_nazwa_mca;
      }
      
    }
    
    /// <summary>
    /// Returns the same constant literal as the Format properties of the other bool flags.
    /// </summary>
    public virtual string Formatvs_czytac_odpis_BMC
    {
      get
      {
        string result = "X";
        return result;
      }
    }
  }
}
