/*
 * Modal form that walks the DokPrzerz rows picked out by the year, month and range values held in
 * its parent chain. For each row it looks up the one AMNKaSTra row with the same Rok, Mc, KRST and
 * NrInw, and runs the LW and Pelny_LW child tasks when that row's values fall inside further
 * parent ranges. Provide hands out one shared instance, Run opens the dialog, and InitializeForm
 * builds the queries and then loops RowLoadData, RowInitialize, RowContent and RowFinalize until
 * no row is left or the user confirms an Escape. The two table buffers are shared state:
 * field-update events on them re-query the linked row and refresh the three editors through
 * BindControls. Keys arrive through ProcessCmdKey, are forwarded to the child tasks and are then
 * dispatched in ProcessKeys. Terminate, OnClosed and CloseForm share guard flags on
 * executionControl, so shutdown runs its steps once whichever path starts it.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 162
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using modelml = RalsaDex;

namespace ZenteNor.PlusHistoria_przesuniec_W
{
  public class Tworz_rob_Przerz : Form
  {
    /// <summary>
    /// Shared instance handed out by Provide; OnClosed sets it back to null, so the next Provide
    /// builds a fresh form.
    /// </summary>
    private static Tworz_rob_Przerz singleton;

    /// <summary>
    /// Buffer for the current row of the main DokPrzerz query. DataInitialize fills it and the
    /// editors write back into it. ResetData replaces the instance, so its event handlers must be
    /// moved to the new object.
    /// </summary>
    public modelml.TableDokPrzerz tableDokPrzerz = new modelml.TableDokPrzerz();
    /// <summary>
    /// Buffer for the single AMNKaSTra row matched to the current DokPrzerz row; RowInitialize
    /// tests its values against the parent ranges.
    /// </summary>
    public modelml.TableAMNKaSTra tableAMNKaSTraLink16 = new modelml.TableAMNKaSTra();

    /// <summary>
    /// Created in Run and holding the mode flags, guard flags and flow callbacks; most methods
    /// dereference it, so they assume Run has already executed.
    /// </summary>
    public ExecutionControl executionControl;

    /// <summary>
    /// Rebuilt by every RegisterFields call with all fields of both buffers.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// The parent chain is walked as parent, parent.parent and parent.parent.parent to reach the
    /// filter values, the file path and the Escape flag, so it must be set before Run.
    /// </summary>
    [ParentProgram(false, true)]
    public Czas_Przerzuty parent;

    /// <summary>
    /// Source of the main query; null until InitDatabase and again after ResetData, and while it is
    /// null DataInitialize returns false for any row.
    /// </summary>
    public DataEngine DataSourcetableDokPrzerz = null;
    /// <summary>
    /// Source of the linked query, built once in InitDatabase and re-run with new parameters for
    /// every DokPrzerz row.
    /// </summary>
    private DataEngine DataSource16tableAMNKaSTra = null;

    /// <summary>
    /// Child tasks created in RowInitialize only for rows that pass the range test; they stay null
    /// until then, which is why every caller checks for null.
    /// </summary>
    public LW TaskLW;
    public Pelny_LW TaskPelny_LW;

    /// <summary>
    /// Created in RowFinalize only when the last key was Escape; its answer becomes the parent's
    /// Escape flag.
    /// </summary>
    public IiTN_decyzja ProgiTN_decyzja;

    private System.ComponentModel.IContainer components = null;
    public WideLabel Label_Mies_;
    public NumberEditor EdittableDokPrzerz_Rok_Rok;
    public NumberEditor EdittableDokPrzerz_Mc_Miesiac;
    public WideLabel Label_Nr_inwentarzowy;
    public TextEditor EdittableDokPrzerz_NrInw_S_Indeks;
    /// <summary>
    /// Off-screen parking controls at the two ends of the tab order: recordInitControl has TabIndex
    /// 0 and is shown again by ResetData and hidden per row by RowInitialize, while the TabIndex 33
    /// of recordFinalizeControl tells PerformGUI to wrap around.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// Leaves parent null, so any method that walks the parent chain fails until parent is
    /// assigned.
    /// </summary>
    public Tworz_rob_Przerz()
    {
      InitializeComponent();
      RegisterFields();
    }

    /// <summary>
    /// Used by Provide; parent is set before RegisterFields and before anything reads the parent
    /// chain.
    /// </summary>
    public Tworz_rob_Przerz(Czas_Przerzuty parentControl)
    {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Rok is one of the four keys of the linked query, so a change re-queries the linked row
    /// before the editors are refreshed; the Mc, NrInw and KRST handlers below follow the same
    /// reasoning.
    /// </summary>
    private void Update_RokTableDokPrzerz(object sender, EventArgs e)
    {
      LoadTableRow16tableAMNKaSTra();
      BindControls();
    }

    private void Update_McTableDokPrzerz(object sender, EventArgs e)
    {
      LoadTableRow16tableAMNKaSTra();
      BindControls();
    }

    private void Update_NrInwTableDokPrzerz(object sender, EventArgs e)
    {
      LoadTableRow16tableAMNKaSTra();
      BindControls();
    }

    private void Update_KRSTTableDokPrzerz(object sender, EventArgs e)
    {
      LoadTableRow16tableAMNKaSTra();
      BindControls();
    }

    /// <summary>
    /// Re-runs the linked query with the current DokPrzerz key values, then copies row 0 into
    /// tableAMNKaSTraLink16, or clears the buffer when nothing matches. Before InitDatabase has set
    /// the source it does nothing. DataInitialize repeats these steps inline.
    /// </summary>
    private void LoadTableRow16tableAMNKaSTra()
    {
      if (this.DataSource16tableAMNKaSTra != null)
      {
        // Min and Max get the same value, and the filter from InitDatabase compares each key for
        // equality. Example: KRST 5 on the DokPrzerz row gives KRSTMin = KRSTMax = 5, so only
        // linked rows with KRST 5 qualify.
        DataSource16tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink16.PrepareRok((decimal)tableDokPrzerz.Rok.Rok));
        DataSource16tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink16.PrepareRok((decimal)tableDokPrzerz.Rok.Rok));
        DataSource16tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink16.PrepareMiesiac((decimal)tableDokPrzerz.Mc.Miesiac));
        DataSource16tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink16.PrepareMiesiac((decimal)tableDokPrzerz.Mc.Miesiac));
        DataSource16tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink16.PrepareKRST((decimal)tableDokPrzerz.KRST.KRST));
        DataSource16tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink16.PrepareKRST((decimal)tableDokPrzerz.KRST.KRST));
        DataSource16tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        DataSource16tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        // The source created in InitDatabase is re-run with the new parameters rather than
        // rebuilt.
        DataSource16tableAMNKaSTra.ReinitSource();
      }

      if (this.DataSource16tableAMNKaSTra != null)
      {
        // Only row 0 is read; any further match in key order is ignored.
        if (DataSource16tableAMNKaSTra.HasRow(0))
        {
          DataRowView dataSource16TableAMNKaSTraRow = DataSource16tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink16.ReadIdentity(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadRok(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadMiesiac(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadKRST(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadNrInw(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadWPBrutto(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadUmNarast(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadStopaBil(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadDzEkspl(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadSyGrRoMaj(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadSyRoMaj(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadSyGoWy(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadSyRodzDz(dataSource16TableAMNKaSTraRow);
          tableAMNKaSTraLink16.ReadSyTyp(dataSource16TableAMNKaSTraRow);
        }
        else
        {      
          // No match: every field is set to zero, empty text or Dates.InitialDate, so
          // RowInitialize tests these defaults instead of values left over from the previous row.
          tableAMNKaSTraLink16.ResetIdentity();
          tableAMNKaSTraLink16.Rok = 0;
          tableAMNKaSTraLink16.Miesiac = 0;
          tableAMNKaSTraLink16.KRST = 0;
          tableAMNKaSTraLink16.NrInw = "";
          tableAMNKaSTraLink16.WPBrutto = 0;
          tableAMNKaSTraLink16.UmNarast = 0;
          tableAMNKaSTraLink16.StopaBil = 0;
          tableAMNKaSTraLink16.DzEkspl = Dates.InitialDate;
          tableAMNKaSTraLink16.SyGrRoMaj = "";
          tableAMNKaSTraLink16.SyRoMaj = "";
          tableAMNKaSTraLink16.SyGoWy = "";
          tableAMNKaSTraLink16.SyRodzDz = "";
          tableAMNKaSTraLink16.SyTyp = "";
        }
      }
    }

    /// <summary>
    /// Hooks the field events of both buffers. Rok, Mc, NrInw and KRST of DokPrzerz re-query the
    /// linked row; every other field only refreshes the editors. It acts on the current buffer
    /// objects, so it must run again after ResetData replaces them.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableDokPrzerz.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableDokPrzerz);
      tableDokPrzerz.Mc.eventUpdate_Miesiac += new EventHandler(Update_McTableDokPrzerz);
      tableDokPrzerz.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDokPrzerz);
      tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny += new EventHandler(BindControls);
      tableDokPrzerz.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
      tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
      tableDokPrzerz.DzReal.eventUpdate_Data += new EventHandler(BindControls);
      tableDokPrzerz.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDokPrzerz);
      tableDokPrzerz.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
      tableDokPrzerz.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
      tableDokPrzerz.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokPrzerz.SyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokPrzerz.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
      tableDokPrzerz.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokPrzerz.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);

      tableAMNKaSTraLink16.eventUpdate_Rok += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_Miesiac += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_KRST += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_NrInw += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_WPBrutto += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_UmNarast += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_StopaBil += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_DzEkspl += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyRoMaj += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyGoWy += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyRodzDz += new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyTyp += new EventHandler(BindControls);
    }

    /// <summary>
    /// Removing with a freshly built delegate works because delegates with the same target and
    /// method compare equal. DataInitialize and ResetData rely on this to silence the handlers
    /// while buffers are filled or swapped.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableDokPrzerz.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableDokPrzerz);
      tableDokPrzerz.Mc.eventUpdate_Miesiac -= new EventHandler(Update_McTableDokPrzerz);
      tableDokPrzerz.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDokPrzerz);
      tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny -= new EventHandler(BindControls);
      tableDokPrzerz.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
      tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
      tableDokPrzerz.DzReal.eventUpdate_Data -= new EventHandler(BindControls);
      tableDokPrzerz.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDokPrzerz);
      tableDokPrzerz.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
      tableDokPrzerz.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
      tableDokPrzerz.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokPrzerz.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokPrzerz.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
      tableDokPrzerz.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokPrzerz.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);

      tableAMNKaSTraLink16.eventUpdate_Rok -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_Miesiac -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_KRST -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_NrInw -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_WPBrutto -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_UmNarast -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_StopaBil -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_DzEkspl -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyGoWy -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
      tableAMNKaSTraLink16.eventUpdate_SyTyp -= new EventHandler(BindControls);
    }

    /// <summary>
    /// Creates a new FieldStack over this form and registers every field of both buffers in it.
    /// ResetData calls this again because the buffers registered earlier have been replaced.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);

      tableDokPrzerz.RegisterRok(reflect);
      tableDokPrzerz.RegisterMc(reflect);
      tableDokPrzerz.RegisterNrInw(reflect);
      tableDokPrzerz.RegisterNrKol(reflect);
      tableDokPrzerz.RegisterSyDok(reflect);
      tableDokPrzerz.RegisterNrDok(reflect);
      tableDokPrzerz.RegisterDzReal(reflect);
      tableDokPrzerz.RegisterKRST(reflect);
      tableDokPrzerz.RegisterNazwa(reflect);
      tableDokPrzerz.RegisterSyZak(reflect);
      tableDokPrzerz.RegisterSyStan(reflect);
      tableDokPrzerz.RegisterSyMod(reflect);
      tableDokPrzerz.RegisterPartSyZak(reflect);
      tableDokPrzerz.RegisterPartSyStan(reflect);
      tableDokPrzerz.RegisterPartSyMod(reflect);

      tableAMNKaSTraLink16.RegisterRok(reflect);
      tableAMNKaSTraLink16.RegisterMiesiac(reflect);
      tableAMNKaSTraLink16.RegisterKRST(reflect);
      tableAMNKaSTraLink16.RegisterNrInw(reflect);
      tableAMNKaSTraLink16.RegisterWPBrutto(reflect);
      tableAMNKaSTraLink16.RegisterUmNarast(reflect);
      tableAMNKaSTraLink16.RegisterStopaBil(reflect);
      tableAMNKaSTraLink16.RegisterDzEkspl(reflect);
      tableAMNKaSTraLink16.RegisterSyGrRoMaj(reflect);
      tableAMNKaSTraLink16.RegisterSyRoMaj(reflect);
      tableAMNKaSTraLink16.RegisterSyGoWy(reflect);
      tableAMNKaSTraLink16.RegisterSyRodzDz(reflect);
      tableAMNKaSTraLink16.RegisterSyTyp(reflect);
    }

    /// <summary>
    /// Clears change tracking on both buffers; RowLoadData calls it after a load so the freshly
    /// read row starts with nothing recorded as changed.
    /// </summary>
    private void ResetDirty()
    {
      tableDokPrzerz.ResetDirty();
      tableAMNKaSTraLink16.ResetDirty();
    }

    /// <summary>
    /// A new form is built when none exists, when Runtime.CheckParent returns true for the stored
    /// and requested parents, or when the existing form is hidden. Otherwise the visible form is
    /// re-enabled, re-parented and has its data reset.
    /// </summary>
    public static Tworz_rob_Przerz Provide(Czas_Przerzuty parentControl)
    {
      if (Tworz_rob_Przerz.singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !Tworz_rob_Przerz.singleton.Visible)
      {
        if (Tworz_rob_Przerz.singleton != null && Tworz_rob_Przerz.singleton.Visible)
        {
          // Close leads to OnClosed, which clears singleton and terminates the old form before the
          // new instance is stored.
          Tworz_rob_Przerz.singleton.Close();
        }
        Tworz_rob_Przerz.singleton = new Tworz_rob_Przerz(parentControl);
      }
      else
      {
        Tworz_rob_Przerz.singleton.Enabled = true;
        Tworz_rob_Przerz.singleton.parent = parentControl;
        Tworz_rob_Przerz.singleton.ResetData();
      }
      return Tworz_rob_Przerz.singleton;
    }

    /// <summary>
    /// Returns the form to its pre-Run state for reuse. The order matters: handlers are detached
    /// from the old buffers first, then new buffers and null sources are installed, and only then
    /// are handlers and field registration redone. Handlers left on the replaced buffers would
    /// never fire.
    /// </summary>
    private void ResetData()
    {
      this.recordInitControl.Visible = true;
      
      UnregisterUpdateHandlers();
      
      tableDokPrzerz = new modelml.TableDokPrzerz();
      tableAMNKaSTraLink16 = new modelml.TableAMNKaSTra();

      DataSourcetableDokPrzerz = null;
      DataSource16tableAMNKaSTra = null;

      ResetDirty();

      RegisterUpdateHandlers();

      RegisterFields();
    }

    /// <summary>
    /// The body runs once; after IsActive is cleared, any later call returns at once.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (! executionControl.IsActive)
        return;
      // Finalize the task

      executionControl.IsActive = false;
    }

    /// <summary>
    /// Runs for each loaded row. Six ranges are read from the parent chain, and only when the
    /// linked row's DzEkspl, SyGrRoMaj, SyRoMaj, SyGoWy, SyRodzDz and SyTyp all fall inside them
    /// are LW and then Pelny_LW run. A row with no linked match brings the cleared defaults into
    /// this test.
    /// </summary>
    public virtual void RowInitialize()
    {
      // Clearing the guard lets RowFinalize run again for this row.
      executionControl.FinalizeRecord = false;
		
      // Initialize the record
      this.recordInitControl.Visible = false;
      // The && chain stops at the first range that fails, so the later ranges are not evaluated
      // for that row.
      if (Numbers.IsInRange(
		  tableAMNKaSTraLink16.DzEkspl,
          parent.parent.parent.P_DzEkspl_od.Data,
          parent.parent.parent.P_DzEkspl_do.Data)
	  && Numbers.IsInRange(
		  tableAMNKaSTraLink16.SyGrRoMaj,
          parent.parent.parent.P_GrMaj_od.SySlownik,
          parent.parent.parent.P_GrMaj_do.SySlownik)
	  && Numbers.IsInRange(
		  tableAMNKaSTraLink16.SyRoMaj,
          parent.parent.parent.P_RoMaj_od.SySlownik,
          parent.parent.parent.P_RoMaj_do.SySlownik)
	  && Numbers.IsInRange(
		  tableAMNKaSTraLink16.SyGoWy,
          parent.parent.parent.P_SSGW_od.SySlownik,
          parent.parent.parent.P_SSGW_do.SySlownik)
	  && Numbers.IsInRange(
		  tableAMNKaSTraLink16.SyRodzDz,
          parent.parent.parent.P_RodzDz_od.SySlownik,
          parent.parent.parent.P_RodzDz_do.SySlownik)
	  && Numbers.IsInRange(
		  tableAMNKaSTraLink16.SyTyp,
          parent.parent.parent.P_Typ_od.SySlownik,
          parent.parent.parent.P_Typ_do.SySlownik))
        
      {
        // Each child is provided with this form as its owner and run; the ProcessKeys call after
        // each one drains keys queued while it ran.
        TaskLW = LW.Provide( this);
        TaskLW.Run();

        
        ProcessKeys(true);
        
        TaskPelny_LW = Pelny_LW.Provide( this);
        TaskPelny_LW.Run();

        
        ProcessKeys(true);
      }

      // Keys are drained again whether or not the children ran.
      ProcessKeys(true);
    }

    /// <summary>
    /// Per-row content here is key processing only.
    /// </summary>
    public virtual void RowContent()
    {
      ProcessKeys(true);
    }

    /// <summary>
    /// FinalizeRecord makes this run once per row, so the call from Terminate after the loop has
    /// already finalized the row does nothing. When the last key was "&lt;Esc&gt;", the user is
    /// asked whether to stop. The answer goes into the parent's v_Czy_nacis_ESC, which RowLoadData
    /// reads before the next row, so an answer of true ends the loop.
    /// </summary>
    public virtual void RowFinalize()
    {
      if ( executionControl.FinalizeRecord)
        return; // Don't finalize more than once
      executionControl.FinalizeRecord = true;

      if (Strings.StrEquals( Keyboard.GetLastKey(), "<Esc>"))
      {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        // The current flag value and two booleans are passed together with the question; only
        // Odpowiedz is read back.
        ProgiTN_decyzja.Run( "Czy chcesz przerwać wydruk?", parent.parent.parent.v_Czy_nacis_ESC, false, true);
        parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
        
        ProcessKeys(true);
      }
        
      ProcessKeys(true);
    }

    /// <summary>
    /// Points the shared static TableROB_Wydruk source at the trimmed path from parent.parent. Run
    /// resets it once the dialog closes, so the setting holds only while this form runs.
    /// </summary>
    private void InitDatabaseNames()
    {
      modelml.TableROB_Wydruk.SetSource(Strings.STrim(parent.parent.v_plik_rob.Pelny_plik));
    }

    /// <summary>
    /// Builds both queries. The main one selects DokPrzerz rows of one year and month taken from
    /// parent.v_data.Data and inside the KRST, PartSyZak and PartSyStan ranges from the parent
    /// chain. The linked one is prepared here but gets its parameters per row. The cancel and
    /// refresh events call this again before reloading row 0.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
		  

      // Setup database queries
      tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol,SyDok,NrDok,DzReal,KRST,Nazwa,SyZak,SyStan,SyMod,PartSyZak,PartSyStan,PartSyMod");

      tableDokPrzerz.CreateTable();
      // Rok and Mc must match exactly, while KRST, PartSyZak and PartSyStan are inclusive ranges.
      // Example: if parent.v_data.Data lies in month 3 of year Y, then RokMin = Y and McMin = 3,
      // so only rows with Rok = Y and Mc = 3 remain, narrowed further by the three ranges.
      tableDokPrzerz.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND (PartSyZak >= @PartSyZakMin) AND (PartSyZak <= @PartSyZakMax) AND (PartSyStan >= @PartSyStanMin) AND (PartSyStan <= @PartSyStanMax)");
      // A custom sort on the execution control overrides the default order by key 1.
      tableDokPrzerz.SetOrder( this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableDokPrzerz.GetKey( 1, true));
        
      // Pick up the data source for table DokPrzerz
      DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
      // When GetSource returns null, no parameters are set and DataInitialize returns false for
      // row 0, so the main loop ends at once.
      if (DataSourcetableDokPrzerz != null)
      {
        DataSourcetableDokPrzerz.AddQuery("RokMin", tableDokPrzerz.PrepareRok((decimal)parent.v_data.Data.Year));
        DataSourcetableDokPrzerz.AddQuery("RokMax", tableDokPrzerz.PrepareRok((decimal)parent.v_data.Data.Year));
        DataSourcetableDokPrzerz.AddQuery("McMin", tableDokPrzerz.PrepareMc((decimal)Dates.Month(parent.v_data.Data)));
        DataSourcetableDokPrzerz.AddQuery("McMax", tableDokPrzerz.PrepareMc((decimal)Dates.Month(parent.v_data.Data)));
        // The KRST bounds are cast from the parent values themselves, while the other bounds come
        // from a member of each parent field.
        DataSourcetableDokPrzerz.AddQuery("KRSTMin", tableDokPrzerz.PrepareKRST((decimal)parent.parent.parent.P_KRST_od));
        DataSourcetableDokPrzerz.AddQuery("KRSTMax", tableDokPrzerz.PrepareKRST((decimal)parent.parent.parent.P_KRST_do));
        DataSourcetableDokPrzerz.AddQuery("PartSyZakMin", tableDokPrzerz.PreparePartSyZak((decimal)parent.parent.parent.P_zakl_od.SY_zakladu_Z));
        DataSourcetableDokPrzerz.AddQuery("PartSyZakMax", tableDokPrzerz.PreparePartSyZak((decimal)parent.parent.parent.P_zakl_do.SY_zakladu_Z));
        DataSourcetableDokPrzerz.AddQuery("PartSyStanMin", tableDokPrzerz.PreparePartSyStan((decimal)parent.parent.parent.P_StanKosz_od.Konto_anal_));
        DataSourcetableDokPrzerz.AddQuery("PartSyStanMax", tableDokPrzerz.PreparePartSyStan((decimal)parent.parent.parent.P_StanKosz_do.Konto_anal_));
        DataSourcetableDokPrzerz.InitSource();
      }




      // Setup database queries
      tableAMNKaSTraLink16.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,StopaBil,DzEkspl,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp");

      tableAMNKaSTraLink16.CreateTable();
      // All four keys compare for equality; the parameters are filled per row by
      // LoadTableRow16tableAMNKaSTra or DataInitialize.
      tableAMNKaSTraLink16.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMNKaSTraLink16.SetOrder( tableAMNKaSTraLink16.GetKey( 1, true));
        
      // Pick up the data source for table AMNKaSTra
      DataSource16tableAMNKaSTra = tableAMNKaSTraLink16.GetSource();
    }

    /// <summary>
    /// Wires PerformGUI, InitializeForm and Terminate into a new execution control, hooks the
    /// buffer events, then blocks in ShowDialog until the form is closed.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl( 'Q', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
	
      RegisterUpdateHandlers();

      executionControl.ShowDialog( this);
      
      // Runs after ShowDialog returns and undoes the source set in InitDatabaseNames.
      modelml.TableROB_Wydruk.ResetSource();
    }

    /// <summary>
    /// Shutdown path shared by the close and exit events, the end of the main loop and OnClosed;
    /// IsTerminating makes any second call return at once. The current row and the task are
    /// finalized before the child tasks terminate, and then handlers are detached and the form is
    /// closed.
    /// </summary>
    public virtual void Terminate()
    {
      if ( executionControl.IsTerminating)
        return;
      executionControl.IsTerminating = true;

      // This can still ask the Escape question if the last key was Escape and the row had not been
      // finalized yet.
      RowFinalize();
      
      TaskFinalize();

      if (TaskLW != null)
      {
        TaskLW.Terminate();
      }
      if (TaskPelny_LW != null)
      {
        TaskPelny_LW.Terminate();
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.Terminate();
      }

      executionControl.IsActive = false;
      
      UnregisterUpdateHandlers();
      CloseForm();
    }

    /// <summary>
    /// Clearing singleton first makes the next Provide build a new form. IsOnClosed keeps CloseForm
    /// from calling Close again while the form is already closing.
    /// </summary>
    protected override void OnClosed( EventArgs e)
    {
      singleton = null;
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      
      base.OnClosed(e);
    }

    /// <summary>
    /// Child forms are closed first. This form closes only if it is visible and not already inside
    /// OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      // Closing child programs that are pending termination

      if (TaskLW != null)
      {
        TaskLW.CloseForm(); // Immediately close this task
      }
      if (TaskPelny_LW != null)
      {
        TaskPelny_LW.CloseForm(); // Immediately close this task
      }
      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.CloseForm(); // Immediately close this task
      }

      
      if ( this.Visible && ! this.executionControl.IsOnClosed)
      {
        Close();
      }
    }

    /// <summary>
    /// While the task is active, a click on the form returns focus to the current control.
    /// </summary>
    private void Tworz_rob_Przerz_Click( object sender, EventArgs e)
    {
      if ( this.executionControl.IsActive)
        this.executionControl.FocusCurrent();
    }

    /// <summary>
    /// When the form is activated after its task has ended, the execution control reinitializes the
    /// dialog.
    /// </summary>
    private void Tworz_rob_Przerz_Activated( object sender, EventArgs e)
    {
      if ( ! this.executionControl.IsActive)
        this.executionControl.ReinitDialog( this);
    }

    /// <summary>
    /// Loads row RowNumber and tells the main loop whether to go on: it returns false when the row
    /// is missing or the parent's Escape flag is set. Binding stays off during the load so field
    /// events cannot refresh the editors half-way, and keys stay disabled until the row is ready.
    /// </summary>
    public virtual bool RowLoadData( int RowNumber)
    {
      executionControl.DisableKeys = true;
      executionControl.BindControls = false;
      
      bool result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      // The flag is read after DataInitialize. Example: if Escape is confirmed while row 3 is
      // finalized, RowLoadData(4) returns false even though row 4 exists, and InitializeForm
      // leaves its loop and terminates.
      bool escape_pressed = parent.parent.parent.v_Czy_nacis_ESC;
      executionControl.BindControls = true;

      if (result && ! escape_pressed)
      {
        // The editors are refreshed while keys are still disabled, then change tracking is cleared
        // and keys are re-enabled, and the editors are refreshed once more.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }
      // On failure, change tracking is still cleared and keys are re-enabled, so the form is not
      // left locked.
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Fills both buffers for row RowNumber with the update handlers detached, so writes made here
    /// cannot start the re-query handlers; every return path re-attaches them. Outside create mode
    /// it copies the DokPrzerz row and then its linked row. In create mode it zeroes the DokPrzerz
    /// buffer and queries the linked table with those zero keys.
    /// </summary>
    private bool DataInitialize( int RowNumber)
    {
      UnregisterUpdateHandlers();
		
      if ( ! executionControl.IsCreateMode)
      {
        // Reset the identities of the tables we are using 
        tableDokPrzerz.ResetIdentity();
        tableAMNKaSTraLink16.ResetIdentity();
			  
        // Get a link to the data about to be loaded
        if (DataSourcetableDokPrzerz == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        // Past the last row HasRow is false; this is how the loop in InitializeForm ends.
        if (! DataSourcetableDokPrzerz.HasRow( RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }

        // Copy the current row into the tables we are using as flat buffers
        DataRowView tableDokPrzerzRow = DataSourcetableDokPrzerz.ReadRow( RowNumber);
        tableDokPrzerz.ReadIdentity( tableDokPrzerzRow);
        tableDokPrzerz.ReadRok( tableDokPrzerzRow);
        tableDokPrzerz.ReadMc( tableDokPrzerzRow);
        tableDokPrzerz.ReadNrInw( tableDokPrzerzRow);
        tableDokPrzerz.ReadNrKol( tableDokPrzerzRow);
        tableDokPrzerz.ReadSyDok( tableDokPrzerzRow);
        tableDokPrzerz.ReadNrDok( tableDokPrzerzRow);
        tableDokPrzerz.ReadDzReal( tableDokPrzerzRow);
        tableDokPrzerz.ReadKRST( tableDokPrzerzRow);
        tableDokPrzerz.ReadNazwa( tableDokPrzerzRow);
        tableDokPrzerz.ReadSyZak( tableDokPrzerzRow);
        tableDokPrzerz.ReadSyStan( tableDokPrzerzRow);
        tableDokPrzerz.ReadSyMod( tableDokPrzerzRow);
        tableDokPrzerz.ReadPartSyZak( tableDokPrzerzRow);
        tableDokPrzerz.ReadPartSyStan( tableDokPrzerzRow);
        tableDokPrzerz.ReadPartSyMod( tableDokPrzerzRow);
            
        // The same linked lookup as in LoadTableRow16tableAMNKaSTra, run with the keys just read,
        // so the linked buffer always belongs to the current row.
        if (this.DataSource16tableAMNKaSTra != null)
        {
          DataSource16tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink16.PrepareRok((decimal)tableDokPrzerz.Rok.Rok));
          DataSource16tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink16.PrepareRok((decimal)tableDokPrzerz.Rok.Rok));
          DataSource16tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink16.PrepareMiesiac((decimal)tableDokPrzerz.Mc.Miesiac));
          DataSource16tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink16.PrepareMiesiac((decimal)tableDokPrzerz.Mc.Miesiac));
          DataSource16tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink16.PrepareKRST((decimal)tableDokPrzerz.KRST.KRST));
          DataSource16tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink16.PrepareKRST((decimal)tableDokPrzerz.KRST.KRST));
          DataSource16tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
          DataSource16tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
          DataSource16tableAMNKaSTra.ReinitSource();
        }

        if (this.DataSource16tableAMNKaSTra != null)
        {
          if (DataSource16tableAMNKaSTra.HasRow(0))
          {
            DataRowView dataSource16TableAMNKaSTraRow = DataSource16tableAMNKaSTra.ReadRow(0);
            tableAMNKaSTraLink16.ReadIdentity(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadRok(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadMiesiac(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadKRST(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadNrInw(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadWPBrutto(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadUmNarast(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadStopaBil(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadDzEkspl(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyGrRoMaj(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyRoMaj(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyGoWy(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyRodzDz(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyTyp(dataSource16TableAMNKaSTraRow);
          }
          else
          {        
            tableAMNKaSTraLink16.ResetIdentity();
            tableAMNKaSTraLink16.Rok = 0;
            tableAMNKaSTraLink16.Miesiac = 0;
            tableAMNKaSTraLink16.KRST = 0;
            tableAMNKaSTraLink16.NrInw = "";
            tableAMNKaSTraLink16.WPBrutto = 0;
            tableAMNKaSTraLink16.UmNarast = 0;
            tableAMNKaSTraLink16.StopaBil = 0;
            tableAMNKaSTraLink16.DzEkspl = Dates.InitialDate;
            tableAMNKaSTraLink16.SyGrRoMaj = "";
            tableAMNKaSTraLink16.SyRoMaj = "";
            tableAMNKaSTraLink16.SyGoWy = "";
            tableAMNKaSTraLink16.SyRodzDz = "";
            tableAMNKaSTraLink16.SyTyp = "";
          }
        }			  
      }
      else
      {
        // prepare to create a new row
        tableDokPrzerz.ResetIdentity();
        // Create mode: every DokPrzerz field is set to zero, empty text or Dates.InitialDate
        // before the linked lookup.
        tableAMNKaSTraLink16.ResetIdentity();

        tableDokPrzerz.Rok.Rok = 0;

        tableDokPrzerz.Mc.Miesiac = 0;

        tableDokPrzerz.NrInw.S_Indeks = "";

        tableDokPrzerz.NrKol.Nr_kolejny = 0;

        tableDokPrzerz.SyDok.SY_dokumentu_Z = "";

        tableDokPrzerz.NrDok.NR_dokumentu = 0;

        tableDokPrzerz.DzReal.Data = Dates.InitialDate;

        tableDokPrzerz.KRST.KRST = 0;

        tableDokPrzerz.Nazwa.NZ_asortymentu = "";

        tableDokPrzerz.SyZak.SY_zakladu_Z = 0;

        tableDokPrzerz.SyStan.Konto_anal_ = 0;

        tableDokPrzerz.SyMod.Konto_anal_ = 0;

        tableDokPrzerz.PartSyZak.SY_zakladu_Z = 0;

        tableDokPrzerz.PartSyStan.Konto_anal_ = 0;

        tableDokPrzerz.PartSyMod.Konto_anal_ = 0;

              
        // The linked query runs with the zero keys, so the linked buffer holds whichever row
        // matches them, or the cleared defaults.
        if (this.DataSource16tableAMNKaSTra != null)
        {
          DataSource16tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink16.PrepareRok((decimal)tableDokPrzerz.Rok.Rok));
          DataSource16tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink16.PrepareRok((decimal)tableDokPrzerz.Rok.Rok));
          DataSource16tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink16.PrepareMiesiac((decimal)tableDokPrzerz.Mc.Miesiac));
          DataSource16tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink16.PrepareMiesiac((decimal)tableDokPrzerz.Mc.Miesiac));
          DataSource16tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink16.PrepareKRST((decimal)tableDokPrzerz.KRST.KRST));
          DataSource16tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink16.PrepareKRST((decimal)tableDokPrzerz.KRST.KRST));
          DataSource16tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
          DataSource16tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
          DataSource16tableAMNKaSTra.ReinitSource();
        }

        if (this.DataSource16tableAMNKaSTra != null)
        {
          if (DataSource16tableAMNKaSTra.HasRow(0))
          {
            DataRowView dataSource16TableAMNKaSTraRow = DataSource16tableAMNKaSTra.ReadRow(0);
            tableAMNKaSTraLink16.ReadIdentity(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadRok(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadMiesiac(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadKRST(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadNrInw(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadWPBrutto(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadUmNarast(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadStopaBil(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadDzEkspl(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyGrRoMaj(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyRoMaj(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyGoWy(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyRodzDz(dataSource16TableAMNKaSTraRow);
            tableAMNKaSTraLink16.ReadSyTyp(dataSource16TableAMNKaSTraRow);
          }
          else
          {        
            tableAMNKaSTraLink16.ResetIdentity();
            tableAMNKaSTraLink16.Rok = 0;
            tableAMNKaSTraLink16.Miesiac = 0;
            tableAMNKaSTraLink16.KRST = 0;
            tableAMNKaSTraLink16.NrInw = "";
            tableAMNKaSTraLink16.WPBrutto = 0;
            tableAMNKaSTraLink16.UmNarast = 0;
            tableAMNKaSTraLink16.StopaBil = 0;
            tableAMNKaSTraLink16.DzEkspl = Dates.InitialDate;
            tableAMNKaSTraLink16.SyGrRoMaj = "";
            tableAMNKaSTraLink16.SyRoMaj = "";
            tableAMNKaSTraLink16.SyGoWy = "";
            tableAMNKaSTraLink16.SyRodzDz = "";
            tableAMNKaSTraLink16.SyTyp = "";
          }
        }
      }

      // Handlers are re-attached only after both buffers hold the new row.
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// First forwards pending keys to each child task, then takes one key from the buffer. The main
    /// program gets the first chance at it. Close and exit terminate the form. Cancel and refresh
    /// rebuild the queries and reload row 0, terminating if that fails. Previous and next field
    /// move focus. Anything left goes to GlobalEventHandler and, when sendKeyBack is true, is sent
    /// back as keystrokes. The method then calls itself for the next key; this stops when the
    /// buffer is empty, when keys cannot be accepted, or when a next-field move succeeds with
    /// sendKeyBack false.
    /// </summary>
    public virtual bool ProcessKeys( bool sendKeyBack)
    {
      try
      {
        if (TaskLW != null)
        {
          TaskLW.ProcessKeys(sendKeyBack);
        }
        if (TaskPelny_LW != null)
        {
          TaskPelny_LW.ProcessKeys(sendKeyBack);
        }
        if (ProgiTN_decyzja != null)
        {
          ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        }
        
        // Distribute key(s) to the correct destinations if any key handlers are present
        if (! this.executionControl.CanAcceptKeys(this, this.recordInitControl))
        {
          Keyboard.KeyClear(); // Need to clear the keyboard since the data hasn't been bound on this form
          return false;
        }
        
        // Keys stay disabled while one key is dispatched; the finally block re-enables them even
        // if a handler throws.
        this.executionControl.DisableKeys = true;
        
        // Peeking first means an empty buffer returns without removing anything; this is also what
        // ends the recursion below.
        string key = Keyboard.PeekKeyBuffer();
        if ( String.IsNullOrEmpty(key))
          return false;
        else
          key = Keyboard.PoolKeyBuffer();
        
        // After each match, key is set to null so the later checks skip a key that has already
        // been handled.
        if (Main_Program.Main_Program.This.ProcessKeys( key, this))
        {
          // Key has been consumed by main program, now process the local events
          key = null;
        }

        if ( Keyboard.IsEventKey( key, EventDefs.EventClose))
        {
          Terminate();
          key = null;
        }
        if ( Keyboard.IsEventKey( key, EventDefs.EventCancel))
        {
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
            Terminate();
        
          key = null;
        }
        if ( Keyboard.IsEventKey( key, EventDefs.EventExit))
        {
          Terminate();
          key = null;
        }
        if ( Keyboard.IsEventKey( key, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
            Terminate();
        
          key = null;
        }
        if ( Keyboard.IsEventKey( key, EventDefs.EventPreviousField))
        {
          // Shift+Tab is sent only when the active control does not take the key itself.
          if ( ! Keyboard.AcceptsKey(key, this.ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }
          
          key = null;
        }
        if ( Keyboard.IsEventKey( key, EventDefs.EventNextField))
        {
          // Focus moves on unless the active control accepts the key; with sendKeyBack false, a
          // successful move returns true, which ProcessCmdKey reports as handled.
          if ( ! Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
          {
            if ( ! sendKeyBack)
              return true;
          }
          
          key = null;
        }

        // Whatever GlobalEventHandler returns is what gets sent back; null sends nothing.
        key = GlobalEventHandler.HandleGlobalEvents( key);
        if (sendKeyBack && key != null)
          Keyboard.SendKeys(key);
      }
      finally
      {
        executionControl.DisableKeys = false;
      }
      
      // Go look for more keys, possibly there are commands that invoke child programs that are waiting 
      // because a message box is displayed
      ProcessKeys(sendKeyBack);
      return false; // return false so other key handlers don't receive the command
    }

    /// <summary>
    /// Registered as the form's init method in Run. It pushes the execution control onto FormStack,
    /// sets up the sources and runs the row loop. Each row is loaded, initialized, given content,
    /// finalized and written back according to the mode, and pending events are then distributed.
    /// When no further row loads, the form terminates and leaves FormStack.
    /// </summary>
    private void InitializeForm()
    {
      FormStack.Stack.Add( executionControl);

      InitDatabaseNames();
      
      InitDatabase();

      // Main form loop
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
      
        // Perform any GUI function requested of the user
        RowContent();
      
        RowFinalize();
        
        // The mode decides the write: create inserts the DokPrzerz row, update updates it and
        // delete deletes it, while the linked buffer is updated in all three cases.
        if (executionControl.IsCreateMode)
        {
          tableDokPrzerz.Insert();
          tableAMNKaSTraLink16.Update();
        }
        if (executionControl.IsUpdateMode)
        {
          tableDokPrzerz.Update();
          tableAMNKaSTraLink16.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          tableDokPrzerz.Delete();
          tableAMNKaSTraLink16.Update();
        }        
        // Distribute pending events
        executionControl.ApplicationEvents();
      }

      Terminate();
      FormStack.Stack.Remove( executionControl);
      
      executionControl.IsActive = false;
    }

    private void Tworz_rob_Przerz_Shown( object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Reaching the TabIndex of recordFinalizeControl (33) recurses once with index 0 and moves
    /// focus to the first control, so tabbing wraps around; the result is always true.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      if (tabIndex == this.recordFinalizeControl.TabIndex)
      {
        // Reached the end of the tab order - cycle back to first control
        this.PerformGUI(0, true, true);
        SelectNextControl( this, true, true, true, true);
      }

      return true; 
    }

    private void Tworz_rob_Przerz_KeyDown( object sender, KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys( false);
    }

    /// <summary>
    /// EventHandler-shaped wrapper, so the buffer update events can refresh the editors.
    /// </summary>
    public virtual void BindControls( Object sender, EventArgs e)
    {
      BindControls();
    }

    /// <summary>
    /// Copies buffer values into the three editors. It is skipped before Run and while RowLoadData
    /// has binding switched off. Each editor is read-only exactly when the execution control is in
    /// select mode, and the If-Different setters write only changed values.
    /// </summary>
    private void BindControls()
    {
      if (this.executionControl == null || ! this.executionControl.BindControls)
      {
        return;
      }
      
      this.ControlBox = false;
      this.EdittableDokPrzerz_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
      decimal EdittableDokPrzerz_Rok_Rok_Value = (decimal)((long)tableDokPrzerz.Rok.Rok);
      EdittableDokPrzerz_Rok_Rok.SetValueIfDifferent(EdittableDokPrzerz_Rok_Rok_Value);
      this.EdittableDokPrzerz_Mc_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
      decimal EdittableDokPrzerz_Mc_Miesiac_Value = (decimal)((long)tableDokPrzerz.Mc.Miesiac);
      EdittableDokPrzerz_Mc_Miesiac.SetValueIfDifferent(EdittableDokPrzerz_Mc_Miesiac_Value);
      // On every bind, the mask set in InitializeComponent is replaced by the trimmed WzorNrInw
      // read from the parent chain.
      this.EdittableDokPrzerz_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.parent.tableAMParAmorLink72.WzorNrInw);
      this.EdittableDokPrzerz_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
      string EdittableDokPrzerz_NrInw_S_Indeks_Text = tableDokPrzerz.NrInw.S_Indeks;
      EdittableDokPrzerz_NrInw_S_Indeks.SetTextIfDifferent(EdittableDokPrzerz_NrInw_S_Indeks_Text);
      
      Runtime.UpdateActiveControl(this);
    }

    /// <summary>
    /// Records the editor as current and clears the status message when the current control has
    /// changed; the Mc and NrInw enter handlers below do the same.
    /// </summary>
    private void EdittableDokPrzerz_Rok_Rok_Enter( System.Object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if ( this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");      
      }
    }

    /// <summary>
    /// The value is written back only when binding is on and the editor is enabled, editable and
    /// changed by the user. The assignment raises the Rok update event, which re-queries the linked
    /// row and rebinds. The flow then moves from this control to the active one.
    /// </summary>
    private void EdittableDokPrzerz_Rok_Rok_Validated( System.Object sender, System.EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableDokPrzerz_Rok_Rok.Enabled && ! EdittableDokPrzerz_Rok_Rok.ReadOnly && EdittableDokPrzerz_Rok_Rok.IsUserModified)
        tableDokPrzerz.Rok.Rok = (int) EdittableDokPrzerz_Rok_Rok.Value;

      executionControl.PreviousControl = EdittableDokPrzerz_Rok_Rok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void EdittableDokPrzerz_Mc_Miesiac_Enter( System.Object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if ( this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");      
      }
    }

    private void EdittableDokPrzerz_Mc_Miesiac_Validated( System.Object sender, System.EventArgs e)
    {
      // Same write-back rule as for Rok; the assignment raises the Mc event and so re-queries the
      // linked row.
      if (this.executionControl.BindControls && EdittableDokPrzerz_Mc_Miesiac.Enabled && ! EdittableDokPrzerz_Mc_Miesiac.ReadOnly && EdittableDokPrzerz_Mc_Miesiac.IsUserModified)
        tableDokPrzerz.Mc.Miesiac = (int) EdittableDokPrzerz_Mc_Miesiac.Value;

      executionControl.PreviousControl = EdittableDokPrzerz_Mc_Miesiac;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    private void EdittableDokPrzerz_NrInw_S_Indeks_Enter( System.Object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if ( this.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");      
      }
    }

    private void EdittableDokPrzerz_NrInw_S_Indeks_Validated( System.Object sender, System.EventArgs e)
    {
      // The text goes into NrInw, which is a key of the linked query, so it is re-queried as well.
      if (this.executionControl.BindControls && EdittableDokPrzerz_NrInw_S_Indeks.Enabled && ! EdittableDokPrzerz_NrInw_S_Indeks.ReadOnly && EdittableDokPrzerz_NrInw_S_Indeks.IsUserModified)
        tableDokPrzerz.NrInw.S_Indeks = EdittableDokPrzerz_NrInw_S_Indeks.Text;

      executionControl.PreviousControl = EdittableDokPrzerz_NrInw_S_Indeks;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Runs the flow from the record start; the PreviousControl check stops a repeat run while this
    /// parking control is still the last one validated.
    /// </summary>
    private void recordInitControl_Validated( Object sender, System.EventArgs e)
    {
      if (executionControl.PreviousControl != (Control)sender)
      {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow( this, null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter( Object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Keys marked to be ignored go straight to the base handling. Others enter the keyboard buffer
    /// and go through ProcessKeys, and a true result marks the key as handled.
    /// </summary>
    protected override bool ProcessCmdKey( ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey( keyData))
      {
        return base.ProcessCmdKey( ref msg, keyData);
      }

      Keyboard.KeyPress( keyData);
      if (ProcessKeys(false))
      {
        return true;
      }
      return base.ProcessCmdKey( ref msg, keyData);
    }

    protected override void Dispose( bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout: two labels and three editors (Rok limited to 0–9999, Mc to 0–99, NrInw with a fixed
    /// mask), all read-only until BindControls runs, plus the two parking controls at -500,-500
    /// with TabIndex 0 and 33. KeyPreview lets the form see keys before its controls do.
    /// </summary>
    private void InitializeComponent()
    {
      this.Label_Mies_ = new WideLabel();
      this.EdittableDokPrzerz_Rok_Rok = new NumberEditor();
      this.EdittableDokPrzerz_Mc_Miesiac = new NumberEditor();
      this.Label_Nr_inwentarzowy = new WideLabel();
      this.EdittableDokPrzerz_NrInw_S_Indeks = new TextEditor();
      this.recordFinalizeControl = new CursorParkControl();
      this.recordInitControl = new CursorParkControl();
      this.SuspendLayout();
      // 
      // Label_Mies_
      // 
      this.Label_Mies_.AllowBreak = true;
      this.Label_Mies_.BackColor = SystemColors.ButtonFace;
      this.Label_Mies_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      this.Label_Mies_.ForeColor = SystemColors.WindowText;
      this.Label_Mies_.Location = new Point(15, 13);
      this.Label_Mies_.Name = "Label_Mies_";
      this.Label_Mies_.Size = new Size(32, 13);
      this.Label_Mies_.TabIndex = 0;
      this.Label_Mies_.TabStop = false;
      this.Label_Mies_.Text = " Mies.";
      // 
      // EdittableDokPrzerz_Rok_Rok
      // 
      this.EdittableDokPrzerz_Rok_Rok.BackColor = SystemColors.ButtonFace;
      this.EdittableDokPrzerz_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
      this.EdittableDokPrzerz_Rok_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDokPrzerz_Rok_Rok.ForeColor = SystemColors.WindowText;
      this.EdittableDokPrzerz_Rok_Rok.Location = new Point(45, 13);
      this.EdittableDokPrzerz_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      this.EdittableDokPrzerz_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      this.EdittableDokPrzerz_Rok_Rok.Name = "EdittableDokPrzerz_Rok_Rok";
      this.EdittableDokPrzerz_Rok_Rok.ReadOnly = true;
      this.EdittableDokPrzerz_Rok_Rok.Size = new Size(35, 15);
      this.EdittableDokPrzerz_Rok_Rok.TabIndex = 1;
      this.EdittableDokPrzerz_Rok_Rok.TabStop = true;
      this.EdittableDokPrzerz_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
      this.EdittableDokPrzerz_Rok_Rok.Enter += new EventHandler(this.EdittableDokPrzerz_Rok_Rok_Enter);
      this.EdittableDokPrzerz_Rok_Rok.Validated += new EventHandler(this.EdittableDokPrzerz_Rok_Rok_Validated);
      // 
      // EdittableDokPrzerz_Mc_Miesiac
      // 
      this.EdittableDokPrzerz_Mc_Miesiac.BackColor = SystemColors.ButtonFace;
      this.EdittableDokPrzerz_Mc_Miesiac.Border3DStyle = Border3DStyle.Sunken;
      this.EdittableDokPrzerz_Mc_Miesiac.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDokPrzerz_Mc_Miesiac.ForeColor = SystemColors.WindowText;
      this.EdittableDokPrzerz_Mc_Miesiac.Location = new Point(85, 13);
      this.EdittableDokPrzerz_Mc_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.EdittableDokPrzerz_Mc_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      this.EdittableDokPrzerz_Mc_Miesiac.Name = "EdittableDokPrzerz_Mc_Miesiac";
      this.EdittableDokPrzerz_Mc_Miesiac.ReadOnly = true;
      this.EdittableDokPrzerz_Mc_Miesiac.Size = new Size(21, 15);
      this.EdittableDokPrzerz_Mc_Miesiac.TabIndex = 2;
      this.EdittableDokPrzerz_Mc_Miesiac.TabStop = true;
      this.EdittableDokPrzerz_Mc_Miesiac.TextAlign = ContentAlignment.MiddleRight;
      this.EdittableDokPrzerz_Mc_Miesiac.Enter += new EventHandler(this.EdittableDokPrzerz_Mc_Miesiac_Enter);
      this.EdittableDokPrzerz_Mc_Miesiac.Validated += new EventHandler(this.EdittableDokPrzerz_Mc_Miesiac_Validated);
      // 
      // Label_Nr_inwentarzowy
      // 
      this.Label_Nr_inwentarzowy.AllowBreak = true;
      this.Label_Nr_inwentarzowy.BackColor = SystemColors.ButtonFace;
      this.Label_Nr_inwentarzowy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      this.Label_Nr_inwentarzowy.ForeColor = SystemColors.WindowText;
      this.Label_Nr_inwentarzowy.Location = new Point(115, 13);
      this.Label_Nr_inwentarzowy.Name = "Label_Nr_inwentarzowy";
      this.Label_Nr_inwentarzowy.Size = new Size(86, 13);
      this.Label_Nr_inwentarzowy.TabIndex = 0;
      this.Label_Nr_inwentarzowy.TabStop = false;
      this.Label_Nr_inwentarzowy.Text = " Nr inwentarzowy";
      // 
      // EdittableDokPrzerz_NrInw_S_Indeks
      // 
      this.EdittableDokPrzerz_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
      this.EdittableDokPrzerz_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
      this.EdittableDokPrzerz_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDokPrzerz_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
      this.EdittableDokPrzerz_NrInw_S_Indeks.Location = new Point(200, 13);
      this.EdittableDokPrzerz_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
      this.EdittableDokPrzerz_NrInw_S_Indeks.Name = "EdittableDokPrzerz_NrInw_S_Indeks";
      this.EdittableDokPrzerz_NrInw_S_Indeks.ReadOnly = true;
      this.EdittableDokPrzerz_NrInw_S_Indeks.Size = new Size(91, 15);
      this.EdittableDokPrzerz_NrInw_S_Indeks.TabIndex = 3;
      this.EdittableDokPrzerz_NrInw_S_Indeks.TabStop = true;
      this.EdittableDokPrzerz_NrInw_S_Indeks.Enter += new EventHandler(this.EdittableDokPrzerz_NrInw_S_Indeks_Enter);
      this.EdittableDokPrzerz_NrInw_S_Indeks.Validated += new EventHandler(this.EdittableDokPrzerz_NrInw_S_Indeks_Validated);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new Size(10, 20);
      this.recordFinalizeControl.TabIndex = 33;
      this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Tworz_rob_Przerz
      // 
      this.AutoScroll = true;
      this.BackColor = SystemColors.ButtonFace;
      this.ClientSize = new Size(304, 37);
      this.Controls.Add(this.EdittableDokPrzerz_NrInw_S_Indeks);
      this.Controls.Add(this.Label_Nr_inwentarzowy);
      this.Controls.Add(this.EdittableDokPrzerz_Mc_Miesiac);
      this.Controls.Add(this.EdittableDokPrzerz_Rok_Rok);
      this.Controls.Add(this.Label_Mies_);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = SystemColors.WindowText;
      this.FormBorderStyle = FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new Point(165, 299);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new Size(1, 1);
      this.Name = "Tworz_rob_Przerz";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "DRUKUJE";
      this.Activated += new EventHandler(this.Tworz_rob_Przerz_Activated);
      this.Click += new EventHandler(this.Tworz_rob_Przerz_Click);
      this.Shown += new EventHandler(this.Tworz_rob_Przerz_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 168
