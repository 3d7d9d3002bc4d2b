/*
 * Dispatches to one import task chosen by a base number and runs it inside a one-pass runtime
 * loop. A caller sets P_Nr_Bazy (and P_Sciezka), usually through Run(int?, string). Run then
 * pushes an ExecutionControl onto the runtime form stack and loads a single row. After that row
 * loads, RowFinalize compares P_Nr_Bazy against a fixed set of values and starts the matching
 * Import_* task, passing this instance to it. Terminate and CloseForm forward to every task that
 * has been started. The two properties also register with a FieldStack, so the runtime can read
 * and write them by display name and query their dirty flags.
 */
namespace ZenteNor.iImport_150_211
{
  using ZenteNor;
  using ZenteNor.AllPrograms;
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;
  
  /// <summary>
  /// Holds the two input values, one reference per import task it can start, and the loop control
  /// for its single pass. A task field stays null until RowFinalize first starts that task. After
  /// that it keeps the latest instance, so Terminate and CloseForm can reach it.
  /// </summary>
  public class iImport_150_211: IiImport_150_211
  {
    /// <summary>
    /// Receives the object passed to the one-argument constructor or to Provide. The parameterless
    /// constructor leaves it null. It is marked with the runtime's ParentProgram attribute.
    /// </summary>
    [ParentProgram(true, true)]
    public  object parent;
        
    /// <summary>
    /// Display and parse mask for P_Nr_Bazy, used by P_Nr_Bazy_String in both directions.
    /// </summary>
    private const string format_P_Nr_Bazy = "####";
    
    /// <summary>
    /// Mask handed to Language.ZeroStr whenever P_Sciezka is assigned, so every stored path has
    /// passed through the same normalisation.
    /// </summary>
    private const string format_P_Sciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    
    /// <summary>
    /// Created anew at the start of each parameterless Run and removed from FormStack when that Run
    /// ends. RowLoadData reads it and writes its CurrentDataRow and DisableKeys, so RowLoadData
    /// must not be called before Run has assigned it.
    /// </summary>
    public  ExecutionControl executionControl;
    
    /// <summary>
    /// Built by RegisterFields in both constructors, so it is never null once an instance exists.
    /// It exposes the two properties to the runtime by name.
    /// </summary>
    public  FieldStack reflect;
    
    /// <summary>
    /// Backing value that RowFinalize tests through P_Nr_Bazy. A new instance starts at 0, which
    /// matches no branch, so nothing starts unless a value is assigned.
    /// </summary>
    public  int field_P_Nr_Bazy;
    /// <summary>
    /// Set by the P_Nr_Bazy setter only when the value actually changes. It is cleared by
    /// ResetDirty on every RowLoadData that reaches DataInitialize.
    /// </summary>
    public  bool isDirty_P_Nr_Bazy;
        
    /// <summary>
    /// Starts as the ZeroStr result for an empty input, so the getter never returns an unnormalised
    /// initial value.
    /// </summary>
    public  System.String field_P_Sciezka = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    /// <summary>
    /// Set by the P_Sciezka setter only when the normalised value differs from the stored one. It
    /// is cleared by ResetDirty.
    /// </summary>
    public  bool isDirty_P_Sciezka;
        
    /// <summary>
    /// Each TaskImport_* field holds the last instance RowFinalize created for one base number.
    /// RowFinalize replaces it after terminating the previous one, and Terminate and CloseForm walk
    /// all of these fields.
    /// </summary>
    public  Import_KaPref TaskImport_KaPref;
    
    public  Import_DokPrzerz TaskImport_DokPrzerz;
    
    public  Import_RozKoszDodZd TaskImport_RozKoszDodZd;
    
    public  Import_DefDodZdarzMPK TaskImport_DefDodZdarzMPK;
    
    public  Import_Pola TaskImport_Pola;
    
    public  Import_Bazy TaskImport_Bazy;
    
    public  Import_DalrafenInw TaskImport_DalrafenInw;
    
    public  Import_NagInw TaskImport_NagInw;
    
    public  Import_RodzInw TaskImport_RodzInw;
    
    public  Import_PK_Odpis TaskImport_PK_Odpis;
    
    public  Import_ParPKOdpis TaskImport_ParPKOdpis;
    
    public  Import_Parametry TaskImport_Parametry;
    
    public  Import_Notes TaskImport_Notes;
    
    public  Import_WydrKart TaskImport_WydrKart;
    
    public  Import_DefPrzegl TaskImport_DefPrzegl;
    
    public  Import_Przegladarki TaskImport_Przegladarki;
    
    public  Import_Raport TaskImport_Raport;
    
    public  Import_Przekazywanie TaskImport_Przekazywanie;
    
    public  Import_Sezonowe TaskImport_Sezonowe;
    
    public  Import_MPK_do_FK TaskImport_MPK_do_FK;
    
    public  Import_RozKosz_KOP TaskImport_RozKosz_KOP;
    
    public  Import_RozKosz TaskImport_RozKosz;
    
    public  Import_KaOpis TaskImport_KaOpis;
    
    public  Import_DefZdarzMPK TaskImport_DefZdarzMPK;
    
    public  Import_DefKontMPK TaskImport_DefKontMPK;
    
    public  Import_SKont TaskImport_SKont;
    
    public  Import_SMPK TaskImport_SMPK;
    
    public  Import_STyp TaskImport_STyp;
    
    public  Import_SRoMaj TaskImport_SRoMaj;
    
    public  Import_SGrupRoMaj TaskImport_SGrupRoMaj;
    
    public  Import_RodzDz TaskImport_RodzDz;
    
    public  Import_SGrupWNP TaskImport_SGrupWNP;
    
    public  Import_RodzWNP TaskImport_RodzWNP;
    
    public  Import_SDotac TaskImport_SDotac;
    
    public  Import_SSGW TaskImport_SSGW;
    
    public  Import_ParAmor_NOWY TaskImport_ParAmor_NOWY;
    
    public  Import_SMod TaskImport_SMod;
    
    public  Import_StanKosz TaskImport_StanKosz;
    
    public  Import_SZakl TaskImport_SZakl;
    
    public  Import_ParDefPK TaskImport_ParDefPK;
    
    public  Import_StawkiWar TaskImport_StawkiWar;
    
    public  Import_CzSklaDok_KOP TaskImport_CzSklaDok_KOP;
    
    public  Import_CzSklaDok TaskImport_CzSklaDok;
    
    public  Import_INFODOK TaskImport_INFODOK;
    
    public  Import_DokOper_KOP TaskImport_DokOper_KOP;
    
