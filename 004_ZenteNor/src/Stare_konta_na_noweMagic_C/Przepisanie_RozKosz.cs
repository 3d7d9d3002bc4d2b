/*
 * Runs a dialog that walks the RozKosz rows for the grandparent's year (parent.parent.vRok) and,
 * for each row, copies its fields into a TableAMRozKosz buffer, builds two composite MPK account
 * strings, and passes each account set to the DopiszKontoDoKonwersji program when the row's year
 * matches. Run sets up the ExecutionControl, registers field-update handlers and shows the form.
 * InitializeForm, registered as its FormInitMethod, builds the query and loops RowLoadData →
 * RowInitialize → RowContent → RowFinalize, writing per the current mode, then terminates and
 * closes. Keys arrive through ProcessCmdKey and are drained by ProcessKeys. Flags on
 * executionControl (BindControls, DisableKeys, FinalizeRecord, IsTerminating, IsOnClosed) guard
 * each stage against re-entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
/// <summary>
/// Both table buffers are instance fields, so every method reads and writes the same current row
/// through them rather than passing values around.
/// </summary>
public class Przepisanie_RozKosz : Form
{
    /// <summary>
    /// Created in Run, so it is null until then; BindControls checks for null because field-update
    /// events can fire before Run.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields and filled with every field of both buffers.
    /// </summary>
    public FieldStack       reflect;
    /// <summary>
    /// RowInitialize and InitDatabase read parent.parent.vRok, so those paths need this set; only
    /// the RozKosz constructor overload sets it.
    /// </summary>
    [ParentProgram(false, true)] public RozKosz parent;

    /// <summary>
    /// Source for the year-filtered RozKosz query. DataInitialize returns false when it is null,
    /// which ends the row loop in InitializeForm.
    /// </summary>
    public DataEngine DataSourcetableRozKosz;
    /// <summary>
    /// Source for the output buffer, opened with no filter. It is reinitialised before each row's
    /// output fields are cleared.
    /// </summary>
    DataEngine DataSource28tableAMRozKosz;
    /// <summary>
    /// Replaced by each call in RowInitialize, so only the latest instance is kept. ProcessKeys,
    /// CloseForm and Terminate forward to it when it is not null.
    /// </summary>
    public AllPrograms.IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Input buffer. DataInitialize fills it from the current source row, and RowInitialize copies
    /// it into the output buffer.
    /// </summary>
    public TableRozKosz   tableRozKosz   = new TableRozKosz();
    /// <summary>
    /// Output buffer. It is written once per row by InitializeForm, whatever the mode.
    /// </summary>
    public TableAMRozKosz tableAMRozKoszLink28 = new TableAMRozKosz();
    /// <summary>
    /// Grid created in InitializeComponent. Both constructors then point its parentTask back at
    /// this form.
    /// </summary>
    Przepisanie_RozKoszTable TablePrzepisanie_RozKosz;
    /// <summary>
    /// Off-screen focus holder at tab index 0. It is passed to CanAcceptKeys and hidden during
    /// RowInitialize.
    /// </summary>
    public CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen focus holder at tab index 55. PerformGUI compares against that index to wrap
    /// focus back to the start.
    /// </summary>
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// Leaves parent null, so this overload only fits paths that never reach parent.parent.vRok.
    /// </summary>
    public Przepisanie_RozKosz()
    {
        // Must run before RegisterFields and the parentTask assignment, because it creates the
        // buffers' host controls and the grid that the next lines use.
        InitializeComponent();
        RegisterFields();
        TablePrzepisanie_RozKosz.parentTask = this;
    }

    /// <summary>
    /// Sets parent before RegisterFields, so parent is available to anything reached while fields
    /// are registered.
    /// </summary>
    public Przepisanie_RozKosz(RozKosz parentControl)
    {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();
        TablePrzepisanie_RozKosz.parentTask = this;
    }

    /// <summary>
    /// Subscribes the (sender, e) overload of BindControls to the update event of each field in
    /// both buffers, so any field change refreshes the visible row. It must stay in step with
    /// UnregisterUpdateHandlers line for line; a handler added here but not removed there would
    /// fire during DataInitialize's bulk reads and be added twice on re-registration.
    /// </summary>
    void RegisterUpdateHandlers()
    {
        tableRozKosz.Rok.eventUpdate_Rok += BindControls;
        tableRozKosz.Miesiac.eventUpdate_Miesiac += BindControls;
        tableRozKosz.KRST.eventUpdate_KRST += BindControls;
        tableRozKosz.NrInw.eventUpdate_S_Indeks += BindControls;
        tableRozKosz.NrKol.eventUpdate_Numer += BindControls;
        tableRozKosz.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
        tableRozKosz.SyStan.eventUpdate_Konto_anal_ += BindControls;
        tableRozKosz.AmBil.eventUpdate_S_Kwota += BindControls;
        tableRozKosz.AmPod.eventUpdate_S_Kwota += BindControls;
        tableRozKosz.AmNKUP.eventUpdate_S_Kwota += BindControls;
        tableRozKosz.FKAmPod.eventUpdate_S_Kwota += BindControls;
        tableRozKosz.FKAmNKUP.eventUpdate_S_Kwota += BindControls;
        tableRozKosz.KOPFKAmPod.eventUpdate_S_Kwota += BindControls;
        tableRozKosz.KOPFKAmNKUP.eventUpdate_S_Kwota += BindControls;
        tableRozKosz.eventUpdate_WEdycji += BindControls;
        tableRozKosz.MPK1SKUP.eventUpdate_Konto_synt_ += BindControls;
        tableRozKosz.MPK2SKUP.eventUpdate_Konto_subs_ += BindControls;
        tableRozKosz.MPK3SKUP.eventUpdate_Konto_anal_ += BindControls;
        tableRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ += BindControls;
        tableRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
        tableRozKosz.MPK1NSKUP.eventUpdate_Konto_synt_ += BindControls;
        tableRozKosz.MPK2NSKUP.eventUpdate_Konto_subs_ += BindControls;
        tableRozKosz.MPK3NSKUP.eventUpdate_Konto_anal_ += BindControls;
        tableRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ += BindControls;
        tableRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
        tableRozKosz.eventUpdate_LiczFK += BindControls;
        tableRozKosz.NrDowFK.eventUpdate_Nr_dokumentu_1 += BindControls;
        tableAMRozKoszLink28.Rok.eventUpdate_Rok += BindControls;
        tableAMRozKoszLink28.Miesiac.eventUpdate_Miesiac += BindControls;
        tableAMRozKoszLink28.KRST.eventUpdate_KRST += BindControls;
        tableAMRozKoszLink28.NrInw.eventUpdate_S_Indeks += BindControls;
        tableAMRozKoszLink28.NrKol.eventUpdate_Numer += BindControls;
        tableAMRozKoszLink28.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
        tableAMRozKoszLink28.SyStan.eventUpdate_Konto_anal_ += BindControls;
        tableAMRozKoszLink28.AmBil.eventUpdate_S_Kwota += BindControls;
        tableAMRozKoszLink28.AmPod.eventUpdate_S_Kwota += BindControls;
        tableAMRozKoszLink28.AmNKUP.eventUpdate_S_Kwota += BindControls;
        tableAMRozKoszLink28.FKAmPod.eventUpdate_S_Kwota += BindControls;
        tableAMRozKoszLink28.FKAmNKUP.eventUpdate_S_Kwota += BindControls;
        tableAMRozKoszLink28.KOPFKAmPod.eventUpdate_S_Kwota += BindControls;
        tableAMRozKoszLink28.KOPFKAmNKUP.eventUpdate_S_Kwota += BindControls;
        tableAMRozKoszLink28.eventUpdate_WEdycji += BindControls;
        tableAMRozKoszLink28.eventUpdate_MPKSKUP += BindControls;
        tableAMRozKoszLink28.GrZdSKUP.eventUpdate_Symb_GRZ += BindControls;
        tableAMRozKoszLink28.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
        tableAMRozKoszLink28.eventUpdate_MPKNSKUP += BindControls;
        tableAMRozKoszLink28.GrZdNSKUP.eventUpdate_Symb_GRZ += BindControls;
        tableAMRozKoszLink28.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;
        tableAMRozKoszLink28.eventUpdate_LiczFK += BindControls;
        tableAMRozKoszLink28.NrDowFK.eventUpdate_Nr_dokumentu_1 += BindControls;
    }

    /// <summary>
    /// Mirror of RegisterUpdateHandlers. DataInitialize calls it before bulk assignments so those
    /// do not trigger one BindControls per field, and Terminate calls it on shutdown.
    /// </summary>
    void UnregisterUpdateHandlers()
    {
        tableRozKosz.Rok.eventUpdate_Rok -= BindControls;
        tableRozKosz.Miesiac.eventUpdate_Miesiac -= BindControls;
        tableRozKosz.KRST.eventUpdate_KRST -= BindControls;
        tableRozKosz.NrInw.eventUpdate_S_Indeks -= BindControls;
        tableRozKosz.NrKol.eventUpdate_Numer -= BindControls;
        tableRozKosz.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
        tableRozKosz.SyStan.eventUpdate_Konto_anal_ -= BindControls;
        tableRozKosz.AmBil.eventUpdate_S_Kwota -= BindControls;
        tableRozKosz.AmPod.eventUpdate_S_Kwota -= BindControls;
        tableRozKosz.AmNKUP.eventUpdate_S_Kwota -= BindControls;
        tableRozKosz.FKAmPod.eventUpdate_S_Kwota -= BindControls;
        tableRozKosz.FKAmNKUP.eventUpdate_S_Kwota -= BindControls;
        tableRozKosz.KOPFKAmPod.eventUpdate_S_Kwota -= BindControls;
        tableRozKosz.KOPFKAmNKUP.eventUpdate_S_Kwota -= BindControls;
        tableRozKosz.eventUpdate_WEdycji -= BindControls;
        tableRozKosz.MPK1SKUP.eventUpdate_Konto_synt_ -= BindControls;
        tableRozKosz.MPK2SKUP.eventUpdate_Konto_subs_ -= BindControls;
        tableRozKosz.MPK3SKUP.eventUpdate_Konto_anal_ -= BindControls;
        tableRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ -= BindControls;
        tableRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
        tableRozKosz.MPK1NSKUP.eventUpdate_Konto_synt_ -= BindControls;
        tableRozKosz.MPK2NSKUP.eventUpdate_Konto_subs_ -= BindControls;
        tableRozKosz.MPK3NSKUP.eventUpdate_Konto_anal_ -= BindControls;
        tableRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ -= BindControls;
        tableRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
        tableRozKosz.eventUpdate_LiczFK -= BindControls;
        tableRozKosz.NrDowFK.eventUpdate_Nr_dokumentu_1 -= BindControls;
        tableAMRozKoszLink28.Rok.eventUpdate_Rok -= BindControls;
        tableAMRozKoszLink28.Miesiac.eventUpdate_Miesiac -= BindControls;
        tableAMRozKoszLink28.KRST.eventUpdate_KRST -= BindControls;
        tableAMRozKoszLink28.NrInw.eventUpdate_S_Indeks -= BindControls;
        tableAMRozKoszLink28.NrKol.eventUpdate_Numer -= BindControls;
        tableAMRozKoszLink28.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
        tableAMRozKoszLink28.SyStan.eventUpdate_Konto_anal_ -= BindControls;
        tableAMRozKoszLink28.AmBil.eventUpdate_S_Kwota -= BindControls;
        tableAMRozKoszLink28.AmPod.eventUpdate_S_Kwota -= BindControls;
        tableAMRozKoszLink28.AmNKUP.eventUpdate_S_Kwota -= BindControls;
        tableAMRozKoszLink28.FKAmPod.eventUpdate_S_Kwota -= BindControls;
        tableAMRozKoszLink28.FKAmNKUP.eventUpdate_S_Kwota -= BindControls;
        tableAMRozKoszLink28.KOPFKAmPod.eventUpdate_S_Kwota -= BindControls;
        tableAMRozKoszLink28.KOPFKAmNKUP.eventUpdate_S_Kwota -= BindControls;
        tableAMRozKoszLink28.eventUpdate_WEdycji -= BindControls;
        tableAMRozKoszLink28.eventUpdate_MPKSKUP -= BindControls;
        tableAMRozKoszLink28.GrZdSKUP.eventUpdate_Symb_GRZ -= BindControls;
        tableAMRozKoszLink28.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
        tableAMRozKoszLink28.eventUpdate_MPKNSKUP -= BindControls;
        tableAMRozKoszLink28.GrZdNSKUP.eventUpdate_Symb_GRZ -= BindControls;
        tableAMRozKoszLink28.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;
        tableAMRozKoszLink28.eventUpdate_LiczFK -= BindControls;
        tableAMRozKoszLink28.NrDowFK.eventUpdate_Nr_dokumentu_1 -= BindControls;
    }

    /// <summary>
    /// Creates a fresh FieldStack and registers every field of both buffers into it. RegisterFields
    /// has to run after InitializeComponent, as both constructors do.
    /// </summary>
    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableRozKosz.RegisterRok(reflect);
        tableRozKosz.RegisterMiesiac(reflect);
        tableRozKosz.RegisterKRST(reflect);
        tableRozKosz.RegisterNrInw(reflect);
        tableRozKosz.RegisterNrKol(reflect);
        tableRozKosz.RegisterSyZak(reflect);
        tableRozKosz.RegisterSyStan(reflect);
        tableRozKosz.RegisterAmBil(reflect);
        tableRozKosz.RegisterAmPod(reflect);
        tableRozKosz.RegisterAmNKUP(reflect);
        tableRozKosz.RegisterFKAmPod(reflect);
        tableRozKosz.RegisterFKAmNKUP(reflect);
        tableRozKosz.RegisterKOPFKAmPod(reflect);
        tableRozKosz.RegisterKOPFKAmNKUP(reflect);
        tableRozKosz.RegisterWEdycji(reflect);
        tableRozKosz.RegisterMPK1SKUP(reflect);
        tableRozKosz.RegisterMPK2SKUP(reflect);
        tableRozKosz.RegisterMPK3SKUP(reflect);
        tableRozKosz.RegisterGrZdSKUP(reflect);
        tableRozKosz.RegisterSyZdarzSKUP(reflect);
        tableRozKosz.RegisterMPK1NSKUP(reflect);
        tableRozKosz.RegisterMPK2NSKUP(reflect);
        tableRozKosz.RegisterMPK3NSKUP(reflect);
        tableRozKosz.RegisterGrZdNSKUP(reflect);
        tableRozKosz.RegisterSyZdarzNSKUP(reflect);
        tableRozKosz.RegisterLiczFK(reflect);
        tableRozKosz.RegisterNrDowFK(reflect);
        tableAMRozKoszLink28.RegisterRok(reflect);
        tableAMRozKoszLink28.RegisterMiesiac(reflect);
        tableAMRozKoszLink28.RegisterKRST(reflect);
        tableAMRozKoszLink28.RegisterNrInw(reflect);
        tableAMRozKoszLink28.RegisterNrKol(reflect);
        tableAMRozKoszLink28.RegisterSyZak(reflect);
        tableAMRozKoszLink28.RegisterSyStan(reflect);
        tableAMRozKoszLink28.RegisterAmBil(reflect);
        tableAMRozKoszLink28.RegisterAmPod(reflect);
        tableAMRozKoszLink28.RegisterAmNKUP(reflect);
        tableAMRozKoszLink28.RegisterFKAmPod(reflect);
        tableAMRozKoszLink28.RegisterFKAmNKUP(reflect);
        tableAMRozKoszLink28.RegisterKOPFKAmPod(reflect);
        tableAMRozKoszLink28.RegisterKOPFKAmNKUP(reflect);
        tableAMRozKoszLink28.RegisterWEdycji(reflect);
        tableAMRozKoszLink28.RegisterMPKSKUP(reflect);
        tableAMRozKoszLink28.RegisterGrZdSKUP(reflect);
        tableAMRozKoszLink28.RegisterSyZdarzSKUP(reflect);
        tableAMRozKoszLink28.RegisterMPKNSKUP(reflect);
        tableAMRozKoszLink28.RegisterGrZdNSKUP(reflect);
        tableAMRozKoszLink28.RegisterSyZdarzNSKUP(reflect);
        tableAMRozKoszLink28.RegisterLiczFK(reflect);
        tableAMRozKoszLink28.RegisterNrDowFK(reflect);
    }

    /// <summary>
    /// Clears change tracking on both buffers. RowLoadData calls it after a row is read, so loaded
    /// values are not treated as user edits.
    /// </summary>
    void ResetDirty()
    {
        tableRozKosz.ResetDirty();
        tableAMRozKoszLink28.ResetDirty();
    }

    /// <summary>
    /// Factory that always uses the parent-taking constructor, so parent is set.
    /// </summary>
    public static Przepisanie_RozKosz Provide(RozKosz parentControl) => 
        new Przepisanie_RozKosz(parentControl);

    /// <summary>
    /// The IsActive check makes a second call a no-op, since Terminate and other paths may both
    /// reach here.
    /// </summary>
    public virtual void TaskFinalize()
    {
        if (!executionControl.IsActive) return;
        executionControl.IsActive = false;
    }

    /// <summary>
    /// Builds the output record from the current input row, then, when the row's year equals the
    /// grandparent's vRok, hands each of the two account sets (SKUP and NSKUP) to
    /// DopiszKontoDoKonwersji. ProcessKeys runs after each call to handle keys queued meanwhile.
    /// </summary>
    public virtual void RowInitialize()
    {
        // Reset per row so that RowFinalize, guarded by this flag, does its work once for this
        // row.
        executionControl.FinalizeRecord = false;
        {
            tableAMRozKoszLink28.Rok.Rok = tableRozKosz.Rok.Rok;
            tableAMRozKoszLink28.Miesiac.Miesiac = tableRozKosz.Miesiac.Miesiac;
            tableAMRozKoszLink28.KRST.KRST = tableRozKosz.KRST.KRST;
            tableAMRozKoszLink28.NrInw.S_Indeks = tableRozKosz.NrInw.S_Indeks;
            tableAMRozKoszLink28.NrKol.Numer = tableRozKosz.NrKol.Numer;
            tableAMRozKoszLink28.SyZak.SY_zakladu_Z = tableRozKosz.SyZak.SY_zakladu_Z;
            tableAMRozKoszLink28.SyStan.Konto_anal_ = tableRozKosz.SyStan.Konto_anal_;
            tableAMRozKoszLink28.AmBil.S_Kwota = tableRozKosz.AmBil.S_Kwota;
            tableAMRozKoszLink28.AmPod.S_Kwota = tableRozKosz.AmPod.S_Kwota;
            tableAMRozKoszLink28.AmNKUP.S_Kwota = tableRozKosz.AmNKUP.S_Kwota;
            tableAMRozKoszLink28.FKAmPod.S_Kwota = tableRozKosz.FKAmPod.S_Kwota;
            tableAMRozKoszLink28.FKAmNKUP.S_Kwota = tableRozKosz.FKAmNKUP.S_Kwota;
            tableAMRozKoszLink28.KOPFKAmPod.S_Kwota = tableRozKosz.KOPFKAmPod.S_Kwota;
            tableAMRozKoszLink28.KOPFKAmNKUP.S_Kwota = tableRozKosz.KOPFKAmNKUP.S_Kwota;
            tableAMRozKoszLink28.WEdycji = tableRozKosz.WEdycji;
            // Joins the three MPK parts, each formatted by Language.Str with its own mask, using
            // "-". A trimmed non-empty event symbol adds a suffix: a symbol of " AB " appends
            // "-(AB)", while a blank or all-space symbol appends nothing.
            tableAMRozKoszLink28.MPKSKUP = Language.Str(tableRozKosz.MPK1SKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableRozKosz.MPK2SKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableRozKosz.MPK3SKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia) + ")") : "");
            tableAMRozKoszLink28.GrZdSKUP.Symb_GRZ = tableRozKosz.GrZdSKUP.Symb_GRZ;
            tableAMRozKoszLink28.SyZdarzSKUP.SYMB_Zdarzenia = tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia;
            // Same composition as MPKSKUP, built from the NSKUP fields.
            tableAMRozKoszLink28.MPKNSKUP = Language.Str(tableRozKosz.MPK1NSKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableRozKosz.MPK2NSKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableRozKosz.MPK3NSKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia) + ")") : "");
            tableAMRozKoszLink28.GrZdNSKUP.Symb_GRZ = tableRozKosz.GrZdNSKUP.Symb_GRZ;
            tableAMRozKoszLink28.SyZdarzNSKUP.SYMB_Zdarzenia = tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia;
            tableAMRozKoszLink28.LiczFK = tableRozKosz.LiczFK;
            tableAMRozKoszLink28.NrDowFK.Nr_dokumentu_1 = tableRozKosz.NrDowFK.Nr_dokumentu_1;
        }
        // vRok is also the value bound to the RokMin filter in InitDatabase. In create mode
        // DataInitialize zeroes Rok, so this branch runs there only when vRok is zero.
        if (parent.parent.vRok == tableRozKosz.Rok.Rok)
        {
            ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<AllPrograms.IDopiszKontoDoKonwersji>(this);
            // The composite string passed here is rebuilt with the same expression as MPKSKUP
            // above; any change to that format has to be made in both places.
            ProgDopiszKontoDoKonwersji.Run(tableRozKosz.Rok.Rok, tableRozKosz.MPK1SKUP.Konto_synt_, tableRozKosz.MPK2SKUP.Konto_subs_, tableRozKosz.MPK3SKUP.Konto_anal_, Language.Str(tableRozKosz.MPK1SKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableRozKosz.MPK2SKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableRozKosz.MPK3SKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia) + ")") : ""), tableRozKosz.GrZdSKUP.Symb_GRZ, tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia);
            ProcessKeys(true);
        }
        // Hides the init cursor-park control between the SKUP and NSKUP calls.
        recordInitControl.Visible = false;
        if (parent.parent.vRok == tableRozKosz.Rok.Rok)
        {
            ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<AllPrograms.IDopiszKontoDoKonwersji>(this);
            // Second provide-and-run, for the NSKUP account. It overwrites the field, so the
            // instance from the SKUP call is no longer reachable from this form.
            ProgDopiszKontoDoKonwersji.Run(tableRozKosz.Rok.Rok, tableRozKosz.MPK1NSKUP.Konto_synt_, tableRozKosz.MPK2NSKUP.Konto_subs_, tableRozKosz.MPK3NSKUP.Konto_anal_, Language.Str(tableRozKosz.MPK1NSKUP.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableRozKosz.MPK2NSKUP.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableRozKosz.MPK3NSKUP.Konto_anal_, "#######P0Z0") + ((Strings.SLength(Strings.STrim(tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia)) > 0) ? ("-(" + Strings.STrim(tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia) + ")") : ""), tableRozKosz.GrZdNSKUP.Symb_GRZ, tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia);
            ProcessKeys(true);
        }
        ProcessKeys(true);
    }

    /// <summary>
    /// The per-row content stage only drains pending keys.
    /// </summary>
    public virtual void RowContent() => ProcessKeys(true);

    /// <summary>
    /// Terminate calls this too. The FinalizeRecord guard keeps a row from being finalized twice
    /// when shutdown follows the loop's own RowFinalize.
    /// </summary>
    public virtual void RowFinalize()
    {
        if (executionControl.FinalizeRecord) return;
        executionControl.FinalizeRecord = true;
        ProcessKeys(true);
    }

    /// <summary>
    /// Rebuilds both data sources. It is called at form start and again for Cancel and ViewRefresh,
    /// so the query always reflects the current sort and vRok.
    /// </summary>
    void InitDatabase()
    {
        executionControl.RestoreCurrentMode();
        tableRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPK1SKUP,MPK2SKUP,MPK3SKUP,GrZdSKUP,SyZdarzSKUP,MPK1NSKUP,MPK2NSKUP,MPK3NSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
        tableRozKosz.CreateTable();
        tableRozKosz.SetWhereFilter("(Rok = @RokMin)");
        // A custom sort from the execution control takes priority; otherwise the table's first key
        // orders the rows.
        tableRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKosz.GetKey(1, true));
        DataSourcetableRozKosz = tableRozKosz.GetSource();
        if (DataSourcetableRozKosz != null)
        {
            // Only RokMin appears in the where filter; RokMax is added with the same year but is
            // not referenced by the filter string.
            DataSourcetableRozKosz.AddQuery("RokMin", tableRozKosz.PrepareRok(parent.parent.vRok));
            DataSourcetableRozKosz.AddQuery("RokMax", tableRozKosz.PrepareRok(parent.parent.vRok));
            DataSourcetableRozKosz.InitSource();
        }
        tableAMRozKoszLink28.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
        tableAMRozKoszLink28.CreateTable();
        // An empty filter means the output source is not restricted.
        tableAMRozKoszLink28.SetWhereFilter("");
        tableAMRozKoszLink28.SetOrder(tableAMRozKoszLink28.GetKey(1, true));
        DataSource28tableAMRozKosz = tableAMRozKoszLink28.GetSource();
    }

    /// <summary>
    /// Sets up the controller and shows the form modally. The row processing itself starts in
    /// InitializeForm, which the controller runs as its FormInitMethod.
    /// </summary>
    public virtual void Run()
    {
        {
            // Mode 'M' and the four flags are passed through to ExecutionControl as given.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
        }
        // Handlers are registered before the dialog opens, so field updates during form
        // initialization already refresh the grid.
        RegisterUpdateHandlers();
        executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Single-shot shutdown guarded by IsTerminating, since Close, OnClosed and key events can each
    /// reach it. The row and task are finalized first, then the subprogram is terminated, handlers
    /// are detached and the form is closed. Sources are dropped and identities reset last, after
    /// nothing else can read them.
    /// </summary>
    public virtual void Terminate()
    {
        if (executionControl.IsTerminating) return;
        executionControl.IsTerminating = true;
        RowFinalize();
        TaskFinalize();
        if (ProgDopiszKontoDoKonwersji != null) ProgDopiszKontoDoKonwersji.Terminate();
        TablePrzepisanie_RozKosz.UnregisterUpdateHandlers();
        executionControl.IsActive = false;
        UnregisterUpdateHandlers();
        CloseForm();
        DataSourcetableRozKosz = null;
        tableRozKosz.ResetIdentity();
        DataSource28tableAMRozKosz = null;
        tableAMRozKoszLink28.ResetIdentity();
    }

    /// <summary>
    /// Setting IsOnClosed before Terminate lets CloseForm skip calling Close on a form that is
    /// already closing, which would otherwise re-enter the close path.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
    }

    /// <summary>
    /// Closes the subprogram's form first, then this one if it is still visible and not already
    /// inside OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
        if (ProgDopiszKontoDoKonwersji != null) ProgDopiszKontoDoKonwersji.CloseForm();
        if (Visible && !executionControl.IsOnClosed) Close();
    }

    void Przepisanie_RozKosz_Click(object sender, EventArgs e)
    {
        // Clicking the form background returns focus to the controller's current control while the
        // task is active.
        if (executionControl.IsActive) executionControl.FocusCurrent();
    }

    /// <summary>
    /// Loads row RowNumber into the buffers. While DataInitialize runs, key handling and control
    /// binding are both switched off, so the partial row is never shown or edited. On success the
    /// grid is bound, dirty flags cleared, keys re-enabled and the grid bound once more. A false
    /// return is what ends the InitializeForm loop.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;
        var rowValid = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        // Never set to true, so a successful DataInitialize alone decides the result.
        var rowDeleted = false;
        executionControl.BindControls = true;
        if ((rowValid) && (!rowDeleted))
        {
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            BindControls();
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    /// <summary>
    /// Fills the buffers for RowNumber with update handlers detached, and re-attaches them on every
    /// exit path. Outside create mode it reads the input row and blanks the output buffer,
    /// returning false when the source is null or has no such row. In create mode it blanks both
    /// buffers and returns true for any RowNumber, since nothing is read from the source.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
        UnregisterUpdateHandlers();
        {
            if (!executionControl.IsCreateMode)
            {
                tableRozKosz.ResetIdentity();
                tableAMRozKoszLink28.ResetIdentity();
                if (DataSourcetableRozKosz == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!DataSourcetableRozKosz.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                // Identity is read before the field values, so the buffer is tied to this source
                // row before it takes on its data.
                var sourceRow = DataSourcetableRozKosz.ReadRow(RowNumber);
                tableRozKosz.ReadIdentity(sourceRow);
                tableRozKosz.ReadRok(sourceRow);
                tableRozKosz.ReadMiesiac(sourceRow);
                tableRozKosz.ReadKRST(sourceRow);
                tableRozKosz.ReadNrInw(sourceRow);
                tableRozKosz.ReadNrKol(sourceRow);
                tableRozKosz.ReadSyZak(sourceRow);
                tableRozKosz.ReadSyStan(sourceRow);
                tableRozKosz.ReadAmBil(sourceRow);
                tableRozKosz.ReadAmPod(sourceRow);
                tableRozKosz.ReadAmNKUP(sourceRow);
                tableRozKosz.ReadFKAmPod(sourceRow);
                tableRozKosz.ReadFKAmNKUP(sourceRow);
                tableRozKosz.ReadKOPFKAmPod(sourceRow);
                tableRozKosz.ReadKOPFKAmNKUP(sourceRow);
                tableRozKosz.ReadWEdycji(sourceRow);
                tableRozKosz.ReadMPK1SKUP(sourceRow);
                tableRozKosz.ReadMPK2SKUP(sourceRow);
                tableRozKosz.ReadMPK3SKUP(sourceRow);
                tableRozKosz.ReadGrZdSKUP(sourceRow);
                tableRozKosz.ReadSyZdarzSKUP(sourceRow);
                tableRozKosz.ReadMPK1NSKUP(sourceRow);
                tableRozKosz.ReadMPK2NSKUP(sourceRow);
                tableRozKosz.ReadMPK3NSKUP(sourceRow);
                tableRozKosz.ReadGrZdNSKUP(sourceRow);
                tableRozKosz.ReadSyZdarzNSKUP(sourceRow);
                tableRozKosz.ReadLiczFK(sourceRow);
                tableRozKosz.ReadNrDowFK(sourceRow);
                {
                    // Each row starts from an empty output record that RowInitialize then fills;
                    // leftover values from the previous row cannot carry over.
                    if (DataSource28tableAMRozKosz != null) DataSource28tableAMRozKosz.ReinitSource();
                    tableAMRozKoszLink28.Rok.Rok = 0;
                    tableAMRozKoszLink28.Miesiac.Miesiac = 0;
                    tableAMRozKoszLink28.KRST.KRST = 0;
                    tableAMRozKoszLink28.NrInw.S_Indeks = "";
                    tableAMRozKoszLink28.NrKol.Numer = 0;
                    tableAMRozKoszLink28.SyZak.SY_zakladu_Z = 0;
                    tableAMRozKoszLink28.SyStan.Konto_anal_ = 0;
                    tableAMRozKoszLink28.AmBil.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.AmPod.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.AmNKUP.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.FKAmPod.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.FKAmNKUP.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.KOPFKAmPod.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.KOPFKAmNKUP.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.WEdycji = false;
                    tableAMRozKoszLink28.MPKSKUP = "";
                    tableAMRozKoszLink28.GrZdSKUP.Symb_GRZ = "";
                    tableAMRozKoszLink28.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableAMRozKoszLink28.MPKNSKUP = "";
                    tableAMRozKoszLink28.GrZdNSKUP.Symb_GRZ = "";
                    tableAMRozKoszLink28.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                    tableAMRozKoszLink28.LiczFK = 0;
                    tableAMRozKoszLink28.NrDowFK.Nr_dokumentu_1 = "";
                }
            }
            else
            {
                // Create mode starts from zeros, empty strings and false in both buffers.
                tableRozKosz.ResetIdentity();
                tableAMRozKoszLink28.ResetIdentity();
                tableRozKosz.Rok.Rok = 0;
                tableRozKosz.Miesiac.Miesiac = 0;
                tableRozKosz.KRST.KRST = 0;
                tableRozKosz.NrInw.S_Indeks = "";
                tableRozKosz.NrKol.Numer = 0;
                tableRozKosz.SyZak.SY_zakladu_Z = 0;
                tableRozKosz.SyStan.Konto_anal_ = 0;
                tableRozKosz.AmBil.S_Kwota = 0.0M;
                tableRozKosz.AmPod.S_Kwota = 0.0M;
                tableRozKosz.AmNKUP.S_Kwota = 0.0M;
                tableRozKosz.FKAmPod.S_Kwota = 0.0M;
                tableRozKosz.FKAmNKUP.S_Kwota = 0.0M;
                tableRozKosz.KOPFKAmPod.S_Kwota = 0.0M;
                tableRozKosz.KOPFKAmNKUP.S_Kwota = 0.0M;
                tableRozKosz.WEdycji = false;
                tableRozKosz.MPK1SKUP.Konto_synt_ = 0;
                tableRozKosz.MPK2SKUP.Konto_subs_ = 0;
                tableRozKosz.MPK3SKUP.Konto_anal_ = 0;
                tableRozKosz.GrZdSKUP.Symb_GRZ = "";
                tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
                tableRozKosz.MPK1NSKUP.Konto_synt_ = 0;
                tableRozKosz.MPK2NSKUP.Konto_subs_ = 0;
                tableRozKosz.MPK3NSKUP.Konto_anal_ = 0;
                tableRozKosz.GrZdNSKUP.Symb_GRZ = "";
                tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                tableRozKosz.LiczFK = 0;
                tableRozKosz.NrDowFK.Nr_dokumentu_1 = "";
                {
                    if (DataSource28tableAMRozKosz != null) DataSource28tableAMRozKosz.ReinitSource();
                    tableAMRozKoszLink28.Rok.Rok = 0;
                    tableAMRozKoszLink28.Miesiac.Miesiac = 0;
                    tableAMRozKoszLink28.KRST.KRST = 0;
                    tableAMRozKoszLink28.NrInw.S_Indeks = "";
                    tableAMRozKoszLink28.NrKol.Numer = 0;
                    tableAMRozKoszLink28.SyZak.SY_zakladu_Z = 0;
                    tableAMRozKoszLink28.SyStan.Konto_anal_ = 0;
                    tableAMRozKoszLink28.AmBil.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.AmPod.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.AmNKUP.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.FKAmPod.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.FKAmNKUP.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.KOPFKAmPod.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.KOPFKAmNKUP.S_Kwota = 0.0M;
                    tableAMRozKoszLink28.WEdycji = false;
                    tableAMRozKoszLink28.MPKSKUP = "";
                    tableAMRozKoszLink28.GrZdSKUP.Symb_GRZ = "";
                    tableAMRozKoszLink28.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableAMRozKoszLink28.MPKNSKUP = "";
                    tableAMRozKoszLink28.GrZdNSKUP.Symb_GRZ = "";
                    tableAMRozKoszLink28.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                    tableAMRozKoszLink28.LiczFK = 0;
                    tableAMRozKoszLink28.NrDowFK.Nr_dokumentu_1 = "";
                }
            }
        }
        RegisterUpdateHandlers();
        return true;
    }

    /// <summary>
    /// Handles one buffered key, then calls itself to handle the next, until the buffer is empty,
    /// the controller refuses keys, or NextField moves to the next row. Returns true only on that
    /// NextField path, which lets ProcessCmdKey mark the key as handled. Each buffered key adds one
    /// level of recursion.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        try
        {
            {
                // The subprogram gets the first chance at the keys before this form checks its own
                // state.
                if (ProgDopiszKontoDoKonwersji != null) ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
            }
            // When keys cannot be accepted, the whole buffer is cleared so stale keys are not
            // replayed later.
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {
                Keyboard.KeyClear();
                return false;
            }

            // Blocks nested key handling while this key is processed; the finally block re-enables
            // it on every exit, including the early returns.
            executionControl.DisableKeys = true;
            var keyPressed = Keyboard.PeekKeyBuffer();
            if (string.IsNullOrEmpty(keyPressed))
                return false;

            keyPressed = Keyboard.PoolKeyBuffer();
            // The main program handles global keys first; when it does, the key is cleared so none
            // of the local handlers also act on it.
            if (Main_Program.Main_Program.This.ProcessKeys(keyPressed, this)) keyPressed = null;
            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventClose))
            {
                // Each handled branch sets keyPressed to null, so the later checks are given null
                // and the key is not sent back at the end.
                Terminate();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventCancel))
            {
                // Cancel rebuilds the query and refreshes the grid the same way ViewRefresh does,
                // and ends the task if the refresh fails.
                InitDatabase();
                if (!TablePrzepisanie_RozKosz.ViewRefresh()) Terminate();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventExit))
            {
                Terminate();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextRow))
            {
                TablePrzepisanie_RozKosz.NextRow();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextScreen))
            {
                TablePrzepisanie_RozKosz.NextScreen();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventEndTable))
            {
                TablePrzepisanie_RozKosz.LastRow();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousRow))
            {
                TablePrzepisanie_RozKosz.PreviousRow();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousScreen))
            {
                TablePrzepisanie_RozKosz.PreviousScreen();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventBeginTable))
            {
                TablePrzepisanie_RozKosz.FirstRow();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventLocateaRecord))
            {
                // A successful search queues a ViewRefresh key and runs the runtime's key loop so
                // the grid shows the found record.
                if (executionControl.SearchRecord())
                {
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                }

                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventLocateNext))
            {
                if (executionControl.SearchNextRecord())
                {
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                }

                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventDeleteLine))
            {
                // Deletion needs update mode and the user's confirmation. The refresh afterwards
                // re-reads the source so the deleted row disappears.
                if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                {
                    {
                        tableRozKosz.Delete();
                    }
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                }

                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventViewRefresh))
            {
                InitDatabase();
                if (!TablePrzepisanie_RozKosz.ViewRefresh()) Terminate();
                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousField))
            {
                // Shift+Tab is sent only when the focused control does not take the key itself.
                if (!Keyboard.AcceptsKey(keyPressed, ActiveControl))
                {
                    Keyboard.SendShiftTabKey();
                }

                keyPressed = null;
            }

            if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextField))
            {
                if (!Keyboard.AcceptsKey(keyPressed, ActiveControl))
                {
                    // At the last field the cursor moves to the next row, and returning true here
                    // skips the recursive drain below.
                    TablePrzepisanie_RozKosz.NextRow();
                    return true;
                }

                keyPressed = null;
            }

            keyPressed = GlobalEventHandler.HandleGlobalEvents(keyPressed);
            // Unhandled keys go back to the control only when the caller asked for it.
            // ProcessCmdKey and KeyDown pass false because the original keystroke still reaches
            // Windows.
            if (sendKeyBack && (keyPressed != null)) Keyboard.SendKeys(keyPressed);
        }
        finally
        {
            executionControl.DisableKeys = false;
        }
        // Drains the next buffered key; the recursion stops once PeekKeyBuffer finds the buffer
        // empty.
        ProcessKeys(sendKeyBack);
        return false;
    }

    /// <summary>
    /// Batch driver: registers the controller on the form stack, opens the query, then processes
    /// rows 0, 1, 2… until RowLoadData fails. Each row is run through the three row stages, after
    /// which the input row is inserted, updated or deleted by mode and the output record is
    /// written. The mode checks are separate ifs, so a controller reporting more than one mode
    /// would run each matching branch.
    /// </summary>
    void InitializeForm()
    {
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        TablePrzepisanie_RozKosz.InitializeTable(true);
        TablePrzepisanie_RozKosz.LoadData();
        // RowLoadData both loads the row and decides whether the loop continues.
        for (var RowNumber = 0; (RowLoadData(RowNumber)); RowNumber++)
        {
            RowInitialize();
            RowContent();
            RowFinalize();
            if (executionControl.IsCreateMode)
            {
                tableRozKosz.Insert();
                tableAMRozKoszLink28.Write();
            }

            if (executionControl.IsUpdateMode)
            {
                tableRozKosz.Update();
                tableAMRozKoszLink28.Write();
            }

            if (executionControl.IsSelectMode)
            {
                tableAMRozKoszLink28.Write();
            }

            if (executionControl.IsDeleteMode)
            {
                tableRozKosz.Delete();
                tableAMRozKoszLink28.Write();
            }

            // Lets the application process pending events between rows, so the dialog keeps
            // responding during the pass.
            executionControl.ApplicationEvents();
        }
        // Terminate runs before the controller leaves the form stack. The Visible check avoids
        // closing a form that Terminate has already closed.
        Terminate();
        FormStack.Stack.Remove(executionControl);
        executionControl.IsActive = false;
        if (Visible) Close();
    }

    void Przepisanie_RozKosz_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Tab-flow callback from the controller. Reaching the finalize control's index (55) wraps
    /// focus to the first control, and the inner call with index 0 only returns true. Every path
    /// returns true.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }

            return true;
        }
    }

    void Przepisanie_RozKosz_KeyDown(object sender, KeyEventArgs e)
    {
        // Queues the key and handles it without sending it back.
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
    }

    /// <summary>
    /// Event-signature overload used by all update subscriptions; it ignores sender and args.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e) => BindControls();

    /// <summary>
    /// Pushes the input buffer's first seven fields (Rok through SyStan) into the grid's selected
    /// row. Every field is made read-only in select mode. Values are written only when they differ,
    /// which avoids needless control updates. Returns at once before Run creates the controller, or
    /// while RowLoadData has binding off. The active control is refreshed even when no row is
    /// selected.
    /// </summary>
    void BindControls()
    {
        if ((executionControl == null) || (!executionControl.BindControls))
            return;

        if (TablePrzepisanie_RozKosz.SelectedRow != null)
        {
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal rok = tableRozKosz.Rok.Rok;
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_Rok_Rok.SetValueIfDifferent(rok);
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_Miesiac_Miesiac.ReadOnly = executionControl.IsSelectMode;
            decimal miesiac = tableRozKosz.Miesiac.Miesiac;
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_Miesiac_Miesiac.SetValueIfDifferent(miesiac);
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal krst = tableRozKosz.KRST.KRST;
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_KRST_KRST.SetValueIfDifferent(krst);
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string nrInw = tableRozKosz.NrInw.S_Indeks;
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_NrInw_S_Indeks.SetTextIfDifferent(nrInw);
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_NrKol_Numer.ReadOnly = executionControl.IsSelectMode;
            decimal nrKol = tableRozKosz.NrKol.Numer;
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_NrKol_Numer.SetValueIfDifferent(nrKol);
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal syZak = tableRozKosz.SyZak.SY_zakladu_Z;
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(syZak);
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal syStan = tableRozKosz.SyStan.Konto_anal_;
            TablePrzepisanie_RozKosz.SelectedRow.EdittableRozKosz_SyStan_Konto_anal_.SetValueIfDifferent(syStan);
        }

        Runtime.UpdateActiveControl(this);
    }

    void recordInitControl_Validated(object sender, EventArgs e)
    {
        // Runs the flow only when focus has left a different control than last time, so repeated
        // validation of the same control does not rerun it.
        if (executionControl.PreviousControl != sender)
        {
            executionControl.PreviousControl = (Control)sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
    }

    void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Keys Keyboard marks to ignore go straight to the default handling. Every other key is
    /// recorded and handed to ProcessKeys, and is swallowed only when ProcessKeys returns true,
    /// which happens on the NextField row move.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (Keyboard.IgnoreNextKey(keyData))
            return base.ProcessCmdKey(ref msg, keyData);

        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false))
            return true;

        return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose(bool disposing)
    {
        // components is only disposed when it was created, which the InitializeComponent code does
        // not do.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the grid and the two cursor-park controls at (-500, -500), off the visible area,
    /// with tab indexes 0 and 55, the value PerformGUI tests for. KeyPreview lets the form see keys
    /// before its child controls. The manual start position keeps the form at the set location.
    /// </summary>
    void InitializeComponent()
    {
        TablePrzepisanie_RozKosz = new Przepisanie_RozKoszTable();
        recordFinalizeControl = new CursorParkControl();
        recordInitControl = new CursorParkControl();
        SuspendLayout();
        TablePrzepisanie_RozKosz.BackColor = SystemColors.ButtonFace;
        TablePrzepisanie_RozKosz.BorderStyle = BorderStyle.Fixed3D;
        TablePrzepisanie_RozKosz.ForeColor = SystemColors.WindowText;
        TablePrzepisanie_RozKosz.Location = new Point(10, 13);
        TablePrzepisanie_RozKosz.Name = "TablePrzepisanie_RozKosz";
        TablePrzepisanie_RozKosz.Size = new Size(386, 208);
        recordFinalizeControl.Location = new Point(-500, -500);
        recordFinalizeControl.Name = "recordFinalizeControl";
        recordFinalizeControl.Size = new Size(10, 20);
        recordFinalizeControl.TabIndex = 55;
        recordFinalizeControl.Enter += recordFinalizeControl_Enter;
        recordInitControl.Location = new Point(-500, -500);
        recordInitControl.Name = "recordInitControl";
        recordInitControl.Size = new Size(10, 20);
        recordInitControl.TabIndex = 0;
        AutoScroll = true;
        BackColor = SystemColors.ButtonFace;
        ClientSize = new Size(439, 232);
        Controls.Add(TablePrzepisanie_RozKosz);
        Controls.Add(recordFinalizeControl);
        Controls.Add(recordInitControl);
        ForeColor = SystemColors.WindowText;
        FormBorderStyle = FormBorderStyle.Sizable;
        KeyPreview = true;
        Location = new Point(438, 98);
        MinimumSize = new Size(1, 1);
        Name = "Przepisanie_RozKosz";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Przepisanie RozKosz";
        Click += Przepisanie_RozKosz_Click;
        Shown += Przepisanie_RozKosz_Shown;
        ResumeLayout(false);
        PerformLayout();
    }
}
}
