/*
 * Exports the rows of the DokPrzerz table to a text output built from the parent's trimmed
 * P_Sciezka path. Run creates the execution control, hooks field events, builds the output engine
 * and hands the form to the execution control. InitializeForm, registered as the form-init method,
 * opens the table and loads rows 0, 1, 2 and so on until RowLoadData fails. Each loaded row passes
 * through RowInitialize, RowContent and RowFinalize, and RowFinalize appends one line of 46
 * formatted values. The loaded values sit in the shared tableDokPrzerz object, and all 46 of its
 * update events refresh the "Rekord:" counter through BindControls. Terminate can be reached from
 * the loop, from keys or from OnClosed, but only its first call does any work, and that call
 * generates the output.
 */
namespace ZenteNor.iExport_150_211
{
    /// <summary>
    /// Okno KMP Export_DokPrzerz
    /// </summary>
    public class Export_DokPrzerz : System.Windows.Forms.Form
    {
      /// <summary>
      /// Kontrola wykonania logiki programu.
      /// </summary>
      public KMPRuntime.Flow.ExecutionControl executionControl;
      /// <summary>
      /// Stos odraczania zmiennych.
      /// </summary>
      public KMPRuntime.Lang.FieldStack reflect;
      /// <summary>
      /// Formatowanie zapisu do pliku.
      /// </summary>
      public KMPRuntime.Report.TextOutputEngine IOExport_DokPrzerz;
      /// <summary>
      /// [ParentProgram(false,true)]
      /// </summary>
      [KMPRuntime.Attribute.ParentProgram(false, true)]
      public ZenteNor.iExport_150_211.iExport_150_211 parent;
      /// <summary>
      /// Dostarcza dane dla tabeli DokPrzerz.
      /// </summary>
      public KMPRuntime.Database.DataEngine DataSourcetableDokPrzerz;
      /// <summary>
      /// Report layout object for this form. Run creates it and Terminate and InitializeForm clear
      /// it, while RowFinalize passes only its type to the engine.
      /// </summary>
      private ZenteNor.iExport_150_211.Report_Export_DokPrzerz_Export_DokPrzerz textDataExport_DokPrzerz_Export_DokPrzerz;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// #
      /// </summary>
      public KMPRuntime.UI.NumberEditor EditEmpty_Name;
      /// <summary>
      /// Rekord:
      /// </summary>
      public KMPRuntime.UI.WideLabel LabelRekord;
      /// <summary>
      /// Kontrolka ustawienia kursora w programie bloku - rekord.
      /// </summary>
      public KMPRuntime.UI.CursorParkControl recordInitControl;
      /// <summary>
      /// Kontrolka ustawienia kursora w programie bloku - rekordfinalizacja.
      /// </summary>
      public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