    public  Import_DokOper TaskImport_DokOper;
    
    public  Import_CzSklad_KOP TaskImport_CzSklad_KOP;
    
    public  Import_CzSklad_NOWE TaskImport_CzSklad_NOWE;
    
    public  Import_Kastra_KOP TaskImport_Kastra_KOP;
    
    public  Import_Kastra_NOWA TaskImport_Kastra_NOWA;
    
    public  Import_StAmorWzorcowe TaskImport_StAmorWzorcowe;
    
    public  Import_StAmor TaskImport_StAmor;
    
    public  Import_SDSP TaskImport_SDSP;
    
    public  Import_SKRST TaskImport_SKRST;
    
    public  Import_SPodGr TaskImport_SPodGr;
    
    public  Import_SGrup TaskImport_SGrup;
    
    public  Import_SOperacji TaskImport_SOperacji;
    
    public  Import_SDok TaskImport_SDok;
    
    public  Import_BlokNrDok TaskImport_BlokNrDok;
    
    public  Import_StosyNrDok TaskImport_StosyNrDok;
    
    public  Import_SDostaw TaskImport_SDostaw;
    
    /// <summary>
    /// Leaves parent null but still registers the fields, so reflect is usable right after
    /// construction.
    /// </summary>
    public iImport_150_211()
    {
      RegisterFields();
    }
    
    /// <summary>
    /// Stores the given parent before registering fields. Provide uses this overload.
    /// </summary>
    public iImport_150_211(object parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }
    
    /// <summary>
    /// Exposes the mask so callers can format or parse the number the same way P_Nr_Bazy_String
    /// does.
    /// </summary>
    public virtual string FormatP_Nr_Bazy
    {
      get
      {
        return format_P_Nr_Bazy;
      }
    }
    
    /// <summary>
    /// The base number that selects the task in RowFinalize. Assigning through this property marks
    /// it dirty and raises eventUpdate_P_Nr_Bazy. Run(int?, string) writes the backing field
    /// directly and does neither.
    /// </summary>
    public virtual int P_Nr_Bazy
    {
      get
      {
        return field_P_Nr_Bazy;
      }
      set
      {
        // Assigning the current value again is a no-op: no dirty flag and no event. For example,
        // setting 160 twice raises the event only once.
        if ((field_P_Nr_Bazy != value))
        {
          field_P_Nr_Bazy = value;
          isDirty_P_Nr_Bazy = true;
          if ((this.eventUpdate_P_Nr_Bazy != null))
          {
            // Raised with null event arguments, so handlers must not rely on the EventArgs
            // parameter.
            eventUpdate_P_Nr_Bazy(this, null);
          }
        }
      }
    }
    
    /// <summary>
    /// Text view of P_Nr_Bazy. Reading formats the number with the mask; writing parses text with
    /// the same mask and assigns through the property, so a change still sets the dirty flag and
    /// raises the event.
    /// </summary>
    public virtual string P_Nr_Bazy_String
    {
      get
      {
        return Language.Str(P_Nr_Bazy, format_P_Nr_Bazy);
      }
      set
      {
        // The parsed result goes through the P_Nr_Bazy setter rather than the field, so change
        // detection applies to text input too.
        P_Nr_Bazy = Language.ValInt(value, format_P_Nr_Bazy, null, 0);
      }
    }
    
    public virtual string FormatP_Sciezka
    {
      get
      {
        return format_P_Sciezka;
      }
    }
    
    /// <summary>
    /// Path value. The getter returns the stored, already normalised string.
    /// </summary>
    public virtual string P_Sciezka
    {
      get
      {
        return field_P_Sciezka;
      }
      set
      {
        // The incoming value is normalised before the comparison. Two inputs that normalise to the
        // same string therefore count as no change and raise no event.
        if ((field_P_Sciezka != Language.ZeroStr(value, format_P_Sciezka)))
        {
          // ZeroStr is applied again here rather than reusing the result from the comparison, so
          // the stored value is exactly what the comparison was made against.
          field_P_Sciezka = Language.ZeroStr(value, format_P_Sciezka);
          isDirty_P_Sciezka = true;
          if ((this.eventUpdate_P_Sciezka != null))
          {
            eventUpdate_P_Sciezka(this, null);
          }
        }
      }
    }
    
    /// <summary>
    /// Raised only from the P_Nr_Bazy setter, including when P_Nr_Bazy_String assigns it. It is not
    /// raised by the raw setter registered in RegisterFields or by Run(int?, string).
    /// </summary>
    public event System.EventHandler eventUpdate_P_Nr_Bazy;
    
    /// <summary>
    /// Raised only from the P_Sciezka setter, after the new normalised value is already stored.
    /// </summary>
    public event System.EventHandler eventUpdate_P_Sciezka;
    
    /// <summary>
    /// Registers both properties under display names with their CLR type and four delegates each: a
    /// getter, a setter through the property, a raw setter on the backing field, and a dirty-flag
    /// query.
    /// </summary>
    private void RegisterFields()
    {
      // Replaces any previous FieldStack. This matters only because both constructors call this
      // method, each exactly once.
      reflect = new KMPRuntime.Lang.FieldStack(this, true);
      reflect.Register("P Nr Bazy", null, typeof(System.Int32), delegate()
      {
        object retValue;
        retValue = this.P_Nr_Bazy;
        return retValue;
      }, delegate(object val)
      {
        // Goes through the property, so this path sets the dirty flag and raises
        // eventUpdate_P_Nr_Bazy on a real change. The cast to int throws for a value that is not a
        // boxed int.
        this.P_Nr_Bazy = ((int)(val));
      }, delegate(object val)
      {
        // Writes the backing field directly, skipping change detection, the dirty flag and the
        // event, just as Run(int?, string) does.
        this.field_P_Nr_Bazy = ((int)(val));
      }, delegate()
      {
        // Reports the flag as it stands. After RowLoadData it is false until the property is
        // changed again.
        return this.isDirty_P_Nr_Bazy;
      });
      // Same four-delegate pattern as the number, with the value cast to string.
      reflect.Register("P Sciezka", null, typeof(System.String), delegate()
      {
        object retValue;
        retValue = this.P_Sciezka;
        return retValue;
      }, delegate(object val)
      {
        // Routes through the P_Sciezka setter, so the value is normalised with the mask before it
        // is stored.
        this.P_Sciezka = ((string)(val));
      }, delegate(object val)
      {
        // Stores the string exactly as given, without ZeroStr normalisation and without marking it
        // dirty.
        this.field_P_Sciezka = ((string)(val));
      }, delegate()
      {
        return this.isDirty_P_Sciezka;
      });
    }
    
