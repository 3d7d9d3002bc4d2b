/*
 * Works out two sequence numbers for one index within a year and month by querying a document
 * table three ways and combining the first rows found. Run attaches field-change handlers, builds
 * three filtered, ordered queries in InitDatabase, and then calls RowLoadData, which calls
 * DataInitialize. DataInitialize reads, in a fixed order, the first row for the year, month and
 * index into tableDokPrzerzLink10, a row with a lower NrKol into tableDokPrzerzLink21, and any row
 * for the index into tableDokPrzerzLink28. RowInitialize compares the first row's RokS, GrNr and
 * NrDok with PAR_Rok_S, PAR_GrNum and PAR_NrDok to fill RET_OstNrKol and RET_NrKol. Changes to the
 * year, month or index parameters rerun the affected queries through the update handlers.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Data;

namespace ZenteNor.PlusDaj_NrKol_Ost_Przerz_OK_PROC
{
  using ZenteNor.AllPrograms;
  
  /// <summary>
  /// Parameters, row buffers, flags and results all live in instance fields shared by the handlers,
  /// DataInitialize and RowInitialize; callers fill the parameters, call Run, then read
  /// RET_OstNrKol and RET_NrKol.
  /// </summary>
  public class PlusDaj_NrKol_Ost_Przerz_OK_PROC: IPlusDaj_NrKol_Ost_Przerz_OK_PROC
  {
    #region fields
    
    /// <summary>
    /// Created anew by each Run and kept on FormStack.Stack for the length of that run; RowLoadData
    /// reads its CurrentDataRow to end the loop and sets DisableKeys around each load.
    /// </summary>
    public ExecutionControl executionControl;
    
    /// <summary>
    /// Registry built in RegisterFields, where every parameter, result, flag and table column is
    /// entered under a display name.
    /// </summary>
    public FieldStack reflect;
    
    /// <summary>
    /// Format passed to Language.Str and Language.ValBool when V_JEST_OSTATNI is read or written as
    /// text.
    /// </summary>
    private const string format_V_JEST_OSTATNI = "X";
    
    private const string format_V_JEST_PRZEDOSTATNI = "X";
    
    /// <summary>
    /// True when the query behind tableDokPrzerzLink10 returned a row in the last load;
    /// RowInitialize branches on it for both results.
    /// </summary>
    public bool field_V_JEST_OSTATNI;
    
    /// <summary>
    /// Set by the V_JEST_OSTATNI setter on a real change and cleared by ResetDirty after each load.
    /// </summary>
    public bool isDirty_V_JEST_OSTATNI;
    
    /// <summary>
    /// True when the query behind tableDokPrzerzLink21 found a row with NrKol at least one below
    /// tableDokPrzerzLink10's NrKol.
    /// </summary>
    public bool field_V_JEST_PRZEDOSTATNI;
    
    public bool isDirty_V_JEST_PRZEDOSTATNI;
    
    /// <summary>
    /// Set only by the one-argument constructor; nothing in this class reads it.
    /// </summary>
    [ParentProgram(true, true)]
    public object parent;
    
    /// <summary>
    /// Buffer for the first row matching PAR_Rok, PAR_Mc and PAR_NrInw; its NrKol bounds the
    /// tableDokPrzerzLink21 query and feeds both results.
    /// </summary>
    public TableDokPrzerz tableDokPrzerzLink10 = new TableDokPrzerz();
    
    /// <summary>
    /// Buffer for the first row of the same year, month and index whose NrKol lies below
    /// tableDokPrzerzLink10's; RowInitialize uses it only for RET_OstNrKol.
    /// </summary>
    public TableDokPrzerz tableDokPrzerzLink21 = new TableDokPrzerz();
    
    /// <summary>
    /// Buffer for the first row of PAR_NrInw in any year or month; RET_NrKol uses its NrKol plus
    /// one when tableDokPrzerzLink10 found nothing.
    /// </summary>
    public TableDokPrzerz tableDokPrzerzLink28 = new TableDokPrzerz();
    
    /// <summary>
    /// Query engines taken from the table links in InitDatabase; they stay null until then, which
    /// makes every LoadTableRow method a no-op before Run.
    /// </summary>
    private DataEngine DataSource10tableDokPrzerz;
    
    private DataEngine DataSource21tableDokPrzerz;
    
    private DataEngine DataSource28tableDokPrzerz;
    
    /// <summary>
    /// Backing objects for parameters and results; each is registered in RegisterFields and exposed
    /// only through a getter, so callers change their contents but cannot replace the objects.
    /// </summary>
    private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
    
    private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
    
    private RalsaDex.DataS_Indeks data_PAR_NrInw = new RalsaDex.DataS_Indeks();
    
    private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
    
    private RalsaDex.DataSY_dokumentu_Z data_PAR_GrNum = new RalsaDex.DataSY_dokumentu_Z();
    
    private RalsaDex.DataNR_dokumentu data_PAR_NrDok = new RalsaDex.DataNR_dokumentu();
    
    /// <summary>
    /// RowInitialize overwrites both result objects on each pass, so any values passed into Run for
    /// them are replaced.
    /// </summary>
    private RalsaDex.DataNr_kolejny data_RET_OstNrKol = new RalsaDex.DataNr_kolejny();
    
    private RalsaDex.DataNr_kolejny data_RET_NrKol = new RalsaDex.DataNr_kolejny();
    
    #endregion
    
    /// <summary>
    /// Builds the field registry only; handlers and queries are not set up until Run.
    /// </summary>
    public PlusDaj_NrKol_Ost_Przerz_OK_PROC()
    {
      this.RegisterFields();
      
    }
    
    /// <summary>
    /// Used by Provide; stores the caller's control as parent before registering fields.
    /// </summary>
    public PlusDaj_NrKol_Ost_Przerz_OK_PROC(object parentControl)
    {
      this.parent = parentControl;
      this.RegisterFields();
      
    }
    
    #region Program params
    
    /// <summary>
    /// Each parameter getter returns the same backing object every time, so the handlers attached
    /// in RegisterUpdateHandlers stay on the object the caller writes to.
    /// </summary>
    public virtual RalsaDex.DataRok PAR_Rok
    {
      get
      {
        return this.data_PAR_Rok;
        
      }
      
    }
    
    public virtual RalsaDex.DataMiesiac PAR_Mc
    {
      get
      {
        return this.data_PAR_Mc;
        
      }
      
    }
    
    public virtual RalsaDex.DataS_Indeks PAR_NrInw
    {
      get
      {
        return this.data_PAR_NrInw;
        
      }
      
    }
    
    public virtual RalsaDex.DataRok PAR_Rok_S
    {
      get
      {
        return this.data_PAR_Rok_S;
        
      }
      
    }
    
    public virtual RalsaDex.DataSY_dokumentu_Z PAR_GrNum
    {
      get
      {
        return this.data_PAR_GrNum;
        
      }
      
    }
    
    public virtual RalsaDex.DataNR_dokumentu PAR_NrDok
    {
      get
      {
        return this.data_PAR_NrDok;
        
      }
      
    }
    
    /// <summary>
    /// Result chosen in RowInitialize from tableDokPrzerzLink10 or tableDokPrzerzLink21, depending
    /// on whether the first row belongs to the parameter document.
    /// </summary>
    public virtual RalsaDex.DataNr_kolejny RET_OstNrKol
    {
      get
      {
        return this.data_RET_OstNrKol;
        
      }
      
    }
    
    public virtual RalsaDex.DataNr_kolejny RET_NrKol
    {
      get
      {
        return this.data_RET_NrKol;
        
      }
      
    }
    
    #endregion
    
    #region Events
    
    /// <summary>
    /// Raised by the V_JEST_OSTATNI setter only when the value actually changes, with null event
    /// arguments.
    /// </summary>
    public event EventHandler eventUpdate_V_JEST_OSTATNI;
    
    public event EventHandler eventUpdate_V_JEST_PRZEDOSTATNI;
    
    public virtual string FormatV_JEST_OSTATNI
    {
      get
      {
        return PlusDaj_NrKol_Ost_Przerz_OK_PROC.format_V_JEST_OSTATNI;
        
      }
      
    }
    
    public virtual bool V_JEST_OSTATNI
    {
      get
      {
        return this.field_V_JEST_OSTATNI;
        
      }
      
      set
      {
        // Assigning the same value does nothing: no dirty flag and no event, so reloading an
        // unchanged row leaves the flag clean.
        if (this.field_V_JEST_OSTATNI != value)
        {
          this.field_V_JEST_OSTATNI = value;
          this.isDirty_V_JEST_OSTATNI = true;
          if (this.eventUpdate_V_JEST_OSTATNI != null)
          {
            this.eventUpdate_V_JEST_OSTATNI(this, null);
          }
        }
      }
    }
    
    /// <summary>
    /// Text view converted with format_V_JEST_OSTATNI; writing it goes through the bool setter, so
    /// the change-only dirty flag and event still apply.
    /// </summary>
    public virtual string V_JEST_OSTATNI_String
    {
      get
      {
        return Language.Str(this.V_JEST_OSTATNI, PlusDaj_NrKol_Ost_Przerz_OK_PROC.format_V_JEST_OSTATNI);
      }
      
      set
      {
        this.V_JEST_OSTATNI = Language.ValBool(value, PlusDaj_NrKol_Ost_Przerz_OK_PROC.format_V_JEST_OSTATNI, null, false);
      }
    }
    
    public virtual string FormatV_JEST_PRZEDOSTATNI
    {
      get
      {
        return PlusDaj_NrKol_Ost_Przerz_OK_PROC.format_V_JEST_PRZEDOSTATNI;
        
      }
      
    }
    
    public virtual bool V_JEST_PRZEDOSTATNI
    {
      get
      {
        return this.field_V_JEST_PRZEDOSTATNI;
        
      }
      
      set
      {
        // Same change-only rule as V_JEST_OSTATNI: the dirty flag and
        // eventUpdate_V_JEST_PRZEDOSTATNI fire only on a real change.
        if (this.field_V_JEST_PRZEDOSTATNI != value)
        {
          this.field_V_JEST_PRZEDOSTATNI = value;
          this.isDirty_V_JEST_PRZEDOSTATNI = true;
          if (this.eventUpdate_V_JEST_PRZEDOSTATNI != null)
          {
            this.eventUpdate_V_JEST_PRZEDOSTATNI(this, null);
          }
        }
      }
    }
    
    public virtual string V_JEST_PRZEDOSTATNI_String
    {
      get
      {
        return Language.Str(this.V_JEST_PRZEDOSTATNI, PlusDaj_NrKol_Ost_Przerz_OK_PROC.format_V_JEST_PRZEDOSTATNI);
      }
      
      set
      {
        this.V_JEST_PRZEDOSTATNI = Language.ValBool(value, PlusDaj_NrKol_Ost_Przerz_OK_PROC.format_V_JEST_PRZEDOSTATNI, null, false);
      }
    }
    
    #endregion
    
    #region Update handlers
    
    /// <summary>
    /// Year and month feed only the first two queries, so tableDokPrzerzLink28, which is filtered
    /// by index alone, is not reloaded here.
    /// </summary>
    private void Update_PAR_Rok(object sender, EventArgs e)
    {
      // Order matters: tableDokPrzerzLink21's upper bound is read from tableDokPrzerzLink10's
      // NrKol, so the first row must be current before the second query runs.
      this.LoadTableRow10tableDokPrzerz();
      this.LoadTableRow21tableDokPrzerz();
    }
    
    private void Update_PAR_Mc(object sender, EventArgs e)
    {
      this.LoadTableRow10tableDokPrzerz();
      this.LoadTableRow21tableDokPrzerz();
    }
    
    /// <summary>
    /// The index filters all three queries, so all three are reloaded.
    /// </summary>
    private void Update_PAR_NrInw(object sender, EventArgs e)
    {
      this.LoadTableRow10tableDokPrzerz();
      this.LoadTableRow21tableDokPrzerz();
      this.LoadTableRow28tableDokPrzerz();
    }
    
    /// <summary>
    /// Keeps tableDokPrzerzLink21 in step whenever tableDokPrzerzLink10's NrKol changes, since its
    /// NrKolMax bound is derived from that value.
    /// </summary>
    private void Update_NrKolTableDokPrzerzLink10(object sender, EventArgs e)
    {
      this.LoadTableRow21tableDokPrzerz();
    }
    
    #endregion
    
    #region Update procedures
    
    /// <summary>
    /// Sets query values from the current PAR objects, reruns the query and copies its first row
    /// into tableDokPrzerzLink10, or clears the buffer when there is no row.
    /// </summary>
    private void LoadTableRow10tableDokPrzerz()
    {
      if (this.DataSource10tableDokPrzerz != null)
      {
        this.DataSource10tableDokPrzerz.AddQuery("RokMin", this.tableDokPrzerzLink10.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource10tableDokPrzerz.AddQuery("RokMax", this.tableDokPrzerzLink10.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource10tableDokPrzerz.AddQuery("McMin", this.tableDokPrzerzLink10.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource10tableDokPrzerz.AddQuery("McMax", this.tableDokPrzerzLink10.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource10tableDokPrzerz.AddQuery("NrInwMin", this.tableDokPrzerzLink10.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource10tableDokPrzerz.AddQuery("NrInwMax", this.tableDokPrzerzLink10.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        // Called only after every value has been added, so the reads below use this set of values.
        this.DataSource10tableDokPrzerz.ReinitSource();
      }
      if (this.DataSource10tableDokPrzerz != null)
      {
        // Only row 0 is used; the sort set in InitDatabase decides which matching row that is.
        if (this.DataSource10tableDokPrzerz.HasRow(0))
        {
          DataRowView result = this.DataSource10tableDokPrzerz.ReadRow(0);
          this.tableDokPrzerzLink10.ReadIdentity(result);
          this.tableDokPrzerzLink10.ReadRok(result);
          this.tableDokPrzerzLink10.ReadMc(result);
          this.tableDokPrzerzLink10.ReadNrInw(result);
          this.tableDokPrzerzLink10.ReadNrKol(result);
          this.tableDokPrzerzLink10.ReadRokS(result);
          this.tableDokPrzerzLink10.ReadGrNr(result);
          this.tableDokPrzerzLink10.ReadNrDok(result);
          this.V_JEST_OSTATNI = true;
          
        }
        else
        {
          // Without a row every column is zeroed or emptied, so RowInitialize compares against 0
          // and empty strings rather than a stale row.
          this.tableDokPrzerzLink10.ResetIdentity();
          this.tableDokPrzerzLink10.Rok.Rok = 0;
          this.tableDokPrzerzLink10.Mc.Miesiac = 0;
          this.tableDokPrzerzLink10.NrInw.S_Indeks = "";
          this.tableDokPrzerzLink10.NrKol.Nr_kolejny = 0;
          this.tableDokPrzerzLink10.RokS.Rok = 0;
          this.tableDokPrzerzLink10.GrNr.SY_dokumentu_Z = "";
          this.tableDokPrzerzLink10.NrDok.NR_dokumentu = 0;
          // A false flag sends RowInitialize to tableDokPrzerzLink21 for RET_OstNrKol and to
          // tableDokPrzerzLink28 for RET_NrKol.
          this.V_JEST_OSTATNI = false;
          
        }
        
      }
      
    }
    
    /// <summary>
    /// Same pattern as the tableDokPrzerzLink10 load, with an extra upper bound on NrKol and only
    /// the year, month, index and NrKol columns read.
    /// </summary>
    private void LoadTableRow21tableDokPrzerz()
    {
      if (this.DataSource21tableDokPrzerz != null)
      {
        this.DataSource21tableDokPrzerz.AddQuery("RokMin", this.tableDokPrzerzLink21.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource21tableDokPrzerz.AddQuery("RokMax", this.tableDokPrzerzLink21.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource21tableDokPrzerz.AddQuery("McMin", this.tableDokPrzerzLink21.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource21tableDokPrzerz.AddQuery("McMax", this.tableDokPrzerzLink21.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource21tableDokPrzerz.AddQuery("NrInwMin", this.tableDokPrzerzLink21.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource21tableDokPrzerz.AddQuery("NrInwMax", this.tableDokPrzerzLink21.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        // Bound is tableDokPrzerzLink10's NrKol minus one, so only strictly lower numbers match:
        // with NrKol 5 the filter keeps NrKol <= 4. When tableDokPrzerzLink10 found nothing, its
        // NrKol is 0 and the bound is -1.
        this.DataSource21tableDokPrzerz.AddQuery("NrKolMax", this.tableDokPrzerzLink21.PrepareNrKol((this.tableDokPrzerzLink10.NrKol.Nr_kolejny - 1)));
        this.DataSource21tableDokPrzerz.ReinitSource();
      }
      if (this.DataSource21tableDokPrzerz != null)
      {
        if (this.DataSource21tableDokPrzerz.HasRow(0))
        {
          DataRowView result = this.DataSource21tableDokPrzerz.ReadRow(0);
          this.tableDokPrzerzLink21.ReadIdentity(result);
          this.tableDokPrzerzLink21.ReadRok(result);
          this.tableDokPrzerzLink21.ReadMc(result);
          this.tableDokPrzerzLink21.ReadNrInw(result);
          this.tableDokPrzerzLink21.ReadNrKol(result);
          this.V_JEST_PRZEDOSTATNI = true;
          
        }
        else
        {
          this.tableDokPrzerzLink21.ResetIdentity();
          this.tableDokPrzerzLink21.Rok.Rok = 0;
          this.tableDokPrzerzLink21.Mc.Miesiac = 0;
          this.tableDokPrzerzLink21.NrInw.S_Indeks = "";
          this.tableDokPrzerzLink21.NrKol.Nr_kolejny = 0;
          this.V_JEST_PRZEDOSTATNI = false;
          
        }
        
      }
      
    }
    
    /// <summary>
    /// Filters by index only, so the row found may come from any year or month; on no row its NrKol
    /// is 0, which makes RET_NrKol 1 in that branch.
    /// </summary>
    private void LoadTableRow28tableDokPrzerz()
    {
      if (this.DataSource28tableDokPrzerz != null)
      {
        this.DataSource28tableDokPrzerz.AddQuery("NrInwMin", this.tableDokPrzerzLink28.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource28tableDokPrzerz.AddQuery("NrInwMax", this.tableDokPrzerzLink28.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource28tableDokPrzerz.ReinitSource();
      }
      if (this.DataSource28tableDokPrzerz != null)
      {
        if (this.DataSource28tableDokPrzerz.HasRow(0))
        {
          DataRowView result = this.DataSource28tableDokPrzerz.ReadRow(0);
          this.tableDokPrzerzLink28.ReadIdentity(result);
          this.tableDokPrzerzLink28.ReadNrInw(result);
          this.tableDokPrzerzLink28.ReadNrKol(result);
          this.tableDokPrzerzLink28.ReadRok(result);
          this.tableDokPrzerzLink28.ReadMc(result);
          
        }
        else
        {
          this.tableDokPrzerzLink28.ResetIdentity();
          this.tableDokPrzerzLink28.NrInw.S_Indeks = "";
          this.tableDokPrzerzLink28.NrKol.Nr_kolejny = 0;
          this.tableDokPrzerzLink28.Rok.Rok = 0;
          this.tableDokPrzerzLink28.Mc.Miesiac = 0;
          
        }
        
      }
      
    }
    
    /// <summary>
    /// Attached in Run and again at the end of each DataInitialize, and detached during loading and
    /// in Terminate; each += here must match the -= in UnregisterUpdateHandlers, or a handler added
    /// twice would run twice per event.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      PAR_Rok.eventUpdate_Rok += this.Update_PAR_Rok;
      PAR_Mc.eventUpdate_Miesiac += this.Update_PAR_Mc;
      PAR_NrInw.eventUpdate_S_Indeks += this.Update_PAR_NrInw;
      // Listens to tableDokPrzerzLink10's NrKol object, so a new first row pulls in a matching
      // tableDokPrzerzLink21 row.
      tableDokPrzerzLink10.NrKol.eventUpdate_Nr_kolejny += this.Update_NrKolTableDokPrzerzLink10;
    }
    
    private void UnregisterUpdateHandlers()
    {
      PAR_Rok.eventUpdate_Rok -= this.Update_PAR_Rok;
      PAR_Mc.eventUpdate_Miesiac -= this.Update_PAR_Mc;
      PAR_NrInw.eventUpdate_S_Indeks -= this.Update_PAR_NrInw;
      tableDokPrzerzLink10.NrKol.eventUpdate_Nr_kolejny -= this.Update_NrKolTableDokPrzerzLink10;
    }
    #endregion
    
    #region FormStack setup methods
    
    /// <summary>
    /// Creates the registry and enters parameters, results, both flags and the table columns under
    /// their display names; both constructors call it before any other setup.
    /// </summary>
    private void RegisterFields()
    {
      this.reflect = new FieldStack(this, true);
      // program params
      this.data_PAR_Rok.Register(this.reflect, "PAR Rok");
      this.data_PAR_Mc.Register(this.reflect, "PAR Mc");
      this.data_PAR_NrInw.Register(this.reflect, "PAR NrInw");
      this.data_PAR_Rok_S.Register(this.reflect, "PAR Rok S");
      this.data_PAR_GrNum.Register(this.reflect, "PAR GrNum");
      this.data_PAR_NrDok.Register(this.reflect, "PAR NrDok");
      this.data_RET_OstNrKol.Register(this.reflect, "RET OstNrKol");
      this.data_RET_NrKol.Register(this.reflect, "RET NrKol");
      // events
      this.reflect.Register("V-JEST OSTATNI", 
                            null, 
                            typeof(bool),
                            delegate
                            {
                              return this.V_JEST_OSTATNI;
                            },
                            delegate(object val)
                            {
                              // This setter goes through the property, marking the flag dirty and
                              // raising its event; the next delegate writes the field directly and
                              // skips both.
                              this.V_JEST_OSTATNI = (bool)val;
                            },
                            
                            delegate(object val)
                            {
                              this.field_V_JEST_OSTATNI = (bool)val;
                            },
                            delegate
                            {
                              // Reports the dirty flag, which ResetDirty clears after each load,
                              // so the registry can tell whether the value changed since then.
                              return this.isDirty_V_JEST_OSTATNI;
                            }
                           );
      
      // unused table columns
      this.tableDokPrzerzLink10.RegisterRok(this.reflect);
      this.tableDokPrzerzLink10.RegisterMc(this.reflect);
      this.tableDokPrzerzLink10.RegisterNrInw(this.reflect);
      this.tableDokPrzerzLink10.RegisterNrKol(this.reflect);
      this.tableDokPrzerzLink10.RegisterRokS(this.reflect);
      this.tableDokPrzerzLink10.RegisterGrNr(this.reflect);
      this.tableDokPrzerzLink10.RegisterNrDok(this.reflect);
      
      // Registered with the same four delegates as V-JEST OSTATNI: getter, setter through the
      // property, direct field write, and dirty check.
      this.reflect.Register("V-JEST PRZEDOSTATNI", 
                            null, 
                            typeof(bool),
                            delegate
                            {
                              return this.V_JEST_PRZEDOSTATNI;
                            },
                            delegate(object val)
                            {
                              this.V_JEST_PRZEDOSTATNI = (bool)val;
                            },
                            
                            delegate(object val)
                            {
                              this.field_V_JEST_PRZEDOSTATNI = (bool)val;
                            },
                            delegate
                            {
                              return this.isDirty_V_JEST_PRZEDOSTATNI;
                            }
                           );
      
      // unused table columns
      this.tableDokPrzerzLink21.RegisterRok(this.reflect);
      this.tableDokPrzerzLink21.RegisterMc(this.reflect);
      this.tableDokPrzerzLink21.RegisterNrInw(this.reflect);
      this.tableDokPrzerzLink21.RegisterNrKol(this.reflect);
      
      // unused table columns
      this.tableDokPrzerzLink28.RegisterNrInw(this.reflect);
      this.tableDokPrzerzLink28.RegisterNrKol(this.reflect);
      this.tableDokPrzerzLink28.RegisterRok(this.reflect);
      this.tableDokPrzerzLink28.RegisterMc(this.reflect);
      
    }
    #endregion
    
    
    #region Data initialization
    
    /// <summary>
    /// Called after every load so the values just read from the tables, and the flag changes they
    /// caused, are not counted as changes.
    /// </summary>
    private void ResetDirty()
    {
      PAR_Rok.isDirty_Rok = false;
      PAR_Mc.isDirty_Miesiac = false;
      PAR_NrInw.isDirty_S_Indeks = false;
      PAR_Rok_S.isDirty_Rok = false;
      PAR_GrNum.isDirty_SY_dokumentu_Z = false;
      PAR_NrDok.isDirty_NR_dokumentu = false;
      RET_OstNrKol.isDirty_Nr_kolejny = false;
      RET_NrKol.isDirty_Nr_kolejny = false;
      this.isDirty_V_JEST_OSTATNI = false;
      this.isDirty_V_JEST_PRZEDOSTATNI = false;
      this.tableDokPrzerzLink10.ResetDirty();
      this.tableDokPrzerzLink21.ResetDirty();
      this.tableDokPrzerzLink28.ResetDirty();
    }
    
    #endregion
    #region Provider
    /// <summary>
    /// Static factory that builds an instance bound to a parent control.
    /// </summary>
    public static PlusDaj_NrKol_Ost_Przerz_OK_PROC Provide(object parentControl)
    {
      return new PlusDaj_NrKol_Ost_Przerz_OK_PROC(parentControl);
    }
    
    #endregion
    #region Row Initialize
    
    private void RowInitialize()
    {
      // RET_OstNrKol takes tableDokPrzerzLink10's NrKol when a first row exists but belongs to
      // another document, meaning RokS, GrNr or NrDok differs from the parameters. In every other
      // case, including when there is no first row, it takes tableDokPrzerzLink21's NrKol.
      // Example: first row NrKol 7 with NrDok 12 while PAR_NrDok is 13 gives 7.
      this.RET_OstNrKol.Nr_kolejny = (this.V_JEST_OSTATNI && ((this.tableDokPrzerzLink10.RokS.Rok != this.PAR_Rok_S.Rok) || !(Strings.StrEquals(this.tableDokPrzerzLink10.GrNr.SY_dokumentu_Z, this.PAR_GrNum.SY_dokumentu_Z)) || (this.tableDokPrzerzLink10.NrDok.NR_dokumentu != this.PAR_NrDok.NR_dokumentu))) ? this.tableDokPrzerzLink10.NrKol.Nr_kolejny : this.tableDokPrzerzLink21.NrKol.Nr_kolejny;
      // Three cases: a first row for this document keeps its NrKol; a first row for another
      // document gives its NrKol plus one; no first row gives tableDokPrzerzLink28's NrKol plus
      // one. Example: first row NrKol 7 for the same document gives 7, and RET_OstNrKol then comes
      // from tableDokPrzerzLink21, say 6; for a different document it gives 8.
      this.RET_NrKol.Nr_kolejny = (this.V_JEST_OSTATNI && (this.tableDokPrzerzLink10.RokS.Rok == this.PAR_Rok_S.Rok) && Strings.StrEquals(this.tableDokPrzerzLink10.GrNr.SY_dokumentu_Z, this.PAR_GrNum.SY_dokumentu_Z) && (this.tableDokPrzerzLink10.NrDok.NR_dokumentu == this.PAR_NrDok.NR_dokumentu)) ? this.tableDokPrzerzLink10.NrKol.Nr_kolejny : (this.V_JEST_OSTATNI) ? this.tableDokPrzerzLink10.NrKol.Nr_kolejny + 1: this.tableDokPrzerzLink28.NrKol.Nr_kolejny + 1;
    }
    #endregion
    
    #region Database initialize
    /// <summary>
    /// Must run before any load: it defines columns, filters and sort, and only then fills the
    /// DataEngine fields that the load methods test for null.
    /// </summary>
    private void InitDatabase()
    {
      // table 10 (InitDatabase)
      this.tableDokPrzerzLink10.SetFields("Rok,Mc,NrInw,NrKol,RokS,GrNr,NrDok");
      this.tableDokPrzerzLink10.CreateTable();
      // The @ placeholders are filled by the AddQuery calls in the load methods.
      this.tableDokPrzerzLink10.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
      // The sort set here decides which matching row comes back as row 0, the only row read.
      this.tableDokPrzerzLink10.SetOrder(tableDokPrzerzLink10.GetKey(1, false));
      this.DataSource10tableDokPrzerz = this.tableDokPrzerzLink10.GetSource();
      
      // table 21 (InitDatabase)
      this.tableDokPrzerzLink21.SetFields("Rok,Mc,NrInw,NrKol");
      this.tableDokPrzerzLink21.CreateTable();
      this.tableDokPrzerzLink21.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin) AND (NrKol <= @NrKolMax)");
      this.tableDokPrzerzLink21.SetOrder(tableDokPrzerzLink21.GetKey(1, false));
      this.DataSource21tableDokPrzerz = this.tableDokPrzerzLink21.GetSource();
      
      // table 28 (InitDatabase)
      this.tableDokPrzerzLink28.SetFields("NrInw,NrKol,Rok,Mc");
      this.tableDokPrzerzLink28.CreateTable();
      this.tableDokPrzerzLink28.SetWhereFilter("(NrInw = @NrInwMin)");
      // Sorted by key 2, while the other two queries use key 1.
      this.tableDokPrzerzLink28.SetOrder(tableDokPrzerzLink28.GetKey(2, false));
      this.DataSource28tableDokPrzerz = this.tableDokPrzerzLink28.GetSource();
    }
    #endregion
    #region Program call setup methods
    /// <summary>
    /// Sequence: a fresh ExecutionControl, handlers attached, control pushed onto FormStack.Stack,
    /// queries built, then the load loop; Terminate detaches the handlers before the control is
    /// removed.
    /// </summary>
    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      this.RegisterUpdateHandlers();
      FormStack.Stack.Add(this.executionControl);
      this.InitDatabase();
      int RowNumber = 0;
      // Each pass loads the rows, computes the results, runs the table updates for the active mode
      // and processes application events; RowLoadData decides when to stop.
      while (this.RowLoadData(RowNumber))
      {
        RowNumber += 1;
        // Results are computed right after the load, so they reflect the rows just read.
        this.RowInitialize();
        // APPL/Data store
        if (this.executionControl.IsCreateMode)
        {
          // table 10 (ProgramRun)
          this.tableDokPrzerzLink10.Update();
          // table 21 (ProgramRun)
          this.tableDokPrzerzLink21.Update();
          // table 28 (ProgramRun)
          this.tableDokPrzerzLink28.Update();
        }
        // APPL/Data overwrite
        if (this.executionControl.IsUpdateMode)
        {
          // table 10 (ProgramRun)
          this.tableDokPrzerzLink10.Update();
          // table 21 (ProgramRun)
          this.tableDokPrzerzLink21.Update();
          // table 28 (ProgramRun)
          this.tableDokPrzerzLink28.Update();
        }
        // APPL/Data delete
        if (this.executionControl.IsDeleteMode)
        {
          // table 10 (ProgramRun)
          this.tableDokPrzerzLink10.Update();
          // table 21 (ProgramRun)
          this.tableDokPrzerzLink21.Update();
          // table 28 (ProgramRun)
          this.tableDokPrzerzLink28.Update();
        }
        
        // Called once per pass, after any table updates for the active mode.
        this.executionControl.ApplicationEvents();
        
      }
      
      // Handlers are detached first; the execution control leaves the stack only afterwards.
      this.Terminate();
      FormStack.Stack.Remove(this.executionControl);
    }
    
    /// <summary>
    /// Copies each non-null numeric argument into the matching parameter's field, leaving the
    /// current value when the argument is null, then runs. String arguments have no null test and
    /// are always passed through Language.ZeroStr with the parameter's format.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_NrInw, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamRET_OstNrKol, int? ParamRET_NrKol)
    {
      if (ParamPAR_Rok != null)
      {
        this.PAR_Rok.field_Rok = ParamPAR_Rok.Value;
      }
      if (ParamPAR_Mc != null)
      {
        this.PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
      }
      
      this.PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, this.PAR_NrInw.FormatS_Indeks);
      if (ParamPAR_Rok_S != null)
      {
        this.PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
      }
      
      this.PAR_GrNum.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_GrNum, this.PAR_GrNum.FormatSY_dokumentu_Z);
      if (ParamPAR_NrDok != null)
      {
        this.PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
      }
      // Result inputs are accepted, but RowInitialize overwrites both during Run.
      if (ParamRET_OstNrKol != null)
      {
        this.RET_OstNrKol.field_Nr_kolejny = ParamRET_OstNrKol.Value;
      }
      if (ParamRET_NrKol != null)
      {
        this.RET_NrKol.field_Nr_kolejny = ParamRET_NrKol.Value;
      }
      
      this.Run();
    }
    
    /// <summary>
    /// Same as the eight-argument overload, without the RET_NrKol argument.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_NrInw, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamRET_OstNrKol)
    {
      if (ParamPAR_Rok != null)
      {
        this.PAR_Rok.field_Rok = ParamPAR_Rok.Value;
      }
      if (ParamPAR_Mc != null)
      {
        this.PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
      }
      
      this.PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, this.PAR_NrInw.FormatS_Indeks);
      if (ParamPAR_Rok_S != null)
      {
        this.PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
      }
      
      this.PAR_GrNum.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_GrNum, this.PAR_GrNum.FormatSY_dokumentu_Z);
      if (ParamPAR_NrDok != null)
      {
        this.PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
      }
      if (ParamRET_OstNrKol != null)
      {
        this.RET_OstNrKol.field_Nr_kolejny = ParamRET_OstNrKol.Value;
      }
      
      this.Run();
    }
    
    /// <summary>
    /// Only detaches the update handlers; the table links and execution control are left as they
    /// are.
    /// </summary>
    public virtual void Terminate()
    {
      this.UnregisterUpdateHandlers();
    }
    
    public virtual void CloseForm()
    {
    }
    
    #endregion
    
    #region Row methods
    
    /// <summary>
    /// Returns true only when CurrentDataRow is -1 on entry; it then stores RowNumber there, so the
    /// next call returns false and Run makes at most one pass.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys are disabled while loading and re-enabled on every exit path.
      this.executionControl.DisableKeys = true;
      // data init
      bool moreData;
      // readSucceeded is fixed at true, so any CurrentDataRow other than -1 ends the loop at once.
      bool readSucceeded = true;
      if (this.executionControl.CurrentDataRow != -1)
      {
        if (readSucceeded)
        {
          this.executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize always returns true, so the result here is decided only by the
      // CurrentDataRow test above.
      moreData = this.DataInitialize(RowNumber);
      this.executionControl.CurrentDataRow = RowNumber;
      if (moreData)
      {
        // Dirty flags are cleared after loading, so the load's own assignments are not counted as
        // changes.
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        return true;
      }
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      return false;
    }
    
    #endregion
    #region Data load
    
    /// <summary>
    /// Performs the three loads inline, in the same order as the LoadTableRow methods, with
    /// handlers detached so that tableDokPrzerzLink10's NrKol changing mid-load does not trigger an
    /// extra reload of tableDokPrzerzLink21.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      this.UnregisterUpdateHandlers();
      // Identities are reset before querying; the else branches reset them again when a query
      // finds nothing.
      this.tableDokPrzerzLink10.ResetIdentity();
      this.tableDokPrzerzLink21.ResetIdentity();
      this.tableDokPrzerzLink28.ResetIdentity();
      // PAR
      // table 10 (LoadTableRow10tableDokPrzerz)
      if (this.DataSource10tableDokPrzerz != null)
      {
        this.DataSource10tableDokPrzerz.AddQuery("RokMin", this.tableDokPrzerzLink10.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource10tableDokPrzerz.AddQuery("RokMax", this.tableDokPrzerzLink10.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource10tableDokPrzerz.AddQuery("McMin", this.tableDokPrzerzLink10.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource10tableDokPrzerz.AddQuery("McMax", this.tableDokPrzerzLink10.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource10tableDokPrzerz.AddQuery("NrInwMin", this.tableDokPrzerzLink10.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource10tableDokPrzerz.AddQuery("NrInwMax", this.tableDokPrzerzLink10.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource10tableDokPrzerz.ReinitSource();
      }
      if (this.DataSource10tableDokPrzerz != null)
      {
        if (this.DataSource10tableDokPrzerz.HasRow(0))
        {
          DataRowView result = this.DataSource10tableDokPrzerz.ReadRow(0);
          this.tableDokPrzerzLink10.ReadIdentity(result);
          this.tableDokPrzerzLink10.ReadRok(result);
          this.tableDokPrzerzLink10.ReadMc(result);
          this.tableDokPrzerzLink10.ReadNrInw(result);
          this.tableDokPrzerzLink10.ReadNrKol(result);
          this.tableDokPrzerzLink10.ReadRokS(result);
          this.tableDokPrzerzLink10.ReadGrNr(result);
          this.tableDokPrzerzLink10.ReadNrDok(result);
          this.V_JEST_OSTATNI = true;
        }
        else
        {
          this.tableDokPrzerzLink10.ResetIdentity();
          this.tableDokPrzerzLink10.Rok.Rok = 0;
          this.tableDokPrzerzLink10.Mc.Miesiac = 0;
          this.tableDokPrzerzLink10.NrInw.S_Indeks = "";
          this.tableDokPrzerzLink10.NrKol.Nr_kolejny = 0;
          this.tableDokPrzerzLink10.RokS.Rok = 0;
          this.tableDokPrzerzLink10.GrNr.SY_dokumentu_Z = "";
          this.tableDokPrzerzLink10.NrDok.NR_dokumentu = 0;
          this.V_JEST_OSTATNI = false;
        }
      }
      // table 21 (LoadTableRow21tableDokPrzerz)
      if (this.DataSource21tableDokPrzerz != null)
      {
        this.DataSource21tableDokPrzerz.AddQuery("RokMin", this.tableDokPrzerzLink21.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource21tableDokPrzerz.AddQuery("RokMax", this.tableDokPrzerzLink21.PrepareRok(this.PAR_Rok.Rok));
        this.DataSource21tableDokPrzerz.AddQuery("McMin", this.tableDokPrzerzLink21.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource21tableDokPrzerz.AddQuery("McMax", this.tableDokPrzerzLink21.PrepareMc(this.PAR_Mc.Miesiac));
        this.DataSource21tableDokPrzerz.AddQuery("NrInwMin", this.tableDokPrzerzLink21.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource21tableDokPrzerz.AddQuery("NrInwMax", this.tableDokPrzerzLink21.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        // Uses the tableDokPrzerzLink10 NrKol just loaded above, which is why that table is read
        // first.
        this.DataSource21tableDokPrzerz.AddQuery("NrKolMax", this.tableDokPrzerzLink21.PrepareNrKol((this.tableDokPrzerzLink10.NrKol.Nr_kolejny - 1)));
        this.DataSource21tableDokPrzerz.ReinitSource();
      }
      if (this.DataSource21tableDokPrzerz != null)
      {
        if (this.DataSource21tableDokPrzerz.HasRow(0))
        {
          DataRowView result = this.DataSource21tableDokPrzerz.ReadRow(0);
          this.tableDokPrzerzLink21.ReadIdentity(result);
          this.tableDokPrzerzLink21.ReadRok(result);
          this.tableDokPrzerzLink21.ReadMc(result);
          this.tableDokPrzerzLink21.ReadNrInw(result);
          this.tableDokPrzerzLink21.ReadNrKol(result);
          this.V_JEST_PRZEDOSTATNI = true;
        }
        else
        {
          this.tableDokPrzerzLink21.ResetIdentity();
          this.tableDokPrzerzLink21.Rok.Rok = 0;
          this.tableDokPrzerzLink21.Mc.Miesiac = 0;
          this.tableDokPrzerzLink21.NrInw.S_Indeks = "";
          this.tableDokPrzerzLink21.NrKol.Nr_kolejny = 0;
          this.V_JEST_PRZEDOSTATNI = false;
        }
      }
      // table 28 (LoadTableRow28tableDokPrzerz)
      if (this.DataSource28tableDokPrzerz != null)
      {
        this.DataSource28tableDokPrzerz.AddQuery("NrInwMin", this.tableDokPrzerzLink28.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource28tableDokPrzerz.AddQuery("NrInwMax", this.tableDokPrzerzLink28.PrepareNrInw(this.PAR_NrInw.S_Indeks));
        this.DataSource28tableDokPrzerz.ReinitSource();
      }
      if (this.DataSource28tableDokPrzerz != null)
      {
        if (this.DataSource28tableDokPrzerz.HasRow(0))
        {
          DataRowView result = this.DataSource28tableDokPrzerz.ReadRow(0);
          this.tableDokPrzerzLink28.ReadIdentity(result);
          this.tableDokPrzerzLink28.ReadNrInw(result);
          this.tableDokPrzerzLink28.ReadNrKol(result);
          this.tableDokPrzerzLink28.ReadRok(result);
          this.tableDokPrzerzLink28.ReadMc(result);
        }
        else
        {
          this.tableDokPrzerzLink28.ResetIdentity();
          this.tableDokPrzerzLink28.NrInw.S_Indeks = "";
          this.tableDokPrzerzLink28.NrKol.Nr_kolejny = 0;
          this.tableDokPrzerzLink28.Rok.Rok = 0;
          this.tableDokPrzerzLink28.Mc.Miesiac = 0;
        }
      }
      // end
      this.RegisterUpdateHandlers();
      // Always true; the CurrentDataRow check in RowLoadData is what stops Run.
      return true;
    }
    
    #endregion
    #region Key processing
    /// <summary>
    /// Always returns false, whatever sendKeyBack is.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
    
    #endregion
  }
}