      /// <summary>
      /// ExportDokPrzerz.
      /// </summary>
      public RalsaDex.TableDokPrzerz tableDokPrzerz = new RalsaDex.TableDokPrzerz();
      /// <summary>
      /// Initializes a new instance of the Export_DokPrzerz class.
      /// </summary>
      public Export_DokPrzerz()
      {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // parent stays null on this path. Run reads parent.P_Sciezka, so parent must be assigned
        // before Run is called on an instance built this way.
        RegisterFields();
      }
      /// <summary>
      /// Initializes a new instance of the Export_DokPrzerz class.
      /// </summary>
      /// <param name="parentControl">Rodzic tej klasy.</param>
      public Export_DokPrzerz(ZenteNor.iExport_150_211.iExport_150_211 parentControl)
      {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // parent supplies the export path that Run reads when it builds the output engine.
        parent = parentControl;
        RegisterFields();
      }
      /// <summary>
      /// Hooks the sender/arguments overload of BindControls to the update event of all 46 table
      /// fields, so a change to any loaded value refreshes the counter and the active control. Each
      /// call adds new subscriptions, so calls must stay paired with UnregisterUpdateHandlers, as
      /// they are in DataInitialize and Terminate. Otherwise BindControls would run once per extra
      /// subscription.
      /// </summary>
      private void RegisterUpdateHandlers()
      {
        tableDokPrzerz.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableDokPrzerz.Mc.eventUpdate_Miesiac += new System.EventHandler(BindControls);
        tableDokPrzerz.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
        tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny += new System.EventHandler(BindControls);
        tableDokPrzerz.SyDok.eventUpdate_SY_dokumentu_Z += new System.EventHandler(BindControls);
        tableDokPrzerz.GrDok.eventUpdate_SY_dokumentu_Z += new System.EventHandler(BindControls);
        tableDokPrzerz.SyOper.eventUpdate_SySlownik += new System.EventHandler(BindControls);
        tableDokPrzerz.RokS.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu += new System.EventHandler(BindControls);
        tableDokPrzerz.GrNr.eventUpdate_SY_dokumentu_Z += new System.EventHandler(BindControls);
        tableDokPrzerz.DzSyst.eventUpdate_Data += new System.EventHandler(BindControls);
        tableDokPrzerz.DzWyst.eventUpdate_Data += new System.EventHandler(BindControls);
        tableDokPrzerz.DzReal.eventUpdate_Data += new System.EventHandler(BindControls);
        tableDokPrzerz.KRST.eventUpdate_KRST += new System.EventHandler(BindControls);
        tableDokPrzerz.DSP.eventUpdate_DSP += new System.EventHandler(BindControls);
        tableDokPrzerz.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(BindControls);
        tableDokPrzerz.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
        tableDokPrzerz.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
        tableDokPrzerz.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
        tableDokPrzerz.WPBrutto.eventUpdate_S_Podsumowanie += new System.EventHandler(BindControls);
        tableDokPrzerz.UmNarast.eventUpdate_S_Podsumowanie += new System.EventHandler(BindControls);
        // WskPrzerz is a plain flag on the table, so its update event is raised by the table
        // object itself rather than by a field wrapper. PrzeTran and Log1 to Log3 below work the
        // same way.
        tableDokPrzerz.eventUpdate_WskPrzerz += new System.EventHandler(BindControls);
        tableDokPrzerz.Tresc1.eventUpdate_NrFabr += new System.EventHandler(BindControls);
        tableDokPrzerz.Tresc2.eventUpdate_NrFabr += new System.EventHandler(BindControls);
        tableDokPrzerz.PartKRST.eventUpdate_KRST += new System.EventHandler(BindControls);
        tableDokPrzerz.PartNrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyStan.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyMod.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
        tableDokPrzerz.PartRokS.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyDok.eventUpdate_SY_dokumentu_Z += new System.EventHandler(BindControls);
        tableDokPrzerz.PartGrNum.eventUpdate_SY_dokumentu_Z += new System.EventHandler(BindControls);
        tableDokPrzerz.PartNrDok.eventUpdate_NR_dokumentu += new System.EventHandler(BindControls);
        tableDokPrzerz.PartDzWyst.eventUpdate_Data += new System.EventHandler(BindControls);
        tableDokPrzerz.RokDot.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableDokPrzerz.McDot.eventUpdate_Miesiac += new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_PrzeTran += new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_Log1 += new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_Log2 += new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_Log3 += new System.EventHandler(BindControls);
        tableDokPrzerz.Num1.eventUpdate_S_Podsumowanie += new System.EventHandler(BindControls);
        tableDokPrzerz.Num2.eventUpdate_S_Podsumowanie += new System.EventHandler(BindControls);
        tableDokPrzerz.Num3.eventUpdate_S_Podsumowanie += new System.EventHandler(BindControls);
        tableDokPrzerz.Opis1.eventUpdate_S_Opis += new System.EventHandler(BindControls);
        tableDokPrzerz.Opis2.eventUpdate_S_Opis += new System.EventHandler(BindControls);
        tableDokPrzerz.Opis3.eventUpdate_S_Opis += new System.EventHandler(BindControls);
      }
      /// <summary>
      /// Removes the same 46 subscriptions. A newly built EventHandler with the same target and
      /// method compares equal to the one added, so -= detaches it. DataInitialize calls this
      /// before loading, so the dozens of field assignments don't each trigger a rebind.
      /// </summary>
      private void UnregisterUpdateHandlers()
      {
        tableDokPrzerz.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableDokPrzerz.Mc.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
        tableDokPrzerz.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
        tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny -= new System.EventHandler(BindControls);
        tableDokPrzerz.SyDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(BindControls);
        tableDokPrzerz.GrDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(BindControls);
        tableDokPrzerz.SyOper.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
        tableDokPrzerz.RokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
        tableDokPrzerz.GrNr.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(BindControls);
        tableDokPrzerz.DzSyst.eventUpdate_Data -= new System.EventHandler(BindControls);
        tableDokPrzerz.DzWyst.eventUpdate_Data -= new System.EventHandler(BindControls);
        tableDokPrzerz.DzReal.eventUpdate_Data -= new System.EventHandler(BindControls);
        tableDokPrzerz.KRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
        tableDokPrzerz.DSP.eventUpdate_DSP -= new System.EventHandler(BindControls);
        tableDokPrzerz.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(BindControls);
        tableDokPrzerz.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
        tableDokPrzerz.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
        tableDokPrzerz.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
        tableDokPrzerz.WPBrutto.eventUpdate_S_Podsumowanie -= new System.EventHandler(BindControls);
        tableDokPrzerz.UmNarast.eventUpdate_S_Podsumowanie -= new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_WskPrzerz -= new System.EventHandler(BindControls);
        tableDokPrzerz.Tresc1.eventUpdate_NrFabr -= new System.EventHandler(BindControls);
        tableDokPrzerz.Tresc2.eventUpdate_NrFabr -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartKRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartNrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartRokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartSyDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartGrNum.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartNrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
        tableDokPrzerz.PartDzWyst.eventUpdate_Data -= new System.EventHandler(BindControls);
        tableDokPrzerz.RokDot.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableDokPrzerz.McDot.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_PrzeTran -= new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_Log1 -= new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_Log2 -= new System.EventHandler(BindControls);
        tableDokPrzerz.eventUpdate_Log3 -= new System.EventHandler(BindControls);
        tableDokPrzerz.Num1.eventUpdate_S_Podsumowanie -= new System.EventHandler(BindControls);
        tableDokPrzerz.Num2.eventUpdate_S_Podsumowanie -= new System.EventHandler(BindControls);
        tableDokPrzerz.Num3.eventUpdate_S_Podsumowanie -= new System.EventHandler(BindControls);
        tableDokPrzerz.Opis1.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
        tableDokPrzerz.Opis2.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
        tableDokPrzerz.Opis3.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
      }
      /// <summary>
      /// Builds a new FieldStack for this form and registers the 46 fields in the order also used
      /// by SetFields, the Read calls and the exported row. Each call replaces reflect with a fresh
      /// stack.
      /// </summary>
      private void RegisterFields()
      {
        reflect = new KMPRuntime.Lang.FieldStack(this, false);
        tableDokPrzerz.RegisterRok(reflect);
        tableDokPrzerz.RegisterMc(reflect);
        tableDokPrzerz.RegisterNrInw(reflect);
        tableDokPrzerz.RegisterNrKol(reflect);
        tableDokPrzerz.RegisterSyDok(reflect);
        tableDokPrzerz.RegisterGrDok(reflect);
        tableDokPrzerz.RegisterSyOper(reflect);
        tableDokPrzerz.RegisterRokS(reflect);
        tableDokPrzerz.RegisterNrDok(reflect);
        tableDokPrzerz.RegisterGrNr(reflect);
        tableDokPrzerz.RegisterDzSyst(reflect);
        tableDokPrzerz.RegisterDzWyst(reflect);
        tableDokPrzerz.RegisterDzReal(reflect);
        tableDokPrzerz.RegisterKRST(reflect);
        tableDokPrzerz.RegisterDSP(reflect);
        tableDokPrzerz.RegisterNazwa(reflect);
        tableDokPrzerz.RegisterSyZak(reflect);
        tableDokPrzerz.RegisterSyStan(reflect);
        tableDokPrzerz.RegisterSyMod(reflect);
        tableDokPrzerz.RegisterWPBrutto(reflect);
        tableDokPrzerz.RegisterUmNarast(reflect);
        tableDokPrzerz.RegisterWskPrzerz(reflect);
        tableDokPrzerz.RegisterTresc1(reflect);
        tableDokPrzerz.RegisterTresc2(reflect);
        tableDokPrzerz.RegisterPartKRST(reflect);
        tableDokPrzerz.RegisterPartNrInw(reflect);
        tableDokPrzerz.RegisterPartSyZak(reflect);
        tableDokPrzerz.RegisterPartSyStan(reflect);
        tableDokPrzerz.RegisterPartSyMod(reflect);
        tableDokPrzerz.RegisterPartRokS(reflect);
        tableDokPrzerz.RegisterPartSyDok(reflect);
        tableDokPrzerz.RegisterPartGrNum(reflect);
        tableDokPrzerz.RegisterPartNrDok(reflect);
        tableDokPrzerz.RegisterPartDzWyst(reflect);
        tableDokPrzerz.RegisterRokDot(reflect);
        tableDokPrzerz.RegisterMcDot(reflect);
        tableDokPrzerz.RegisterPrzeTran(reflect);
        tableDokPrzerz.RegisterLog1(reflect);
        tableDokPrzerz.RegisterLog2(reflect);
        tableDokPrzerz.RegisterLog3(reflect);
        tableDokPrzerz.RegisterNum1(reflect);
        tableDokPrzerz.RegisterNum2(reflect);
        tableDokPrzerz.RegisterNum3(reflect);
        tableDokPrzerz.RegisterOpis1(reflect);
        tableDokPrzerz.RegisterOpis2(reflect);
        tableDokPrzerz.RegisterOpis3(reflect);
      }
      private void ResetDirty()
      {
        // RowLoadData calls this right after a row is read, so the values just loaded become the
        // unchanged starting state.
        tableDokPrzerz.ResetDirty();
      }
      /// <summary>
      /// Tworzy nowy obiekt Export_DokPrzerz dla obiektu nadrzędnego.
      /// </summary>
      /// <param name="parentControl">Rodzic tej klasy.</param>
      public static ZenteNor.iExport_150_211.Export_DokPrzerz Provide(ZenteNor.iExport_150_211.iExport_150_211 parentControl)
      {
        // Factory for callers that open this window for a given parent. It always goes through the
        // constructor that sets parent, so Run can read the export path.
        return new Export_DokPrzerz(parentControl);
      }
      /// <summary>
      /// Kończy wykonanie programu.
      /// </summary>
      public virtual void TaskFinalize()
      {
        // A second call finds the control already inactive and does nothing, so Terminate and
        // other callers can call this freely.
        if (!executionControl.IsActive)
          return;
        executionControl.IsActive = false;
      }
      /// <summary>
      /// Inicjalizuje obsługę rekordu.
      /// </summary>
      public virtual void RowInitialize()
      {
        // Hiding the cursor-park control and clearing FinalizeRecord opens a new record, which the
        // next RowFinalize will append exactly once.
        recordInitControl.Visible = false;
        executionControl.FinalizeRecord = false;
        // Drains keys queued while the previous record was handled. With true, keys no handler
        // took are sent back to the runtime.
        ProcessKeys(true);
      }
      /// <summary>
      /// Edytuje zawartość rekordu. Wprowadza dane.
      /// </summary>
      public virtual void RowContent()
      {
        // Nothing is edited here. The step only lets queued keys run between the initialize and
        // finalize steps of each record.
        ProcessKeys(true);
      }
      /// <summary>
      /// Kończy przetwarzanie rekordu, aktualizuje raport.
      /// </summary>
      public virtual void RowFinalize()
      {
        // FinalizeRecord works as an "already written" flag. InitializeForm sets it true before
        // the loop and RowInitialize clears it for each row, so each record is appended once. The
        // extra RowFinalize call from Terminate after the last row stops here without writing a
        // duplicate line.
        if (executionControl.FinalizeRecord)
          return;
        executionControl.FinalizeRecord = true;
        // Builds the output line as 46 strings in SetFields order, each formatted by Language.Str
        // with a fixed mask, so the masks set each field's layout. For example, years use "####",
        // NrInw a 10-character "U" mask and Tresc1/Tresc2 20-character "X" masks. Date and flag
        // values are boxed to object first. Adding or moving a field means changing SetFields, the
        // Read calls and this array together.
        object[] rowData = new object[]{KMPRuntime.Lang.Language.Str(tableDokPrzerz.Rok.Rok, "####"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Mc.Miesiac, "##"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.NrInw.S_Indeks, "UUUUUUUUUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.NrKol.Nr_kolejny, "####"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.SyDok.SY_dokumentu_Z, "UUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.GrDok.SY_dokumentu_Z, "UUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.SyOper.SySlownik, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.RokS.Rok, "####"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.NrDok.NR_dokumentu, "######"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.GrNr.SY_dokumentu_Z, "UUU"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.DzSyst.Data, "DD/MM/YYYYZ"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.DzWyst.Data, "DD/MM/YYYYZ"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.DzReal.Data, "DD/MM/YYYYZ"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.KRST.KRST, "###Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.DSP.DSP, "UUUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.SyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.WPBrutto.S_Podsumowanie, "N############.##C"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.UmNarast.S_Podsumowanie, "N############.##C"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.WskPrzerz, "X"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Tresc1.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Tresc2.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartKRST.KRST, "###Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartNrInw.S_Indeks, "UUUUUUUUUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartSyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartSyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartSyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartRokS.Rok, "####"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartSyDok.SY_dokumentu_Z, "UUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartGrNum.SY_dokumentu_Z, "UUU"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.PartNrDok.NR_dokumentu, "######"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.PartDzWyst.Data, "DD/MM/YYYYZ"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.RokDot.Rok, "####"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.McDot.Miesiac, "##"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.PrzeTran, "X"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.Log1, "X"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.Log2, "X"), KMPRuntime.Lang.Language.Str((object)tableDokPrzerz.Log3, "X"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Num1.S_Podsumowanie, "N############.##C"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Num2.S_Podsumowanie, "N############.##C"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Num3.S_Podsumowanie, "N############.##C"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableDokPrzerz.Opis3.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")};
        // Appends the row to the engine tagged with the report layout type. The second argument is
        // a shallow copy of the same array, and the last is an empty parameter list.
        IOExport_DokPrzerz.Append(typeof(ZenteNor.iExport_150_211.Report_Export_DokPrzerz_Export_DokPrzerz), rowData, (object[])rowData.Clone(), new object[0]);
        // Lets queued keys run after every written record, so a close, exit or refresh key can act
        // between rows.
        ProcessKeys(true);
      }
      /// <summary>
      /// Opens the table for reading. It restores the execution mode, selects the 46 columns,
      /// creates the table and sets an empty filter. Rows are ordered by the custom sort when
      /// IsCustomSort is set, otherwise by GetKey(1, true).
      /// </summary>
      private void InitDatabase()
      {
        executionControl.RestoreCurrentMode();
        tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol,SyDok,GrDok,SyOper,RokS,NrDok,GrNr,DzSyst,DzWyst,DzReal,KRST,DSP,Nazwa,SyZak,SyStan,SyMod,WPBrutto,UmNarast,WskPrzerz,Tresc1,Tresc2,PartKRST,PartNrInw,PartSyZak,PartSyStan,PartSyMod,PartRokS,PartSyDok,PartGrNum,PartNrDok,PartDzWyst,RokDot,McDot,PrzeTran,Log1,Log2,Log3,Num1,Num2,Num3,Opis1,Opis2,Opis3");
        tableDokPrzerz.CreateTable();
        tableDokPrzerz.SetWhereFilter("");
        tableDokPrzerz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokPrzerz.GetKey(1, true));
        // The source may be null. InitSource is then skipped and DataInitialize reports no row,
        // which ends the loop in InitializeForm.
        DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
        if (DataSourcetableDokPrzerz != null)
          DataSourcetableDokPrzerz.InitSource();
      }
      /// <summary>
      /// Umożliwia uruchomienie programu.
      /// </summary>
      public virtual void Run()
      {
        // instrukcja wypełniania raportu
        executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
        // These three delegates give the execution control its entry points into this form:
        // PerformGUI for cursor movement, InitializeForm for the row loop and Terminate for
        // shutdown.
        executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);

        // Events are hooked before any row is read; the matching unhook happens in Terminate.
        RegisterUpdateHandlers();
        // The output path is the parent's P_Sciezka with surrounding spaces trimmed, so parent
        // must be set, which Provide and the one-argument constructor ensure.
        IOExport_DokPrzerz = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(parent.P_Sciezka), false, true);
        textDataExport_DokPrzerz_Export_DokPrzerz = new ZenteNor.iExport_150_211.Report_Export_DokPrzerz_Export_DokPrzerz(this);