    /// <summary>
    /// Clears both dirty flags. RowLoadData calls it on both outcomes of DataInitialize, so after a
    /// row load neither property reports a change.
    /// </summary>
    private void ResetDirty()
    {
      this.isDirty_P_Nr_Bazy = false;
      this.isDirty_P_Sciezka = false;
    }
    
    /// <summary>
    /// Factory equal to the one-argument constructor. Child tasks are created through their own
    /// Provide with this instance as the argument.
    /// </summary>
    public static iImport_150_211 Provide(object parentControl)
    {
      iImport_150_211 nowy;
      nowy = new iImport_150_211(parentControl);
      return nowy;
    }
    
    /// <summary>
    /// Runs after each loaded row. It compares P_Nr_Bazy with the handled base numbers, one
    /// separate if per number, not an else-if chain. For the matching number it stops any earlier
    /// instance of that task, stores a fresh one and runs it. For example, P_Nr_Bazy 160 starts
    /// Import_StAmor. Numbers outside the handled set, such as 150, 194 to 203, 213, 219 and 220,
    /// start nothing.
    /// </summary>
    private void RowFinalize()
    {
      // P_Nr_Bazy is read again for each check. Because the constants are distinct, at most one
      // branch matches unless the value changes while a task runs.
      if ((this.P_Nr_Bazy == 151))
      {
        // A task started by an earlier row or Run is terminated first, so no two live instances of
        // the same task are held in one field.
        if ((TaskImport_SDostaw != null))
        {
          TaskImport_SDostaw.Terminate();
        }
        // The new instance replaces the field's reference before Run, so Terminate and CloseForm
        // reach it even while it is running.
        this.TaskImport_SDostaw = Import_SDostaw.Provide(this);
        // Runs synchronously within RowFinalize. Later checks and the loop continue only after
        // this call returns.
        TaskImport_SDostaw.Run();
      }
      if ((this.P_Nr_Bazy == 152))
      {
        if ((TaskImport_StosyNrDok != null))
        {
          TaskImport_StosyNrDok.Terminate();
        }
        this.TaskImport_StosyNrDok = Import_StosyNrDok.Provide(this);
        TaskImport_StosyNrDok.Run();
      }
      if ((this.P_Nr_Bazy == 153))
      {
        if ((TaskImport_BlokNrDok != null))
        {
          TaskImport_BlokNrDok.Terminate();
        }
        this.TaskImport_BlokNrDok = Import_BlokNrDok.Provide(this);
        TaskImport_BlokNrDok.Run();
      }
      if ((this.P_Nr_Bazy == 154))
      {
        if ((TaskImport_SDok != null))
        {
          TaskImport_SDok.Terminate();
        }
        this.TaskImport_SDok = Import_SDok.Provide(this);
        TaskImport_SDok.Run();
      }
      if ((this.P_Nr_Bazy == 155))
      {
        if ((TaskImport_SOperacji != null))
        {
          TaskImport_SOperacji.Terminate();
        }
        this.TaskImport_SOperacji = Import_SOperacji.Provide(this);
        TaskImport_SOperacji.Run();
      }
      if ((this.P_Nr_Bazy == 156))
      {
        if ((TaskImport_SGrup != null))
        {
          TaskImport_SGrup.Terminate();
        }
        this.TaskImport_SGrup = Import_SGrup.Provide(this);
        TaskImport_SGrup.Run();
      }
      if ((this.P_Nr_Bazy == 157))
      {
        if ((TaskImport_SPodGr != null))
        {
          TaskImport_SPodGr.Terminate();
        }
        this.TaskImport_SPodGr = Import_SPodGr.Provide(this);
        TaskImport_SPodGr.Run();
      }
      if ((this.P_Nr_Bazy == 158))
      {
        if ((TaskImport_SKRST != null))
        {
          TaskImport_SKRST.Terminate();
        }
        this.TaskImport_SKRST = Import_SKRST.Provide(this);
        TaskImport_SKRST.Run();
      }
      if ((this.P_Nr_Bazy == 159))
      {
        if ((TaskImport_SDSP != null))
        {
          TaskImport_SDSP.Terminate();
        }
        this.TaskImport_SDSP = Import_SDSP.Provide(this);
        TaskImport_SDSP.Run();
      }
      if ((this.P_Nr_Bazy == 160))
      {
        if ((TaskImport_StAmor != null))
        {
          TaskImport_StAmor.Terminate();
        }
        this.TaskImport_StAmor = Import_StAmor.Provide(this);
        TaskImport_StAmor.Run();
      }
      if ((this.P_Nr_Bazy == 161))
      {
        if ((TaskImport_StAmorWzorcowe != null))
        {
          TaskImport_StAmorWzorcowe.Terminate();
        }
        this.TaskImport_StAmorWzorcowe = Import_StAmorWzorcowe.Provide(this);
        TaskImport_StAmorWzorcowe.Run();
      }
      if ((this.P_Nr_Bazy == 162))
      {
        if ((TaskImport_Kastra_NOWA != null))
        {
          TaskImport_Kastra_NOWA.Terminate();
        }
        this.TaskImport_Kastra_NOWA = Import_Kastra_NOWA.Provide(this);
        TaskImport_Kastra_NOWA.Run();
      }
      if ((this.P_Nr_Bazy == 163))
      {
        if ((TaskImport_Kastra_KOP != null))
        {
          TaskImport_Kastra_KOP.Terminate();
        }
        this.TaskImport_Kastra_KOP = Import_Kastra_KOP.Provide(this);
        TaskImport_Kastra_KOP.Run();
      }
      if ((this.P_Nr_Bazy == 164))
      {
        if ((TaskImport_CzSklad_NOWE != null))
        {
          TaskImport_CzSklad_NOWE.Terminate();
        }
        this.TaskImport_CzSklad_NOWE = Import_CzSklad_NOWE.Provide(this);
        TaskImport_CzSklad_NOWE.Run();
      }
      if ((this.P_Nr_Bazy == 165))
      {
        if ((TaskImport_CzSklad_KOP != null))
        {
          TaskImport_CzSklad_KOP.Terminate();
        }
        this.TaskImport_CzSklad_KOP = Import_CzSklad_KOP.Provide(this);
        TaskImport_CzSklad_KOP.Run();
      }
      if ((this.P_Nr_Bazy == 166))
      {
        if ((TaskImport_DokOper != null))
        {
          TaskImport_DokOper.Terminate();
        }
        this.TaskImport_DokOper = Import_DokOper.Provide(this);
        TaskImport_DokOper.Run();
      }
      if ((this.P_Nr_Bazy == 167))
      {
        if ((TaskImport_DokOper_KOP != null))
        {
          TaskImport_DokOper_KOP.Terminate();
        }
        this.TaskImport_DokOper_KOP = Import_DokOper_KOP.Provide(this);
        TaskImport_DokOper_KOP.Run();
      }
      if ((this.P_Nr_Bazy == 168))
      {
        if ((TaskImport_INFODOK != null))
        {
          TaskImport_INFODOK.Terminate();
        }
        this.TaskImport_INFODOK = Import_INFODOK.Provide(this);
        TaskImport_INFODOK.Run();
      }
      if ((this.P_Nr_Bazy == 169))
      {
        if ((TaskImport_CzSklaDok != null))
        {
          TaskImport_CzSklaDok.Terminate();
        }
        this.TaskImport_CzSklaDok = Import_CzSklaDok.Provide(this);
        TaskImport_CzSklaDok.Run();
      }
      if ((this.P_Nr_Bazy == 170))
      {
        if ((TaskImport_CzSklaDok_KOP != null))
        {
          TaskImport_CzSklaDok_KOP.Terminate();
        }
        this.TaskImport_CzSklaDok_KOP = Import_CzSklaDok_KOP.Provide(this);
        TaskImport_CzSklaDok_KOP.Run();
      }
      if ((this.P_Nr_Bazy == 171))
      {
        if ((TaskImport_StawkiWar != null))
        {
          TaskImport_StawkiWar.Terminate();
        }
        this.TaskImport_StawkiWar = Import_StawkiWar.Provide(this);
        TaskImport_StawkiWar.Run();
      }
      if ((this.P_Nr_Bazy == 172))
      {
        if ((TaskImport_ParDefPK != null))
        {
          TaskImport_ParDefPK.Terminate();
        }
        this.TaskImport_ParDefPK = Import_ParDefPK.Provide(this);
        TaskImport_ParDefPK.Run();
      }
      if ((this.P_Nr_Bazy == 173))
      {
        if ((TaskImport_SZakl != null))
        {
          TaskImport_SZakl.Terminate();
        }
        this.TaskImport_SZakl = Import_SZakl.Provide(this);
        TaskImport_SZakl.Run();
      }
      if ((this.P_Nr_Bazy == 174))
      {
        if ((TaskImport_StanKosz != null))
        {
          TaskImport_StanKosz.Terminate();
        }
        this.TaskImport_StanKosz = Import_StanKosz.Provide(this);
        TaskImport_StanKosz.Run();
      }
      if ((this.P_Nr_Bazy == 175))
      {
        if ((TaskImport_SMod != null))
        {
          TaskImport_SMod.Terminate();
        }
        this.TaskImport_SMod = Import_SMod.Provide(this);
        TaskImport_SMod.Run();
      }
      if ((this.P_Nr_Bazy == 176))
      {
        if ((TaskImport_ParAmor_NOWY != null))
        {
          TaskImport_ParAmor_NOWY.Terminate();
        }
        this.TaskImport_ParAmor_NOWY = Import_ParAmor_NOWY.Provide(this);
        TaskImport_ParAmor_NOWY.Run();
      }
      if ((this.P_Nr_Bazy == 177))
      {
        if ((TaskImport_SSGW != null))
        {
          TaskImport_SSGW.Terminate();
        }
        this.TaskImport_SSGW = Import_SSGW.Provide(this);
        TaskImport_SSGW.Run();
      }
      if ((this.P_Nr_Bazy == 178))
      {
        if ((TaskImport_SDotac != null))
        {
          TaskImport_SDotac.Terminate();
        }
        this.TaskImport_SDotac = Import_SDotac.Provide(this);
        TaskImport_SDotac.Run();
      }
      if ((this.P_Nr_Bazy == 179))
      {
        if ((TaskImport_RodzWNP != null))
        {
          TaskImport_RodzWNP.Terminate();
        }
        this.TaskImport_RodzWNP = Import_RodzWNP.Provide(this);
        TaskImport_RodzWNP.Run();
      }
      if ((this.P_Nr_Bazy == 180))
      {
        if ((TaskImport_SGrupWNP != null))
        {
          TaskImport_SGrupWNP.Terminate();
        }
        this.TaskImport_SGrupWNP = Import_SGrupWNP.Provide(this);
        TaskImport_SGrupWNP.Run();
      }
      if ((this.P_Nr_Bazy == 181))
      {
        if ((TaskImport_RodzDz != null))
        {
          TaskImport_RodzDz.Terminate();
        }
        this.TaskImport_RodzDz = Import_RodzDz.Provide(this);
        TaskImport_RodzDz.Run();
      }
      if ((this.P_Nr_Bazy == 182))
      {
        if ((TaskImport_SGrupRoMaj != null))
        {
          TaskImport_SGrupRoMaj.Terminate();
        }
        this.TaskImport_SGrupRoMaj = Import_SGrupRoMaj.Provide(this);
        TaskImport_SGrupRoMaj.Run();
      }
      if ((this.P_Nr_Bazy == 183))
      {
        if ((TaskImport_SRoMaj != null))
        {
          TaskImport_SRoMaj.Terminate();
        }
        this.TaskImport_SRoMaj = Import_SRoMaj.Provide(this);
        TaskImport_SRoMaj.Run();
      }
      if ((this.P_Nr_Bazy == 184))
      {
        if ((TaskImport_STyp != null))
        {
          TaskImport_STyp.Terminate();
        }
        this.TaskImport_STyp = Import_STyp.Provide(this);
        TaskImport_STyp.Run();
      }
      if ((this.P_Nr_Bazy == 185))
      {
        if ((TaskImport_SMPK != null))
        {
          TaskImport_SMPK.Terminate();
        }
        this.TaskImport_SMPK = Import_SMPK.Provide(this);
        TaskImport_SMPK.Run();
      }
      if ((this.P_Nr_Bazy == 186))
      {
        if ((TaskImport_SKont != null))
        {
          TaskImport_SKont.Terminate();
        }
        this.TaskImport_SKont = Import_SKont.Provide(this);
        TaskImport_SKont.Run();
      }
      if ((this.P_Nr_Bazy == 187))
      {
        if ((TaskImport_DefKontMPK != null))
        {
          TaskImport_DefKontMPK.Terminate();
        }
        this.TaskImport_DefKontMPK = Import_DefKontMPK.Provide(this);
        TaskImport_DefKontMPK.Run();
      }
      if ((this.P_Nr_Bazy == 188))
      {
        if ((TaskImport_DefZdarzMPK != null))
        {
          TaskImport_DefZdarzMPK.Terminate();
        }
        this.TaskImport_DefZdarzMPK = Import_DefZdarzMPK.Provide(this);
        TaskImport_DefZdarzMPK.Run();
      }
      if ((this.P_Nr_Bazy == 189))
      {
        if ((TaskImport_KaOpis != null))
        {
          TaskImport_KaOpis.Terminate();
        }
        this.TaskImport_KaOpis = Import_KaOpis.Provide(this);
        TaskImport_KaOpis.Run();
      }
      if ((this.P_Nr_Bazy == 190))
      {
        if ((TaskImport_RozKosz != null))
        {
          TaskImport_RozKosz.Terminate();
        }
        this.TaskImport_RozKosz = Import_RozKosz.Provide(this);
        TaskImport_RozKosz.Run();
      }
      if ((this.P_Nr_Bazy == 191))
      {
        if ((TaskImport_RozKosz_KOP != null))
        {
          TaskImport_RozKosz_KOP.Terminate();
        }
        this.TaskImport_RozKosz_KOP = Import_RozKosz_KOP.Provide(this);
        TaskImport_RozKosz_KOP.Run();
      }
      if ((this.P_Nr_Bazy == 192))
      {
        if ((TaskImport_MPK_do_FK != null))
        {
          TaskImport_MPK_do_FK.Terminate();
        }
        this.TaskImport_MPK_do_FK = Import_MPK_do_FK.Provide(this);
        TaskImport_MPK_do_FK.Run();
      }
      if ((this.P_Nr_Bazy == 193))
      {
        if ((TaskImport_Sezonowe != null))
        {
          TaskImport_Sezonowe.Terminate();
        }
        this.TaskImport_Sezonowe = Import_Sezonowe.Provide(this);
        TaskImport_Sezonowe.Run();
      }
      // The numbers jump from 193 to 204 here, so 194 to 203 fall through every check.
      if ((this.P_Nr_Bazy == 204))
      {
        if ((TaskImport_Przekazywanie != null))
        {
          TaskImport_Przekazywanie.Terminate();
        }
        this.TaskImport_Przekazywanie = Import_Przekazywanie.Provide(this);
        TaskImport_Przekazywanie.Run();
      }
      if ((this.P_Nr_Bazy == 205))
      {
        if ((TaskImport_Raport != null))
        {
          TaskImport_Raport.Terminate();
        }
        this.TaskImport_Raport = Import_Raport.Provide(this);
        TaskImport_Raport.Run();
      }
      if ((this.P_Nr_Bazy == 206))
      {
        if ((TaskImport_Przegladarki != null))
        {
          TaskImport_Przegladarki.Terminate();
        }
        this.TaskImport_Przegladarki = Import_Przegladarki.Provide(this);
        TaskImport_Przegladarki.Run();
      }
      if ((this.P_Nr_Bazy == 207))
      {
        if ((TaskImport_DefPrzegl != null))
        {
          TaskImport_DefPrzegl.Terminate();
        }
        this.TaskImport_DefPrzegl = Import_DefPrzegl.Provide(this);
        TaskImport_DefPrzegl.Run();
      }
      if ((this.P_Nr_Bazy == 208))
      {
        if ((TaskImport_WydrKart != null))
        {
          TaskImport_WydrKart.Terminate();
        }
        this.TaskImport_WydrKart = Import_WydrKart.Provide(this);
        TaskImport_WydrKart.Run();
      }
      if ((this.P_Nr_Bazy == 209))
      {
        if ((TaskImport_Notes != null))
        {
          TaskImport_Notes.Terminate();
        }
        this.TaskImport_Notes = Import_Notes.Provide(this);
        TaskImport_Notes.Run();
      }
      if ((this.P_Nr_Bazy == 210))
      {
        if ((TaskImport_Parametry != null))
        {
          TaskImport_Parametry.Terminate();
        }
        this.TaskImport_Parametry = Import_Parametry.Provide(this);
        TaskImport_Parametry.Run();
      }
      if ((this.P_Nr_Bazy == 211))
      {
        if ((TaskImport_ParPKOdpis != null))
        {
          TaskImport_ParPKOdpis.Terminate();
        }
        this.TaskImport_ParPKOdpis = Import_ParPKOdpis.Provide(this);
        TaskImport_ParPKOdpis.Run();
      }
      if ((this.P_Nr_Bazy == 212))
      {
        if ((TaskImport_PK_Odpis != null))
        {
          TaskImport_PK_Odpis.Terminate();
        }
        this.TaskImport_PK_Odpis = Import_PK_Odpis.Provide(this);
        TaskImport_PK_Odpis.Run();
      }
      // 213 has no branch, so that value starts no task.
      if ((this.P_Nr_Bazy == 214))
      {
        if ((TaskImport_RodzInw != null))
        {
          TaskImport_RodzInw.Terminate();
        }
        this.TaskImport_RodzInw = Import_RodzInw.Provide(this);
        TaskImport_RodzInw.Run();
      }
      if ((this.P_Nr_Bazy == 215))
      {
        if ((TaskImport_NagInw != null))
        {
          TaskImport_NagInw.Terminate();
        }
        this.TaskImport_NagInw = Import_NagInw.Provide(this);
        TaskImport_NagInw.Run();
      }
      if ((this.P_Nr_Bazy == 216))
      {
        if ((TaskImport_DalrafenInw != null))
        {
          TaskImport_DalrafenInw.Terminate();
        }
        this.TaskImport_DalrafenInw = Import_DalrafenInw.Provide(this);
        TaskImport_DalrafenInw.Run();
      }
      if ((this.P_Nr_Bazy == 217))
      {
        if ((TaskImport_Bazy != null))
        {
          TaskImport_Bazy.Terminate();
        }
        this.TaskImport_Bazy = Import_Bazy.Provide(this);
        TaskImport_Bazy.Run();
      }
      if ((this.P_Nr_Bazy == 218))
      {
        if ((TaskImport_Pola != null))
        {
          TaskImport_Pola.Terminate();
        }
        this.TaskImport_Pola = Import_Pola.Provide(this);
        TaskImport_Pola.Run();
      }
      // 219 and 220 have no branch, so the next handled number after 218 is 221.
      if ((this.P_Nr_Bazy == 221))
      {
        if ((TaskImport_DefDodZdarzMPK != null))
        {
          TaskImport_DefDodZdarzMPK.Terminate();
        }
        this.TaskImport_DefDodZdarzMPK = Import_DefDodZdarzMPK.Provide(this);
        TaskImport_DefDodZdarzMPK.Run();
      }
      if ((this.P_Nr_Bazy == 222))
      {
        if ((TaskImport_RozKoszDodZd != null))
        {
          TaskImport_RozKoszDodZd.Terminate();
        }
        this.TaskImport_RozKoszDodZd = Import_RozKoszDodZd.Provide(this);
        TaskImport_RozKoszDodZd.Run();
      }
      if ((this.P_Nr_Bazy == 223))
      {
        if ((TaskImport_DokPrzerz != null))
        {
          TaskImport_DokPrzerz.Terminate();
        }
        this.TaskImport_DokPrzerz = Import_DokPrzerz.Provide(this);
        TaskImport_DokPrzerz.Run();
      }
      if ((this.P_Nr_Bazy == 224))
      {
        if ((TaskImport_KaPref != null))
        {
          TaskImport_KaPref.Terminate();
        }
        this.TaskImport_KaPref = Import_KaPref.Provide(this);
        TaskImport_KaPref.Run();
      }
    }
    
