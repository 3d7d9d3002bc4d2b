/*
 * Defines fixed-width text report layouts and a Selekcja task that prepares and drives one report
 * run for PlusDziennik_skrocony_W. Each Report_ form class lays out one or more 272-character
 * lines on a 273-column grid. Its Generate writes record data into text fields, and its Read
 * parses fields back into a print-line variable on the parent program. Selekcja.Run opens a text
 * output engine on the parent's output path and binds the ROB_Opcje table to the options file. It
 * then runs TaskInitialize, the row loop, TaskFinalize and Terminate in that order. Along the way
 * it calls helper programs from the class repository, copies their output fields back onto the
 * parent, and finally generates the collected output.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
  using System;
  using KMPRuntime.Lang;
  using KMPRuntime.Flow;
  using KMPRuntime.Report;
  using ZenteNor.AllPrograms;

  /// <summary>
  /// One-line form: the 273 by 1 grid holds a single field 272 wide at column 0, so the last column
  /// stays empty. L2 through L6 and Linia repeat this layout and differ only in which parent
  /// variable Read fills.
  /// </summary>
  public class Report_PlusDziennik_skrocony_W_L1 : TextOutputForm
  {
    /// <summary>
    /// Set only by the parameterised constructor. Read dereferences it, so a form built with the
    /// parameterless constructor throws a NullReferenceException if Read is called.
    /// </summary>
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_L1() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_L1(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    /// <summary>
    /// Returns the grid as {columns, rows}, matching the x, y, width, height order that TextField
    /// uses.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    /// <summary>
    /// Expects record.Data[0] to be a string or null; any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    /// <summary>
    /// Parses the field text with the parent's FormatLinia_wydruku format and replaces the current
    /// value of L1's Linia_wydruku.
    /// </summary>
    public override void Read()
    {
      parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
    }
  }

  public class Report_PlusDziennik_skrocony_W_L2 : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_L2() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_L2(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
    }
  }

  public class Report_PlusDziennik_skrocony_W_L3 : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_L3() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_L3(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
    }
  }

  public class Report_PlusDziennik_skrocony_W_L4 : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_L4() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_L4(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
    }
  }

  public class Report_PlusDziennik_skrocony_W_L5 : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_L5() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_L5(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
    }
  }

  public class Report_PlusDziennik_skrocony_W_L6 : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_L6() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_L6(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
    }
  }

  public class Report_PlusDziennik_skrocony_W_Linia : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_Linia() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_Linia(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      // Same as the numbered forms, but the parsed text goes into v_linia.
      parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Three-line form; Generate fills rows 0 to 2 from Data[0] to Data[2], so each record needs at
  /// least three entries.
  /// </summary>
  public class Report_PlusDziennik_skrocony_W_Przerwanie_wydruku : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_Przerwanie_wydruku() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_Przerwanie_wydruku(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 3 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
      TextField(0, 1, 272, 1, (string)record.Data[1]);
      TextField(0, 2, 272, 1, (string)record.Data[2]);
    }

    /// <summary>
    /// Row 1 is not read back. Rows 0 and 2 are both parsed into L1, and the second assignment
    /// replaces the first, so L1 ends up holding the row 2 text.
    /// </summary>
    public override void Read()
    {
      parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
      parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Two-line form whose second row is split: a 270-wide field at columns 0 to 269 takes Data[1],
  /// and a 1-wide field at column 270 takes Data[2]. Columns 271 and 272 of that row stay empty.
  /// </summary>
  public class Report_PlusDziennik_skrocony_W_KONIEC : TextOutputForm
  {
    private PlusDziennik_skrocony_W parent;

    public Report_PlusDziennik_skrocony_W_KONIEC() : base()
    {
    }

    public Report_PlusDziennik_skrocony_W_KONIEC(PlusDziennik_skrocony_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 2 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
      TextField(0, 1, 270, 1, (string)record.Data[1]);
      TextField(270, 1, 1, 1, (string)record.Data[2]);
    }

    /// <summary>
    /// Only the 270-wide part of row 1 is parsed back, into v_Linia_nagl_strony; row 0 and the
    /// single-character field are ignored.
    /// </summary>
    public override void Read()
    {
      parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Drives one run of the report. Run owns the execution control and the output engine, and the
  /// Task and Prog fields hold the child tasks and repository programs it starts, so Terminate and
  /// CloseForm can shut them down.
  /// </summary>
  public class Selekcja
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Created in Run and set back to null after Generate, so it is non-null only while Run is
    /// executing.
    /// </summary>
    public KMPRuntime.Report.TextOutputEngine IODrukarkaEkranPlik;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public PlusDziennik_skrocony_W parent;
    public Wydruk TaskWydruk;
    public Dokoper_ROB TaskDokoper_ROB;
    public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
    public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
    public IPlusiCentr ProgPlusiCentr;
    public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

    public Selekcja()
    {
      RegisterFields();
    }

    public Selekcja(PlusDziennik_skrocony_W parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Both constructors call this, so reflect is always set once construction finishes.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }

    public static Selekcja Provide(PlusDziennik_skrocony_W parentControl)
    {
      return new Selekcja(parentControl);
    }

    /// <summary>
    /// When v_Czy_Opcja is set, runs the range builder with the parent's range parameters and
    /// copies each output back, so the parent sees any value the builder changed. It then gets
    /// fresh work file names, shows a waiting message and starts the Dokoper_ROB task.
    /// </summary>
    private void TaskInitialize()
    {
      if (parent.v_Czy_Opcja)
      {
        ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
        // Several arguments are passed by value and are not copied back afterwards: the fixed
        // bounds (an empty string and ten 'z' characters) and the upper-cased name of user 0.
        ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc_do.Miesiac, parent.P_rok_do.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, "", Strings.Repeat("z", 10), parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, KMPRuntime.Auth.Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
        parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
        parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
        parent.P_mc_do.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
        parent.P_rok_do.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
        parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
        parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
        parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
        parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
        parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
        parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
        // P_KRST_od and P_KRST_do are assigned whole, not through a member as the other range
        // fields are.
        parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
        parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
        parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
        parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
        parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
        parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
        parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
        parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
        parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
        parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
        parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
        parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
        parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
        parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
        parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
        parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
      }
      // A new IPlusiNazwa_ROB_losowy instance is provided for each work file. The field keeps only
      // the second one, which is the instance Terminate and CloseForm reach.
      ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
      ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_rob.Pelny_plik);
      parent.v_plik_rob.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
      ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
      ProgPlusiNazwa_ROB_losowy.Run(parent.v_Plik_MatOdp.Pelny_plik);
      parent.v_Plik_MatOdp.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
      // Ending any previous instance before replacing it leaves at most one live instance in this
      // field. The same pattern guards TaskDokoper_ROB and TaskWydruk.
      if (ProgPlusiCentr != null)
        ProgPlusiCentr.Terminate();
      ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
      ProgPlusiCentr.Run("Proszę czekać - zbieram dane");
      if (TaskDokoper_ROB != null)
        TaskDokoper_ROB.Terminate();
      TaskDokoper_ROB = Dokoper_ROB.Provide(this);
      TaskDokoper_ROB.Run();
    }

    /// <summary>
    /// Passes each work file named in TaskInitialize to IPlusiKasuj_ROB and stores the returned
    /// P_Plik_roboczy back into the parent's path. As with the naming step, only the second
    /// instance stays in the field.
    /// </summary>
    private void TaskFinalize()
    {
      ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
      ProgPlusiKasuj_ROB.Run(parent.v_plik_rob.Pelny_plik);
      parent.v_plik_rob.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
      ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
      ProgPlusiKasuj_ROB.Run(parent.v_Plik_MatOdp.Pelny_plik);
      parent.v_Plik_MatOdp.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
    }

    /// <summary>
    /// Called once for each row the loop accepts; any previous Wydruk task is terminated before a
    /// new one is started.
    /// </summary>
    private void RowInitialize()
    {
      if (TaskWydruk != null)
        TaskWydruk.Terminate();
      TaskWydruk = Wydruk.Provide(this);
      TaskWydruk.Run();
    }

    /// <summary>
    /// Binds ROB_Opcje to the trimmed options file path. Run calls this before TaskInitialize, so
    /// the binding uses the path held before the range builder can replace v_Plik_Opcja.
    /// ResetSource at the end of Run undoes the binding.
    /// </summary>
    private void InitDatabaseNames()
    {
      RalsaDex.TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
    }

    public virtual void Run()
    {
      // The control is pushed onto FormStack for the whole run and removed only after Terminate,
      // so every child task started in between runs while it is on the stack.
      executionControl = new ExecutionControl('Q', true, true, true, true);
      // Output is directed to the trimmed P_plik_LOS path; Generate is called only after the loop
      // and all cleanup are done.
      IODrukarkaEkranPlik = new KMPRuntime.Report.TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
      FormStack.Stack.Add(executionControl);
      InitDatabaseNames();
      TaskInitialize();
      // Each accepted row starts a Wydruk task and then lets the execution control process pending
      // application events.
      for(int i = 0; RowLoadData(i); i++)
      {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      // Cleanup order: delete the work files, stop and close every child, leave the form stack,
      // generate the output, then release the table binding.
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
      if (IODrukarkaEkranPlik != null)
        IODrukarkaEkranPlik.Generate();
      IODrukarkaEkranPlik = null;
      RalsaDex.TableROB_Opcje.ResetSource();
    }

    /// <summary>
    /// Terminates each child that was created, in the same order as CloseForm, then calls
    /// CloseForm. The fields are not cleared, so a second call reaches the same instances again.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskWydruk != null)
        TaskWydruk.Terminate();
      if (TaskDokoper_ROB != null)
        TaskDokoper_ROB.Terminate();
      if (ProgPlusBudowanie_zakresu_PROC != null)
        ProgPlusBudowanie_zakresu_PROC.Terminate();
      if (ProgPlusiNazwa_ROB_losowy != null)
        ProgPlusiNazwa_ROB_losowy.Terminate();
      if (ProgPlusiCentr != null)
        ProgPlusiCentr.Terminate();
      if (ProgPlusiKasuj_ROB != null)
        ProgPlusiKasuj_ROB.Terminate();
      CloseForm();
    }

    public virtual void CloseForm()
    {
      if (TaskWydruk != null)
        TaskWydruk.CloseForm();
      if (TaskDokoper_ROB != null)
        TaskDokoper_ROB.CloseForm();
      if (ProgPlusBudowanie_zakresu_PROC != null)
        ProgPlusBudowanie_zakresu_PROC.CloseForm();
      if (ProgPlusiNazwa_ROB_losowy != null)
        ProgPlusiNazwa_ROB_losowy.CloseForm();
      if (ProgPlusiCentr != null)
        ProgPlusiCentr.CloseForm();
      if (ProgPlusiKasuj_ROB != null)
        ProgPlusiKasuj_ROB.CloseForm();
    }

    /// <summary>
    /// With n10 starting true, the || short-circuits and PoolEscKey is never called, so n10 is
    /// always true. Any call made when CurrentDataRow is not -1 therefore returns false. Trace, if
    /// the control starts at -1: row 0 skips the check, DataInitialize returns true, CurrentDataRow
    /// becomes 0 and true is returned. Row 1 sees 0 and returns false, so the loop in Run ends
    /// after one row.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while the row loads; every return path below turns them back on.
      executionControl.DisableKeys = true;
      bool Result;
      bool n10 = true;
      n10 = n10 || KMPRuntime.Lang.Keyboard.PoolEscKey();
      if (executionControl.CurrentDataRow != -1)
      {
        if (n10)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      Result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (Result)
      {
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Always true, so whether another row loads depends only on the check in RowLoadData.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }

    /// <summary>
    /// Forwards the key flag only to the three repository programs that exist. IPlusiCentr and the
    /// Task fields are not called, and the result is false whatever the children do.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (ProgPlusBudowanie_zakresu_PROC != null)
        ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
      if (ProgPlusiNazwa_ROB_losowy != null)
        ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
      if (ProgPlusiKasuj_ROB != null)
        ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