        // Display is handed to the execution control rather than to Form.ShowDialog directly.
        executionControl.ShowDialog(this);
      }
      /// <summary>
      /// Metoda wywoływana przy zamykaniu programu. Porządkuje zasoby używane przez
      /// program.
      /// </summary>
      public virtual void Terminate()
      {
        // Re-entry guard. Terminate is reached from InitializeForm, from close, exit, cancel and
        // refresh keys, and from OnClosed, and the CloseForm call below can raise OnClosed again.
        // Only the first call does the cleanup.
        if (executionControl.IsTerminating)
          return;
        executionControl.IsTerminating = true;
        // Writes the current record if RowInitialize opened one that was not yet finalized. After
        // a completed row the FinalizeRecord flag makes this a no-op.
        RowFinalize();
        TaskFinalize();
        executionControl.IsActive = false;
        // Detaching before the table identity is reset keeps the reset and any later value changes
        // from rebinding controls on a closing form.
        UnregisterUpdateHandlers();
        CloseForm();
        DataSourcetableDokPrzerz = null;
        tableDokPrzerz.ResetIdentity();
        // Generate is called on the engine, which is then cleared. The matching null check in
        // InitializeForm therefore skips a second Generate when Terminate has already run.
        if (IOExport_DokPrzerz != null)
          IOExport_DokPrzerz.Generate();
        IOExport_DokPrzerz = null;
        textDataExport_DokPrzerz_Export_DokPrzerz = null;
      }
      /// <summary>
      /// Pozwala obsłużyć zdarzenie zamknięcia formularza.
      /// </summary>
      /// <param name="e">Parametry zdarzenia.</param>
      protected override void OnClosed(System.EventArgs e)
      {
        // Set first so that CloseForm, called inside Terminate, sees the form is already closing
        // and doesn't call Close again.
        executionControl.IsOnClosed = true;
        Terminate();
        // Focus goes back to the parent window after cleanup and before the base class raises
        // Closed.
        KMPRuntime.Lang.Runtime.FocusParent(this);
        base.OnClosed(e);
      }
      /// <summary>
      /// Zamyka formularz Export_DokPrzerz.
      /// </summary>
      public virtual void CloseForm()
      {
        // eliminating recursions
        if (!Visible || executionControl.IsOnClosed)
          return;
        // Reached only for a visible form that isn't already in OnClosed. Close leads to OnClosed,
        // whose Terminate call then stops at the IsTerminating guard.
        Close();
      }
      private void Export_DokPrzerz_Click(object sender, System.EventArgs e)
      {
        // Clicking the form background while the program is active puts focus back on the control
        // the execution control treats as current.
        if (executionControl.IsActive)
          executionControl.FocusCurrent();
      }
      /// <summary>
      /// Załaduj dane dla rekordu RowNumber.
      /// </summary>
      /// <param name="RowNumber">Numer rekordu.</param>
      public virtual bool RowLoadData(int RowNumber)
      {
        // Keys and binding are switched off while the row is read, so half-loaded values are
        // neither shown nor acted on by key handling.
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;
        bool FetchApplicable = DataInitialize(RowNumber);
        // CurrentDataRow is updated even when no row was found for this index.
        executionControl.CurrentDataRow = RowNumber;
        bool lockError = false;

        executionControl.BindControls = true;
        if (FetchApplicable && !lockError)
        {
          // On success the counter is bound, change tracking is reset, keys are re-enabled and
          // binding runs once more with keys active, then true continues the loop.
          BindControls();
          ResetDirty();
          executionControl.DisableKeys = false;
          BindControls();
          return true;
        }
        // On failure there is no rebind, but dirty state and keys are restored so the form stays
        // usable. False ends the loop in InitializeForm or, after cancel or refresh, leads
        // ProcessKeys to Terminate.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
      /// <summary>
      /// Loads row RowNumber into tableDokPrzerz, or in create mode blanks every field instead. It
      /// returns false only when reading and either no data source exists or the source has no row
      /// at that index. Handlers are off during the load and are put back on every exit path.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
        UnregisterUpdateHandlers();
        if (!executionControl.IsCreateMode)
        {
          // Identity is cleared before the row checks, so a failed read leaves no identity from
          // the previous row behind.
          tableDokPrzerz.ResetIdentity();
          if (DataSourcetableDokPrzerz == null)
          {
            RegisterUpdateHandlers();
            return false;
          }
          if (!DataSourcetableDokPrzerz.HasRow(RowNumber))
          {
            RegisterUpdateHandlers();
            return false;
          }
          // The row's identity is read first, then every field in the order used by SetFields.
          System.Data.DataRowView sqlrow = DataSourcetableDokPrzerz.ReadRow(RowNumber);
          tableDokPrzerz.ReadIdentity(sqlrow);
          tableDokPrzerz.ReadRok(sqlrow);
          tableDokPrzerz.ReadMc(sqlrow);
          tableDokPrzerz.ReadNrInw(sqlrow);
          tableDokPrzerz.ReadNrKol(sqlrow);
          tableDokPrzerz.ReadSyDok(sqlrow);
          tableDokPrzerz.ReadGrDok(sqlrow);
          tableDokPrzerz.ReadSyOper(sqlrow);
          tableDokPrzerz.ReadRokS(sqlrow);
          tableDokPrzerz.ReadNrDok(sqlrow);
          tableDokPrzerz.ReadGrNr(sqlrow);
          tableDokPrzerz.ReadDzSyst(sqlrow);
          tableDokPrzerz.ReadDzWyst(sqlrow);
          tableDokPrzerz.ReadDzReal(sqlrow);
          tableDokPrzerz.ReadKRST(sqlrow);
          tableDokPrzerz.ReadDSP(sqlrow);
          tableDokPrzerz.ReadNazwa(sqlrow);
          tableDokPrzerz.ReadSyZak(sqlrow);
          tableDokPrzerz.ReadSyStan(sqlrow);
          tableDokPrzerz.ReadSyMod(sqlrow);
          tableDokPrzerz.ReadWPBrutto(sqlrow);
          tableDokPrzerz.ReadUmNarast(sqlrow);
          tableDokPrzerz.ReadWskPrzerz(sqlrow);
          tableDokPrzerz.ReadTresc1(sqlrow);
          tableDokPrzerz.ReadTresc2(sqlrow);
          tableDokPrzerz.ReadPartKRST(sqlrow);
          tableDokPrzerz.ReadPartNrInw(sqlrow);
          tableDokPrzerz.ReadPartSyZak(sqlrow);
          tableDokPrzerz.ReadPartSyStan(sqlrow);
          tableDokPrzerz.ReadPartSyMod(sqlrow);
          tableDokPrzerz.ReadPartRokS(sqlrow);
          tableDokPrzerz.ReadPartSyDok(sqlrow);
          tableDokPrzerz.ReadPartGrNum(sqlrow);
          tableDokPrzerz.ReadPartNrDok(sqlrow);
          tableDokPrzerz.ReadPartDzWyst(sqlrow);
          tableDokPrzerz.ReadRokDot(sqlrow);
          tableDokPrzerz.ReadMcDot(sqlrow);
          tableDokPrzerz.ReadPrzeTran(sqlrow);
          tableDokPrzerz.ReadLog1(sqlrow);
          tableDokPrzerz.ReadLog2(sqlrow);
          tableDokPrzerz.ReadLog3(sqlrow);
          tableDokPrzerz.ReadNum1(sqlrow);
          tableDokPrzerz.ReadNum2(sqlrow);
          tableDokPrzerz.ReadNum3(sqlrow);
          tableDokPrzerz.ReadOpis1(sqlrow);
          tableDokPrzerz.ReadOpis2(sqlrow);
          tableDokPrzerz.ReadOpis3(sqlrow);
        }
        else
        {
          // Create mode sets defaults instead of reading: zero for numbers, empty strings for
          // text, false for flags and the runtime's InitialDate for dates.
          tableDokPrzerz.ResetIdentity();
          tableDokPrzerz.Rok.Rok = 0;
          tableDokPrzerz.Mc.Miesiac = 0;
          tableDokPrzerz.NrInw.S_Indeks = "";
          tableDokPrzerz.NrKol.Nr_kolejny = 0;
          tableDokPrzerz.SyDok.SY_dokumentu_Z = "";
          tableDokPrzerz.GrDok.SY_dokumentu_Z = "";
          tableDokPrzerz.SyOper.SySlownik = "";
          tableDokPrzerz.RokS.Rok = 0;
          tableDokPrzerz.NrDok.NR_dokumentu = 0;
          tableDokPrzerz.GrNr.SY_dokumentu_Z = "";
          tableDokPrzerz.DzSyst.Data = KMPRuntime.Lang.Dates.InitialDate;
          tableDokPrzerz.DzWyst.Data = KMPRuntime.Lang.Dates.InitialDate;
          tableDokPrzerz.DzReal.Data = KMPRuntime.Lang.Dates.InitialDate;
          tableDokPrzerz.KRST.KRST = 0;
          tableDokPrzerz.DSP.DSP = "";
          tableDokPrzerz.Nazwa.NZ_asortymentu = "";
          tableDokPrzerz.SyZak.SY_zakladu_Z = 0;
          tableDokPrzerz.SyStan.Konto_anal_ = 0;
          tableDokPrzerz.SyMod.Konto_anal_ = 0;
          tableDokPrzerz.WPBrutto.S_Podsumowanie = 0;
          tableDokPrzerz.UmNarast.S_Podsumowanie = 0;
          tableDokPrzerz.WskPrzerz = false;
          tableDokPrzerz.Tresc1.NrFabr = "";
          tableDokPrzerz.Tresc2.NrFabr = "";
          tableDokPrzerz.PartKRST.KRST = 0;
          tableDokPrzerz.PartNrInw.S_Indeks = "";
          tableDokPrzerz.PartSyZak.SY_zakladu_Z = 0;
          tableDokPrzerz.PartSyStan.Konto_anal_ = 0;
          tableDokPrzerz.PartSyMod.Konto_anal_ = 0;
          tableDokPrzerz.PartRokS.Rok = 0;
          tableDokPrzerz.PartSyDok.SY_dokumentu_Z = "";
          tableDokPrzerz.PartGrNum.SY_dokumentu_Z = "";
          tableDokPrzerz.PartNrDok.NR_dokumentu = 0;
          tableDokPrzerz.PartDzWyst.Data = KMPRuntime.Lang.Dates.InitialDate;
          tableDokPrzerz.RokDot.Rok = 0;
          tableDokPrzerz.McDot.Miesiac = 0;
          tableDokPrzerz.PrzeTran = false;
          tableDokPrzerz.Log1 = false;
          tableDokPrzerz.Log2 = false;
          tableDokPrzerz.Log3 = false;
          tableDokPrzerz.Num1.S_Podsumowanie = 0;
          tableDokPrzerz.Num2.S_Podsumowanie = 0;
          tableDokPrzerz.Num3.S_Podsumowanie = 0;
          tableDokPrzerz.Opis1.S_Opis = "";
          tableDokPrzerz.Opis2.S_Opis = "";
          tableDokPrzerz.Opis3.S_Opis = "";
        }
        // In create mode this point is reached for every RowNumber, since nothing is read and no
        // row check applies.
        RegisterUpdateHandlers();
        return true;
      }
      /// <summary>
      /// Przetwarza klawisze narzucone na wszystkie okna modułu uruchamianego z tego okna.
      /// </summary>
      /// <param name="sendKeyBack">Określa, czy klawisze będą dalej przekazywane.</param>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
        // Handles one key from the runtime buffer, then calls itself for the next, until the
        // buffer is empty or keys are refused. For example, with Tab and Close queued, the first
        // call moves focus and the second terminates. A third call then stops, because the buffer
        // is empty or keys are no longer accepted. It returns true only after a successful
        // next-field move with sendKeyBack false, which ProcessCmdKey uses to consume the key.
        try
        {
          // When the runtime refuses keys for this form, the whole buffer is emptied, so those
          // keys are dropped rather than handled later.
          if (!executionControl.CanAcceptKeys(this, recordInitControl))
          {
            KMPRuntime.Lang.Keyboard.KeyClear();
            return false;
          }
          // DisableKeys is held while this key is handled. The finally block clears it on every
          // exit, including the early returns.
          executionControl.DisableKeys = true;
          // Peek checks the buffer without removing anything; a key is taken off only when one is
          // present.
          string keyDataCmd = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
          if (string.IsNullOrEmpty(keyDataCmd))
            return false;
          keyDataCmd = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();

          // The main program sees each key first. If it handles the key, keyDataCmd becomes null,
          // marking it handled for all checks below.
          if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyDataCmd, this))
            keyDataCmd = null;

          if (KMPRuntime.Lang.Keyboard.IsEventKey(keyDataCmd, KMPRuntime.Lang.EventDefs.EventClose))
          {
            Terminate();
            keyDataCmd = null;
          }

          if (KMPRuntime.Lang.Keyboard.IsEventKey(keyDataCmd, KMPRuntime.Lang.EventDefs.EventCancel))
          {
            // Cancel and refresh both reopen the table and reload from row 0. If that row can't be
            // loaded, the program terminates.
            InitDatabase();
            if (RowLoadData(0))
              BindControls();
            else
              Terminate();
            keyDataCmd = null;
          }

          if (KMPRuntime.Lang.Keyboard.IsEventKey(keyDataCmd, KMPRuntime.Lang.EventDefs.EventExit))
          {
            Terminate();
            keyDataCmd = null;
          }

          if (KMPRuntime.Lang.Keyboard.IsEventKey(keyDataCmd, KMPRuntime.Lang.EventDefs.EventViewRefresh))
          {
            InitDatabase();
            if (RowLoadData(0))
              BindControls();
            else
              Terminate();
            keyDataCmd = null;
          }

          if (KMPRuntime.Lang.Keyboard.IsEventKey(keyDataCmd, KMPRuntime.Lang.EventDefs.EventPreviousField))
          {
            // A control that accepts the key itself keeps it. Otherwise Shift+Tab is sent to move
            // to the previous field.
            if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyDataCmd, ActiveControl))
              KMPRuntime.Lang.Keyboard.SendShiftTabKey();
            keyDataCmd = null;
          }

          if (KMPRuntime.Lang.Keyboard.IsEventKey(keyDataCmd, KMPRuntime.Lang.EventDefs.EventNextField))
          {
            // Returns early only when the control doesn't take the key, focus moves to a next
            // control and sendKeyBack is false. In every other case the key is simply marked
            // handled.
            if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyDataCmd, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
              return true;
            keyDataCmd = null;
          }

          // Filter for global events
          keyDataCmd = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyDataCmd);

          // A key that no handler, including the global event filter, took is sent back only when
          // the caller asked for it.
          if (sendKeyBack && keyDataCmd != null)
            KMPRuntime.Lang.Keyboard.SendKeys(keyDataCmd);
        }
        finally
        {
          executionControl.DisableKeys = false;
        }
        // Recursion drains the buffer one key per level, so its depth equals the number of keys
        // handled in this chain.
        ProcessKeys(sendKeyBack);
        return false;
      }
      /// <summary>
      /// Runs the export loop. It puts the execution control on the form stack, opens the table and
      /// sets FinalizeRecord so no empty record is written before the first row. Rows 0, 1, 2 and
      /// so on are then processed until RowLoadData returns false. Insert, Update or Delete run
      /// only in the matching mode, and ApplicationEvents runs after each row.
      /// </summary>
      private void InitializeForm()
      {
        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
        InitDatabase();
        executionControl.FinalizeRecord = true;
        for (int iter = 0; RowLoadData(iter); iter++)
        {
          RowInitialize();
          RowContent();
          RowFinalize();
          if (executionControl.IsCreateMode)
            tableDokPrzerz.Insert();
          if (executionControl.IsUpdateMode)
            tableDokPrzerz.Update();
          if (executionControl.IsDeleteMode)
            tableDokPrzerz.Delete();

          executionControl.ApplicationEvents();
        }
        // The last record is already finalized here, so Terminate writes no extra line. Afterwards
        // the control is taken off the form stack.
        Terminate();

        KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        // Generate runs here only when the engine is still set, which is not the case once
        // Terminate has generated and cleared it.
        if (IOExport_DokPrzerz != null)
          IOExport_DokPrzerz.Generate();
        IOExport_DokPrzerz = null;
        textDataExport_DokPrzerz_Export_DokPrzerz = null;
        executionControl.IsActive = false;
        // The form is closed only if it is still visible, because Terminate may already have
        // closed it.
        if (Visible)
          Close();
      }
      private void Export_DokPrzerz_Shown(object sender, System.EventArgs e)
      {
      }
      /// <summary>
      /// Odpowiada za poruszanie się kursora.
      /// </summary>
      /// <param name="tabIndex">
      /// Jeżeli tabIndex == 0, to poruszanie automatyczne, anuluje skok
      /// na następną linię.
      /// Jeżeli tabIndex != 0, poruszanie zdefiniowane przez strzałki.
      /// </param>
      /// <param name="direction">Kierunek poruszania się kursora.</param>
      /// <param name="keyboard">Określa, czy ruch jest z klawiatury</param>
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
        // When the cursor reaches the finalize park control (TabIndex 48), the inner call with
        // tabIndex 0 just returns true, since 0 differs from 48. Focus then moves to the next
        // control in tab order, wrapping to the start. Every other position needs no action, and
        // the method always returns true.
        if (tabIndex == recordFinalizeControl.TabIndex)
        {
          PerformGUI(0, true, true);
          SelectNextControl(this, true, true, true, true);
        }
        return true;
      }

      private void Export_DokPrzerz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
      {
        KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
      }
      /// <summary>
      /// Procedura wymuszająca aktualizację bindowania.
      /// </summary>
      /// <param name="sender">Obiekt źródłowy wydarzenia.</param>
      /// <param name="e">Parametry wydarzenia.</param>
      public virtual void BindControls(object sender, System.EventArgs e)
      {
        // Adapter that lets the field update events, which pass a sender and arguments, reach the
        // parameterless binding method.
        BindControls();
      }
      /// <summary>
      /// Wykonuje aktualizację bindowania.
      /// </summary>
      private void BindControls()
      {
        // Skips binding before Run has created the execution control and while RowLoadData has
        // binding switched off.
        if (executionControl == null || !executionControl.BindControls)
          return;
        // The "Rekord:" counter shows the runtime's iteration count for this form, converted to
        // decimal for the number editor.
        System.Decimal iterValue = (System.Decimal)(KMPRuntime.Lang.Runtime.IterCount(this, 0));
        EditEmpty_Name.SetValueIfDifferent(iterValue);

        // Afterwards the runtime refreshes whichever control currently has focus.
        KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
      }

      // #
      private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
      {
        // Entering the counter records it as the current control. If focus really moved to a
        // different control, the status bar message is cleared.
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
        {
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }

      /// <summary>
      /// After the counter loses focus, it becomes the previous control and the execution flow runs
      /// from it to the control now active.
      /// </summary>
      private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = EditEmpty_Name;
        executionControl.CurrentControl = ActiveControl;
       executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }

      private void recordInitControl_Validated(object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != sender)
        {
          executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
          executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
       }
      }

      private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
      {
      }
      /// <summary>
      /// Metoda pochwytująca zdarzenia o naciśnięciu klawisza, przekazująca do przetwarzania zdarzenia o klawiszach.
      /// </summary>
      /// <param name="msg">Zdarzenie o wiadomości do przetworzenia.</param>
      /// <param name="keyData">Zdarzenie o naciśnięciu klawisza.</param>
      protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
      {
        // Keys the runtime marks to ignore go straight to the default Windows Forms handling.
        if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
          return base.ProcessCmdKey(ref msg, keyData);

        // Every other key is queued and processed. True from ProcessKeys means the key was
        // consumed by a field move and must not be handled further.
        KMPRuntime.Lang.Keyboard.KeyPress(keyData);
        if (ProcessKeys(false))
          return true;
        return base.ProcessCmdKey(ref msg, keyData);
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        // Only the designer container is disposed here. Terminate clears the table identity, data
        // source and output engine.
        if (disposing && components != null)
          components.Dispose();
        base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
        EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
        LabelRekord = new KMPRuntime.UI.WideLabel();
        recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        recordInitControl = new KMPRuntime.UI.CursorParkControl();
        SuspendLayout();
        //
        // EditEmpty_Name
        //
        EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditEmpty_Name.Enabled = false;
        EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
        EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
        EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
        EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        EditEmpty_Name.Name = "EditEmpty_Name";
        EditEmpty_Name.ReadOnly = true;
        EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
        EditEmpty_Name.TabStop = false;
        EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
        EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
        //
        // LabelRekord
        //
        LabelRekord.AllowBreak = true;
        LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelRekord.Location = new System.Drawing.Point(25, 26);
        LabelRekord.Name = "LabelRekord";
        LabelRekord.Size = new System.Drawing.Size(42, 13);
        LabelRekord.TabIndex = 0;
        LabelRekord.TabStop = false;
        LabelRekord.Text = "Rekord:";
        //
        // recordFinalizeControl
        //
        recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        recordFinalizeControl.Name = "recordFinalizeControl";
        recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        recordFinalizeControl.TabIndex = 48;
        recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
        //
        // recordInitControl
        //
        recordInitControl.Location = new System.Drawing.Point(-500, -500);
        recordInitControl.Name = "recordInitControl";
        recordInitControl.Size = new System.Drawing.Size(10, 20);
        recordInitControl.TabIndex = 0;
        //
        // Export_DokPrzerz
        //
        AutoScroll = true;
        BackColor = System.Drawing.SystemColors.ButtonFace;
        ClientSize = new System.Drawing.Size(200, 68);
        Controls.Add(LabelRekord);
        Controls.Add(EditEmpty_Name);
        Controls.Add(recordFinalizeControl);
        Controls.Add(recordInitControl);
        ForeColor = System.Drawing.SystemColors.WindowText;
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        KeyPreview = true;
        Location = new System.Drawing.Point(0, 0);
        MinimumSize = new System.Drawing.Size(1, 1);
        Name = "Export_DokPrzerz";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        Text = "Export - DokPrzerz";
        Shown += new System.EventHandler(Export_DokPrzerz_Shown);
        Click += new System.EventHandler(Export_DokPrzerz_Click);
        ResumeLayout(false);
        PerformLayout();
      }

      #endregion
    }
}