    /// <summary>
    /// Main loop. It registers a new ExecutionControl on the runtime form stack, then loads rows
    /// while RowLoadData returns true. After each row it dispatches through RowFinalize and gives
    /// the runtime an ApplicationEvents turn. Finally it terminates all started tasks and
    /// unregisters the control. Because RowLoadData returns false as soon as CurrentDataRow is not
    /// -1, the body runs at most once unless something resets that value to -1 in between.
    /// </summary>
    public virtual void Run()
    {
      // A fresh control per call, so CurrentDataRow reflects this Run rather than an earlier one.
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      // Must happen before the loop, because RowLoadData and ApplicationEvents act on this control
      // while it is on the stack.
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      // The first call with RowNumber 0 sets CurrentDataRow to 0. The second call sees 0, which is
      // not -1, and ends the loop.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowFinalize();
        // Called after RowFinalize, so the runtime's events are processed only once the selected
        // task's Run has returned.
        executionControl.ApplicationEvents();
      }
      // Stops every task still referenced before the control leaves the stack. The task fields
      // stay non-null afterwards.
      Terminate();
      // Removes the exact instance added above, which keeps the stack balanced for the normal
      // path.
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }
    
    /// <summary>
    /// Entry point that accepts both inputs and then runs the main loop. Both values are written to
    /// their backing fields, so no update event fires and no dirty flag is set; RowLoadData clears
    /// the flags anyway.
    /// </summary>
    public virtual void Run(System.Nullable<int> ParamP_Nr_Bazy, string ParamP_Sciezka)
    {
      // A null number keeps whatever P_Nr_Bazy already holds. On a new instance that is 0, which
      // makes RowFinalize start nothing.
      if ((ParamP_Nr_Bazy != null))
      {
        field_P_Nr_Bazy = ParamP_Nr_Bazy.Value;
      }
      // Unlike the number, the path is always overwritten, including with a null argument, after
      // normalisation with the mask.
      field_P_Sciezka = Language.ZeroStr(ParamP_Sciezka, FormatP_Sciezka);
      // Dispatch happens inside this call. For example, Run(205, path) ends up starting
      // Import_Raport from RowFinalize.
      Run();
    }
    
