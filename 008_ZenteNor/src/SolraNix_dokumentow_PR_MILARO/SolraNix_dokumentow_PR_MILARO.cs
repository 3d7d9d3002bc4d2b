/*
 * Loads rows of a transfer table that match a year, a document number, an optional group number
 * and the upper-cased name from Users.User(0). For each loaded row it derives PAR_Kontrola_ok,
 * then inserts, updates or deletes the row according to the execution mode. Run creates the
 * execution control and reads year-scoped settings through helper programs. It then prepares both
 * data sources and repeats RowLoadData, RowInitialize and the mode's write until RowLoadData
 * reports no row. A second table is a lookup keyed by the row's year: it is reread whenever that
 * year is loaded or changes, and the change handler is detached while rows load. Parameters, flags
 * and table fields are all reachable by name through one FieldStack with dirty tracking, which
 * each row load clears.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
  public class SolraNix_dokumentow_PR_MILARO : ISolraNix_dokumentow_PR_MILARO
  {
    /// <summary>
    /// Created anew by every Run call and null before it, so RowLoadData, DataInitialize and
    /// InitDatabase only work once Run has started.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields; for each exported name it holds a getter, a notifying setter, a raw
    /// setter that skips the dirty flag and event, and a dirty-flag reader.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Main table whose rows the loop reads and writes; the year in its RokS drives which lookup
    /// row tableAMParAmorLink19 holds.
    /// </summary>
    public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie ();
    /// <summary>
    /// Lookup table of which only row 0 of its source is ever read; its fields are zeroed when no
    /// row matches the current year.
    /// </summary>
    public TableAMParAmor tableAMParAmorLink19 = new TableAMParAmor ();
    private DataRok data_PAR_Rok_S = new DataRok ();
    /// <summary>
    /// Each scalar export below follows one pattern: a field_ value, an isDirty_ flag that the
    /// setter raises only on a real change and ResetDirty clears, and a format_ string handed to
    /// the runtime conversion helpers.
    /// </summary>
    public bool isDirty_PAR_GrNum = false;
    private const string format_PAR_GrNum = "UUU";
    /// <summary>
    /// Starts out converted through ZeroStr with the same format the setter uses, so the stored
    /// value has had the same conversion as any later assignment.
    /// </summary>
    public string field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr ("", format_PAR_GrNum);
    private DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu ();
    /// <summary>
    /// RowInitialize sets this for every loaded row: true when checks are off, otherwise the
    /// negation of v_sa_bledy after the Dokument task has run.
    /// </summary>
    public bool field_PAR_Kontrola_ok = false;
    public bool isDirty_PAR_Kontrola_ok = false;
    private const string format_PAR_Kontrola_ok = "X";
    public bool isDirty_PAR_PrzekazWycof = false;
    private const string format_PAR_PrzekazWycof = "X";
    public string field_PAR_PrzekazWycof = KMPRuntime.Lang.Language.ZeroStr ("", format_PAR_PrzekazWycof);
    /// <summary>
    /// No code in this class assigns it except its own accessors, so when RowInitialize reads it,
    /// its value comes from those setters or the FieldStack.
    /// </summary>
    public bool field_v_sa_bledy = false;
    public bool isDirty_v_sa_bledy = false;
    private const string format_v_sa_bledy = "X";
    /// <summary>
    /// Refreshed for every row by RowInitialize from the A_ROZKOSZ setting of the PAR_Rok_S year.
    /// </summary>
    public bool field_v_wymagaj_MPK = false;
    public bool isDirty_v_wymagaj_MPK = false;
    private const string format_v_wymagaj_MPK = "X";
    /// <summary>
    /// Refreshed for every row by RowInitialize from the BRUTTO=0 setting.
    /// </summary>
    public bool field_v_brutto0 = false;
    public bool isDirty_v_brutto0 = false;
    private const string format_v_brutto0 = "X";
    /// <summary>
    /// Refreshed for every row by RowInitialize from the DOK_W_ED setting.
    /// </summary>
    public bool field_v_P1TRUE = false;
    public bool isDirty_v_P1TRUE = false;
    private const string format_v_P1TRUE = "X";
    /// <summary>
    /// Refreshed for every row from the KONTROLE setting; it decides whether the Dokument task runs
    /// for that row.
    /// </summary>
    public bool field_v_kontole = false;
    public bool isDirty_v_kontole = false;
    private const string format_v_kontole = "X";
    /// <summary>
    /// Read once per Run in TaskInitialize from the METPREF setting, not per row.
    /// </summary>
    public bool field_v_metpref = false;
    public bool isDirty_v_metpref = false;
    private const string format_v_metpref = "X";
    /// <summary>
    /// Read once per Run in TaskInitialize through the PnB helper program.
    /// </summary>
    public bool field_v_PnB = false;
    public bool isDirty_v_PnB = false;
    private const string format_v_PnB = "X";
    /// <summary>
    /// Read once per Run in TaskInitialize from the NIESPRKONTAFK setting.
    /// </summary>
    public bool field_vNieSprawdzacKontaFK = false;
    public bool isDirty_vNieSprawdzacKontaFK = false;
    private const string format_vNieSprawdzacKontaFK = "X";
    
    // export PAR_Rok_S ref type=DataRok
    public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }

    // export PAR_GrNum text
    public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } }
    public virtual string PAR_GrNum {
      set {
        // The incoming value is converted before comparing, so an assignment that converts to the
        // stored text changes nothing: no dirty flag and no event.
        if ((field_PAR_GrNum != Language.ZeroStr (value, format_PAR_GrNum))) {
          field_PAR_GrNum = Language.ZeroStr (value, format_PAR_GrNum);
          isDirty_PAR_GrNum = true;
          // The event is raised only after the field and dirty flag are updated, so handlers see
          // the new value.
          if (eventUpdate_PAR_GrNum != null)
            eventUpdate_PAR_GrNum (this, null);
        }
      }

      get { return field_PAR_GrNum; }
    }

    // export PAR_Nr ref type=DataNR_dokumentu
    public virtual DataNR_dokumentu PAR_Nr { get { return data_PAR_Nr; } }

    // export PAR_Kontrola_ok Checkbox
    public virtual string FormatPAR_Kontrola_ok { get { return format_PAR_Kontrola_ok; } }
    /// <summary>
    /// Text view of the checkbox. Parsing goes through ValBool and then the bool setter, so text
    /// input gets the same change test, dirty flag and event as a direct bool assignment.
    /// </summary>
    public virtual string PAR_Kontrola_ok_String {
      set { PAR_Kontrola_ok = Language.ValBool (value, format_PAR_Kontrola_ok, null, false); }
      get { return Language.Str (PAR_Kontrola_ok, format_PAR_Kontrola_ok); }
    }

    public virtual bool PAR_Kontrola_ok {
      set {
        // Assigning the same value is a no-op, so repeated writes from RowInitialize raise the
        // event only when the result differs.
        if ((field_PAR_Kontrola_ok != value)) {
          field_PAR_Kontrola_ok = value;
          isDirty_PAR_Kontrola_ok = true;
          if (eventUpdate_PAR_Kontrola_ok != null)
            eventUpdate_PAR_Kontrola_ok (this, null);
        }
      }

      get { return field_PAR_Kontrola_ok; }
    }

    // export PAR_PrzekazWycof text
    public virtual string FormatPAR_PrzekazWycof { get { return format_PAR_PrzekazWycof; } }
    public virtual string PAR_PrzekazWycof {
      set {
        // Same rule as PAR_GrNum: the comparison happens after ZeroStr conversion with this
        // field's own format.
        if ((field_PAR_PrzekazWycof != Language.ZeroStr (value, format_PAR_PrzekazWycof))) {
          field_PAR_PrzekazWycof = Language.ZeroStr (value, format_PAR_PrzekazWycof);
          isDirty_PAR_PrzekazWycof = true;
          if (eventUpdate_PAR_PrzekazWycof != null)
            eventUpdate_PAR_PrzekazWycof (this, null);
        }
      }

      get { return field_PAR_PrzekazWycof; }
    }

    // export v_sa_bledy Checkbox
    public virtual string Formatv_sa_bledy { get { return format_v_sa_bledy; } }
    public virtual string v_sa_bledy_String {
      // Routes through the bool setter, so text that parses to the current value leaves
      // isDirty_v_sa_bledy unchanged.
      set { v_sa_bledy = Language.ValBool (value, format_v_sa_bledy, null, false); }
      get { return Language.Str (v_sa_bledy, format_v_sa_bledy); }
    }

    public virtual bool v_sa_bledy {
      set {
        if ((field_v_sa_bledy != value)) {
          field_v_sa_bledy = value;
          isDirty_v_sa_bledy = true;
          if (eventUpdate_v_sa_bledy != null)
            eventUpdate_v_sa_bledy (this, null);
        }
      }

      get { return field_v_sa_bledy; }
    }

    // export v_wymagaj_MPK Checkbox
    public virtual string Formatv_wymagaj_MPK { get { return format_v_wymagaj_MPK; } }
    public virtual string v_wymagaj_MPK_String {
      // Writing text here behaves like writing the bool property, including the change test and
      // event.
      set { v_wymagaj_MPK = Language.ValBool (value, format_v_wymagaj_MPK, null, false); }
      get { return Language.Str (v_wymagaj_MPK, format_v_wymagaj_MPK); }
    }

    public virtual bool v_wymagaj_MPK {
      set {
        if ((field_v_wymagaj_MPK != value)) {
          field_v_wymagaj_MPK = value;
          isDirty_v_wymagaj_MPK = true;
          if (eventUpdate_v_wymagaj_MPK != null)
            eventUpdate_v_wymagaj_MPK (this, null);
        }
      }

      get { return field_v_wymagaj_MPK; }
    }

    // export v_brutto0 Checkbox
    public virtual string Formatv_brutto0 { get { return format_v_brutto0; } }
    public virtual string v_brutto0_String {
      set { v_brutto0 = Language.ValBool (value, format_v_brutto0, null, false); }
      get { return Language.Str (v_brutto0, format_v_brutto0); }
    }

    public virtual bool v_brutto0 {
      set {
        if ((field_v_brutto0 != value)) {
          field_v_brutto0 = value;
          isDirty_v_brutto0 = true;
          if (eventUpdate_v_brutto0 != null)
            eventUpdate_v_brutto0 (this, null);
        }
      }

      get { return field_v_brutto0; }
    }

    // export v_P1TRUE Checkbox
    public virtual string Formatv_P1TRUE { get { return format_v_P1TRUE; } }
    public virtual string v_P1TRUE_String {
      // Text and bool views share one field; the text getter formats the bool each time it is
      // read.
      set { v_P1TRUE = Language.ValBool (value, format_v_P1TRUE, null, false); }
      get { return Language.Str (v_P1TRUE, format_v_P1TRUE); }
    }

    public virtual bool v_P1TRUE {
      set {
        if ((field_v_P1TRUE != value)) {
          field_v_P1TRUE = value;
          isDirty_v_P1TRUE = true;
          if (eventUpdate_v_P1TRUE != null)
            eventUpdate_v_P1TRUE (this, null);
        }
      }

      get { return field_v_P1TRUE; }
    }

    // export v_kontole Checkbox
    public virtual string Formatv_kontole { get { return format_v_kontole; } }
    public virtual string v_kontole_String {
      set { v_kontole = Language.ValBool (value, format_v_kontole, null, false); }
      get { return Language.Str (v_kontole, format_v_kontole); }
    }

    public virtual bool v_kontole {
      set {
        if ((field_v_kontole != value)) {
          field_v_kontole = value;
          isDirty_v_kontole = true;
          if (eventUpdate_v_kontole != null)
            eventUpdate_v_kontole (this, null);
        }
      }

      get { return field_v_kontole; }
    }

    // export v_metpref Checkbox
    public virtual string Formatv_metpref { get { return format_v_metpref; } }
    public virtual string v_metpref_String {
      set { v_metpref = Language.ValBool (value, format_v_metpref, null, false); }
      get { return Language.Str (v_metpref, format_v_metpref); }
    }

    public virtual bool v_metpref {
      set {
        if ((field_v_metpref != value)) {
          field_v_metpref = value;
          isDirty_v_metpref = true;
          if (eventUpdate_v_metpref != null)
            eventUpdate_v_metpref (this, null);
        }
      }

      get { return field_v_metpref; }
    }

    // export v_PnB Checkbox
    public virtual string Formatv_PnB { get { return format_v_PnB; } }
    public virtual string v_PnB_String {
      set { v_PnB = Language.ValBool (value, format_v_PnB, null, false); }
      get { return Language.Str (v_PnB, format_v_PnB); }
    }

    public virtual bool v_PnB {
      set {
        if ((field_v_PnB != value)) {
          field_v_PnB = value;
          isDirty_v_PnB = true;
          if (eventUpdate_v_PnB != null)
            eventUpdate_v_PnB (this, null);
        }
      }

      get { return field_v_PnB; }
    }

    // export vNieSprawdzacKontaFK Checkbox
    public virtual string FormatvNieSprawdzacKontaFK { get { return format_vNieSprawdzacKontaFK; } }
    public virtual string vNieSprawdzacKontaFK_String {
      // Same text-to-bool routing as the other checkboxes, so dirty tracking stays in the bool
      // setter alone.
      set { vNieSprawdzacKontaFK = Language.ValBool (value, format_vNieSprawdzacKontaFK, null, false); }
      get { return Language.Str (vNieSprawdzacKontaFK, format_vNieSprawdzacKontaFK); }
    }

    public virtual bool vNieSprawdzacKontaFK {
      set {
        if ((field_vNieSprawdzacKontaFK != value)) {
          field_vNieSprawdzacKontaFK = value;
          isDirty_vNieSprawdzacKontaFK = true;
          if (eventUpdate_vNieSprawdzacKontaFK != null)
            eventUpdate_vNieSprawdzacKontaFK (this, null);
        }
      }

      get { return field_vNieSprawdzacKontaFK; }
    }

    // eventsupdate events
    public event EventHandler eventUpdate_PAR_GrNum;
    /// <summary>
    /// One event per scalar export, raised only by the notifying setters. The FieldStack raw
    /// setters and the parameter overload of Run write fields without raising them.
    /// </summary>
    public event EventHandler eventUpdate_PAR_Kontrola_ok;
    public event EventHandler eventUpdate_PAR_PrzekazWycof;
    public event EventHandler eventUpdate_v_sa_bledy;
    public event EventHandler eventUpdate_v_wymagaj_MPK;
    public event EventHandler eventUpdate_v_brutto0;
    public event EventHandler eventUpdate_v_P1TRUE;
    public event EventHandler eventUpdate_v_kontole;
    public event EventHandler eventUpdate_v_metpref;
    public event EventHandler eventUpdate_v_PnB;
    public event EventHandler eventUpdate_vNieSprawdzacKontaFK;

    /// <summary>
    /// Set only by the constructor that takes a parent; the parameterless constructor leaves it
    /// null.
    /// </summary>
    [ParentProgram (true, true)]
    public object parent;
    /// <summary>
    /// Set by InitDatabase. When GetSource yields null, DataInitialize reports no row in every mode
    /// except create.
    /// </summary>
    public DataEngine DataSourcetablePrzekazywanie;
    
    /// <summary>
    /// InitDatabase obtains this source without query values; the Okres_obrot parameters are added,
    /// and the source reinitialised, before every read.
    /// </summary>
    private DataEngine DataSource19tableAMParAmor;
    
    // datatable parent updates
    private void Update_RokSTablePrzekazywanie (object sender, EventArgs e) {
      // Runs when the year in tablePrzekazywanie.RokS changes while handlers are attached, so the
      // lookup row follows the new year.
      LoadTableRow19tableAMParAmor ();
    }

    private void LoadTableRow19tableAMParAmor () {
      if ((DataSource19tableAMParAmor != null)) {
        // Both bounds get the same year, and the filter set in InitDatabase tests equality against
        // Okres_obrotMin, so the lookup selects rows for exactly that year.
        DataSource19tableAMParAmor.AddQuery ("Okres_obrotMin", tableAMParAmorLink19.PrepareOkres_obrot (tablePrzekazywanie.RokS.Rok));
        DataSource19tableAMParAmor.AddQuery ("Okres_obrotMax", tableAMParAmorLink19.PrepareOkres_obrot (tablePrzekazywanie.RokS.Rok));
        DataSource19tableAMParAmor.ReinitSource ();
      }
      if ((DataSource19tableAMParAmor != null)) {
        // Only row 0 is used: if several rows match, the first in the key order chosen in
        // InitDatabase wins.
        if (DataSource19tableAMParAmor.HasRow (0)) {
          var tempRow = DataSource19tableAMParAmor.ReadRow (0);
          tableAMParAmorLink19.ReadIdentity (tempRow);
          tableAMParAmorLink19.ReadOkres_obrot (tempRow);
          tableAMParAmorLink19.ReadROK (tempRow);
          tableAMParAmorLink19.ReadMIES (tempRow);
          tableAMParAmorLink19.ReadWspPodwSpec (tempRow);
          tableAMParAmorLink19.ReadMaxWspPodw (tempRow);
          tableAMParAmorLink19.ReadMinWspPowd (tempRow);
          tableAMParAmorLink19.ReadDSP (tempRow);
          tableAMParAmorLink19.ReadData_BZ (tempRow);
        } else {
          // With no matching row, identity is reset and every field becomes zero, false or
          // Dates.InitialDate, so no value from a previous year survives.
          tableAMParAmorLink19.ResetIdentity ();
          tableAMParAmorLink19.Okres_obrot = 0;
          tableAMParAmorLink19.ROK = 0;
          tableAMParAmorLink19.MIES = 0;
          tableAMParAmorLink19.WspPodwSpec = 0;
          tableAMParAmorLink19.MaxWspPodw = 0;
          tableAMParAmorLink19.MinWspPowd = 0;
          tableAMParAmorLink19.DSP = false;
          tableAMParAmorLink19.Data_BZ = Dates.InitialDate;
        }
      }
    }

    /// <summary>
    /// Both constructors build the FieldStack immediately, so names can be read or written before
    /// Run is called.
    /// </summary>
    public SolraNix_dokumentow_PR_MILARO () {
      RegisterFields ();
    }

    public SolraNix_dokumentow_PR_MILARO (object parentControl) {
      parent = parentControl;
      RegisterFields ();
    }

    /// <summary>
    /// Attaches the single year-change handler. Calls must alternate with UnregisterUpdateHandlers:
    /// attaching twice would subscribe the handler twice and reload the lookup twice for each
    /// change.
    /// </summary>
    private void RegisterUpdateHandlers () {
      tablePrzekazywanie.RokS.eventUpdate_Rok += Update_RokSTablePrzekazywanie;
    }

    private void UnregisterUpdateHandlers () {
      tablePrzekazywanie.RokS.eventUpdate_Rok -= Update_RokSTablePrzekazywanie;
    }

    private void RegisterFields () {
      // The order below is the order entries are added: parameters first, then the columns of both
      // tables, then the v_ flags.
      reflect = new FieldStack (this, true);
      
      // export PAR_Rok_S ref type=DataRok
      data_PAR_Rok_S.Register (reflect, "PAR Rok S");

      // export PAR_GrNum text
      reflect.Register (
        "PAR GrNum", null, typeof(string),
        delegate { return PAR_GrNum; },
        delegate (object val) { PAR_GrNum = (string)val; },
        delegate (object val) { field_PAR_GrNum = (string)val; },
        delegate { return isDirty_PAR_GrNum; }
      );
      
      // export PAR_Nr ref type=DataNR_dokumentu
      data_PAR_Nr.Register (reflect, "PAR Nr");

      // export PAR_Kontrola_ok Checkbox
      reflect.Register (
        "PAR Kontrola ok", null, typeof(bool),
        delegate { return PAR_Kontrola_ok; },
        delegate (object val) { PAR_Kontrola_ok = (bool)val; },
        delegate (object val) { field_PAR_Kontrola_ok = (bool)val; },
        delegate { return isDirty_PAR_Kontrola_ok; }
      );

      // export PAR_PrzekazWycof text
      reflect.Register (
        "PAR Przekaz/Wycof", null, typeof(string),
        delegate { return PAR_PrzekazWycof; },
        delegate (object val) { PAR_PrzekazWycof = (string)val; },
        delegate (object val) { field_PAR_PrzekazWycof = (string)val; },
        delegate { return isDirty_PAR_PrzekazWycof; }
      );
      
      // The main table registers its own columns on the same FieldStack, so they can be reached by
      // name beside the parameters.
      tablePrzekazywanie.RegisterRokS (reflect);
      tablePrzekazywanie.RegisterGrNum (reflect);
      tablePrzekazywanie.RegisterNrDok (reflect);
      tablePrzekazywanie.RegisterWskPrzychCa (reflect);
      tablePrzekazywanie.RegisterWskPrzychCz (reflect);
      tablePrzekazywanie.RegisterWskRozchCa (reflect);
      tablePrzekazywanie.RegisterWskRozchCz (reflect);
      tablePrzekazywanie.RegisterSyDok (reflect);
      tablePrzekazywanie.RegisterSyZak (reflect);
      tablePrzekazywanie.RegisterSyStan (reflect);
      tablePrzekazywanie.RegisterKomentarz (reflect);
      tablePrzekazywanie.RegisterKontrolaOk (reflect);
      
      // The lookup columns are registered too, although this class only reads them and passes them
      // to Update.
      tableAMParAmorLink19.RegisterOkres_obrot (reflect);
      tableAMParAmorLink19.RegisterROK (reflect);
      tableAMParAmorLink19.RegisterMIES (reflect);
      tableAMParAmorLink19.RegisterWspPodwSpec (reflect);
      tableAMParAmorLink19.RegisterMaxWspPodw (reflect);
      tableAMParAmorLink19.RegisterMinWspPowd (reflect);
      tableAMParAmorLink19.RegisterDSP (reflect);
      tableAMParAmorLink19.RegisterData_BZ (reflect);

      // export v_sa_bledy Checkbox
      reflect.Register (
        "v-sa bledy", null, typeof(bool),
        delegate { return v_sa_bledy; },
        delegate (object val) { v_sa_bledy = (bool)val; },
        delegate (object val) { field_v_sa_bledy = (bool)val; },
        delegate { return isDirty_v_sa_bledy; }
      );

      // export v_wymagaj_MPK Checkbox
      reflect.Register (
        "v-wymagaj MPK", null, typeof(bool),
        delegate { return v_wymagaj_MPK; },
        delegate (object val) { v_wymagaj_MPK = (bool)val; },
        delegate (object val) { field_v_wymagaj_MPK = (bool)val; },
        delegate { return isDirty_v_wymagaj_MPK; }
      );

      // export v_brutto0 Checkbox
      reflect.Register (
        "v-brutto=0", null, typeof(bool),
        delegate { return v_brutto0; },
        delegate (object val) { v_brutto0 = (bool)val; },
        delegate (object val) { field_v_brutto0 = (bool)val; },
        delegate { return isDirty_v_brutto0; }
      );

      // export v_P1TRUE Checkbox
      reflect.Register (
        "v-P1:=TRUE", null, typeof(bool),
        delegate { return v_P1TRUE; },
        delegate (object val) { v_P1TRUE = (bool)val; },
        delegate (object val) { field_v_P1TRUE = (bool)val; },
        delegate { return isDirty_v_P1TRUE; }
      );

      // export v_kontole Checkbox
      reflect.Register (
        "v-kontole", null, typeof(bool),
        delegate { return v_kontole; },
        delegate (object val) { v_kontole = (bool)val; },
        delegate (object val) { field_v_kontole = (bool)val; },
        delegate { return isDirty_v_kontole; }
      );

      // export v_metpref Checkbox
      reflect.Register (
        "v-metpref", null, typeof(bool),
        delegate { return v_metpref; },
        delegate (object val) { v_metpref = (bool)val; },
        delegate (object val) { field_v_metpref = (bool)val; },
        delegate { return isDirty_v_metpref; }
      );

      // export v_PnB Checkbox
      reflect.Register (
        "v-PnB", null, typeof(bool),
        delegate { return v_PnB; },
        delegate (object val) { v_PnB = (bool)val; },
        delegate (object val) { field_v_PnB = (bool)val; },
        delegate { return isDirty_v_PnB; }
      );

      // export vNieSprawdzacKontaFK Checkbox
      reflect.Register (
        "vNieSprawdzacKontaFK", null, typeof(bool),
        delegate { return vNieSprawdzacKontaFK; },
        delegate (object val) { vNieSprawdzacKontaFK = (bool)val; },
        delegate (object val) { field_vNieSprawdzacKontaFK = (bool)val; },
        delegate { return isDirty_vNieSprawdzacKontaFK; }
      );
    }

    /// <summary>
    /// Clears every dirty flag, including those inside the two referenced data objects and both
    /// tables, so freshly loaded values don't count as user changes.
    /// </summary>
    private void ResetDirty () {
      PAR_Rok_S.isDirty_Rok = false;
      isDirty_PAR_GrNum = false;
      PAR_Nr.isDirty_NR_dokumentu = false;
      isDirty_PAR_Kontrola_ok = false;
      isDirty_PAR_PrzekazWycof = false;
      isDirty_v_sa_bledy = false;
      isDirty_v_wymagaj_MPK = false;
      isDirty_v_brutto0 = false;
      isDirty_v_P1TRUE = false;
      isDirty_v_kontole = false;
      isDirty_v_metpref = false;
      isDirty_v_PnB = false;
      isDirty_vNieSprawdzacKontaFK = false;
      
      tablePrzekazywanie.ResetDirty ();
      tableAMParAmorLink19.ResetDirty ();
    }

    // program provider
    public static SolraNix_dokumentow_PR_MILARO Provide (object parentControl) {
      // Factory used by callers that hold only the parent object; it just forwards to the
      // parent-taking constructor.
      return new SolraNix_dokumentow_PR_MILARO (parentControl);
    }

    /// <summary>
    /// Runs once per Run, before InitDatabase, using the year already in PAR_Rok_S. Each setting
    /// call passes the flag's current value, then copies RET_LOG.Tak_Nie_P back through the
    /// notifying setter.
    /// </summary>
    private void TaskInitialize () {
      
      // Each Provide replaces the field, so only the last helper instance stays referenced for
      // Terminate, CloseForm and ProcessKeys.
      ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this);
      ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", PAR_Rok_S.Rok, "METPREF", v_metpref);
      v_metpref = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      
      ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this);
      ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", PAR_Rok_S.Rok, "NIESPRKONTAFK", vNieSprawdzacKontaFK);
      vNieSprawdzacKontaFK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      
      // PnB comes from a separate helper that takes only the current flag and returns RET_PnB.
      ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<IPlusDaj_parametr_PnB_proc> (this);
      ProgPlusDaj_parametr_PnB_proc.Run (v_PnB);
      v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
    }
    /// <summary>
    /// Runs for each loaded row before the mode's write, so the four flags and PAR_Kontrola_ok
    /// reflect settings for that pass.
    /// </summary>
    private void RowInitialize () {
      
      ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this);
      ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", PAR_Rok_S.Rok, "A_ROZKOSZ", v_wymagaj_MPK);
      v_wymagaj_MPK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      
      ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this);
      ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", PAR_Rok_S.Rok, "BRUTTO=0", v_brutto0);
      v_brutto0 = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      
      ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this);
      ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", PAR_Rok_S.Rok, "DOK_W_ED", v_P1TRUE);
      v_P1TRUE = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      
      ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this);
      ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", PAR_Rok_S.Rok, "KONTROLE", v_kontole);
      v_kontole = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
      // With checks on, a new Dokument task runs and the result is the opposite of v_sa_bledy read
      // afterwards; for example, v_sa_bledy true gives PAR_Kontrola_ok false.
      if ( v_kontole ) {
        TaskDokument = Dokument.Provide (this);
        TaskDokument.Run ();
        PAR_Kontrola_ok = !v_sa_bledy;
      }
      // Separate test rather than else; it rereads v_kontole after the Dokument task. With checks
      // off, the row counts as passed.
      if ( !v_kontole ) {
        PAR_Kontrola_ok = true;
      }
    }

    private void InitDatabase () {
      
      // Setting the default mode of execution since some functions are disabled in create mode
      executionControl.RestoreCurrentMode ();
      
      // The column list matches the Read calls in DataInitialize and the Register calls in
      // RegisterFields.
      tablePrzekazywanie.SetFields (@"RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,SyDok,SyZak,SyStan,Komentarz,KontrolaOk");
      tablePrzekazywanie.CreateTable ();
      // RokS and NrDok are always compared. GrNum and Komentarz are compared only when their
      // Option parameter is not 1, and those parameters are filled with AddOption rather than
      // AddQuery.
      tablePrzekazywanie.SetWhereFilter (@"(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin) AND ((@KomentarzMinOption = 1) OR ((Komentarz = @KomentarzMin)))");
      // A custom sort from the execution control takes priority over the table's first key.
      tablePrzekazywanie.SetOrder ((executionControl.IsCustomSort) ? executionControl.CustomSort : tablePrzekazywanie.GetKey (1, true));
      DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource ();
      // Without a source nothing is bound, and DataInitialize then finds no rows outside create
      // mode.
      if ((DataSourcetablePrzekazywanie != null)) {
        DataSourcetablePrzekazywanie.AddQuery ("RokSMin", tablePrzekazywanie.PrepareRokS (PAR_Rok_S.Rok));
        DataSourcetablePrzekazywanie.AddQuery ("RokSMax", tablePrzekazywanie.PrepareRokS (PAR_Rok_S.Rok));
        DataSourcetablePrzekazywanie.AddOption ("GrNumMin", tablePrzekazywanie.PrepareGrNum (PAR_GrNum));
        DataSourcetablePrzekazywanie.AddOption ("GrNumMax", tablePrzekazywanie.PrepareGrNum (PAR_GrNum));
        DataSourcetablePrzekazywanie.AddQuery ("NrDokMin", tablePrzekazywanie.PrepareNrDok (PAR_Nr.NR_dokumentu));
        DataSourcetablePrzekazywanie.AddQuery ("NrDokMax", tablePrzekazywanie.PrepareNrDok (PAR_Nr.NR_dokumentu));
        // Komentarz is matched against the upper-cased name from Users.User(0), so rows whose
        // comment differs in case or content fail this condition when it is applied.
        DataSourcetablePrzekazywanie.AddOption ("KomentarzMin", tablePrzekazywanie.PrepareKomentarz (KMPRuntime.Auth.Users.User (0).ToUpper ()));
        DataSourcetablePrzekazywanie.AddOption ("KomentarzMax", tablePrzekazywanie.PrepareKomentarz (KMPRuntime.Auth.Users.User (0).ToUpper ()));
        DataSourcetablePrzekazywanie.InitSource ();
      }
      // The lookup column name contains a dot, so it is written in brackets both here and in the
      // filter.
      tableAMParAmorLink19.SetFields (@"[Okres_obrot.],ROK,MIES,WspPodwSpec,MaxWspPodw,MinWspPowd,DSP,Data_BZ");
      tableAMParAmorLink19.CreateTable ();
      tableAMParAmorLink19.SetWhereFilter (@"([Okres_obrot.] = @Okres_obrotMin)");
      tableAMParAmorLink19.SetOrder (tableAMParAmorLink19.GetKey (1, true));
      // No parameters are bound here; the year is supplied per row in DataInitialize or by the
      // year-change handler.
      DataSource19tableAMParAmor = tableAMParAmorLink19.GetSource ();
    }

    public virtual void Run () {
      // A fresh control for each run, so the mode and CurrentDataRow don't carry over from an
      // earlier call.
      executionControl = new ExecutionControl ('M', true, true, true, true);
      // The handler is attached before any row loads; DataInitialize detaches it around each load
      // and attaches it again afterwards.
      RegisterUpdateHandlers ();
      FormStack.Stack.Add (executionControl);
      
      // Settings are read before InitDatabase, and InitDatabase restores the mode before the loop
      // tests it.
      TaskInitialize ();
      InitDatabase ();
      // Stops as soon as RowLoadData returns false; see RowLoadData for why this covers at most
      // the first row.
      for ( int tempDataRow = 0; (RowLoadData (tempDataRow) != false); tempDataRow++ ) {
        RowInitialize ();
        // The mode tests are independent ifs, not else-if, so each mode that reports true performs
        // its own write.
        if ( executionControl.IsCreateMode ) {
          tablePrzekazywanie.Insert ();
          // The lookup table is passed to Update in every mode, alongside the main table's insert,
          // update or delete.
          tableAMParAmorLink19.Update ();
        }
        if ( executionControl.IsUpdateMode ) {
          tablePrzekazywanie.Update ();
          tableAMParAmorLink19.Update ();
        }
        
        if ( executionControl.IsDeleteMode ) {
          tablePrzekazywanie.Delete ();
          tableAMParAmorLink19.Update ();
        }
        
        // Lets the runtime process pending application events after each row's write.
        executionControl.ApplicationEvents ();
      }
      // Child programs are terminated and the handler detached before the control leaves the
      // FormStack.
      Terminate ();
      FormStack.Stack.Remove (executionControl);
    }

    // export PAR_Rok_S ref type=DataRok
    // export PAR_GrNum text
    // export PAR_Nr ref type=DataNR_dokumentu
    // export PAR_Kontrola_ok Checkbox
    // export PAR_PrzekazWycof text
    public virtual void Run (int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, bool? ParamPAR_Kontrola_ok, string ParamPAR_PrzekazWycof) {
      
      // export PAR_Rok_S ref type=DataRok
      if ( ParamPAR_Rok_S != null ) {
        // Parameters go straight into fields, skipping dirty flags and events. Nullable ones keep
        // their current value when null; both strings are always replaced, so a null string is
        // still converted through ZeroStr.
        PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
      }
      
      // export PAR_GrNum text
      field_PAR_GrNum = Language.ZeroStr (ParamPAR_GrNum, FormatPAR_GrNum);
      
      // export PAR_Nr ref type=DataNR_dokumentu
      if ( ParamPAR_Nr != null ) {
        PAR_Nr.field_NR_dokumentu = (int)ParamPAR_Nr;
      }
      
      // export PAR_Kontrola_ok Checkbox
      if ( ParamPAR_Kontrola_ok != null ) {
        field_PAR_Kontrola_ok = (bool)ParamPAR_Kontrola_ok;
      }
      
      // export PAR_PrzekazWycof text
      field_PAR_PrzekazWycof = Language.ZeroStr (ParamPAR_PrzekazWycof, FormatPAR_PrzekazWycof);
      // The values above feed the TaskInitialize settings and the InitDatabase query parameters.
      Run ();
    }

    /// <summary>
    /// Each child is terminated only if it was ever created; the handler is detached last.
    /// </summary>
    public virtual void Terminate () {
      if ( TaskDokument != null ) {
        TaskDokument.Terminate ();
      }
      if ( ProgDaj_parametry_Wpisz_domyslne != null ) {
        ProgDaj_parametry_Wpisz_domyslne.Terminate ();
      }
      if ( ProgPlusDaj_parametr_PnB_proc != null ) {
        ProgPlusDaj_parametr_PnB_proc.Terminate ();
      }
      UnregisterUpdateHandlers ();
    }

    /// <summary>
    /// Only forwards to existing children; unlike Terminate, it leaves the year-change handler
    /// attached.
    /// </summary>
    public virtual void CloseForm () {
      if ( TaskDokument != null ) {
        TaskDokument.CloseForm ();
      }
      if ( ProgDaj_parametry_Wpisz_domyslne != null ) {
        ProgDaj_parametry_Wpisz_domyslne.CloseForm ();
      }
      if ( ProgPlusDaj_parametr_PnB_proc != null ) {
        ProgPlusDaj_parametr_PnB_proc.CloseForm ();
      }
    }
    
    /// <summary>
    /// Created by RowInitialize only for rows where checks are on, replaced on each such row.
    /// </summary>
    public Dokument TaskDokument;
    
    public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    
    public IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;

    // Load data in row
    public virtual bool RowLoadData (int RowNumber) {
      
      // Check EOF
      executionControl.DisableKeys = true;
      // When CurrentDataRow is anything but -1, the method stops at once and reports no row. Each
      // load stores RowNumber there, so after the first call sets it to 0 the next call ends the
      // Run loop; the loop therefore handles at most the first row.
      if (((executionControl.CurrentDataRow) != (-1))) {
        // Last read row was EOF
        if ( true ) {
          // Keys are unlocked again on every exit path, including this early one.
          executionControl.DisableKeys = false;
          return false;
        }
      }
      
      // Load data for next row
      bool loadResult = DataInitialize (RowNumber);
      // CurrentDataRow is stored even when the load failed, so the following call also stops.
      executionControl.CurrentDataRow = RowNumber;
      // Both branches clear the dirty flags and unlock keys; only the returned result differs.
      if ( loadResult ) {
        
        // Set changed flags to false
        ResetDirty ();
        
        // Unlock keys
        executionControl.DisableKeys = false;
        return true;
      } else {
        
        // Set changed flags to false
        ResetDirty ();
        
        // Unlock keys
        executionControl.DisableKeys = false;
        return false;
      }
    }

    // Initialize tables
    private bool DataInitialize (int RowNumber) {
      
      // Since we reset the database tables and variables there is no
      // reason in running event handlers, which can call each other.
      UnregisterUpdateHandlers ();
      // The handler was detached just above, so the RokS reads and resets below don't trigger a
      // lookup reload, which is done explicitly afterwards.
      if ( !executionControl.IsCreateMode ) {
        tablePrzekazywanie.ResetIdentity ();
        tableAMParAmorLink19.ResetIdentity ();
        // The handler is attached again before each early return, so a failed load leaves the
        // object subscribed as before.
        if ((DataSourcetablePrzekazywanie == null)) {
          RegisterUpdateHandlers ();
          return false;
        }
        if (!DataSourcetablePrzekazywanie.HasRow (RowNumber)) {
          RegisterUpdateHandlers ();
          return false;
        }
        // The row is read at the requested index of the filtered, ordered source from
        // InitDatabase.
        var tempRow = DataSourcetablePrzekazywanie.ReadRow (RowNumber);
        tablePrzekazywanie.ReadIdentity (tempRow);
        tablePrzekazywanie.ReadRokS (tempRow);
        tablePrzekazywanie.ReadGrNum (tempRow);
        tablePrzekazywanie.ReadNrDok (tempRow);
        tablePrzekazywanie.ReadWskPrzychCa (tempRow);
        tablePrzekazywanie.ReadWskPrzychCz (tempRow);
        tablePrzekazywanie.ReadWskRozchCa (tempRow);
        tablePrzekazywanie.ReadWskRozchCz (tempRow);
        tablePrzekazywanie.ReadSyDok (tempRow);
        tablePrzekazywanie.ReadSyZak (tempRow);
        tablePrzekazywanie.ReadSyStan (tempRow);
        tablePrzekazywanie.ReadKomentarz (tempRow);
        tablePrzekazywanie.ReadKontrolaOk (tempRow);
        // The lookup is bound to the year just read from the row, not to PAR_Rok_S.
        if ((DataSource19tableAMParAmor != null)) {
          DataSource19tableAMParAmor.AddQuery ("Okres_obrotMin", tableAMParAmorLink19.PrepareOkres_obrot (tablePrzekazywanie.RokS.Rok));
          DataSource19tableAMParAmor.AddQuery ("Okres_obrotMax", tableAMParAmorLink19.PrepareOkres_obrot (tablePrzekazywanie.RokS.Rok));
          DataSource19tableAMParAmor.ReinitSource ();
        }
        if ((DataSource19tableAMParAmor != null)) {
          if (DataSource19tableAMParAmor.HasRow (0)) {
            var tempRow19 = DataSource19tableAMParAmor.ReadRow (0);
            tableAMParAmorLink19.ReadIdentity (tempRow19);
            tableAMParAmorLink19.ReadOkres_obrot (tempRow19);
            tableAMParAmorLink19.ReadROK (tempRow19);
            tableAMParAmorLink19.ReadMIES (tempRow19);
            tableAMParAmorLink19.ReadWspPodwSpec (tempRow19);
            tableAMParAmorLink19.ReadMaxWspPodw (tempRow19);
            tableAMParAmorLink19.ReadMinWspPowd (tempRow19);
            tableAMParAmorLink19.ReadDSP (tempRow19);
            tableAMParAmorLink19.ReadData_BZ (tempRow19);
          } else {
            tableAMParAmorLink19.ResetIdentity ();
            tableAMParAmorLink19.Okres_obrot = 0;
            tableAMParAmorLink19.ROK = 0;
            tableAMParAmorLink19.MIES = 0;
            tableAMParAmorLink19.WspPodwSpec = 0;
            tableAMParAmorLink19.MaxWspPodw = 0;
            tableAMParAmorLink19.MinWspPowd = 0;
            tableAMParAmorLink19.DSP = false;
            tableAMParAmorLink19.Data_BZ = Dates.InitialDate;
          }
        }
      } else {
        
        // Reset database fields
        tablePrzekazywanie.ResetIdentity ();
        tableAMParAmorLink19.ResetIdentity ();
        // Create mode starts from blank fields; the lookup below is therefore queried for year 0.
        tablePrzekazywanie.RokS.Rok = 0;
        tablePrzekazywanie.GrNum = "";
        tablePrzekazywanie.NrDok.NR_dokumentu = 0;
        tablePrzekazywanie.WskPrzychCa = false;
        tablePrzekazywanie.WskPrzychCz = false;
        tablePrzekazywanie.WskRozchCa = false;
        tablePrzekazywanie.WskRozchCz = false;
        tablePrzekazywanie.SyDok.SY_dokumentu_Z = "";
        tablePrzekazywanie.SyZak.SY_zakladu_Z = 0;
        tablePrzekazywanie.SyStan.Konto_anal_ = 0;
        tablePrzekazywanie.Komentarz.Komentarz = "";
        tablePrzekazywanie.KontrolaOk = false;
        // Same lookup step as in the read branch, here driven by the zeroed year.
        if ((DataSource19tableAMParAmor != null)) {
          DataSource19tableAMParAmor.AddQuery ("Okres_obrotMin", tableAMParAmorLink19.PrepareOkres_obrot (tablePrzekazywanie.RokS.Rok));
          DataSource19tableAMParAmor.AddQuery ("Okres_obrotMax", tableAMParAmorLink19.PrepareOkres_obrot (tablePrzekazywanie.RokS.Rok));
          DataSource19tableAMParAmor.ReinitSource ();
        }
        if ((DataSource19tableAMParAmor != null)) {
          if (DataSource19tableAMParAmor.HasRow (0)) {
            var tempRow20 = DataSource19tableAMParAmor.ReadRow (0);
            tableAMParAmorLink19.ReadIdentity (tempRow20);
            tableAMParAmorLink19.ReadOkres_obrot (tempRow20);
            tableAMParAmorLink19.ReadROK (tempRow20);
            tableAMParAmorLink19.ReadMIES (tempRow20);
            tableAMParAmorLink19.ReadWspPodwSpec (tempRow20);
            tableAMParAmorLink19.ReadMaxWspPodw (tempRow20);
            tableAMParAmorLink19.ReadMinWspPowd (tempRow20);
            tableAMParAmorLink19.ReadDSP (tempRow20);
            tableAMParAmorLink19.ReadData_BZ (tempRow20);
          } else {
            tableAMParAmorLink19.ResetIdentity ();
            tableAMParAmorLink19.Okres_obrot = 0;
            tableAMParAmorLink19.ROK = 0;
            tableAMParAmorLink19.MIES = 0;
            tableAMParAmorLink19.WspPodwSpec = 0;
            tableAMParAmorLink19.MaxWspPodw = 0;
            tableAMParAmorLink19.MinWspPowd = 0;
            tableAMParAmorLink19.DSP = false;
            tableAMParAmorLink19.Data_BZ = Dates.InitialDate;
          }
        }
      }
      // Create mode reaches this point without testing any source, so it reports a loaded row even
      // when no data source exists.
      RegisterUpdateHandlers ();
      return true;
    }

    // key handler
    public virtual bool ProcessKeys (bool sendKeyBack) {
      // Forwards the flag to every existing child, ignores what they return and itself returns
      // false.
      if ( TaskDokument != null ) {
        TaskDokument.ProcessKeys (sendKeyBack);
      }
      if ( ProgDaj_parametry_Wpisz_domyslne != null ) {
        ProgDaj_parametry_Wpisz_domyslne.ProcessKeys (sendKeyBack);
      }
      if ( ProgPlusDaj_parametr_PnB_proc != null ) {
        ProgPlusDaj_parametr_PnB_proc.ProcessKeys (sendKeyBack);
      }
      return false;
    }
  }
}
