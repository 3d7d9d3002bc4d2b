/*
 * Runs one print as a nested step. Run pushes an ExecutionControl onto FormStack. TaskInitialize
 * then sets the title, loads the period-parameter row, and fills the operator line and up to six
 * header lines through two library procedures. After that the Wydruk task is created with this
 * object as its parent and run. Every value the task reads sits in a property that pairs a backing
 * field with a dirty flag, and RegisterFields exposes each one by name through the FieldStack in
 * reflect. Terminate and CloseForm pass on to the task and both procedures, and the control leaves
 * FormStack only after Terminate returns.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Drukuj
{
  /// <summary>
  /// Prints the 2017 to 2018 asset-class conversion (started with F6 from Przydzial_NrInw_do_nowych_KST):
  /// reads the 2017 period's parameters (the month the asset names are taken at), the operator line
  /// and the print header lines, then runs the Wydruk task, which lays out the conversion rows.
  /// </summary>
  public class Drukuj : IDrukuj
  {
    /// <summary>
    /// Built fresh by each Run call and kept on FormStack.Stack while that run lasts; it is null
    /// until Run is first called.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Name-based registry of this object's fields. It is built in RegisterFields from both
    /// constructors, so it exists before anything reads a field by name.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Picture string given to Language.ZeroStr for this field. The setter passes each value
    /// through it before comparing, so stored and compared values share one formatting.
    /// </summary>
    private const string format_v_Symbol_wydr_ = "XXXXXXXXXX";
    /// <summary>
    /// Starts as the ZeroStr form of an empty string, not as a plain null.
    /// </summary>
    public string field_v_Symbol_wydr_ = Language.ZeroStr ("", format_v_Symbol_wydr_);
    /// <summary>
    /// Set only by the property setter when the normalised value differs. Nothing in this class
    /// clears it, and the raw-field delegate registered in RegisterFields writes the field without
    /// touching it.
    /// </summary>
    public bool isDirty_v_Symbol_wydr_ = false;
    /// <summary>
    /// Numeric picture used when the print width is converted to and from text.
    /// </summary>
    private const string format_VS_Szer_wydr = "###";
    /// <summary>
    /// Print width. It is 0 until TaskInitialize passes it to the header procedure and stores
    /// P_szer_wydruku back.
    /// </summary>
    public int field_VS_Szer_wydr = 0;
    public bool isDirty_VS_Szer_wydr = false;
    private const string format_VS_Nacisnieto_ESC = "X";
    /// <summary>
    /// TaskInitialize resets this to false, so each run starts with the ESC flag cleared.
    /// </summary>
    public bool field_VS_Nacisnieto_ESC = false;
    public bool isDirty_VS_Nacisnieto_ESC = false;
    /// <summary>
    /// Six header-line holders. TaskInitialize passes each one's Linia_wydruku to the header
    /// procedure and then overwrites it with the matching RET_L1 to RET_L6 line.
    /// </summary>
    private DataLinia_wydruku data_v_N1 = new DataLinia_wydruku ();
    private DataLinia_wydruku data_v_N2 = new DataLinia_wydruku ();
    private DataLinia_wydruku data_v_N3 = new DataLinia_wydruku ();
    private DataLinia_wydruku data_v_N4 = new DataLinia_wydruku ();
    private DataLinia_wydruku data_v_N5 = new DataLinia_wydruku ();
    private DataLinia_wydruku data_v_N6 = new DataLinia_wydruku ();
    private const string format_v_dl_nagl = "##";
    /// <summary>
    /// Header line count, overwritten from RET_ilosc_wierszy in TaskInitialize.
    /// </summary>
    public int field_v_dl_nagl = 0;
    public bool isDirty_v_dl_nagl = false;
    /// <summary>
    /// Print timestamp holder, refreshed from RET_CzasData in TaskInitialize.
    /// </summary>
    private DataCzasData_wydruk data_v_czasdata = new DataCzasData_wydruk ();
    /// <summary>
    /// Picture for the operator line. TaskInitialize passes the literal length 50 to the operator
    /// procedure separately, so changing one leaves the other as it is.
    /// </summary>
    private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_v_operator = Language.ZeroStr ("", format_v_operator);
    public bool isDirty_v_operator = false;
    private const string format_v_tytul = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_v_tytul = Language.ZeroStr ("", format_v_tytul);
    public bool isDirty_v_tytul = false;

    /// <summary>
    /// The second constructor stores the caller here; the parameterless constructor leaves it null.
    /// </summary>
    [ParentProgram (true, true)]
    public object parent;
    /// <summary>
    /// Period-parameter record. RegisterFields registers its MIES so the month can be read by name,
    /// and LoadTableRow17tableAMParAmor fills it.
    /// </summary>
    public TableAMParAmor tableAMParAmorLink17 = new TableAMParAmor ();
    /// <summary>
    /// Assigned only inside LoadTableRow17tableAMParAmor, from GetSource on the link record.
    /// </summary>
    private DataEngine DataSource17tableAMParAmor;
    /// <summary>
    /// Replaced on every Run; any task left from an earlier run is terminated first.
    /// </summary>
    public Wydruk TaskWydruk;
    public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
    public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

    /// <summary>
    /// Both constructors call RegisterFields, so reflect is ready as soon as the object exists.
    /// </summary>
    public Drukuj () {
      RegisterFields ();
    }

    /// <summary>
    /// Keeps the caller as parent before registering fields, for the Wydruk task and the procedures
    /// that receive this object.
    /// </summary>
    public Drukuj (object parentControl) {
      parent = parentControl;
      RegisterFields ();
    }

    /// <summary>
    /// String setters normalise the value with the field's picture and compare the normalised
    /// forms, so the dirty flag tracks changes in the stored value rather than in the raw input.
    /// </summary>
    public virtual string v_Symbol_wydr_ {
      set {
        if ((field_v_Symbol_wydr_ != Language.ZeroStr (value, format_v_Symbol_wydr_))) {
          field_v_Symbol_wydr_ = Language.ZeroStr (value, format_v_Symbol_wydr_);
          isDirty_v_Symbol_wydr_ = true;
        }
      }
      get { return field_v_Symbol_wydr_; }
    }

    /// <summary>
    /// Integer and bool setters compare the raw value, and the dirty flag is set only when it
    /// actually changes.
    /// </summary>
    public virtual int VS_Szer_wydr {
      set {
        if ((field_VS_Szer_wydr != value)) {
          field_VS_Szer_wydr = value;
          isDirty_VS_Szer_wydr = true;
        }
      }
      get { return field_VS_Szer_wydr; }
    }

    public virtual string VS_Szer_wydr_String {
      // Text is parsed with the numeric picture and then sent through the int setter, so text
      // input follows the same dirty rule.
      set { VS_Szer_wydr = Language.ValInt (value, format_VS_Szer_wydr, null, 0); }
      get { return Language.Str (VS_Szer_wydr, format_VS_Szer_wydr); }
    }

    public virtual bool VS_Nacisnieto_ESC {
      set {
        if ((field_VS_Nacisnieto_ESC != value)) {
          field_VS_Nacisnieto_ESC = value;
          isDirty_VS_Nacisnieto_ESC = true;
        }
      }
      get { return field_VS_Nacisnieto_ESC; }
    }

    public virtual string VS_Nacisnieto_ESC_String {
      // Text is parsed as a bool with the one-position picture and then goes through the bool
      // setter and its dirty rule.
      set { VS_Nacisnieto_ESC = Language.ValBool (value, format_VS_Nacisnieto_ESC, null, false); }
      get { return Language.Str (VS_Nacisnieto_ESC, format_VS_Nacisnieto_ESC); }
    }

    /// <summary>
    /// Header holders are exposed read-only, so callers can change their contents but cannot
    /// replace the objects.
    /// </summary>
    public virtual DataLinia_wydruku v_N1 { get { return data_v_N1; } }
    public virtual DataLinia_wydruku v_N2 { get { return data_v_N2; } }
    public virtual DataLinia_wydruku v_N3 { get { return data_v_N3; } }
    public virtual DataLinia_wydruku v_N4 { get { return data_v_N4; } }
    public virtual DataLinia_wydruku v_N5 { get { return data_v_N5; } }
    public virtual DataLinia_wydruku v_N6 { get { return data_v_N6; } }

    public virtual int v_dl_nagl {
      set {
        if ((field_v_dl_nagl != value)) {
          field_v_dl_nagl = value;
          isDirty_v_dl_nagl = true;
        }
      }
      get { return field_v_dl_nagl; }
    }

    public virtual string v_dl_nagl_String {
      set { v_dl_nagl = Language.ValInt (value, format_v_dl_nagl, null, 0); }
      get { return Language.Str (v_dl_nagl, format_v_dl_nagl); }
    }

    public virtual DataCzasData_wydruk v_czasdata { get { return data_v_czasdata; } }

    public virtual string v_operator {
      set {
        if ((field_v_operator != Language.ZeroStr (value, format_v_operator))) {
          field_v_operator = Language.ZeroStr (value, format_v_operator);
          isDirty_v_operator = true;
        }
      }
      get { return field_v_operator; }
    }

    public virtual string v_tytul {
      set {
        if ((field_v_tytul != Language.ZeroStr (value, format_v_tytul))) {
          field_v_tytul = Language.ZeroStr (value, format_v_tytul);
          isDirty_v_tytul = true;
        }
      }
      get { return field_v_tytul; }
    }

    /// <summary>
    /// Each Register call takes a name, a type, a getter, a setter that goes through the property
    /// and its dirty rule, a second setter that writes the backing field directly, and a dirty-flag
    /// reader.
    /// </summary>
    private void RegisterFields () {
      reflect = new FieldStack (this, true);
      reflect.Register ("v-Symbol wydr.", null, typeof(string), delegate { return v_Symbol_wydr_; },
        delegate (object val) { v_Symbol_wydr_ = (string)val; },
        delegate (object val) { field_v_Symbol_wydr_ = (string)val; }, delegate { return isDirty_v_Symbol_wydr_; });
      reflect.Register ("VS-Szer wydr", null, typeof(int), delegate { return VS_Szer_wydr; },
        delegate (object val) { VS_Szer_wydr = (int)val; },
        delegate (object val) { field_VS_Szer_wydr = (int)val; }, delegate { return isDirty_VS_Szer_wydr; });
      reflect.Register ("VS-Nacisnieto ESC", null, typeof(bool), delegate { return VS_Nacisnieto_ESC; },
        delegate (object val) { VS_Nacisnieto_ESC = (bool)val; },
        delegate (object val) { field_VS_Nacisnieto_ESC = (bool)val; }, delegate { return isDirty_VS_Nacisnieto_ESC; });
      // Compound holders are registered by calling their own Register with reflect and the name to
      // use.
      data_v_N1.Register (reflect, "v-N1");
      data_v_N2.Register (reflect, "v-N2");
      data_v_N3.Register (reflect, "v-N3");
      data_v_N4.Register (reflect, "v-N4");
      data_v_N5.Register (reflect, "v-N5");
      data_v_N6.Register (reflect, "v-N6");
      reflect.Register ("v-dl nagl", null, typeof(int), delegate { return v_dl_nagl; },
        delegate (object val) { v_dl_nagl = (int)val; },
        delegate (object val) { field_v_dl_nagl = (int)val; }, delegate { return isDirty_v_dl_nagl; });
      data_v_czasdata.Register (reflect, "v-czasdata");
      reflect.Register ("v-operator", null, typeof(string), delegate { return v_operator; },
        delegate (object val) { v_operator = (string)val; },
        delegate (object val) { field_v_operator = (string)val; }, delegate { return isDirty_v_operator; });
      reflect.Register ("v-tytul", null, typeof(string), delegate { return v_tytul; },
        delegate (object val) { v_tytul = (string)val; },
        delegate (object val) { field_v_tytul = (string)val; }, delegate { return isDirty_v_tytul; });
      // Registers the MIES column of the period record, the only value the print takes from that
      // row.
      tableAMParAmorLink17.RegisterMIES (reflect);
    }

    /// <summary>
    /// Factory used instead of the constructor; each call builds a new instance bound to
    /// parentControl.
    /// </summary>
    public static Drukuj Provide (object parentControl) {
      return new Drukuj (parentControl);
    }

    /// <summary>
    /// The parameters of turnover period 2017, the last of the old asset classes: their month is
    /// the one the asset names of the conversion are read at.
    /// </summary>
    private void LoadTableRow17tableAMParAmor () {
      // Only the period, year and month columns are requested, and the filter is an exact match on
      // the period parameter added below.
      tableAMParAmorLink17.SetFields ("Okres_obrot,ROK,MIES");
      tableAMParAmorLink17.CreateTable ();
      tableAMParAmorLink17.SetWhereFilter ("(Okres_obrot = @Okres_obrotMin)");
      // Sorted on the first key, so if several rows share the period, row 0 is the first of them
      // in that order.
      tableAMParAmorLink17.SetOrder (tableAMParAmorLink17.GetKey (1, true));
      DataSource17tableAMParAmor = tableAMParAmorLink17.GetSource ();
      // The parameter has to be added before ReinitSource so the reload uses it.
      DataSource17tableAMParAmor.AddQuery ("Okres_obrotMin", tableAMParAmorLink17.PrepareOkres_obrot (2017));
      DataSource17tableAMParAmor.ReinitSource ();
      // Only row 0 is read. With no row, the identity is cleared and MIES is set to 0, so later
      // readers get 0 instead of a month left from an earlier run.
      if (DataSource17tableAMParAmor.HasRow (0)) {
        var row = DataSource17tableAMParAmor.ReadRow (0);
        tableAMParAmorLink17.ReadIdentity (row);
        tableAMParAmorLink17.ReadMIES (row);
      } else {
        tableAMParAmorLink17.ResetIdentity ();
        tableAMParAmorLink17.MIES = 0;
      }
    }

    /// <summary>
    /// The title is the caption of the screen the print is started from; the operator line and
    /// the header lines come from their library procedures, as in the other prints.
    /// </summary>
    private void TaskInitialize () {
      // Order matters: the title and ESC flag first, then the period row, the operator line and
      // finally the header lines.
      v_tytul = "Przydział  NrInw do nowych KŚT";
      VS_Nacisnieto_ESC = false;
      LoadTableRow17tableAMParAmor ();
      ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC> (this);
      // The current v_operator and the length 50 go in, and the RET_Linia line that comes back
      // replaces v_operator.
      ProgPlusiNazwa_operatora_w_nagl_PROC.Run (v_operator, 50);
      v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
      ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK> (this);
      // Width, an empty second argument, line count, timestamp and all six lines are passed in.
      // Each result is then copied back, so afterwards every header field holds the procedure's
      // output.
      ProgPlusiNaglowek_wydruku_WYDRUK.Run (VS_Szer_wydr, "", v_dl_nagl, v_czasdata.CzasData_wydruk, v_N1.Linia_wydruku, v_N2.Linia_wydruku, v_N3.Linia_wydruku, v_N4.Linia_wydruku, v_N5.Linia_wydruku, v_N6.Linia_wydruku);
      VS_Szer_wydr = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
      v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
      v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
      v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
      v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
      v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
      v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
      v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
      v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
    }

    public virtual void Run () {
      // Built with the arguments as they stand and pushed before anything else in the run, then
      // removed only after Terminate.
      executionControl = new ExecutionControl ('Q', true, true, true, true);
      FormStack.Stack.Add (executionControl);
      TaskInitialize ();
      // A task left over from a previous Run is terminated before a new one is provided.
      if (TaskWydruk != null)
        TaskWydruk.Terminate ();
      TaskWydruk = Wydruk.Provide (this);
      TaskWydruk.Run ();
      // Terminate runs before the control is removed. If any earlier step throws, Remove is never
      // reached, because there is no finally block.
      Terminate ();
      FormStack.Stack.Remove (executionControl);
    }

    /// <summary>
    /// Each child is terminated only if it exists, so this also works when TaskInitialize stopped
    /// early. CloseForm then closes the same children again.
    /// </summary>
    public virtual void Terminate () {
      if (TaskWydruk != null)
        TaskWydruk.Terminate ();
      if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
        ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate ();
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
        ProgPlusiNaglowek_wydruku_WYDRUK.Terminate ();
      CloseForm ();
    }

    public virtual void CloseForm () {
      if (TaskWydruk != null)
        TaskWydruk.CloseForm ();
      if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
        ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm ();
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
        ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm ();
    }

    /// <summary>
    /// Passes the flag to each existing child in turn and ignores what they return; this method
    /// always returns false.
    /// </summary>
    public virtual bool ProcessKeys (bool sendKeyBack) {
      if (TaskWydruk != null)
        TaskWydruk.ProcessKeys (sendKeyBack);
      if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
        ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys (sendKeyBack);
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
        ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys (sendKeyBack);
      return false;
    }
  }
}