    /// <summary>
    /// Calls Terminate on every task field that is not null, whether or not that task is still
    /// running. The references are kept, so calling this again reaches the same instances.
    /// </summary>
    public virtual void Terminate()
    {
      // Walks the fields from the highest base number down to the lowest, which is the reverse of
      // the order RowFinalize checks them.
      if ((TaskImport_KaPref != null))
      {
        TaskImport_KaPref.Terminate();
      }
      if ((TaskImport_DokPrzerz != null))
      {
        TaskImport_DokPrzerz.Terminate();
      }
      if ((TaskImport_RozKoszDodZd != null))
      {
        TaskImport_RozKoszDodZd.Terminate();
      }
      if ((TaskImport_DefDodZdarzMPK != null))
      {
        TaskImport_DefDodZdarzMPK.Terminate();
      }
      if ((TaskImport_Pola != null))
      {
        TaskImport_Pola.Terminate();
      }
      if ((TaskImport_Bazy != null))
      {
        TaskImport_Bazy.Terminate();
      }
      if ((TaskImport_DalrafenInw != null))
      {
        TaskImport_DalrafenInw.Terminate();
      }
      if ((TaskImport_NagInw != null))
      {
        TaskImport_NagInw.Terminate();
      }
      if ((TaskImport_RodzInw != null))
      {
        TaskImport_RodzInw.Terminate();
      }
      if ((TaskImport_PK_Odpis != null))
      {
        TaskImport_PK_Odpis.Terminate();
      }
      if ((TaskImport_ParPKOdpis != null))
      {
        TaskImport_ParPKOdpis.Terminate();
      }
      if ((TaskImport_Parametry != null))
      {
        TaskImport_Parametry.Terminate();
      }
      if ((TaskImport_Notes != null))
      {
        TaskImport_Notes.Terminate();
      }
      if ((TaskImport_WydrKart != null))
      {
        TaskImport_WydrKart.Terminate();
      }
      if ((TaskImport_DefPrzegl != null))
      {
        TaskImport_DefPrzegl.Terminate();
      }
      if ((TaskImport_Przegladarki != null))
      {
        TaskImport_Przegladarki.Terminate();
      }
      if ((TaskImport_Raport != null))
      {
        TaskImport_Raport.Terminate();
      }
      if ((TaskImport_Przekazywanie != null))
      {
        TaskImport_Przekazywanie.Terminate();
      }
      if ((TaskImport_Sezonowe != null))
      {
        TaskImport_Sezonowe.Terminate();
      }
      if ((TaskImport_MPK_do_FK != null))
      {
        TaskImport_MPK_do_FK.Terminate();
      }
      if ((TaskImport_RozKosz_KOP != null))
      {
        TaskImport_RozKosz_KOP.Terminate();
      }
      if ((TaskImport_RozKosz != null))
      {
        TaskImport_RozKosz.Terminate();
      }
      if ((TaskImport_KaOpis != null))
      {
        TaskImport_KaOpis.Terminate();
      }
      if ((TaskImport_DefZdarzMPK != null))
      {
        TaskImport_DefZdarzMPK.Terminate();
      }
      if ((TaskImport_DefKontMPK != null))
      {
        TaskImport_DefKontMPK.Terminate();
      }
      if ((TaskImport_SKont != null))
      {
        TaskImport_SKont.Terminate();
      }
      if ((TaskImport_SMPK != null))
      {
        TaskImport_SMPK.Terminate();
      }
      if ((TaskImport_STyp != null))
      {
        TaskImport_STyp.Terminate();
      }
      if ((TaskImport_SRoMaj != null))
      {
        TaskImport_SRoMaj.Terminate();
      }
      if ((TaskImport_SGrupRoMaj != null))
      {
        TaskImport_SGrupRoMaj.Terminate();
      }
      if ((TaskImport_RodzDz != null))
      {
        TaskImport_RodzDz.Terminate();
      }
      if ((TaskImport_SGrupWNP != null))
      {
        TaskImport_SGrupWNP.Terminate();
      }
      if ((TaskImport_RodzWNP != null))
      {
        TaskImport_RodzWNP.Terminate();
      }
      if ((TaskImport_SDotac != null))
      {
        TaskImport_SDotac.Terminate();
      }
      if ((TaskImport_SSGW != null))
      {
        TaskImport_SSGW.Terminate();
      }
      if ((TaskImport_ParAmor_NOWY != null))
      {
        TaskImport_ParAmor_NOWY.Terminate();
      }
      if ((TaskImport_SMod != null))
      {
        TaskImport_SMod.Terminate();
      }
      if ((TaskImport_StanKosz != null))
      {
        TaskImport_StanKosz.Terminate();
      }
      if ((TaskImport_SZakl != null))
      {
        TaskImport_SZakl.Terminate();
      }
      if ((TaskImport_ParDefPK != null))
      {
        TaskImport_ParDefPK.Terminate();
      }
      if ((TaskImport_StawkiWar != null))
      {
        TaskImport_StawkiWar.Terminate();
      }
      if ((TaskImport_CzSklaDok_KOP != null))
      {
        TaskImport_CzSklaDok_KOP.Terminate();
      }
      if ((TaskImport_CzSklaDok != null))
      {
        TaskImport_CzSklaDok.Terminate();
      }
      if ((TaskImport_INFODOK != null))
      {
        TaskImport_INFODOK.Terminate();
      }
      if ((TaskImport_DokOper_KOP != null))
      {
        TaskImport_DokOper_KOP.Terminate();
      }
      if ((TaskImport_DokOper != null))
      {
        TaskImport_DokOper.Terminate();
      }
      if ((TaskImport_CzSklad_KOP != null))
      {
        TaskImport_CzSklad_KOP.Terminate();
      }
      if ((TaskImport_CzSklad_NOWE != null))
      {
        TaskImport_CzSklad_NOWE.Terminate();
      }
      if ((TaskImport_Kastra_KOP != null))
      {
        TaskImport_Kastra_KOP.Terminate();
      }
      if ((TaskImport_Kastra_NOWA != null))
      {
        TaskImport_Kastra_NOWA.Terminate();
      }
      if ((TaskImport_StAmorWzorcowe != null))
      {
        TaskImport_StAmorWzorcowe.Terminate();
      }
      if ((TaskImport_StAmor != null))
      {
        TaskImport_StAmor.Terminate();
      }
      if ((TaskImport_SDSP != null))
      {
        TaskImport_SDSP.Terminate();
      }
      if ((TaskImport_SKRST != null))
      {
        TaskImport_SKRST.Terminate();
      }
      if ((TaskImport_SPodGr != null))
      {
        TaskImport_SPodGr.Terminate();
      }
      if ((TaskImport_SGrup != null))
      {
        TaskImport_SGrup.Terminate();
      }
      if ((TaskImport_SOperacji != null))
      {
        TaskImport_SOperacji.Terminate();
      }
      if ((TaskImport_SDok != null))
      {
        TaskImport_SDok.Terminate();
      }
      if ((TaskImport_BlokNrDok != null))
      {
        TaskImport_BlokNrDok.Terminate();
      }
      if ((TaskImport_StosyNrDok != null))
      {
        TaskImport_StosyNrDok.Terminate();
      }
      if ((TaskImport_SDostaw != null))
      {
        TaskImport_SDostaw.Terminate();
      }
    }
    
