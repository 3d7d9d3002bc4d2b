/*
 * Copies the rows of one year from the table behind tableRozKoszDodZd into the table behind
 * tableRozKoszDodZdLink30, joining the three MPK account parts of each row into one dashed string,
 * while a grid shows a few columns of the current row. Run configures an ExecutionControl and
 * shows the form. InitializeForm opens both tables and then drives a loop of RowLoadData,
 * RowInitialize, RowContent and RowFinalize, followed by a write that depends on the current mode,
 * until no row loads; Terminate then tears everything down. The flags on executionControl
 * (DisableKeys, BindControls, FinalizeRecord, IsActive, IsTerminating, IsOnClosed) are the shared
 * state that keeps these steps, the key handling in ProcessKeys and the field-change rebinding
 * from interfering with each other.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    using ZenteNor;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Task form for one copy pass. It holds two table objects, the data engines read from them, an
    /// optional called program for account registration, a grid and two off-screen cursor park
    /// controls.
    /// </summary>
    public class Przepisanie_1 : Form
    {
        /// <summary>
        /// Runtime state for this task: the mode, the key and binding switches, the per-row and
        /// terminate guards, and the delegates to the flow, init and terminate methods. It stays
        /// null until Run, and BindControls checks for that null.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built by RegisterFields, holding every column of both tables.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Owning program, read two levels deep as parent.parent.vRok to pick the year that is
        /// filtered and converted.
        /// </summary>
        [ParentProgram(false, true)]
        public RozKDod parent;
        /// <summary>
        /// Source row buffer, filled from DataSourcetableRozKoszDodZd for each row number.
        /// </summary>
        public RalsaDex.TableRozKoszDodZd_1 tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd_1();
        /// <summary>
        /// Engine over the source table. It can be null after InitDatabase, and DataInitialize then
        /// reports that there is no row, which ends the loop in InitializeForm.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableRozKoszDodZd;
        /// <summary>
        /// Target row buffer. It has KontoMPKSKUP and KontoMPKNSKUP string columns where the source
        /// has three separate MPK parts.
        /// </summary>
        public RalsaDex.TableRozKoszDodZd tableRozKoszDodZdLink30 = new RalsaDex.TableRozKoszDodZd();
        /// <summary>
        /// Engine over the target table. DataInitialize reinitialises it before each row when it is
        /// not null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource30tableRozKoszDodZd;
        /// <summary>
        /// Called program, requested from ClassRepository in RowInitialize. Terminate, CloseForm
        /// and ProcessKeys forward to it only once it is set.
        /// </summary>
        public ZenteNor.AllPrograms.IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;
        private IContainer components;
        /// <summary>
        /// Grid that shows the rows. It needs parentTask assigned before any row is bound.
        /// </summary>
        private PrzepisanieTable_1 TablePrzepisanie;
        /// <summary>
        /// Off-screen control with TabIndex 0. ProcessKeys passes it to CanAcceptKeys, and
        /// RowInitialize hides it.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen control with TabIndex 0x3b. When PerformGUI is asked for its tab index, focus
        /// moves on instead of stopping there.
        /// </summary>
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Builds the controls first so that TablePrzepisanie exists when it gets its parentTask.
        /// parent stays null here, but InitDatabase and RowInitialize dereference parent.parent, so
        /// it must be assigned before Run.
        /// </summary>
        public Przepisanie_1()
        {
            this.InitializeComponent();
            this.RegisterFields();
            this.TablePrzepisanie.parentTask = this;
        }

        /// <summary>
        /// Same as the parameterless constructor, except that parent is set before the fields are
        /// registered, so that a later Run can reach parent.parent.vRok.
        /// </summary>
        public Przepisanie_1(RozKDod parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
            this.TablePrzepisanie.parentTask = this;
        }

        /// <summary>
        /// Subscribes BindControls to the change event of every column of both tables, so that any
        /// field assignment refreshes the grid row. DataInitialize removes these handlers around
        /// its bulk assignments, and RowLoadData also turns binding off, so that loading a row does
        /// not rebind once per field.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableRozKoszDodZd.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.Miesiac.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.NrKol.eventUpdate_Numer += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.AmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.AmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.AmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.FKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.KOPFKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.KOPFKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            // Some columns raise their event on the table object itself, others on a field
            // sub-object. The target table exposes KontoMPKSKUP and KontoMPKNSKUP in place of the
            // MPK1 to MPK3 parts.
            this.tableRozKoszDodZd.eventUpdate_WEdycji += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK1SKUP.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK2SKUP.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK3SKUP.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.GrZdSKUP.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK1NSKUP.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK2NSKUP.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK3NSKUP.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.GrZdNSKUP.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.eventUpdate_LiczFK += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.NrDowFK.eventUpdate_Nr_dokumentu_1 += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.eventUpdate_ZestawSKUP += new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.eventUpdate_ZestawNKUP += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.Miesiac.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.NrKol.eventUpdate_Numer += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.AmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.AmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.AmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.FKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.KOPFKAmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.KOPFKAmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_WEdycji += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_KontoMPKSKUP += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.GrZdSKUP.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_KontoMPKNSKUP += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.GrZdNSKUP.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_LiczFK += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.NrDowFK.eventUpdate_Nr_dokumentu_1 += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_ZestawSKUP += new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_ZestawNKUP += new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Exact mirror of RegisterUpdateHandlers. Each -= must name the same event, or a handler
        /// stays attached and fires after Terminate or during DataInitialize.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableRozKoszDodZd.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.Miesiac.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.NrKol.eventUpdate_Numer -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.AmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.AmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.KOPFKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.KOPFKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.eventUpdate_WEdycji -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK1SKUP.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK2SKUP.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK3SKUP.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.GrZdSKUP.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK1NSKUP.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK2NSKUP.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.MPK3NSKUP.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.GrZdNSKUP.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.eventUpdate_LiczFK -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.NrDowFK.eventUpdate_Nr_dokumentu_1 -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.eventUpdate_ZestawSKUP -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZd.eventUpdate_ZestawNKUP -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.Miesiac.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.NrKol.eventUpdate_Numer -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.AmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.AmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.KOPFKAmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.KOPFKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_WEdycji -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_KontoMPKSKUP -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.GrZdSKUP.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_KontoMPKNSKUP -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.GrZdNSKUP.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_LiczFK -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.NrDowFK.eventUpdate_Nr_dokumentu_1 -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_ZestawSKUP -= new EventHandler(this.BindControls);
            this.tableRozKoszDodZdLink30.eventUpdate_ZestawNKUP -= new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Creates a fresh FieldStack for this form and registers each source column, then each
        /// target column, in it. Both constructors call this exactly once, after
        /// InitializeComponent.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableRozKoszDodZd.RegisterRok(this.reflect);
            this.tableRozKoszDodZd.RegisterMiesiac(this.reflect);
            this.tableRozKoszDodZd.RegisterKRST(this.reflect);
            this.tableRozKoszDodZd.RegisterNrInw(this.reflect);
            this.tableRozKoszDodZd.RegisterNrKol(this.reflect);
            this.tableRozKoszDodZd.RegisterSyZak(this.reflect);
            this.tableRozKoszDodZd.RegisterSyStan(this.reflect);
            this.tableRozKoszDodZd.RegisterAmBil(this.reflect);
            this.tableRozKoszDodZd.RegisterAmPod(this.reflect);
            this.tableRozKoszDodZd.RegisterAmNKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterFKAmPod(this.reflect);
            this.tableRozKoszDodZd.RegisterFKAmNKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterKOPFKAmPod(this.reflect);
            this.tableRozKoszDodZd.RegisterKOPFKAmNKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterWEdycji(this.reflect);
            this.tableRozKoszDodZd.RegisterMPK1SKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterMPK2SKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterMPK3SKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterGrZdSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterSyZdarzSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterMPK1NSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterMPK2NSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterMPK3NSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterGrZdNSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterSyZdarzNSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterLiczFK(this.reflect);
            this.tableRozKoszDodZd.RegisterNrDowFK(this.reflect);
            this.tableRozKoszDodZd.RegisterZestawSKUP(this.reflect);
            this.tableRozKoszDodZd.RegisterZestawNKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterRok(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterMiesiac(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterKRST(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterNrInw(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterNrKol(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterSyZak(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterSyStan(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterAmBil(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterAmPod(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterAmNKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterFKAmPod(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterFKAmNKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterKOPFKAmPod(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterKOPFKAmNKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterWEdycji(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterKontoMPKSKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterGrZdSKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterSyZdarzSKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterKontoMPKNSKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterGrZdNSKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterSyZdarzNSKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterLiczFK(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterNrDowFK(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterZestawSKUP(this.reflect);
            this.tableRozKoszDodZdLink30.RegisterZestawNKUP(this.reflect);
        }

        /// <summary>
        /// Clears the change markers on both row buffers, so that values just loaded or copied are
        /// not treated as user edits.
        /// </summary>
        private void ResetDirty()
        {
            this.tableRozKoszDodZd.ResetDirty();
            this.tableRozKoszDodZdLink30.ResetDirty();
        }

        /// <summary>
        /// Factory that returns a new form bound to parentControl, equivalent to the two-argument
        /// constructor.
        /// </summary>
        public static Przepisanie_1 Provide(RozKDod parentControl)
        {
            return new Przepisanie_1(parentControl);
        }

        /// <summary>
        /// Ends the task once: the IsActive check makes the second and later calls no-ops, such as
        /// when Terminate is reached again from InitializeForm.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive)
            {
                return;
            }
            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Per-row transform. It clears FinalizeRecord so that RowFinalize runs for this row, then
        /// copies every shared column from the source buffer to the target buffer.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.executionControl.FinalizeRecord = false;
            this.tableRozKoszDodZdLink30.Rok.Rok = this.tableRozKoszDodZd.Rok.Rok;
            this.tableRozKoszDodZdLink30.Miesiac.Miesiac = this.tableRozKoszDodZd.Miesiac.Miesiac;
            this.tableRozKoszDodZdLink30.KRST.KRST = this.tableRozKoszDodZd.KRST.KRST;
            this.tableRozKoszDodZdLink30.NrInw.S_Indeks = this.tableRozKoszDodZd.NrInw.S_Indeks;
            this.tableRozKoszDodZdLink30.NrKol.Numer = this.tableRozKoszDodZd.NrKol.Numer;
            this.tableRozKoszDodZdLink30.SyZak.SY_zakladu_Z = this.tableRozKoszDodZd.SyZak.SY_zakladu_Z;
            this.tableRozKoszDodZdLink30.SyStan.Konto_anal_ = this.tableRozKoszDodZd.SyStan.Konto_anal_;
            this.tableRozKoszDodZdLink30.AmBil.S_Kwota = this.tableRozKoszDodZd.AmBil.S_Kwota;
            this.tableRozKoszDodZdLink30.AmPod.S_Kwota = this.tableRozKoszDodZd.AmPod.S_Kwota;
            this.tableRozKoszDodZdLink30.AmNKUP.S_Kwota = this.tableRozKoszDodZd.AmNKUP.S_Kwota;
            this.tableRozKoszDodZdLink30.FKAmPod.S_Kwota = this.tableRozKoszDodZd.FKAmPod.S_Kwota;
            this.tableRozKoszDodZdLink30.FKAmNKUP.S_Kwota = this.tableRozKoszDodZd.FKAmNKUP.S_Kwota;
            this.tableRozKoszDodZdLink30.KOPFKAmPod.S_Kwota = this.tableRozKoszDodZd.KOPFKAmPod.S_Kwota;
            this.tableRozKoszDodZdLink30.KOPFKAmNKUP.S_Kwota = this.tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota;
            this.tableRozKoszDodZdLink30.WEdycji = this.tableRozKoszDodZd.WEdycji;
            // Builds the dashed account: Konto_synt_, a dash, Konto_subs_, a dash, Konto_anal_,
            // each formatted by Language.Str with its own mask. If the three formatted parts were
            // "A", "B" and "C", the result would be "A-B-C".
            this.tableRozKoszDodZdLink30.KontoMPKSKUP = (((global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK1SKUP.Konto_synt_, "###P0Z0") + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK2SKUP.Konto_subs_, "####P0Z0")) + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK3SKUP.Konto_anal_, "#######P0Z0");
            this.tableRozKoszDodZdLink30.GrZdSKUP.Symb_GRZ = this.tableRozKoszDodZd.GrZdSKUP.Symb_GRZ;
            this.tableRozKoszDodZdLink30.SyZdarzSKUP.SYMB_Zdarzenia = this.tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia;
            // Same composition for the NSKUP set of MPK parts, stored in KontoMPKNSKUP.
            this.tableRozKoszDodZdLink30.KontoMPKNSKUP = (((global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK1NSKUP.Konto_synt_, "###P0Z0") + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK2NSKUP.Konto_subs_, "####P0Z0")) + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK3NSKUP.Konto_anal_, "#######P0Z0");
            this.tableRozKoszDodZdLink30.GrZdNSKUP.Symb_GRZ = this.tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ;
            this.tableRozKoszDodZdLink30.SyZdarzNSKUP.SYMB_Zdarzenia = this.tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia;
            this.tableRozKoszDodZdLink30.LiczFK = this.tableRozKoszDodZd.LiczFK;
            this.tableRozKoszDodZdLink30.NrDowFK.Nr_dokumentu_1 = this.tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1;
            this.tableRozKoszDodZdLink30.ZestawSKUP = this.tableRozKoszDodZd.ZestawSKUP;
            this.tableRozKoszDodZdLink30.ZestawNKUP = this.tableRozKoszDodZd.ZestawNKUP;
            // Runs the called program only when the row's year equals the owning program's vRok.
            // It is given the year, the three SKUP parts and the same dashed string, plus two
            // empty strings.
            if (this.parent.parent.vRok == this.tableRozKoszDodZd.Rok.Rok)
            {
                // A new instance is fetched from the repository on every call. The field then
                // holds the most recent one, which Terminate and CloseForm later address.
                this.ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDopiszKontoDoKonwersji>(this);
                this.ProgDopiszKontoDoKonwersji.Run(new int?(this.tableRozKoszDodZd.Rok.Rok), new int?(this.tableRozKoszDodZd.MPK1SKUP.Konto_synt_), new int?(this.tableRozKoszDodZd.MPK2SKUP.Konto_subs_), new int?(this.tableRozKoszDodZd.MPK3SKUP.Konto_anal_), (((global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK1SKUP.Konto_synt_, "###P0Z0") + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK2SKUP.Konto_subs_, "####P0Z0")) + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK3SKUP.Konto_anal_, "#######P0Z0"), "", "");
                // Lets queued keys be handled after the called program returns, before the next
                // step of the row.
                this.ProcessKeys(true);
            }
            this.recordInitControl.Visible = false;
            // Second call under the same year test, this time with the NSKUP parts and their
            // dashed string. It replaces ProgDopiszKontoDoKonwersji with another instance.
            if (this.parent.parent.vRok == this.tableRozKoszDodZd.Rok.Rok)
            {
                this.ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDopiszKontoDoKonwersji>(this);
                this.ProgDopiszKontoDoKonwersji.Run(new int?(this.tableRozKoszDodZd.Rok.Rok), new int?(this.tableRozKoszDodZd.MPK1NSKUP.Konto_synt_), new int?(this.tableRozKoszDodZd.MPK2NSKUP.Konto_subs_), new int?(this.tableRozKoszDodZd.MPK3NSKUP.Konto_anal_), (((global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK1NSKUP.Konto_synt_, "###P0Z0") + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK2NSKUP.Konto_subs_, "####P0Z0")) + "-") + global::KMPRuntime.Lang.Language.Str(this.tableRozKoszDodZd.MPK3NSKUP.Konto_anal_, "#######P0Z0"), "", "");
                this.ProcessKeys(true);
            }
            // Handles pending keys once more at the end of the row setup, whether or not the year
            // test held.
            this.ProcessKeys(true);
        }

        /// <summary>
        /// No per-row work beyond draining pending keys.
        /// </summary>
        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord guard makes this run at most once per row. RowInitialize resets the
        /// flag, so the call from Terminate after the last row does nothing if the loop already
        /// finalized that row.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds both table definitions and data sources. It is called at form start and again
        /// whenever a Cancel or ViewRefresh key is handled.
        /// </summary>
        private void InitDatabase()
        {
            // Restores the mode before anything is read, since the sort order chosen below and the
            // later row handling depend on executionControl state.
            this.executionControl.RestoreCurrentMode();
            this.tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPK1SKUP,MPK2SKUP,MPK3SKUP,GrZdSKUP,SyZdarzSKUP,MPK1NSKUP,MPK2NSKUP,MPK3NSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
            this.tableRozKoszDodZd.CreateTable();
            // Only rows whose Rok equals @RokMin are selected, and @RokMin is bound below to
            // PrepareRok of parent.parent.vRok.
            this.tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin)");
            // Uses the user's custom sort when one is set; otherwise uses key 1 of the source
            // table, with the same second argument as the target's order.
            this.tableRozKoszDodZd.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableRozKoszDodZd.GetKey(1, true));
            this.DataSourcetableRozKoszDodZd = this.tableRozKoszDodZd.GetSource();
            // GetSource can return null. In that case no parameters are bound and the source is
            // not initialised, and DataInitialize later returns false for every row.
            if (this.DataSourcetableRozKoszDodZd != null)
            {
                this.DataSourcetableRozKoszDodZd.AddQuery("RokMin", this.tableRozKoszDodZd.PrepareRok(this.parent.parent.vRok));
                this.DataSourcetableRozKoszDodZd.AddQuery("RokMax", this.tableRozKoszDodZd.PrepareRok(this.parent.parent.vRok));
                this.DataSourcetableRozKoszDodZd.InitSource();
            }
            // The target table gets no filter and is ordered by its key 1. Its engine is only
            // stored here; DataInitialize reinitialises it per row.
            this.tableRozKoszDodZdLink30.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
            this.tableRozKoszDodZdLink30.CreateTable();
            this.tableRozKoszDodZdLink30.SetWhereFilter("");
            this.tableRozKoszDodZdLink30.SetOrder(this.tableRozKoszDodZdLink30.GetKey(1, true));
            this.DataSource30tableRozKoszDodZd = this.tableRozKoszDodZdLink30.GetSource();
        }

        /// <summary>
        /// Entry point. It creates the ExecutionControl, hooks the GUI flow, the form init and the
        /// terminate delegates, and attaches the field handlers before the dialog is shown.
        /// InitializeForm and Terminate are not called from anywhere else in this class except
        /// through these delegates and the teardown paths shown below.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Tears the task down once. IsTerminating stops re-entry, which matters because CloseForm
        /// can close the form and OnClosed calls Terminate again.
        /// </summary>
        public virtual void Terminate()
        {
            if (this.executionControl.IsTerminating)
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            // Finalizes the current row first, while handlers and data sources are still live,
            // then ends the task.
            this.RowFinalize();
            this.TaskFinalize();
            if (this.ProgDopiszKontoDoKonwersji != null)
            {
                this.ProgDopiszKontoDoKonwersji.Terminate();
            }
            // Detaches the grid's handlers and this form's handlers before closing, so that the
            // resets below do not rebind controls that are going away.
            this.TablePrzepisanie.UnregisterUpdateHandlers();
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            // Drops both engines and clears the row identities, so a later DataInitialize starts
            // without a stale record.
            this.DataSourcetableRozKoszDodZd = null;
            this.tableRozKoszDodZd.ResetIdentity();
            this.DataSource30tableRozKoszDodZd = null;
            this.tableRozKoszDodZdLink30.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so that CloseForm, reached from Terminate, does not
        /// call Close again on a form that is already closing. Focus is then returned to the
        /// parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the called program's form first, then this form, but only when it is visible and
        /// not already in OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.ProgDopiszKontoDoKonwersji != null)
            {
                this.ProgDopiszKontoDoKonwersji.CloseForm();
            }
            if (this.Visible && !this.executionControl.IsOnClosed)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Clicking the form while the task is active returns focus to the runtime's current
        /// control.
        /// </summary>
        private void Przepisanie_1_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber into the buffers and reports whether one was found; InitializeForm
        /// loops on this result. Keys are disabled and binding is turned off during the read, so
        /// that field events raised by the assignments do not touch the grid.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool dataInit = this.DataInitialize(RowNumber);
            // The current row number is recorded even when loading fails.
            this.executionControl.CurrentDataRow = RowNumber;
            bool brk = false;
            this.executionControl.BindControls = true;
            if (dataInit && !brk)
            {
                // The first bind shows the loaded values. ResetDirty then marks them as clean, and
                // the second bind runs after keys are enabled again.
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            // When no row is found, the buffers are still marked clean and keys are re-enabled,
            // but no binding is done.
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills both buffers for one row. It unregisters the change handlers on entry and
        /// re-registers them on every return path, whether or not a row was found.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            // Outside create mode the source buffer is read from the data source. In create mode
            // both buffers are instead set to empty values.
            if (!this.executionControl.IsCreateMode)
            {
                this.tableRozKoszDodZd.ResetIdentity();
                this.tableRozKoszDodZdLink30.ResetIdentity();
                // A missing engine or a row number past the end returns false, which is how the
                // InitializeForm loop ends.
                if (this.DataSourcetableRozKoszDodZd == null)
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetableRozKoszDodZd.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                DataRowView sourceRow = this.DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
                // The identity is read before the columns, so that a later Update or Delete
                // addresses this record.
                this.tableRozKoszDodZd.ReadIdentity(sourceRow);
                this.tableRozKoszDodZd.ReadRok(sourceRow);
                this.tableRozKoszDodZd.ReadMiesiac(sourceRow);
                this.tableRozKoszDodZd.ReadKRST(sourceRow);
                this.tableRozKoszDodZd.ReadNrInw(sourceRow);
                this.tableRozKoszDodZd.ReadNrKol(sourceRow);
                this.tableRozKoszDodZd.ReadSyZak(sourceRow);
                this.tableRozKoszDodZd.ReadSyStan(sourceRow);
                this.tableRozKoszDodZd.ReadAmBil(sourceRow);
                this.tableRozKoszDodZd.ReadAmPod(sourceRow);
                this.tableRozKoszDodZd.ReadAmNKUP(sourceRow);
                this.tableRozKoszDodZd.ReadFKAmPod(sourceRow);
                this.tableRozKoszDodZd.ReadFKAmNKUP(sourceRow);
                this.tableRozKoszDodZd.ReadKOPFKAmPod(sourceRow);
                this.tableRozKoszDodZd.ReadKOPFKAmNKUP(sourceRow);
                this.tableRozKoszDodZd.ReadWEdycji(sourceRow);
                this.tableRozKoszDodZd.ReadMPK1SKUP(sourceRow);
                this.tableRozKoszDodZd.ReadMPK2SKUP(sourceRow);
                this.tableRozKoszDodZd.ReadMPK3SKUP(sourceRow);
                this.tableRozKoszDodZd.ReadGrZdSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadSyZdarzSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadMPK1NSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadMPK2NSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadMPK3NSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadGrZdNSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadSyZdarzNSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadLiczFK(sourceRow);
                this.tableRozKoszDodZd.ReadNrDowFK(sourceRow);
                this.tableRozKoszDodZd.ReadZestawSKUP(sourceRow);
                this.tableRozKoszDodZd.ReadZestawNKUP(sourceRow);
                // The target side is reset for every row: its engine is reinitialised and every
                // column is cleared. RowInitialize then fills it from the source.
                if (this.DataSource30tableRozKoszDodZd != null)
                {
                    this.DataSource30tableRozKoszDodZd.ReinitSource();
                }
                this.tableRozKoszDodZdLink30.Rok.Rok = 0;
                this.tableRozKoszDodZdLink30.Miesiac.Miesiac = 0;
                this.tableRozKoszDodZdLink30.KRST.KRST = 0;
                this.tableRozKoszDodZdLink30.NrInw.S_Indeks = "";
                this.tableRozKoszDodZdLink30.NrKol.Numer = 0;
                this.tableRozKoszDodZdLink30.SyZak.SY_zakladu_Z = 0;
                this.tableRozKoszDodZdLink30.SyStan.Konto_anal_ = 0;
                this.tableRozKoszDodZdLink30.AmBil.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.AmPod.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.AmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.FKAmPod.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.FKAmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.KOPFKAmPod.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.KOPFKAmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.WEdycji = false;
                this.tableRozKoszDodZdLink30.KontoMPKSKUP = "";
                this.tableRozKoszDodZdLink30.GrZdSKUP.Symb_GRZ = "";
                this.tableRozKoszDodZdLink30.SyZdarzSKUP.SYMB_Zdarzenia = "";
                this.tableRozKoszDodZdLink30.KontoMPKNSKUP = "";
                this.tableRozKoszDodZdLink30.GrZdNSKUP.Symb_GRZ = "";
                this.tableRozKoszDodZdLink30.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                this.tableRozKoszDodZdLink30.LiczFK = 0;
                this.tableRozKoszDodZdLink30.NrDowFK.Nr_dokumentu_1 = "";
                this.tableRozKoszDodZdLink30.ZestawSKUP = 0L;
                this.tableRozKoszDodZdLink30.ZestawNKUP = 0L;
            }
            else
            {
                // Create mode: both identities are cleared and every column of both buffers is
                // given a zero, false or empty value, so a new record starts blank.
                this.tableRozKoszDodZd.ResetIdentity();
                this.tableRozKoszDodZdLink30.ResetIdentity();
                this.tableRozKoszDodZd.Rok.Rok = 0;
                this.tableRozKoszDodZd.Miesiac.Miesiac = 0;
                this.tableRozKoszDodZd.KRST.KRST = 0;
                this.tableRozKoszDodZd.NrInw.S_Indeks = "";
                this.tableRozKoszDodZd.NrKol.Numer = 0;
                this.tableRozKoszDodZd.SyZak.SY_zakladu_Z = 0;
                this.tableRozKoszDodZd.SyStan.Konto_anal_ = 0;
                this.tableRozKoszDodZd.AmBil.S_Kwota = 0m;
                this.tableRozKoszDodZd.AmPod.S_Kwota = 0m;
                this.tableRozKoszDodZd.AmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZd.FKAmPod.S_Kwota = 0m;
                this.tableRozKoszDodZd.FKAmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZd.KOPFKAmPod.S_Kwota = 0m;
                this.tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZd.WEdycji = false;
                this.tableRozKoszDodZd.MPK1SKUP.Konto_synt_ = 0;
                this.tableRozKoszDodZd.MPK2SKUP.Konto_subs_ = 0;
                this.tableRozKoszDodZd.MPK3SKUP.Konto_anal_ = 0;
                this.tableRozKoszDodZd.GrZdSKUP.Symb_GRZ = "";
                this.tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia = "";
                this.tableRozKoszDodZd.MPK1NSKUP.Konto_synt_ = 0;
                this.tableRozKoszDodZd.MPK2NSKUP.Konto_subs_ = 0;
                this.tableRozKoszDodZd.MPK3NSKUP.Konto_anal_ = 0;
                this.tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ = "";
                this.tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                this.tableRozKoszDodZd.LiczFK = 0;
                this.tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1 = "";
                this.tableRozKoszDodZd.ZestawSKUP = 0L;
                this.tableRozKoszDodZd.ZestawNKUP = 0L;
                if (this.DataSource30tableRozKoszDodZd != null)
                {
                    this.DataSource30tableRozKoszDodZd.ReinitSource();
                }
                this.tableRozKoszDodZdLink30.Rok.Rok = 0;
                this.tableRozKoszDodZdLink30.Miesiac.Miesiac = 0;
                this.tableRozKoszDodZdLink30.KRST.KRST = 0;
                this.tableRozKoszDodZdLink30.NrInw.S_Indeks = "";
                this.tableRozKoszDodZdLink30.NrKol.Numer = 0;
                this.tableRozKoszDodZdLink30.SyZak.SY_zakladu_Z = 0;
                this.tableRozKoszDodZdLink30.SyStan.Konto_anal_ = 0;
                this.tableRozKoszDodZdLink30.AmBil.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.AmPod.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.AmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.FKAmPod.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.FKAmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.KOPFKAmPod.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.KOPFKAmNKUP.S_Kwota = 0m;
                this.tableRozKoszDodZdLink30.WEdycji = false;
                this.tableRozKoszDodZdLink30.KontoMPKSKUP = "";
                this.tableRozKoszDodZdLink30.GrZdSKUP.Symb_GRZ = "";
                this.tableRozKoszDodZdLink30.SyZdarzSKUP.SYMB_Zdarzenia = "";
                this.tableRozKoszDodZdLink30.KontoMPKNSKUP = "";
                this.tableRozKoszDodZdLink30.GrZdNSKUP.Symb_GRZ = "";
                this.tableRozKoszDodZdLink30.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                this.tableRozKoszDodZdLink30.LiczFK = 0;
                this.tableRozKoszDodZdLink30.NrDowFK.Nr_dokumentu_1 = "";
                this.tableRozKoszDodZdLink30.ZestawSKUP = 0L;
                this.tableRozKoszDodZdLink30.ZestawNKUP = 0L;
            }
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles the keys waiting in the runtime buffer for this form. A true result means the
        /// key was consumed by moving to the next row. sendKeyBack decides whether a key that no
        /// branch handled is sent back to Windows: it is true from the Row* steps and false from
        /// ProcessCmdKey and KeyDown.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // The called program sees the keys first, whether or not this form can accept
                // them.
                if (this.ProgDopiszKontoDoKonwersji != null)
                {
                    this.ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
                }
                // If the runtime says this form cannot take keys now, the buffer is emptied, so
                // the keys are discarded rather than left for later.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                this.executionControl.DisableKeys = true;
                // Peeks before pooling, so that an empty buffer ends the call without taking
                // anything. This is also the point where the recursion at the end of the method
                // stops.
                string keyString = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(keyString))
                {
                    return false;
                }
                keyString = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at every key. Setting keyString to null
                // marks a key as handled, so later branches and the final send-back leave it
                // alone.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyString, this))
                {
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventClose))
                {
                    this.Terminate();
                    keyString = null;
                }
                // Cancel and ViewRefresh both rebuild the data sources and refresh the grid. If
                // the refresh fails, the task terminates.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (!this.TablePrzepisanie.ViewRefresh())
                    {
                        this.Terminate();
                    }
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventExit))
                {
                    this.Terminate();
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventNextRow))
                {
                    this.TablePrzepisanie.NextRow();
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventNextScreen))
                {
                    this.TablePrzepisanie.NextScreen();
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventEndTable))
                {
                    this.TablePrzepisanie.LastRow();
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousRow))
                {
                    this.TablePrzepisanie.PreviousRow();
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousScreen))
                {
                    this.TablePrzepisanie.PreviousScreen();
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventBeginTable))
                {
                    this.TablePrzepisanie.FirstRow();
                    keyString = null;
                }
                // A successful search queues a ViewRefresh and lets the runtime process it, which
                // reaches the ViewRefresh branch on a later pass.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventLocateaRecord))
                {
                    if (this.executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventLocateNext))
                {
                    if (this.executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    keyString = null;
                }
                // Deleting requires update mode and a confirmation from the user. The current
                // source record is deleted and the view is then refreshed the same way as after a
                // search.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventDeleteLine))
                {
                    if (this.executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        this.tableRozKoszDodZd.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (!this.TablePrzepisanie.ViewRefresh())
                    {
                        this.Terminate();
                    }
                    keyString = null;
                }
                // Moves focus backwards with Shift+Tab only when the active control does not use
                // the key itself.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(keyString, base.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    keyString = null;
                }
                // When the active control does not take the key, moving to the next field means
                // moving to the next grid row. The early return skips the send-back and the
                // recursive drain, while the finally block still re-enables keys.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(keyString, base.ActiveControl))
                    {
                        this.TablePrzepisanie.NextRow();
                        return true;
                    }
                    keyString = null;
                }
                // Any key that is still unhandled goes through the global handler. Whatever it
                // leaves is re-sent only when sendKeyBack is true.
                keyString = GlobalEventHandler.HandleGlobalEvents(keyString);
                if (sendKeyBack && (keyString != null))
                {
                    Keyboard.SendKeys(keyString);
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // Calls itself to handle the next buffered key. The chain ends when the buffer is
            // empty or keys cannot be accepted, which returns false.
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Batch driver, reached through FormInitMethod. It pushes the task onto FormStack, opens
        /// the data and the grid, then runs rows 0, 1, 2 and so on through load, initialize,
        /// content and finalize until RowLoadData returns false.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            this.TablePrzepisanie.InitializeTable(true);
            this.TablePrzepisanie.LoadData();
            int RowNumber = 0;
            while (this.RowLoadData(RowNumber))
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                // The write depends on the mode. Create inserts the source row, update updates it,
                // and delete deletes it. In each of these modes, and in select mode, the target
                // buffer is written as well.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableRozKoszDodZd.Insert();
                    this.tableRozKoszDodZdLink30.Write();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableRozKoszDodZd.Update();
                    this.tableRozKoszDodZdLink30.Write();
                }
                if (this.executionControl.IsSelectMode)
                {
                    this.tableRozKoszDodZdLink30.Write();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableRozKoszDodZd.Delete();
                    this.tableRozKoszDodZdLink30.Write();
                }
                // Gives the runtime a chance to handle pending application events between rows.
                this.executionControl.ApplicationEvents();
                RowNumber++;
            }
            // After the last row the task is torn down and removed from FormStack. The form is
            // closed here only if Terminate left it visible.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;
            if (this.Visible)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Empty handler for the Shown event.
        /// </summary>
        private void Przepisanie_1_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flow callback. When asked for the tab index of recordFinalizeControl, it calls itself
        /// with index 0 and then moves focus to the next control, wrapping around. It always
        /// returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                base.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the pressed key in the runtime buffer and handles it, without sending unhandled
        /// keys back.
        /// </summary>
        private void Przepisanie_1_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped wrapper, so that the field change events registered in
        /// RegisterUpdateHandlers can reach BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Pushes the source buffer into the selected grid row. It does nothing before Run has
        /// created executionControl, or while RowLoadData has binding turned off.
        /// </summary>
        private void BindControls()
        {
            if ((this.executionControl == null) || !this.executionControl.BindControls)
            {
                return;
            }
            // Only Rok, Miesiac, KRST, NrInw and NrKol are bound. Each editor is read-only in
            // select mode, and its value is written only when it differs, which avoids redundant
            // control updates.
            if (this.TablePrzepisanie.SelectedRow != null)
            {
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
                decimal textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_Rok_RokValue = this.tableRozKoszDodZd.Rok.Rok;
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_Rok_Rok.SetValueIfDifferent(textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_Rok_RokValue);
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_Miesiac_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
                decimal textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_Miesiac_MiesiacValue = this.tableRozKoszDodZd.Miesiac.Miesiac;
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_Miesiac_Miesiac.SetValueIfDifferent(textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_Miesiac_MiesiacValue);
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_KRST_KRST.ReadOnly = this.executionControl.IsSelectMode;
                decimal textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_KRST_KRSTValue = this.tableRozKoszDodZd.KRST.KRST;
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_KRST_KRST.SetValueIfDifferent(textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_KRST_KRSTValue);
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
                string textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_NrInw_S_IndeksText = this.tableRozKoszDodZd.NrInw.S_Indeks;
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_NrInw_S_Indeks.SetTextIfDifferent(textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_NrInw_S_IndeksText);
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_NrKol_Numer.ReadOnly = this.executionControl.IsSelectMode;
                decimal textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_NrKol_NumerValue = this.tableRozKoszDodZd.NrKol.Numer;
                this.TablePrzepisanie.SelectedRow.EdittableRozKoszDodZd_NrKol_Numer.SetValueIfDifferent(textEditorTablePrzepisanieSelectedRowEdittableRozKoszDodZd_NrKol_NumerValue);
            }
            // The active control is updated even when no grid row is selected.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Runs the flow when focus leaves a control that is not already recorded as
        /// PreviousControl. Repeated validation of the same control therefore triggers the flow
        /// only once.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control) sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Empty handler, attached to recordFinalizeControl.Enter in InitializeComponent.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forms-level key hook. Keys that the runtime says to ignore go straight to the base
        /// class. Any other key is recorded and processed, and it is consumed when ProcessKeys
        /// reports that it moved to the next row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard designer disposal of the component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the grid and parks both cursor controls at (-500, -500),
        /// outside the visible client area. It gives the init and finalize controls TabIndex 0 and
        /// 0x3b, turns on KeyPreview so the form sees keys before its child controls, and attaches
        /// the Click, Shown and Enter handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.TablePrzepisanie = new PrzepisanieTable_1();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            base.SuspendLayout();
            this.TablePrzepisanie.BackColor = SystemColors.ButtonFace;
            this.TablePrzepisanie.BorderStyle = BorderStyle.Fixed3D;
            this.TablePrzepisanie.ForeColor = SystemColors.WindowText;
            this.TablePrzepisanie.Location = new Point(10, 13);
            this.TablePrzepisanie.Name = "TablePrzepisanie";
            this.TablePrzepisanie.Size = new Size(278, 208);
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 0x3b;
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            base.ClientSize = new Size(0x123, 0xe8);
            base.Controls.Add(this.TablePrzepisanie);
            base.Controls.Add(this.recordFinalizeControl);
            base.Controls.Add(this.recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.KeyPreview = true;
            base.Location = new Point(0x1b6, 0x62);
            base.MinimumSize = new Size(1, 1);
            base.Name = "Przepisanie_1";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Przepisanie RozKDod";
            base.Click += new EventHandler(this.Przepisanie_1_Click);
            base.Shown += new EventHandler(this.Przepisanie_1_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
