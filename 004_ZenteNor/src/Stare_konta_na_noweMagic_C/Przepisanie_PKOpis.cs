/*
 * Copies every row of one PK_Odpis view into a second PK_Odpis table, merging each three-part
 * account into a single dash-joined text. The source view holds only rows whose Rok equals the
 * year held two parents up. Run creates the ExecutionControl and shows the form as a dialog.
 * InitializeForm then builds both queries and walks the rows: RowLoadData, RowInitialize,
 * RowContent, RowFinalize, followed by a write chosen by the current mode. For a row in that year,
 * each of its three accounts is also passed to a DopiszKontoDoKonwersji program. The two table
 * buffers are shared state, and field-change events on them refresh the grid except while a row is
 * being read.
 */
using ZenteNor;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.Stare_konta_na_noweMagic_C;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
  /// <summary>
  /// Dialog form that drives the row-by-row copy. It owns the execution state, both table buffers
  /// and their data sources, the grid control, and the two off-screen cursor-park controls that
  /// bound the tab order.
  /// </summary>
  public class Przepisanie_PKOpis : Form
  {
    /// <summary>
    /// Created in Run and null before it. Almost every method reads it, so they all assume Run has
    /// already been called; BindControls is the one method that checks for null.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field registry built in RegisterFields, holding every column of both table buffers; it is
    /// rebuilt only when an instance is constructed.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Owner program. RowInitialize and InitDatabase read parent.parent.vRok, so a form made with
    /// the parameterless constructor must have this set before Run.
    /// </summary>
    [ParentProgram(false, true)]
    public PKOdpis parent;
    /// <summary>
    /// Data source for the filtered source view, assigned in InitDatabase. It stays null if
    /// GetSource returns null, and DataInitialize then reports no row.
    /// </summary>
    public DataEngine DataSourcetablePK_Odpis;
    /// <summary>
    /// Data source for the destination table. DataInitialize reinitialises it before every row, and
    /// Terminate drops it.
    /// </summary>
    private DataEngine DataSource42tablePK_Odpis;
    /// <summary>
    /// Holds the child program most recently provided in RowInitialize. ProcessKeys, CloseForm and
    /// Terminate forward to it only when it is not null, so before the first qualifying row those
    /// calls skip it.
    /// </summary>
    public IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;
    /// <summary>
    /// Source row buffer. Each account is kept here as three numeric parts (synt, subs, anal) per
    /// amount column, plus group and event symbols.
    /// </summary>
    public TablePK_Odpis_1 tablePK_Odpis = new TablePK_Odpis_1();
    /// <summary>
    /// Destination row buffer. Its AmBilMa, AmPodWn and AmNKUPWn are single strings built from the
    /// three parts in tablePK_Odpis; all its other columns are copied one to one.
    /// </summary>
    public TablePK_Odpis tablePK_OdpisLink42 = new TablePK_Odpis();
    private IContainer components;
    /// <summary>
    /// Grid control showing the source rows. Its parentTask is set to this form in both
    /// constructors, and ProcessKeys uses it for row navigation and refresh.
    /// </summary>
    private Przepisanie_PKOpisTable TablePrzepisanie_PKOpis;
    /// <summary>
    /// Off-screen control with TabIndex 0. ProcessKeys passes it to CanAcceptKeys, and
    /// RowInitialize hides it.
    /// </summary>
    public CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen control with TabIndex 81. PerformGUI treats reaching this tab index as the end of
    /// a record and wraps focus.
    /// </summary>
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// InitializeComponent must run first because it creates TablePrzepisanie_PKOpis, which is
    /// dereferenced on the next lines. This overload leaves parent null.
    /// </summary>
    public Przepisanie_PKOpis()
    {
      this.InitializeComponent();
      this.RegisterFields();
      this.TablePrzepisanie_PKOpis.parentTask = (Form) this;
    }

    /// <summary>
    /// parent is assigned before RegisterFields, so the owner is already in place when the field
    /// registry is built.
    /// </summary>
    public Przepisanie_PKOpis(PKOdpis parentControl)
    {
      this.InitializeComponent();
      this.parent = parentControl;
      this.RegisterFields();
      this.TablePrzepisanie_PKOpis.parentTask = (Form) this;
    }

    /// <summary>
    /// Subscribes BindControls to the change event of every column in both buffers, so any field
    /// assignment refreshes the grid row. Each line here has an exact counterpart in
    /// UnregisterUpdateHandlers; any column added or removed must be changed in both lists, or an
    /// unmatched subscription will keep firing. Run calls this once, and DataInitialize calls it
    /// again after each unsubscribe.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      this.tablePK_Odpis.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
      this.tablePK_Odpis.Mies.eventUpdate_Miesiac += new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_Przedmiot += new EventHandler(this.BindControls);
      this.tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa += new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_DodKlucz += new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.SySlow.eventUpdate_SySlownik += new EventHandler(this.BindControls);
      this.tablePK_Odpis.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.SumKontr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.POMFKAmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.POMFKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.POMFKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_STAN += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBilMa1.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBilMa2.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBilMa3.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPodWn1.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPodWn2.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPodWn3.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUPWn1.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUPWn2.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUPWn3.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      this.tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      this.tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      this.tablePK_Odpis.RDAnalBil.eventUpdate_RD_analityk_P += new EventHandler(this.BindControls);
      this.tablePK_Odpis.RDAnalPod.eventUpdate_RD_analityk_P += new EventHandler(this.BindControls);
      this.tablePK_Odpis.RDAnalNKUP.eventUpdate_RD_analityk_P += new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_LiczFK += new EventHandler(this.BindControls);
      this.tablePK_Odpis.NrDowFK.eventUpdate_Nr_dokumentu_1 += new EventHandler(this.BindControls);
      this.tablePK_Odpis.Koment.eventUpdate_Komentarz += new EventHandler(this.BindControls);
      // The destination buffer's subscriptions start here. They differ from the source list only
      // where the account is a single field: one eventUpdate_AmBilMa, eventUpdate_AmPodWn and
      // eventUpdate_AmNKUPWn instead of three part-level events each.
      this.tablePK_OdpisLink42.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.Mies.eventUpdate_Miesiac += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_Przedmiot += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.StrKonta.eventUpdate_Strona_Ksiegowa += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_DodKlucz += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SySlow.eventUpdate_SySlownik += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.AmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.AmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.AmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SumKontr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.FKAmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.FKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.POMFKAmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.POMFKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.POMFKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_STAN += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_AmBilMa += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_AmPodWn += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_AmNKUPWn += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.GrZdAmBilMa.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.GrZdAmPodWn.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.GrZdAmNKUPWn.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.RDAnalBil.eventUpdate_RD_analityk_P += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.RDAnalPod.eventUpdate_RD_analityk_P += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.RDAnalNKUP.eventUpdate_RD_analityk_P += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_LiczFK += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.NrDowFK.eventUpdate_Nr_dokumentu_1 += new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.Koment.eventUpdate_Komentarz += new EventHandler(this.BindControls);
    }

    /// <summary>
    /// Removes the same handlers that RegisterUpdateHandlers added. Removal works because a new
    /// EventHandler built on the same target and method compares equal to the one added earlier.
    /// DataInitialize calls this before loading or clearing a row, so the many field assignments
    /// there do not each trigger a grid refresh.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      this.tablePK_Odpis.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_Przedmiot -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_DodKlucz -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.SySlow.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.SumKontr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.POMFKAmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.POMFKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.POMFKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_STAN -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBilMa1.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBilMa2.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmBilMa3.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPodWn1.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPodWn2.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmPodWn3.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUPWn1.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUPWn2.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.AmNKUPWn3.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.RDAnalBil.eventUpdate_RD_analityk_P -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.RDAnalPod.eventUpdate_RD_analityk_P -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.RDAnalNKUP.eventUpdate_RD_analityk_P -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.eventUpdate_LiczFK -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.NrDowFK.eventUpdate_Nr_dokumentu_1 -= new EventHandler(this.BindControls);
      this.tablePK_Odpis.Koment.eventUpdate_Komentarz -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_Przedmiot -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.StrKonta.eventUpdate_Strona_Ksiegowa -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_DodKlucz -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SySlow.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.AmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.AmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SumKontr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.FKAmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.POMFKAmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.POMFKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.POMFKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_STAN -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_AmBilMa -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_AmPodWn -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_AmNKUPWn -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.GrZdAmBilMa.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.GrZdAmPodWn.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.GrZdAmNKUPWn.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.RDAnalBil.eventUpdate_RD_analityk_P -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.RDAnalPod.eventUpdate_RD_analityk_P -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.RDAnalNKUP.eventUpdate_RD_analityk_P -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.eventUpdate_LiczFK -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.NrDowFK.eventUpdate_Nr_dokumentu_1 -= new EventHandler(this.BindControls);
      this.tablePK_OdpisLink42.Koment.eventUpdate_Komentarz -= new EventHandler(this.BindControls);
    }

    /// <summary>
    /// Creates the FieldStack and registers each column of both buffers with it, source first and
    /// destination second. The destination registers the merged account fields rather than three
    /// parts each, which mirrors the column lists in InitDatabase.
    /// </summary>
    private void RegisterFields()
    {
      this.reflect = new FieldStack((object) this, false);
      this.tablePK_Odpis.RegisterRok(this.reflect);
      this.tablePK_Odpis.RegisterMies(this.reflect);
      this.tablePK_Odpis.RegisterPrzedmiot(this.reflect);
      this.tablePK_Odpis.RegisterStrKonta(this.reflect);
      this.tablePK_Odpis.RegisterDodKlucz(this.reflect);
      this.tablePK_Odpis.RegisterSyZak(this.reflect);
      this.tablePK_Odpis.RegisterSyStan(this.reflect);
      this.tablePK_Odpis.RegisterSySlow(this.reflect);
      this.tablePK_Odpis.RegisterNrInw(this.reflect);
      this.tablePK_Odpis.RegisterAmBil(this.reflect);
      this.tablePK_Odpis.RegisterAmPod(this.reflect);
      this.tablePK_Odpis.RegisterAmNKUP(this.reflect);
      this.tablePK_Odpis.RegisterSumKontr(this.reflect);
      this.tablePK_Odpis.RegisterFKAmBil(this.reflect);
      this.tablePK_Odpis.RegisterFKAmPod(this.reflect);
      this.tablePK_Odpis.RegisterFKAmNKUP(this.reflect);
      this.tablePK_Odpis.RegisterPOMFKAmBil(this.reflect);
      this.tablePK_Odpis.RegisterPOMFKAmPod(this.reflect);
      this.tablePK_Odpis.RegisterPOMFKAmNKUP(this.reflect);
      this.tablePK_Odpis.RegisterSTAN(this.reflect);
      this.tablePK_Odpis.RegisterAmBilMa1(this.reflect);
      this.tablePK_Odpis.RegisterAmBilMa2(this.reflect);
      this.tablePK_Odpis.RegisterAmBilMa3(this.reflect);
      this.tablePK_Odpis.RegisterAmPodWn1(this.reflect);
      this.tablePK_Odpis.RegisterAmPodWn2(this.reflect);
      this.tablePK_Odpis.RegisterAmPodWn3(this.reflect);
      this.tablePK_Odpis.RegisterAmNKUPWn1(this.reflect);
      this.tablePK_Odpis.RegisterAmNKUPWn2(this.reflect);
      this.tablePK_Odpis.RegisterAmNKUPWn3(this.reflect);
      this.tablePK_Odpis.RegisterGrZdAmBilMa(this.reflect);
      this.tablePK_Odpis.RegisterSyZdAmBilMa(this.reflect);
      this.tablePK_Odpis.RegisterGrZdAmPodWn(this.reflect);
      this.tablePK_Odpis.RegisterSyZdAmPodWn(this.reflect);
      this.tablePK_Odpis.RegisterGrZdAmNKUPWn(this.reflect);
      this.tablePK_Odpis.RegisterSyZdAmNKUPWn(this.reflect);
      this.tablePK_Odpis.RegisterRDAnalBil(this.reflect);
      this.tablePK_Odpis.RegisterRDAnalPod(this.reflect);
      this.tablePK_Odpis.RegisterRDAnalNKUP(this.reflect);
      this.tablePK_Odpis.RegisterLiczFK(this.reflect);
      this.tablePK_Odpis.RegisterNrDowFK(this.reflect);
      this.tablePK_Odpis.RegisterKoment(this.reflect);
      this.tablePK_OdpisLink42.RegisterRok(this.reflect);
      this.tablePK_OdpisLink42.RegisterMies(this.reflect);
      this.tablePK_OdpisLink42.RegisterPrzedmiot(this.reflect);
      this.tablePK_OdpisLink42.RegisterStrKonta(this.reflect);
      this.tablePK_OdpisLink42.RegisterDodKlucz(this.reflect);
      this.tablePK_OdpisLink42.RegisterSyZak(this.reflect);
      this.tablePK_OdpisLink42.RegisterSyStan(this.reflect);
      this.tablePK_OdpisLink42.RegisterSySlow(this.reflect);
      this.tablePK_OdpisLink42.RegisterNrInw(this.reflect);
      this.tablePK_OdpisLink42.RegisterAmBil(this.reflect);
      this.tablePK_OdpisLink42.RegisterAmPod(this.reflect);
      this.tablePK_OdpisLink42.RegisterAmNKUP(this.reflect);
      this.tablePK_OdpisLink42.RegisterSumKontr(this.reflect);
      this.tablePK_OdpisLink42.RegisterFKAmBil(this.reflect);
      this.tablePK_OdpisLink42.RegisterFKAmPod(this.reflect);
      this.tablePK_OdpisLink42.RegisterFKAmNKUP(this.reflect);
      this.tablePK_OdpisLink42.RegisterPOMFKAmBil(this.reflect);
      this.tablePK_OdpisLink42.RegisterPOMFKAmPod(this.reflect);
      this.tablePK_OdpisLink42.RegisterPOMFKAmNKUP(this.reflect);
      this.tablePK_OdpisLink42.RegisterSTAN(this.reflect);
      this.tablePK_OdpisLink42.RegisterAmBilMa(this.reflect);
      this.tablePK_OdpisLink42.RegisterAmPodWn(this.reflect);
      this.tablePK_OdpisLink42.RegisterAmNKUPWn(this.reflect);
      this.tablePK_OdpisLink42.RegisterGrZdAmBilMa(this.reflect);
      this.tablePK_OdpisLink42.RegisterSyZdAmBilMa(this.reflect);
      this.tablePK_OdpisLink42.RegisterGrZdAmPodWn(this.reflect);
      this.tablePK_OdpisLink42.RegisterSyZdAmPodWn(this.reflect);
      this.tablePK_OdpisLink42.RegisterGrZdAmNKUPWn(this.reflect);
      this.tablePK_OdpisLink42.RegisterSyZdAmNKUPWn(this.reflect);
      this.tablePK_OdpisLink42.RegisterRDAnalBil(this.reflect);
      this.tablePK_OdpisLink42.RegisterRDAnalPod(this.reflect);
      this.tablePK_OdpisLink42.RegisterRDAnalNKUP(this.reflect);
      this.tablePK_OdpisLink42.RegisterLiczFK(this.reflect);
      this.tablePK_OdpisLink42.RegisterNrDowFK(this.reflect);
      this.tablePK_OdpisLink42.RegisterKoment(this.reflect);
    }

    /// <summary>
    /// Clears the dirty flags of both buffers. RowLoadData calls this after a row is read, so the
    /// values just loaded do not count as edits.
    /// </summary>
    private void ResetDirty()
    {
      this.tablePK_Odpis.ResetDirty();
      this.tablePK_OdpisLink42.ResetDirty();
    }

    /// <summary>
    /// Factory that always builds a new form bound to the given owner; it does not run or show the
    /// form.
    /// </summary>
    public static Przepisanie_PKOpis Provide(PKOdpis parentControl)
    {
      return new Przepisanie_PKOpis(parentControl);
    }

    /// <summary>
    /// Marks the task inactive. The IsActive check makes a second call a no-op, for example when
    /// Terminate is reached both from InitializeForm and from OnClosed.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!this.executionControl.IsActive)
        return;
      this.executionControl.IsActive = false;
    }

    /// <summary>
    /// Builds the destination row from the current source row and, for rows in the owner's year,
    /// registers the accounts. Clearing FinalizeRecord here lets RowFinalize run its body once for
    /// this row.
    /// </summary>
    public virtual void RowInitialize()
    {
      this.executionControl.FinalizeRecord = false;
      // Plain one-to-one copies from source to destination for every column that is not a split
      // account.
      this.tablePK_OdpisLink42.Rok.Rok = this.tablePK_Odpis.Rok.Rok;
      this.tablePK_OdpisLink42.Mies.Miesiac = this.tablePK_Odpis.Mies.Miesiac;
      this.tablePK_OdpisLink42.Przedmiot = this.tablePK_Odpis.Przedmiot;
      this.tablePK_OdpisLink42.StrKonta.Strona_Ksiegowa = this.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
      this.tablePK_OdpisLink42.DodKlucz = this.tablePK_Odpis.DodKlucz;
      this.tablePK_OdpisLink42.SyZak.SY_zakladu_Z = this.tablePK_Odpis.SyZak.SY_zakladu_Z;
      this.tablePK_OdpisLink42.SyStan.Konto_anal_ = this.tablePK_Odpis.SyStan.Konto_anal_;
      this.tablePK_OdpisLink42.SySlow.SySlownik = this.tablePK_Odpis.SySlow.SySlownik;
      this.tablePK_OdpisLink42.NrInw.S_Indeks = this.tablePK_Odpis.NrInw.S_Indeks;
      this.tablePK_OdpisLink42.AmBil.S_Kwota = this.tablePK_Odpis.AmBil.S_Kwota;
      this.tablePK_OdpisLink42.AmPod.S_Kwota = this.tablePK_Odpis.AmPod.S_Kwota;
      this.tablePK_OdpisLink42.AmNKUP.S_Kwota = this.tablePK_Odpis.AmNKUP.S_Kwota;
      this.tablePK_OdpisLink42.SumKontr.S_Kwota = this.tablePK_Odpis.SumKontr.S_Kwota;
      this.tablePK_OdpisLink42.FKAmBil.S_Kwota = this.tablePK_Odpis.FKAmBil.S_Kwota;
      this.tablePK_OdpisLink42.FKAmPod.S_Kwota = this.tablePK_Odpis.FKAmPod.S_Kwota;
      this.tablePK_OdpisLink42.FKAmNKUP.S_Kwota = this.tablePK_Odpis.FKAmNKUP.S_Kwota;
      this.tablePK_OdpisLink42.POMFKAmBil.S_Kwota = this.tablePK_Odpis.POMFKAmBil.S_Kwota;
      this.tablePK_OdpisLink42.POMFKAmPod.S_Kwota = this.tablePK_Odpis.POMFKAmPod.S_Kwota;
      this.tablePK_OdpisLink42.POMFKAmNKUP.S_Kwota = this.tablePK_Odpis.POMFKAmNKUP.S_Kwota;
      this.tablePK_OdpisLink42.STAN = this.tablePK_Odpis.STAN;
      // Merged account text: each of the three parts is formatted with its own Language.Str mask,
      // and the results are joined with "-". If the event symbol has characters left after STrim,
      // "-(" + trimmed symbol + ")" is appended. For example, parts that format as A, B and C with
      // symbol " E1 " give "A-B-C-(E1)"; a blank symbol gives "A-B-C". The same expression is
      // repeated in the Run call below, so both places must change together.
      this.tablePK_OdpisLink42.AmBilMa = Language.Str(this.tablePK_Odpis.AmBilMa1.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmBilMa2.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmBilMa3.Konto_anal_, "#######P0Z0") + (Strings.SLength(Strings.STrim(this.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia)) > 0 ? "-(" + Strings.STrim(this.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia) + ")" : "");
      this.tablePK_OdpisLink42.AmPodWn = Language.Str(this.tablePK_Odpis.AmPodWn1.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmPodWn2.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmPodWn3.Konto_anal_, "#######P0Z0") + (Strings.SLength(Strings.STrim(this.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia)) > 0 ? "-(" + Strings.STrim(this.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia) + ")" : "");
      this.tablePK_OdpisLink42.AmNKUPWn = Language.Str(this.tablePK_Odpis.AmNKUPWn1.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmNKUPWn2.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmNKUPWn3.Konto_anal_, "#######P0Z0") + (Strings.SLength(Strings.STrim(this.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia)) > 0 ? "-(" + Strings.STrim(this.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia) + ")" : "");
      this.tablePK_OdpisLink42.GrZdAmBilMa.Symb_GRZ = this.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ;
      this.tablePK_OdpisLink42.SyZdAmBilMa.SYMB_Zdarzenia = this.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia;
      this.tablePK_OdpisLink42.GrZdAmPodWn.Symb_GRZ = this.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ;
      this.tablePK_OdpisLink42.SyZdAmPodWn.SYMB_Zdarzenia = this.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia;
      this.tablePK_OdpisLink42.GrZdAmNKUPWn.Symb_GRZ = this.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ;
      this.tablePK_OdpisLink42.SyZdAmNKUPWn.SYMB_Zdarzenia = this.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia;
      this.tablePK_OdpisLink42.RDAnalBil.RD_analityk_P = this.tablePK_Odpis.RDAnalBil.RD_analityk_P;
      this.tablePK_OdpisLink42.RDAnalPod.RD_analityk_P = this.tablePK_Odpis.RDAnalPod.RD_analityk_P;
      this.tablePK_OdpisLink42.RDAnalNKUP.RD_analityk_P = this.tablePK_Odpis.RDAnalNKUP.RD_analityk_P;
      this.tablePK_OdpisLink42.LiczFK = this.tablePK_Odpis.LiczFK;
      this.tablePK_OdpisLink42.NrDowFK.Nr_dokumentu_1 = this.tablePK_Odpis.NrDowFK.Nr_dokumentu_1;
      this.tablePK_OdpisLink42.Koment.Komentarz = this.tablePK_Odpis.Koment.Komentarz;
      // This block, and the two that follow, fire only when the row's Rok equals the owner's vRok.
      // Each block asks ClassRepository for a fresh IDopiszKontoDoKonwersji and passes it the
      // year, the three account parts as nullable ints, the merged account text, the group symbol
      // and the event symbol. Each call overwrites ProgDopiszKontoDoKonwersji, so afterwards only
      // the third program is reachable from this form.
      if (this.parent.parent.vRok == this.tablePK_Odpis.Rok.Rok)
      {
        this.ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>((object) this);
        this.ProgDopiszKontoDoKonwersji.Run(new int?(this.tablePK_Odpis.Rok.Rok), new int?(this.tablePK_Odpis.AmBilMa1.Konto_synt_), new int?(this.tablePK_Odpis.AmBilMa2.Konto_subs_), new int?(this.tablePK_Odpis.AmBilMa3.Konto_anal_), Language.Str(this.tablePK_Odpis.AmBilMa1.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmBilMa2.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmBilMa3.Konto_anal_, "#######P0Z0") + (Strings.SLength(Strings.STrim(this.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia)) > 0 ? "-(" + Strings.STrim(this.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia) + ")" : ""), this.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ, this.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia);
        // Drains pending keys after each child run, so keystrokes queued during the child run are
        // handled before the next account.
        this.ProcessKeys(true);
      }
      if (this.parent.parent.vRok == this.tablePK_Odpis.Rok.Rok)
      {
        this.ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>((object) this);
        this.ProgDopiszKontoDoKonwersji.Run(new int?(this.tablePK_Odpis.Rok.Rok), new int?(this.tablePK_Odpis.AmPodWn1.Konto_synt_), new int?(this.tablePK_Odpis.AmPodWn2.Konto_subs_), new int?(this.tablePK_Odpis.AmPodWn3.Konto_anal_), Language.Str(this.tablePK_Odpis.AmPodWn1.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmPodWn2.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmPodWn3.Konto_anal_, "#######P0Z0") + (Strings.SLength(Strings.STrim(this.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia)) > 0 ? "-(" + Strings.STrim(this.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia) + ")" : ""), this.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ, this.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia);
        this.ProcessKeys(true);
      }
      // Hides the record-start park control. This happens between the second and third account
      // registrations.
      this.recordInitControl.Visible = false;
      if (this.parent.parent.vRok == this.tablePK_Odpis.Rok.Rok)
      {
        this.ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>((object) this);
        this.ProgDopiszKontoDoKonwersji.Run(new int?(this.tablePK_Odpis.Rok.Rok), new int?(this.tablePK_Odpis.AmNKUPWn1.Konto_synt_), new int?(this.tablePK_Odpis.AmNKUPWn2.Konto_subs_), new int?(this.tablePK_Odpis.AmNKUPWn3.Konto_anal_), Language.Str(this.tablePK_Odpis.AmNKUPWn1.Konto_synt_, "###P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmNKUPWn2.Konto_subs_, "####P0Z0") + "-" + Language.Str(this.tablePK_Odpis.AmNKUPWn3.Konto_anal_, "#######P0Z0") + (Strings.SLength(Strings.STrim(this.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia)) > 0 ? "-(" + Strings.STrim(this.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia) + ")" : ""), this.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ, this.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia);
        this.ProcessKeys(true);
      }
      // Final key drain for the row. It runs even when none of the year blocks fired.
      this.ProcessKeys(true);
    }

    /// <summary>
    /// The body of a row does nothing except drain the keyboard buffer.
    /// </summary>
    public virtual void RowContent()
    {
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Runs its body at most once per row: RowInitialize resets FinalizeRecord, and this sets it.
    /// That way the explicit call from InitializeForm and the one from Terminate do not both
    /// process keys for the same row.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (this.executionControl.FinalizeRecord)
        return;
      this.executionControl.FinalizeRecord = true;
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Rebuilds the queries for both tables. InitializeForm calls it at start, and ProcessKeys
    /// calls it on Cancel and ViewRefresh.
    /// </summary>
    private void InitDatabase()
    {
      // Restores the saved execution mode before the queries are rebuilt. InitializeForm later
      // reads that mode to decide whether each row is inserted, updated, deleted or only written.
      this.executionControl.RestoreCurrentMode();
      // The column list must match the Read* calls in DataInitialize and the Register* calls in
      // RegisterFields.
      this.tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,STAN,AmBilMa1,AmBilMa2,AmBilMa3,AmPodWn1,AmPodWn2,AmPodWn3,AmNKUPWn1,AmNKUPWn2,AmNKUPWn3,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalPod,RDAnalNKUP,LiczFK,NrDowFK,Koment");
      this.tablePK_Odpis.CreateTable();
      // Only the RokMin parameter appears in the filter, so the view holds rows of a single year.
      this.tablePK_Odpis.SetWhereFilter("(Rok = @RokMin)");
      // Uses the custom sort when one is active; otherwise the ascending order of key 1.
      this.tablePK_Odpis.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tablePK_Odpis.GetKey(1, true));
      this.DataSourcetablePK_Odpis = this.tablePK_Odpis.GetSource();
      if (this.DataSourcetablePK_Odpis != null)
      {
        // RokMin and RokMax both receive the owner's vRok, and only RokMin is referenced by the
        // filter. Parameters are added only when a source exists, and InitSource then runs the
        // query.
        this.DataSourcetablePK_Odpis.AddQuery("RokMin", this.tablePK_Odpis.PrepareRok((Decimal) this.parent.parent.vRok));
        this.DataSourcetablePK_Odpis.AddQuery("RokMax", this.tablePK_Odpis.PrepareRok((Decimal) this.parent.parent.vRok));
        this.DataSourcetablePK_Odpis.InitSource();
      }
      // The destination column list has one entry per merged account instead of three parts each.
      this.tablePK_OdpisLink42.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,STAN,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalPod,RDAnalNKUP,LiczFK,NrDowFK,Koment");
      this.tablePK_OdpisLink42.CreateTable();
      // The destination is neither filtered nor queried here. Its source is only kept so
      // DataInitialize can ReinitSource it before each row.
      this.tablePK_OdpisLink42.SetWhereFilter("");
      this.tablePK_OdpisLink42.SetOrder(this.tablePK_OdpisLink42.GetKey(1, true));
      this.DataSource42tablePK_Odpis = this.tablePK_OdpisLink42.GetSource();
    }

    /// <summary>
    /// Entry point. It builds the ExecutionControl, hooks the GUI flow, form-init and terminate
    /// callbacks, subscribes the field handlers, and shows the form as a dialog. The row processing
    /// itself happens in InitializeForm through FormInitMethod.
    /// </summary>
    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
      this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
      this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
      this.RegisterUpdateHandlers();
      // Handlers are registered before ShowDialog, so field changes made while the form
      // initialises already refresh the grid. BindControls itself still waits for
      // executionControl.BindControls.
      this.executionControl.ShowDialog((Form) this);
    }

    /// <summary>
    /// Shuts the task down once. The IsTerminating flag stops re-entry, which matters because
    /// CloseForm calls Close, Close raises OnClosed, and OnClosed calls Terminate again. That
    /// second call returns at once.
    /// </summary>
    public virtual void Terminate()
    {
      if (this.executionControl.IsTerminating)
        return;
      this.executionControl.IsTerminating = true;
      // The current row is finalised before the task, so its pending keys are drained while the
      // task is still marked active.
      this.RowFinalize();
      this.TaskFinalize();
      // The child program is terminated before this form's own handlers are unhooked and before it
      // closes.
      if (this.ProgDopiszKontoDoKonwersji != null)
        this.ProgDopiszKontoDoKonwersji.Terminate();
      this.TablePrzepisanie_PKOpis.UnregisterUpdateHandlers();
      this.executionControl.IsActive = false;
      this.UnregisterUpdateHandlers();
      // Closes the form if needed; the data sources and identities are dropped only after that.
      this.CloseForm();
      this.DataSourcetablePK_Odpis = (DataEngine) null;
      this.tablePK_Odpis.ResetIdentity();
      this.DataSource42tablePK_Odpis = (DataEngine) null;
      this.tablePK_OdpisLink42.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed is set before Terminate so CloseForm does not call Close again on a form that is
    /// already closing. FocusParent then gives focus back to the parent form.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      this.executionControl.IsOnClosed = true;
      this.Terminate();
      Runtime.FocusParent((Form) this);
      base.OnClosed(e);
    }

    /// <summary>
    /// The child form is always closed first. This form closes itself only if it is visible and not
    /// already inside OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      if (this.ProgDopiszKontoDoKonwersji != null)
        this.ProgDopiszKontoDoKonwersji.CloseForm();
      if (!this.Visible || this.executionControl.IsOnClosed)
        return;
      this.Close();
    }

    /// <summary>
    /// A click on the form refocuses the current control, but only while the task is active.
    /// </summary>
    private void Przepisanie_PKOpis_Click(object sender, EventArgs e)
    {
      if (!this.executionControl.IsActive)
        return;
      this.executionControl.FocusCurrent();
    }

    /// <summary>
    /// Loads one source row into the buffers and refreshes the grid. It returns what DataInitialize
    /// returned. num2 is always 0, so the success branch depends on num1 alone. When it returns
    /// false, the row loop in InitializeForm ends.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys and grid binding are switched off while the row is read, so partial values are never
      // shown or acted on.
      this.executionControl.DisableKeys = true;
      this.executionControl.BindControls = false;
      int num1 = this.DataInitialize(RowNumber) ? 1 : 0;
      // CurrentDataRow is set whether or not the row existed.
      this.executionControl.CurrentDataRow = RowNumber;
      int num2 = 0;
      this.executionControl.BindControls = true;
      if (num1 != 0 && num2 == 0)
      {
        // Binds once with keys still disabled, clears the dirty flags of the loaded values, then
        // binds again after keys are re-enabled.
        this.BindControls();
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        this.BindControls();
        return true;
      }
      // A missing row still clears the dirty flags and re-enables keys before returning false.
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Fills the buffers for row RowNumber with field events unhooked, and rehooks them on every
    /// return path. Outside create mode it returns false when the source is null or has no such
    /// row; otherwise it reads the row and blanks the destination. In create mode it blanks both
    /// buffers and returns true without looking at the source.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      this.UnregisterUpdateHandlers();
      if (!this.executionControl.IsCreateMode)
      {
        // Both identities are reset before reading, so a failed read leaves no identity from the
        // previous row.
        this.tablePK_Odpis.ResetIdentity();
        this.tablePK_OdpisLink42.ResetIdentity();
        if (this.DataSourcetablePK_Odpis == null)
        {
          this.RegisterUpdateHandlers();
          return false;
        }
        if (!this.DataSourcetablePK_Odpis.HasRow(RowNumber))
        {
          this.RegisterUpdateHandlers();
          return false;
        }
        // Each column is read by its own method, in the order of the SetFields list, after the row
        // identity.
        DataRowView dataRowView = this.DataSourcetablePK_Odpis.ReadRow(RowNumber);
        this.tablePK_Odpis.ReadIdentity(dataRowView);
        this.tablePK_Odpis.ReadRok(dataRowView);
        this.tablePK_Odpis.ReadMies(dataRowView);
        this.tablePK_Odpis.ReadPrzedmiot(dataRowView);
        this.tablePK_Odpis.ReadStrKonta(dataRowView);
        this.tablePK_Odpis.ReadDodKlucz(dataRowView);
        this.tablePK_Odpis.ReadSyZak(dataRowView);
        this.tablePK_Odpis.ReadSyStan(dataRowView);
        this.tablePK_Odpis.ReadSySlow(dataRowView);
        this.tablePK_Odpis.ReadNrInw(dataRowView);
        this.tablePK_Odpis.ReadAmBil(dataRowView);
        this.tablePK_Odpis.ReadAmPod(dataRowView);
        this.tablePK_Odpis.ReadAmNKUP(dataRowView);
        this.tablePK_Odpis.ReadSumKontr(dataRowView);
        this.tablePK_Odpis.ReadFKAmBil(dataRowView);
        this.tablePK_Odpis.ReadFKAmPod(dataRowView);
        this.tablePK_Odpis.ReadFKAmNKUP(dataRowView);
        this.tablePK_Odpis.ReadPOMFKAmBil(dataRowView);
        this.tablePK_Odpis.ReadPOMFKAmPod(dataRowView);
        this.tablePK_Odpis.ReadPOMFKAmNKUP(dataRowView);
        this.tablePK_Odpis.ReadSTAN(dataRowView);
        this.tablePK_Odpis.ReadAmBilMa1(dataRowView);
        this.tablePK_Odpis.ReadAmBilMa2(dataRowView);
        this.tablePK_Odpis.ReadAmBilMa3(dataRowView);
        this.tablePK_Odpis.ReadAmPodWn1(dataRowView);
        this.tablePK_Odpis.ReadAmPodWn2(dataRowView);
        this.tablePK_Odpis.ReadAmPodWn3(dataRowView);
        this.tablePK_Odpis.ReadAmNKUPWn1(dataRowView);
        this.tablePK_Odpis.ReadAmNKUPWn2(dataRowView);
        this.tablePK_Odpis.ReadAmNKUPWn3(dataRowView);
        this.tablePK_Odpis.ReadGrZdAmBilMa(dataRowView);
        this.tablePK_Odpis.ReadSyZdAmBilMa(dataRowView);
        this.tablePK_Odpis.ReadGrZdAmPodWn(dataRowView);
        this.tablePK_Odpis.ReadSyZdAmPodWn(dataRowView);
        this.tablePK_Odpis.ReadGrZdAmNKUPWn(dataRowView);
        this.tablePK_Odpis.ReadSyZdAmNKUPWn(dataRowView);
        this.tablePK_Odpis.ReadRDAnalBil(dataRowView);
        this.tablePK_Odpis.ReadRDAnalPod(dataRowView);
        this.tablePK_Odpis.ReadRDAnalNKUP(dataRowView);
        this.tablePK_Odpis.ReadLiczFK(dataRowView);
        this.tablePK_Odpis.ReadNrDowFK(dataRowView);
        this.tablePK_Odpis.ReadKoment(dataRowView);
        // The destination source is reinitialised before its buffer is cleared, so each row starts
        // from an empty destination record.
        if (this.DataSource42tablePK_Odpis != null)
          this.DataSource42tablePK_Odpis.ReinitSource();
        // Every destination column is set to zero, 0M or an empty string. RowInitialize then fills
        // the destination from the source.
        this.tablePK_OdpisLink42.Rok.Rok = 0;
        this.tablePK_OdpisLink42.Mies.Miesiac = 0;
        this.tablePK_OdpisLink42.Przedmiot = "";
        this.tablePK_OdpisLink42.StrKonta.Strona_Ksiegowa = "";
        this.tablePK_OdpisLink42.DodKlucz = "";
        this.tablePK_OdpisLink42.SyZak.SY_zakladu_Z = 0;
        this.tablePK_OdpisLink42.SyStan.Konto_anal_ = 0;
        this.tablePK_OdpisLink42.SySlow.SySlownik = "";
        this.tablePK_OdpisLink42.NrInw.S_Indeks = "";
        this.tablePK_OdpisLink42.AmBil.S_Kwota = 0M;
        this.tablePK_OdpisLink42.AmPod.S_Kwota = 0M;
        this.tablePK_OdpisLink42.AmNKUP.S_Kwota = 0M;
        this.tablePK_OdpisLink42.SumKontr.S_Kwota = 0M;
        this.tablePK_OdpisLink42.FKAmBil.S_Kwota = 0M;
        this.tablePK_OdpisLink42.FKAmPod.S_Kwota = 0M;
        this.tablePK_OdpisLink42.FKAmNKUP.S_Kwota = 0M;
        this.tablePK_OdpisLink42.POMFKAmBil.S_Kwota = 0M;
        this.tablePK_OdpisLink42.POMFKAmPod.S_Kwota = 0M;
        this.tablePK_OdpisLink42.POMFKAmNKUP.S_Kwota = 0M;
        this.tablePK_OdpisLink42.STAN = "";
        this.tablePK_OdpisLink42.AmBilMa = "";
        this.tablePK_OdpisLink42.AmPodWn = "";
        this.tablePK_OdpisLink42.AmNKUPWn = "";
        this.tablePK_OdpisLink42.GrZdAmBilMa.Symb_GRZ = "";
        this.tablePK_OdpisLink42.SyZdAmBilMa.SYMB_Zdarzenia = "";
        this.tablePK_OdpisLink42.GrZdAmPodWn.Symb_GRZ = "";
        this.tablePK_OdpisLink42.SyZdAmPodWn.SYMB_Zdarzenia = "";
        this.tablePK_OdpisLink42.GrZdAmNKUPWn.Symb_GRZ = "";
        this.tablePK_OdpisLink42.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
        this.tablePK_OdpisLink42.RDAnalBil.RD_analityk_P = "";
        this.tablePK_OdpisLink42.RDAnalPod.RD_analityk_P = "";
        this.tablePK_OdpisLink42.RDAnalNKUP.RD_analityk_P = "";
        this.tablePK_OdpisLink42.LiczFK = 0;
        this.tablePK_OdpisLink42.NrDowFK.Nr_dokumentu_1 = "";
        this.tablePK_OdpisLink42.Koment.Komentarz = "";
      }
      else
      {
        // Create mode: both buffers start empty, with zero numbers and empty strings, because
        // there is no source row to read.
        this.tablePK_Odpis.ResetIdentity();
        this.tablePK_OdpisLink42.ResetIdentity();
        this.tablePK_Odpis.Rok.Rok = 0;
        this.tablePK_Odpis.Mies.Miesiac = 0;
        this.tablePK_Odpis.Przedmiot = "";
        this.tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
        this.tablePK_Odpis.DodKlucz = "";
        this.tablePK_Odpis.SyZak.SY_zakladu_Z = 0;
        this.tablePK_Odpis.SyStan.Konto_anal_ = 0;
        this.tablePK_Odpis.SySlow.SySlownik = "";
        this.tablePK_Odpis.NrInw.S_Indeks = "";
        this.tablePK_Odpis.AmBil.S_Kwota = 0M;
        this.tablePK_Odpis.AmPod.S_Kwota = 0M;
        this.tablePK_Odpis.AmNKUP.S_Kwota = 0M;
        this.tablePK_Odpis.SumKontr.S_Kwota = 0M;
        this.tablePK_Odpis.FKAmBil.S_Kwota = 0M;
        this.tablePK_Odpis.FKAmPod.S_Kwota = 0M;
        this.tablePK_Odpis.FKAmNKUP.S_Kwota = 0M;
        this.tablePK_Odpis.POMFKAmBil.S_Kwota = 0M;
        this.tablePK_Odpis.POMFKAmPod.S_Kwota = 0M;
        this.tablePK_Odpis.POMFKAmNKUP.S_Kwota = 0M;
        this.tablePK_Odpis.STAN = "";
        this.tablePK_Odpis.AmBilMa1.Konto_synt_ = 0;
        this.tablePK_Odpis.AmBilMa2.Konto_subs_ = 0;
        this.tablePK_Odpis.AmBilMa3.Konto_anal_ = 0;
        this.tablePK_Odpis.AmPodWn1.Konto_synt_ = 0;
        this.tablePK_Odpis.AmPodWn2.Konto_subs_ = 0;
        this.tablePK_Odpis.AmPodWn3.Konto_anal_ = 0;
        this.tablePK_Odpis.AmNKUPWn1.Konto_synt_ = 0;
        this.tablePK_Odpis.AmNKUPWn2.Konto_subs_ = 0;
        this.tablePK_Odpis.AmNKUPWn3.Konto_anal_ = 0;
        this.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = "";
        this.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = "";
        this.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = "";
        this.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = "";
        this.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = "";
        this.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
        this.tablePK_Odpis.RDAnalBil.RD_analityk_P = "";
        this.tablePK_Odpis.RDAnalPod.RD_analityk_P = "";
        this.tablePK_Odpis.RDAnalNKUP.RD_analityk_P = "";
        this.tablePK_Odpis.LiczFK = 0;
        this.tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = "";
        this.tablePK_Odpis.Koment.Komentarz = "";
        // The destination is reinitialised and cleared the same way as in the read path.
        if (this.DataSource42tablePK_Odpis != null)
          this.DataSource42tablePK_Odpis.ReinitSource();
        this.tablePK_OdpisLink42.Rok.Rok = 0;
        this.tablePK_OdpisLink42.Mies.Miesiac = 0;
        this.tablePK_OdpisLink42.Przedmiot = "";
        this.tablePK_OdpisLink42.StrKonta.Strona_Ksiegowa = "";
        this.tablePK_OdpisLink42.DodKlucz = "";
        this.tablePK_OdpisLink42.SyZak.SY_zakladu_Z = 0;
        this.tablePK_OdpisLink42.SyStan.Konto_anal_ = 0;
        this.tablePK_OdpisLink42.SySlow.SySlownik = "";
        this.tablePK_OdpisLink42.NrInw.S_Indeks = "";
        this.tablePK_OdpisLink42.AmBil.S_Kwota = 0M;
        this.tablePK_OdpisLink42.AmPod.S_Kwota = 0M;
        this.tablePK_OdpisLink42.AmNKUP.S_Kwota = 0M;
        this.tablePK_OdpisLink42.SumKontr.S_Kwota = 0M;
        this.tablePK_OdpisLink42.FKAmBil.S_Kwota = 0M;
        this.tablePK_OdpisLink42.FKAmPod.S_Kwota = 0M;
        this.tablePK_OdpisLink42.FKAmNKUP.S_Kwota = 0M;
        this.tablePK_OdpisLink42.POMFKAmBil.S_Kwota = 0M;
        this.tablePK_OdpisLink42.POMFKAmPod.S_Kwota = 0M;
        this.tablePK_OdpisLink42.POMFKAmNKUP.S_Kwota = 0M;
        this.tablePK_OdpisLink42.STAN = "";
        this.tablePK_OdpisLink42.AmBilMa = "";
        this.tablePK_OdpisLink42.AmPodWn = "";
        this.tablePK_OdpisLink42.AmNKUPWn = "";
        this.tablePK_OdpisLink42.GrZdAmBilMa.Symb_GRZ = "";
        this.tablePK_OdpisLink42.SyZdAmBilMa.SYMB_Zdarzenia = "";
        this.tablePK_OdpisLink42.GrZdAmPodWn.Symb_GRZ = "";
        this.tablePK_OdpisLink42.SyZdAmPodWn.SYMB_Zdarzenia = "";
        this.tablePK_OdpisLink42.GrZdAmNKUPWn.Symb_GRZ = "";
        this.tablePK_OdpisLink42.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
        this.tablePK_OdpisLink42.RDAnalBil.RD_analityk_P = "";
        this.tablePK_OdpisLink42.RDAnalPod.RD_analityk_P = "";
        this.tablePK_OdpisLink42.RDAnalNKUP.RD_analityk_P = "";
        this.tablePK_OdpisLink42.LiczFK = 0;
        this.tablePK_OdpisLink42.NrDowFK.Nr_dokumentu_1 = "";
        this.tablePK_OdpisLink42.Koment.Komentarz = "";
      }
      this.RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Handles at most one queued key per call, then calls itself to handle the next; the recursion
    /// stops once the buffer is empty or keys cannot be accepted. With two keys queued, the first
    /// call handles key one, recurses, handles key two, recurses again, finds nothing and returns
    /// false. The only true result comes from the NextField branch, which ProcessCmdKey reads as
    /// "handled".
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        // The child program gets the keyboard first, before this form looks at the buffer.
        if (this.ProgDopiszKontoDoKonwersji != null)
          this.ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
        // If the form cannot accept keys now, the whole buffer is discarded and nothing is
        // processed.
        if (!this.executionControl.CanAcceptKeys((Control) this, (Control) this.recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        this.executionControl.DisableKeys = true;
        string str1 = Keyboard.PeekKeyBuffer();
        // An empty buffer ends the recursion. The finally block still re-enables keys.
        if (string.IsNullOrEmpty(str1))
          return false;
        string str2 = Keyboard.PoolKeyBuffer();
        // The main program gets the first chance at the key. If it handles the key, str2 is nulled
        // and no branch below runs for it.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(str2, (object) this))
          str2 = (string) null;
        // Each branch below tests the same key and then nulls str2, which marks the key as
        // consumed for the branches after it and for the global handler.
        if (Keyboard.IsEventKey(str2, EventDefs.EventClose))
        {
          this.Terminate();
          str2 = (string) null;
        }
        // Cancel does the same as ViewRefresh: it rebuilds the queries and refreshes the grid, and
        // terminates the form if the refresh fails.
        if (Keyboard.IsEventKey(str2, EventDefs.EventCancel))
        {
          this.InitDatabase();
          if (!this.TablePrzepisanie_PKOpis.ViewRefresh())
            this.Terminate();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventExit))
        {
          this.Terminate();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventNextRow))
        {
          this.TablePrzepisanie_PKOpis.NextRow();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventNextScreen))
        {
          this.TablePrzepisanie_PKOpis.NextScreen();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventEndTable))
        {
          this.TablePrzepisanie_PKOpis.LastRow();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventPreviousRow))
        {
          this.TablePrzepisanie_PKOpis.PreviousRow();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventPreviousScreen))
        {
          this.TablePrzepisanie_PKOpis.PreviousScreen();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventBeginTable))
        {
          this.TablePrzepisanie_PKOpis.FirstRow();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventLocateaRecord))
        {
          // Only a successful search queues a ViewRefresh and pumps it at once, so the grid
          // redraws on the record that was found.
          if (this.executionControl.SearchRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventLocateNext))
        {
          if (this.executionControl.SearchNextRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventDeleteLine))
        {
          // Deletes the current source row only in update mode and only after the user confirms,
          // then refreshes the view the same way.
          if (this.executionControl.IsUpdateMode && UserMessages.AskDelete())
          {
            this.tablePK_Odpis.Delete();
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventViewRefresh))
        {
          this.InitDatabase();
          if (!this.TablePrzepisanie_PKOpis.ViewRefresh())
            this.Terminate();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventPreviousField))
        {
          // If the active control does not consume the key itself, the key is turned into a
          // Shift+Tab.
          if (!Keyboard.AcceptsKey(str2, this.ActiveControl))
            Keyboard.SendShiftTabKey();
          str2 = (string) null;
        }
        if (Keyboard.IsEventKey(str2, EventDefs.EventNextField))
        {
          // If the active control does not take the key, the grid advances a row and the method
          // returns true. This skips the recursive drain, though the finally block still runs.
          if (!Keyboard.AcceptsKey(str2, this.ActiveControl))
          {
            this.TablePrzepisanie_PKOpis.NextRow();
            return true;
          }
          str2 = (string) null;
        }
        // Any key left over goes to the global event handler. Its result is sent back to the
        // keyboard only when sendKeyBack is true.
        string keys = GlobalEventHandler.HandleGlobalEvents(str2);
        if (sendKeyBack && keys != null)
          Keyboard.SendKeys(keys);
      }
      finally
      {
        // Keys are re-enabled on every exit, including exceptions and early returns.
        this.executionControl.DisableKeys = false;
      }
      // The recursive call that drains the next key; it runs only if the try block completed
      // without returning.
      this.ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    /// Runs as FormInitMethod. It pushes the task on the form stack, builds the queries, loads the
    /// grid, then processes rows from index 0 until RowLoadData fails. With three source rows
    /// outside create mode, indexes 0 to 2 are processed and index 3 ends the loop. Afterwards it
    /// terminates, pops the stack and closes the form if it is still visible.
    /// </summary>
    private void InitializeForm()
    {
      FormStack.Stack.Add(this.executionControl);
      this.InitDatabase();
      this.TablePrzepisanie_PKOpis.InitializeTable(true);
      this.TablePrzepisanie_PKOpis.LoadData();
      for (int RowNumber = 0; this.RowLoadData(RowNumber); ++RowNumber)
      {
        this.RowInitialize();
        this.RowContent();
        this.RowFinalize();
        // A separate check for each mode. In each of them the destination row is written, and the
        // source row is inserted, updated or deleted as the mode requires; in select mode the
        // source is left untouched.
        if (this.executionControl.IsCreateMode)
        {
          this.tablePK_Odpis.Insert();
          this.tablePK_OdpisLink42.Write();
        }
        if (this.executionControl.IsUpdateMode)
        {
          this.tablePK_Odpis.Update();
          this.tablePK_OdpisLink42.Write();
        }
        if (this.executionControl.IsSelectMode)
          this.tablePK_OdpisLink42.Write();
        if (this.executionControl.IsDeleteMode)
        {
          this.tablePK_Odpis.Delete();
          this.tablePK_OdpisLink42.Write();
        }
        // Lets pending application events run between rows, so the UI stays responsive during a
        // long copy.
        this.executionControl.ApplicationEvents();
      }
      // Terminate also finalises the last row again, but RowFinalize's FinalizeRecord guard makes
      // that call a no-op.
      this.Terminate();
      FormStack.Stack.Remove(this.executionControl);
      this.executionControl.IsActive = false;
      if (!this.Visible)
        return;
      this.Close();
    }

    private void Przepisanie_PKOpis_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Called by the GUI flow on each tab step and always returns true. When the step reaches
    /// recordFinalizeControl's tab index, it runs the step for index 0 and moves focus to the next
    /// control with wrap-around. Because that TabIndex is 81, the nested call does not recurse
    /// further.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      if (tabIndex == this.recordFinalizeControl.TabIndex)
      {
        this.PerformGUI(0, true, true);
        this.SelectNextControl((Control) this, true, true, true, true);
      }
      return true;
    }

    /// <summary>
    /// Queues the key and handles it without sending leftovers back, which prevents the same key
    /// from being fed in again.
    /// </summary>
    private void Przepisanie_PKOpis_KeyDown(object sender, KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    }

    /// <summary>
    /// EventHandler-shaped wrapper, so the parameterless BindControls can be subscribed to the
    /// field change events.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      this.BindControls();
    }

    /// <summary>
    /// Pushes the current values into the grid's selected row. It does nothing before Run, while
    /// RowLoadData has binding switched off, or when no row is selected. Only Rok, Mies, Przedmiot,
    /// StrKonta and DodKlucz are shown. Each editor is read-only in select mode, and values are set
    /// only when they differ, so unchanged fields do not raise further edits.
    /// </summary>
    private void BindControls()
    {
      if (this.executionControl == null || !this.executionControl.BindControls)
        return;
      if (this.TablePrzepisanie_PKOpis.SelectedRow != null)
      {
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
        Decimal d1 = (Decimal) this.tablePK_Odpis.Rok.Rok;
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_Rok_Rok.SetValueIfDifferent(d1);
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_Mies_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
        Decimal d2 = (Decimal) this.tablePK_Odpis.Mies.Miesiac;
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_Mies_Miesiac.SetValueIfDifferent(d2);
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_Przedmiot.ReadOnly = this.executionControl.IsSelectMode;
        string presentationOf1 = this.tablePK_Odpis.Przedmiot;
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_Przedmiot.SetTextIfDifferent(presentationOf1);
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = this.executionControl.IsSelectMode;
        string presentationOf2 = this.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(presentationOf2);
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_DodKlucz.ReadOnly = this.executionControl.IsSelectMode;
        string presentationOf3 = this.tablePK_Odpis.DodKlucz;
        this.TablePrzepisanie_PKOpis.SelectedRow.EdittablePK_Odpis_DodKlucz.SetTextIfDifferent(presentationOf3);
      }
      // The active control is refreshed even when no grid row is selected.
      Runtime.UpdateActiveControl((ContainerControl) this);
    }

    /// <summary>
    /// Runs the execution flow once for each change of the previously validated control. Repeated
    /// validations from the same sender return early.
    /// </summary>
    private void recordInitControl_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.PreviousControl == sender)
        return;
      this.executionControl.PreviousControl = (Control) sender;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) null, this.executionControl.CurrentControl);
    }

    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Keys flagged by IgnoreNextKey go straight to the base handler. Every other key is recorded
    /// and run through ProcessKeys; the base handler sees it only when ProcessKeys returns false.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
      Keyboard.KeyPress(keyData);
      return this.ProcessKeys(false) || base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Disposes the designer component container, when it exists, along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid and the two cursor-park controls. The park controls sit at (-500,-500),
    /// off-screen but still in the tab order, with TabIndex 0 and 81 marking the start and end of a
    /// record. KeyPreview lets the form receive keys before its child controls, which routes them
    /// into the key handling above.
    /// </summary>
    private void InitializeComponent()
    {
      this.TablePrzepisanie_PKOpis = new Przepisanie_PKOpisTable();
      this.recordFinalizeControl = new CursorParkControl();
      this.recordInitControl = new CursorParkControl();
      this.SuspendLayout();
      this.TablePrzepisanie_PKOpis.BackColor = SystemColors.ButtonFace;
      this.TablePrzepisanie_PKOpis.BorderStyle = BorderStyle.Fixed3D;
      this.TablePrzepisanie_PKOpis.ForeColor = SystemColors.WindowText;
      this.TablePrzepisanie_PKOpis.Location = new Point(10, 13);
      this.TablePrzepisanie_PKOpis.Name = "TablePrzepisanie_PKOpis";
      this.TablePrzepisanie_PKOpis.Size = new Size(436, 208);
      this.recordFinalizeControl.Location = new Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new Size(10, 20);
      this.recordFinalizeControl.TabIndex = 81;
      this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
      this.recordInitControl.Location = new Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      this.AutoScroll = true;
      this.BackColor = SystemColors.ButtonFace;
      this.ClientSize = new Size(456, 232);
      this.Controls.Add((Control) this.TablePrzepisanie_PKOpis);
      this.Controls.Add((Control) this.recordFinalizeControl);
      this.Controls.Add((Control) this.recordInitControl);
      this.ForeColor = SystemColors.WindowText;
      this.FormBorderStyle = FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new Point(438, 98);
      this.MinimumSize = new Size(1, 1);
      this.Name = "Przepisanie_PKOpis";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "Przepisanie PKOpis";
      this.Click += new EventHandler(this.Przepisanie_PKOpis_Click);
      this.Shown += new EventHandler(this.Przepisanie_PKOpis_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