    /// <summary>
    /// Forwards CloseForm to every task that has been created, in the same order as Terminate. It
    /// does not terminate those tasks or clear the fields.
    /// </summary>
    public virtual void CloseForm()
    {
      if ((TaskImport_KaPref != null))
      {
        TaskImport_KaPref.CloseForm();
      }
      if ((TaskImport_DokPrzerz != null))
      {
        TaskImport_DokPrzerz.CloseForm();
      }
      if ((TaskImport_RozKoszDodZd != null))
      {
        TaskImport_RozKoszDodZd.CloseForm();
      }
      if ((TaskImport_DefDodZdarzMPK != null))
      {
        TaskImport_DefDodZdarzMPK.CloseForm();
      }
      if ((TaskImport_Pola != null))
      {
        TaskImport_Pola.CloseForm();
      }
      if ((TaskImport_Bazy != null))
      {
        TaskImport_Bazy.CloseForm();
      }
      if ((TaskImport_DalrafenInw != null))
      {
        TaskImport_DalrafenInw.CloseForm();
      }
      if ((TaskImport_NagInw != null))
      {
        TaskImport_NagInw.CloseForm();
      }
      if ((TaskImport_RodzInw != null))
      {
        TaskImport_RodzInw.CloseForm();
      }
      if ((TaskImport_PK_Odpis != null))
      {
        TaskImport_PK_Odpis.CloseForm();
      }
      if ((TaskImport_ParPKOdpis != null))
      {
        TaskImport_ParPKOdpis.CloseForm();
      }
      if ((TaskImport_Parametry != null))
      {
        TaskImport_Parametry.CloseForm();
      }
      if ((TaskImport_Notes != null))
      {
        TaskImport_Notes.CloseForm();
      }
      if ((TaskImport_WydrKart != null))
      {
        TaskImport_WydrKart.CloseForm();
      }
      if ((TaskImport_DefPrzegl != null))
      {
        TaskImport_DefPrzegl.CloseForm();
      }
      if ((TaskImport_Przegladarki != null))
      {
        TaskImport_Przegladarki.CloseForm();
      }
      if ((TaskImport_Raport != null))
      {
        TaskImport_Raport.CloseForm();
      }
      if ((TaskImport_Przekazywanie != null))
      {
        TaskImport_Przekazywanie.CloseForm();
      }
      if ((TaskImport_Sezonowe != null))
      {
        TaskImport_Sezonowe.CloseForm();
      }
      if ((TaskImport_MPK_do_FK != null))
      {
        TaskImport_MPK_do_FK.CloseForm();
      }
      if ((TaskImport_RozKosz_KOP != null))
      {
        TaskImport_RozKosz_KOP.CloseForm();
      }
      if ((TaskImport_RozKosz != null))
      {
        TaskImport_RozKosz.CloseForm();
      }
      if ((TaskImport_KaOpis != null))
      {
        TaskImport_KaOpis.CloseForm();
      }
      if ((TaskImport_DefZdarzMPK != null))
      {
        TaskImport_DefZdarzMPK.CloseForm();
      }
      if ((TaskImport_DefKontMPK != null))
      {
        TaskImport_DefKontMPK.CloseForm();
      }
      if ((TaskImport_SKont != null))
      {
        TaskImport_SKont.CloseForm();
      }
      if ((TaskImport_SMPK != null))
      {
        TaskImport_SMPK.CloseForm();
      }
      if ((TaskImport_STyp != null))
      {
        TaskImport_STyp.CloseForm();
      }
      if ((TaskImport_SRoMaj != null))
      {
        TaskImport_SRoMaj.CloseForm();
      }
      if ((TaskImport_SGrupRoMaj != null))
      {
        TaskImport_SGrupRoMaj.CloseForm();
      }
      if ((TaskImport_RodzDz != null))
      {
        TaskImport_RodzDz.CloseForm();
      }
      if ((TaskImport_SGrupWNP != null))
      {
        TaskImport_SGrupWNP.CloseForm();
      }
      if ((TaskImport_RodzWNP != null))
      {
        TaskImport_RodzWNP.CloseForm();
      }
      if ((TaskImport_SDotac != null))
      {
        TaskImport_SDotac.CloseForm();
      }
      if ((TaskImport_SSGW != null))
      {
        TaskImport_SSGW.CloseForm();
      }
      if ((TaskImport_ParAmor_NOWY != null))
      {
        TaskImport_ParAmor_NOWY.CloseForm();
      }
      if ((TaskImport_SMod != null))
      {
        TaskImport_SMod.CloseForm();
      }
      if ((TaskImport_StanKosz != null))
      {
        TaskImport_StanKosz.CloseForm();
      }
      if ((TaskImport_SZakl != null))
      {
        TaskImport_SZakl.CloseForm();
      }
      if ((TaskImport_ParDefPK != null))
      {
        TaskImport_ParDefPK.CloseForm();
      }
      if ((TaskImport_StawkiWar != null))
      {
        TaskImport_StawkiWar.CloseForm();
      }
      if ((TaskImport_CzSklaDok_KOP != null))
      {
        TaskImport_CzSklaDok_KOP.CloseForm();
      }
      if ((TaskImport_CzSklaDok != null))
      {
        TaskImport_CzSklaDok.CloseForm();
      }
      if ((TaskImport_INFODOK != null))
      {
        TaskImport_INFODOK.CloseForm();
      }
      if ((TaskImport_DokOper_KOP != null))
      {
        TaskImport_DokOper_KOP.CloseForm();
      }
      if ((TaskImport_DokOper != null))
      {
        TaskImport_DokOper.CloseForm();
      }
      if ((TaskImport_CzSklad_KOP != null))
      {
        TaskImport_CzSklad_KOP.CloseForm();
      }
      if ((TaskImport_CzSklad_NOWE != null))
      {
        TaskImport_CzSklad_NOWE.CloseForm();
      }
      if ((TaskImport_Kastra_KOP != null))
      {
        TaskImport_Kastra_KOP.CloseForm();
      }
      if ((TaskImport_Kastra_NOWA != null))
      {
        TaskImport_Kastra_NOWA.CloseForm();
      }
      if ((TaskImport_StAmorWzorcowe != null))
      {
        TaskImport_StAmorWzorcowe.CloseForm();
      }
      if ((TaskImport_StAmor != null))
      {
        TaskImport_StAmor.CloseForm();
      }
      if ((TaskImport_SDSP != null))
      {
        TaskImport_SDSP.CloseForm();
      }
      if ((TaskImport_SKRST != null))
      {
        TaskImport_SKRST.CloseForm();
      }
      if ((TaskImport_SPodGr != null))
      {
        TaskImport_SPodGr.CloseForm();
      }
      if ((TaskImport_SGrup != null))
      {
        TaskImport_SGrup.CloseForm();
      }
      if ((TaskImport_SOperacji != null))
      {
        TaskImport_SOperacji.CloseForm();
      }
      if ((TaskImport_SDok != null))
      {
        TaskImport_SDok.CloseForm();
      }
      if ((TaskImport_BlokNrDok != null))
      {
        TaskImport_BlokNrDok.CloseForm();
      }
      if ((TaskImport_StosyNrDok != null))
      {
        TaskImport_StosyNrDok.CloseForm();
      }
      if ((TaskImport_SDostaw != null))
      {
        TaskImport_SDostaw.CloseForm();
      }
    }
    
    /// <summary>
    /// Loop condition for Run. Keys stay disabled while the method runs and are re-enabled on every
    /// return path. It returns false when a row is already current. Otherwise it initialises the
    /// row, clears dirty flags, records RowNumber as current and returns DataInitialize's result.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      bool ret_value;
      // Set before anything else so no key handling can happen while the row state changes.
      executionControl.DisableKeys = true;
      // Any value other than -1 means a row is already loaded, so the loop must stop here.
      if ((executionControl.CurrentDataRow != -1))
      {
        ret_value = true;
        if ((ret_value == true))
        {
          executionControl.DisableKeys = false;
          // Keys are re-enabled before the early return; otherwise the control would stay locked
          // after the loop ends.
          return false;
        }
      }
      // DataInitialize always returns true here, so a first load with CurrentDataRow at -1 always
      // succeeds.
      ret_value = DataInitialize(RowNumber);
      if ((ret_value == true))
      {
        // Clearing the flags here means changes made before the load are not reported as row
        // edits.
        ResetDirty();
        // Recording the row is what makes the next call take the early return above.
        executionControl.CurrentDataRow = RowNumber;
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        // The failing path does the same bookkeeping as the success path, so CurrentDataRow is
        // updated and keys are re-enabled either way; only the loop result differs.
        ResetDirty();
        executionControl.CurrentDataRow = RowNumber;
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    /// <summary>
    /// Returns true for every row number without reading any data, so the row the loop processes
    /// carries only the values set before Run.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }
    
    /// <summary>
    /// Reports every key as unhandled. The sendKeyBack argument is not used.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
