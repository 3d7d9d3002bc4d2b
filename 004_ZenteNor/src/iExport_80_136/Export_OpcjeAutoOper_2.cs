/*
 * Exports the rows of the OpcjeAutoOper_2 table source to a text report, one line per row, through
 * a TextOutputEngine whose path comes from the parent program's P_Sciezka. Run builds the
 * ExecutionControl, registers InitializeForm as the form-init method and shows a modal dialog.
 * InitializeForm opens the source in InitDatabase and loops RowLoadData, RowInitialize, RowContent
 * and RowFinalize until a row cannot be read. RowFinalize formats the shared table buffer and
 * appends the line, gated by the FinalizeRecord flag. Terminate, reached from the loop end, close
 * keys or OnClosed, unhooks field events and calls Generate on the output.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
namespace ZenteNor.iExport_80_136
{

    /// <summary>
    /// Modal form around one in-memory record, tableOpcjeAutoOper_2, that is refilled for each row
    /// of the source. Its only visible UI is a caption and a read-only counter. Two
    /// CursorParkControl instances sit off-screen as start and end markers of the tab order. The
    /// record passes through three stages that share state held in executionControl: DataInitialize
    /// fills the buffer, BindControls shows the counter, and FormatReportValues turns the buffer
    /// into report text. The FinalizeRecord, DisableKeys, BindControls, IsActive and IsTerminating
    /// flags on executionControl coordinate the row loop, key handling and shutdown.
    /// </summary>
    public class Export_OpcjeAutoOper_2 : Form
    {
        #region private section

        /// <summary>
        /// The execution control.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// The reflection object.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Report output engine. Run creates it, RowFinalize appends one line per row to it, and
        /// Terminate calls Generate on it and then sets it to null, so it is null before Run and
        /// after termination. RowFinalize does not test it for null itself. Terminate calls
        /// RowFinalize, which sets FinalizeRecord, before it clears this field, so any later
        /// RowFinalize call returns at its guard before reaching Append.
        /// </summary>
        public TextOutputEngine IOExport_OpcjeAutoOp;

        /// <summary>
        /// Owning program. Run reads parent.P_Sciezka to build the output path. Only the
        /// one-argument constructor and Provide set this field, so a form created with the
        /// parameterless constructor needs parent assigned before Run is called.
        /// </summary>
        [ParentProgram(false, true)]
        public iExport_80_136 parent;

        /// <summary>
        /// The data source object for the table OpcjeAutoOper_2.
        /// </summary>
        public DataEngine DataSourcetableOpcjeAutoOper_2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Counter display. It is disabled, read-only and has TabStop off, so it never receives
        /// typed input. BindControls writes the value of Runtime.IterCount into it each time any
        /// field of the table buffer raises its update event. Its Enter and Validated handlers feed
        /// focus changes into executionControl's flow.
        /// </summary>
        public NumberEditor EditEmpty_Name;

        /// <summary>
        /// Static caption placed to the left of the counter. It has TabStop off and takes no part
        /// in the flow logic.
        /// </summary>
        public WideLabel LabelRekord;

        /// <summary>
        /// Hidden start marker of the record, placed off-screen at TabIndex 0. RowInitialize hides
        /// it. ProcessKeys passes it together with this form to CanAcceptKeys when deciding whether
        /// buffered keys may be handled now.
        /// </summary>
        public CursorParkControl recordInitControl;

        /// <summary>
        /// Hidden end marker of the record, placed off-screen with TabIndex 139. PerformGUI
        /// compares the incoming tab index with this control's TabIndex to detect that the end of
        /// the record has been reached, and then wraps focus back to the first control.
        /// </summary>
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Single record buffer shared by every stage and reused for every row. DataInitialize
        /// fills its fields from the current source row, or sets defaults in create mode.
        /// FormatReportValues reads the same fields, and the Insert, Update and Delete calls in
        /// InitializeForm act on it. The update events of its fields are wired to BindControls
        /// through RegisterUpdateHandlers.
        /// </summary>
        public TableOpcjeAutoOper_2 tableOpcjeAutoOper_2 = new TableOpcjeAutoOper_2();
        #endregion
        #region constructors
        /// <summary>
        /// Report object. Run creates it and Terminate clears it. RowFinalize does not pass this
        /// instance to Append; it passes only the report class as a Type, together with the
        /// formatted arrays.
        /// </summary>
        Report_Export_OpcjeAutoOper_2_Export_OpcjeAutoOper_2 textDataExport_OpcjeAutoOper_2_Export_OpcjeAutoOper_2 = null;

        /// <summary>
        /// Builds the controls, then registers the table fields with a new FieldStack. parent stays
        /// null with this constructor, so Run, which dereferences parent.P_Sciezka, needs parent
        /// assigned some other way first.
        /// </summary>
        public Export_OpcjeAutoOper_2()
        {
            InitializeComponent();
            // Field registration runs after InitializeComponent, so the controls already exist
            // when the FieldStack is built for this form. It runs before Run, so reflect is
            // available from construction onward.
            RegisterFields();
        }

        /// <summary>
        /// Constructor used by Provide. parent is assigned after InitializeComponent and before
        /// RegisterFields, so the form already knows its owning program by the time its fields are
        /// registered.
        /// </summary>
        public Export_OpcjeAutoOper_2(iExport_80_136 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        #endregion

        #region show/hide register handlers

        /// <summary>
        /// Subscribes the two-argument BindControls overload to the update event of each table
        /// field, so a change to any field value refreshes the counter. Fields held as plain
        /// members, such as NrOpcji, WPWsp or Sezon_1, raise their event on the table itself.
        /// Fields of a domain type, such as Rok, ST or WBrutto_od, raise it on their own
        /// sub-object. The list must stay in step with UnregisterUpdateHandlers, RegisterFields,
        /// both branches of DataInitialize and FormatReportValues whenever a field is added or
        /// removed.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableOpcjeAutoOper_2.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_NrOpcji += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Przychody.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDok_1.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDok_2.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_1.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_2.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_End_1.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_End_2.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzReal_1.eventUpdate_Data += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzReal_2.eventUpdate_Data += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Tresc1_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Tresc1_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.KRST_Od_1.eventUpdate_KRST += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.KRST_Do_1.eventUpdate_KRST += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.KRST_2.eventUpdate_KRST += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DSP_2.eventUpdate_DSP += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrInw_Od_1.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrInw_Do_1.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrInw_Start_2.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_Od_1.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_Do_1.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_2.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_Od_1.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_Do_1.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_2.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_Od_1.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_Do_1.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_2.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_Od_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_Do_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_2.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_Od_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_Do_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_2.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_Od_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_Do_2.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_2.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_Od_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_Od_1_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_2.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_Od_1.eventUpdate_Data += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_Do_1.eventUpdate_Data += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_2.eventUpdate_Data += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_Od_1.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_Od_1_1.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_2.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_Od_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_2.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WPNetto.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_WPWsp += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.UmZero.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_LiczUmAm1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.LiczUmAm_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_LiczUmAm2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RachBilPod_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.RachBilPod_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RachBilPod_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaBil_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MetodaBil_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaBil_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaPod_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MetodaPod_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaPod_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstBil_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaUstBil_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstBil_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstPod_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaUstPod_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstPod_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_Od_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_Do_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_2.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_Od_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_Do_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_2.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilMod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilWNP_2.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodMod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodWNP_2.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_Od_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_Do_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_2.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_Od_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_Do_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_2.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_Od_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_Do_1.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_2.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.OdpisBMCBil_2.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.OdpisBMCPod_2.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.BlokadaBil_2.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.BlokadaPod_2.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Sezon_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Sezon_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Sezon_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_Od_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_Do_1.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_2.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloCzSkl_1.eventUpdate_NrCzSkl += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloCzSkl_2.eventUpdate_NrCzSkl += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RokMiesProd_Od_1 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RokMiesProd_Do_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.RokMiesProd_Mod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RokMiesProd_2 += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Rok_Dot_1.eventUpdate_Rok += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MiesDot_1.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Rok_Dot_2.eventUpdate_Rok += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MiesDot_2.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_IloDok += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WEdycji.eventUpdate_Operator += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WBrutto_od.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WBrutto_do.eventUpdate_S_Kwota += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removes the subscriptions added by RegisterUpdateHandlers. A freshly created
        /// EventHandler matches the earlier one because delegates compare equal when their target
        /// and method match. Both lists must stay identical. With ordinary multicast events, a
        /// field listed only in RegisterUpdateHandlers would gain one more BindControls
        /// subscription on every DataInitialize cycle, and the counter would then refresh several
        /// times per change.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableOpcjeAutoOper_2.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_NrOpcji -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Przychody.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDok_1.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDok_2.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_1.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_2.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_End_1.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrDok_End_2.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzReal_1.eventUpdate_Data -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzReal_2.eventUpdate_Data -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Tresc1_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Tresc1_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.KRST_Od_1.eventUpdate_KRST -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.KRST_Do_1.eventUpdate_KRST -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.KRST_2.eventUpdate_KRST -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DSP_2.eventUpdate_DSP -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrInw_Od_1.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrInw_Do_1.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.NrInw_Start_2.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_Od_1.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_Do_1.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyZak_2.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_Od_1.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_Do_1.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyStan_2.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_Od_1.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_Do_1.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyMod_2.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_Od_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_Do_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoMaj_2.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_Od_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_Do_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyGoWy_2.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_Od_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_Do_2.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRoDz_2.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_Od_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_Od_1_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Typ_2.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_Od_1.eventUpdate_Data -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_Do_1.eventUpdate_Data -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.DzEkspl_2.eventUpdate_Data -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_Od_1.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_Od_1_1.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Dostawca_2.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_Od_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyRodzWNP_2.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WPNetto.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_WPWsp -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.UmZero.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_LiczUmAm1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.LiczUmAm_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_LiczUmAm2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RachBilPod_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.RachBilPod_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RachBilPod_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaBil_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MetodaBil_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaBil_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaPod_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MetodaPod_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_MetodaPod_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstBil_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaUstBil_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstBil_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstPod_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaUstPod_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_StopaUstPod_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_Od_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_Do_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaBil_2.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_Od_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_Do_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.StopaPod_2.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilMod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesBilWNP_2.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodMod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloMiesPodWNP_2.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_Od_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_Do_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwBil_2.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_Od_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_Do_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspPodwPod_2.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_Od_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_Do_1.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WspSkupNkup_2.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.OdpisBMCBil_2.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.OdpisBMCPod_2.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.BlokadaBil_2.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.BlokadaPod_2.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Sezon_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Sezon_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_Sezon_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_Od_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_Do_1.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.SyDotac_2.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloCzSkl_1.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.IloCzSkl_2.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RokMiesProd_Od_1 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RokMiesProd_Do_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.RokMiesProd_Mod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_RokMiesProd_2 -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Rok_Dot_1.eventUpdate_Rok -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MiesDot_1.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.Rok_Dot_2.eventUpdate_Rok -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.MiesDot_2.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.eventUpdate_IloDok -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WEdycji.eventUpdate_Operator -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WBrutto_od.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableOpcjeAutoOper_2.WBrutto_do.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Creates the FieldStack for this form and hands it to the table's Register method for
        /// each field. The field order is the same one used by the Read calls and by
        /// FormatReportValues. reflect is replaced on every call, so calling this method a second
        /// time starts a new stack instead of extending the old one.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableOpcjeAutoOper_2.RegisterRok(reflect);
            tableOpcjeAutoOper_2.RegisterMies(reflect);
            tableOpcjeAutoOper_2.RegisterNrOpcji(reflect);
            tableOpcjeAutoOper_2.RegisterST(reflect);
            tableOpcjeAutoOper_2.RegisterWNP(reflect);
            tableOpcjeAutoOper_2.RegisterPrzychody(reflect);
            tableOpcjeAutoOper_2.RegisterSyDok_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyDok_2(reflect);
            tableOpcjeAutoOper_2.RegisterNrDok_1(reflect);
            tableOpcjeAutoOper_2.RegisterNrDok_2(reflect);
            tableOpcjeAutoOper_2.RegisterNrDok_End_1(reflect);
            tableOpcjeAutoOper_2.RegisterNrDok_End_2(reflect);
            tableOpcjeAutoOper_2.RegisterDzReal_1(reflect);
            tableOpcjeAutoOper_2.RegisterDzReal_2(reflect);
            tableOpcjeAutoOper_2.RegisterTresc1_1(reflect);
            tableOpcjeAutoOper_2.RegisterTresc1_2(reflect);
            tableOpcjeAutoOper_2.RegisterKRST_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterKRST_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterKRST_2(reflect);
            tableOpcjeAutoOper_2.RegisterDSP_2(reflect);
            tableOpcjeAutoOper_2.RegisterNrInw_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterNrInw_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterNrInw_Start_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyZak_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyZak_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyZak_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyZak_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyStan_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyStan_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyStan_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyStan_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyMod_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyMod_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyMod_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyMod_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoMaj_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoMaj_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoMaj_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoMaj_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyGoWy_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyGoWy_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyGoWy_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyGoWy_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoDz_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoDz_Do_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoDz_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyRoDz_2(reflect);
            tableOpcjeAutoOper_2.RegisterTyp_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterTyp_Od_1_1(reflect);
            tableOpcjeAutoOper_2.RegisterTyp_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterTyp_2(reflect);
            tableOpcjeAutoOper_2.RegisterDzEkspl_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterDzEkspl_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterDzEkspl_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterDzEkspl_2(reflect);
            tableOpcjeAutoOper_2.RegisterDostawca_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterDostawca_Od_1_1(reflect);
            tableOpcjeAutoOper_2.RegisterDostawca_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterDostawca_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyRodzWNP_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyRodzWNP_Od_1_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyRodzWNP_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyRodzWNP_2(reflect);
            tableOpcjeAutoOper_2.RegisterWPNetto(reflect);
            tableOpcjeAutoOper_2.RegisterWPWsp(reflect);
            tableOpcjeAutoOper_2.RegisterUmZero(reflect);
            tableOpcjeAutoOper_2.RegisterLiczUmAm1(reflect);
            tableOpcjeAutoOper_2.RegisterLiczUmAm_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterLiczUmAm2(reflect);
            tableOpcjeAutoOper_2.RegisterRachBilPod_1(reflect);
            tableOpcjeAutoOper_2.RegisterRachBilPod_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterRachBilPod_2(reflect);
            tableOpcjeAutoOper_2.RegisterMetodaBil_1(reflect);
            tableOpcjeAutoOper_2.RegisterMetodaBil_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterMetodaBil_2(reflect);
            tableOpcjeAutoOper_2.RegisterMetodaPod_1(reflect);
            tableOpcjeAutoOper_2.RegisterMetodaPod_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterMetodaPod_2(reflect);
            tableOpcjeAutoOper_2.RegisterStopaUstBil_1(reflect);
            tableOpcjeAutoOper_2.RegisterStopaUstBil_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterStopaUstBil_2(reflect);
            tableOpcjeAutoOper_2.RegisterStopaUstPod_1(reflect);
            tableOpcjeAutoOper_2.RegisterStopaUstPod_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterStopaUstPod_2(reflect);
            tableOpcjeAutoOper_2.RegisterStopaBil_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterStopaBil_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterStopaBil_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterStopaBil_2(reflect);
            tableOpcjeAutoOper_2.RegisterStopaPod_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterStopaPod_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterStopaPod_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterStopaPod_2(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesBilWNP_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesBilWNP_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesBilMod(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesBilWNP_2(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesPodWNP_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesPodWNP_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesPodMod(reflect);
            tableOpcjeAutoOper_2.RegisterIloMiesPodWNP_2(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwBil_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwBil_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwBil_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwBil_2(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwPod_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwPod_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwPod_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterWspPodwPod_2(reflect);
            tableOpcjeAutoOper_2.RegisterWspSkupNkup_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterWspSkupNkup_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterWspSkupNkup_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterWspSkupNkup_2(reflect);
            tableOpcjeAutoOper_2.RegisterOdpisBMCBil_2(reflect);
            tableOpcjeAutoOper_2.RegisterOdpisBMCPod_2(reflect);
            tableOpcjeAutoOper_2.RegisterBlokadaBil_2(reflect);
            tableOpcjeAutoOper_2.RegisterBlokadaPod_2(reflect);
            tableOpcjeAutoOper_2.RegisterSezon_1(reflect);
            tableOpcjeAutoOper_2.RegisterSezon_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSezon_2(reflect);
            tableOpcjeAutoOper_2.RegisterSyDotac_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyDotac_Do_1(reflect);
            tableOpcjeAutoOper_2.RegisterSyDotac_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterSyDotac_2(reflect);
            tableOpcjeAutoOper_2.RegisterIloCzSkl_1(reflect);
            tableOpcjeAutoOper_2.RegisterIloCzSkl_2(reflect);
            tableOpcjeAutoOper_2.RegisterRokMiesProd_Od_1(reflect);
            tableOpcjeAutoOper_2.RegisterRokMiesProd_Do_2(reflect);
            tableOpcjeAutoOper_2.RegisterRokMiesProd_Mod(reflect);
            tableOpcjeAutoOper_2.RegisterRokMiesProd_2(reflect);
            tableOpcjeAutoOper_2.RegisterRok_Dot_1(reflect);
            tableOpcjeAutoOper_2.RegisterMiesDot_1(reflect);
            tableOpcjeAutoOper_2.RegisterRok_Dot_2(reflect);
            tableOpcjeAutoOper_2.RegisterMiesDot_2(reflect);
            tableOpcjeAutoOper_2.RegisterIloDok(reflect);
            tableOpcjeAutoOper_2.RegisterWEdycji(reflect);
            tableOpcjeAutoOper_2.RegisterWBrutto_od(reflect);
            tableOpcjeAutoOper_2.RegisterWBrutto_do(reflect);
        }

        /// <summary>
        /// Delegates to the table buffer. RowLoadData calls it after a successful load, once the
        /// first BindControls has run, and also on the failure path. The table's dirty state is
        /// therefore cleared after each load attempt, whether or not a row was read.
        /// </summary>
        private void ResetDirty()
        {
            tableOpcjeAutoOper_2.ResetDirty();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Provide a new Export_OpcjeAutoOper_2 object.
        /// </summary>
        /// <returns>Newly constructed Export_OpcjeAutoOper_2.</returns>

        public static Export_OpcjeAutoOper_2 Provide(iExport_80_136 parentControl)
        {
            // Factory that returns a form bound to parentControl through the one-argument
            // constructor. Run can use parent immediately on a form created this way.
            return new Export_OpcjeAutoOper_2(parentControl);
        }

        /// <summary>
        /// Called from the external code or runtime, but not the generated program code,
        /// for signalling the program to prematurely terminate.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // protect against re-entry

            if (!executionControl.IsActive) return;
            // After the guard, the only effect is to clear IsActive. Terminate calls this method
            // and then clears IsActive itself, and InitializeForm clears it once more after its
            // loop, so the flag ends false on every termination path shown here.
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Called before the display of each data record.
        /// </summary>
        public virtual void RowInitialize()
        {
            // First stage of the per-row cycle, run by InitializeForm after each successful
            // RowLoadData. Hiding recordInitControl keeps the off-screen start marker out of
            // focus; nothing in this class makes it visible again. Clearing FinalizeRecord arms
            // RowFinalize to write the row. Buffered keys are then drained with sendKeyBack set to
            // true.
            recordInitControl.Visible = false;

            // do not finalize the next input record that appears on the form

            executionControl.FinalizeRecord = false;

            // only act on keys at the initialization stage of each record

            ProcessKeys(true);
        }

        /// <summary>
        /// Called when the user is looking at the same data.
        /// </summary>
        public virtual void RowContent()
        {
            // Middle stage of the per-row cycle. It only drains buffered keys with sendKeyBack set
            // to true, so keys that no branch of ProcessKeys consumes are sent back through
            // Keyboard.SendKeys rather than dropped.
            ProcessKeys(true);
        }

        /// <summary>
        /// Called whenever the user is leaving a screen for any reason,
        /// including exiting the form or prematurely terminating the
        /// task with this form showing at the time.
        /// </summary>
        public virtual void RowFinalize()
        {
            // commit the data record by writing it into the report

            if (executionControl.FinalizeRecord) return;
            // The flag is set before the write, which limits the write to one per arming by
            // RowInitialize. Example: a close key handled during RowInitialize calls Terminate,
            // whose own RowFinalize call writes the current row. The loop's RowFinalize that
            // follows for the same row then returns at the guard, so no duplicate line is written.
            executionControl.FinalizeRecord = true;

            // Each call builds a fresh array from the current field values. Both arrays come from
            // the same method, so the values array and the texts array hold identical formatted
            // strings.
            object[] reportValues = FormatReportValues();
            object[] reportTexts = FormatReportValues();
            // Appends one line of the report class to the output engine. The class is passed as a
            // Type together with the values and texts arrays, and the fourth argument is an empty
            // array. IOExport_OpcjeAutoOp must be non-null here; that holds between Run and
            // Terminate, and Terminate sets FinalizeRecord before it clears the engine.
            IOExport_OpcjeAutoOp.Append(
                    typeof(Report_Export_OpcjeAutoOper_2_Export_OpcjeAutoOper_2),
                    reportValues,
                    reportTexts,
                    new object[0]);

            // Buffered keys are processed only after the line has been appended. If one of them is
            // a close or exit key, the resulting Terminate call reaches RowFinalize again, but
            // that call returns at once because the flag is already set.
            ProcessKeys(true);
        }

        /// <summary>
        /// Formats the fields of the current record for one report line.
        /// </summary>
        private object[] FormatReportValues()
        {
            // Builds one string per table field, in the same order as RegisterFields and the Read
            // calls. Each value goes through Language.Str with a picture string. Fields holding a
            // Tak_Nie_P flag also pass their range_Tak_Nie_P as a third argument. The array is
            // positional, so inserting, removing or reordering one entry shifts every later column
            // of the report line.
            return new object[]
            {
                    Language.Str(tableOpcjeAutoOper_2.Rok.Rok, "####"), // $
                    Language.Str(tableOpcjeAutoOper_2.Mies.Miesiac, "##"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrOpcji, "#####"), // $
                    Language.Str(tableOpcjeAutoOper_2.ST.Tak_Nie_P, "X", tableOpcjeAutoOper_2.ST.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.WNP.Tak_Nie_P, "X", tableOpcjeAutoOper_2.WNP.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.Przychody.Tak_Nie_P, "X", tableOpcjeAutoOper_2.Przychody.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z, "UUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z, "UUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu, "######"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu, "######"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu, "######"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu, "######"), // $
                    Language.Str(tableOpcjeAutoOper_2.DzReal_1.Data, "DD/MM/YYYYZ"), // $
                    Language.Str(tableOpcjeAutoOper_2.DzReal_2.Data, "DD/MM/YYYYZ"), // $
                    Language.Str(tableOpcjeAutoOper_2.Tresc1_1, "XXXXXXXXXXXXXXXXXXXX"), // $
                    Language.Str(tableOpcjeAutoOper_2.Tresc1_2, "XXXXXXXXXXXXXXXXXXXX"), // $
                    Language.Str(tableOpcjeAutoOper_2.KRST_Od_1.KRST, "###Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.KRST_Do_1.KRST, "###Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.KRST_2.KRST, "###Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.DSP_2.DSP, "UUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks, "UUUUUUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks, "UUUUUUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks, "UUUUUUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z, "###P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z, "###P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyZak_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyZak_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyZak_2.SY_zakladu_Z, "###P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyStan_Od_1.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyStan_Do_1.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyStan_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyStan_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyStan_2.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyMod_Od_1.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyMod_Do_1.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyMod_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyMod_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyMod_2.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyRoMaj_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyGoWy_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyGoWy_2.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoDz_Do_2.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoDz_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyRoDz_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRoDz_2.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.Typ_Od_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.Typ_Od_1_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.Typ_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.Typ_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.Typ_2.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.DzEkspl_Od_1.Data, "DD/MM/YYYYZ"), // $
                    Language.Str(tableOpcjeAutoOper_2.DzEkspl_Do_1.Data, "DD/MM/YYYYZ"), // $
                    Language.Str(tableOpcjeAutoOper_2.DzEkspl_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.DzEkspl_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.DzEkspl_2.Data, "DD/MM/YYYYZ"), // $
                    Language.Str(tableOpcjeAutoOper_2.Dostawca_Od_1.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.Dostawca_Od_1_1.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.Dostawca_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.Dostawca_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.Dostawca_2.Konto_anal_, "#######P0Z0"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRodzWNP_Od_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRodzWNP_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyRodzWNP_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyRodzWNP_2.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P, "X", tableOpcjeAutoOper_2.WPNetto.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.WPWsp, "#.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.UmZero.Tak_Nie_P, "X", tableOpcjeAutoOper_2.UmZero.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.LiczUmAm1, "[UU][UU][UU]"), // $
                    Language.Str(tableOpcjeAutoOper_2.LiczUmAm_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.LiczUmAm_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.LiczUmAm2, "[UU][UU][UU]"), // $
                    Language.Str(tableOpcjeAutoOper_2.RachBilPod_1, "[U][U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.RachBilPod_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.RachBilPod_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.RachBilPod_2, "[U][U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.MetodaBil_1, "[U][U][U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.MetodaBil_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.MetodaBil_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.MetodaBil_2, "[U][U][U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.MetodaPod_1, "[U][U][U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.MetodaPod_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.MetodaPod_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.MetodaPod_2, "[U][U][U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaUstBil_1, "[U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaUstBil_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.StopaUstBil_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaUstBil_2, "[U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaUstPod_1, "[U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaUstPod_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.StopaUstPod_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaUstPod_2, "[U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaBil_Od_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaBil_Do_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaBil_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.StopaBil_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaBil_2.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaPod_Od_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaPod_Do_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaPod_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.StopaPod_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.StopaPod_2.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesBilMod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.IloMiesBilMod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesBilWNP_2.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesPodMod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.IloMiesPodMod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.IloMiesPodWNP_2.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwBil_Od_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwBil_Do_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwBil_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.WspPodwBil_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwBil_2.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwPod_Od_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwPod_Do_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwPod_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.WspPodwPod_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.WspPodwPod_2.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspSkupNkup_Od_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspSkupNkup_Do_1.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.WspSkupNkup_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.WspSkupNkup_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.WspSkupNkup_2.S_Procent, "###.##"), // $
                    Language.Str(tableOpcjeAutoOper_2.OdpisBMCBil_2.Tak_Nie_P, "X", tableOpcjeAutoOper_2.OdpisBMCBil_2.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.OdpisBMCPod_2.Tak_Nie_P, "X", tableOpcjeAutoOper_2.OdpisBMCPod_2.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.BlokadaBil_2.Tak_Nie_P, "X", tableOpcjeAutoOper_2.BlokadaBil_2.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.BlokadaPod_2.Tak_Nie_P, "X", tableOpcjeAutoOper_2.BlokadaPod_2.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.Sezon_1, "[U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.Sezon_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.Sezon_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.Sezon_2, "[U][U]"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyDotac_Od_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyDotac_Do_1.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.SyDotac_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.SyDotac_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.SyDotac_2.SySlownik, "UUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloCzSkl_1.NrCzSkl, "###"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloCzSkl_2.NrCzSkl, "###"), // $
                    Language.Str(tableOpcjeAutoOper_2.RokMiesProd_Od_1, "##/####"), // $
                    Language.Str(tableOpcjeAutoOper_2.RokMiesProd_Do_2, "##/####"), // $
                    Language.Str(tableOpcjeAutoOper_2.RokMiesProd_Mod.Tak_Nie_P, "X", tableOpcjeAutoOper_2.RokMiesProd_Mod.range_Tak_Nie_P), // $
                    Language.Str(tableOpcjeAutoOper_2.RokMiesProd_2, "##/####"), // $
                    Language.Str(tableOpcjeAutoOper_2.Rok_Dot_1.Rok, "####"), // $
                    Language.Str(tableOpcjeAutoOper_2.MiesDot_1.Miesiac, "##"), // $
                    Language.Str(tableOpcjeAutoOper_2.Rok_Dot_2.Rok, "####"), // $
                    Language.Str(tableOpcjeAutoOper_2.MiesDot_2.Miesiac, "##"), // $
                    Language.Str(tableOpcjeAutoOper_2.IloDok, "######"), // $
                    Language.Str(tableOpcjeAutoOper_2.WEdycji.Operator, "UUUUUUUUUU"), // $
                    Language.Str(tableOpcjeAutoOper_2.WBrutto_od.S_Kwota, "N#########.##C"), // $
                    Language.Str(tableOpcjeAutoOper_2.WBrutto_do.S_Kwota, "N#########.##C") // $
            };
        }

        /// <summary>
        /// Initializes the data source objects for the data access within
        /// the program source code.
        /// </summary>
        private void InitDatabase()
        {
            // if not created otherwise, set default database context method

            executionControl.RestoreCurrentMode();

            // generate the data source initialization and record setting code

            tableOpcjeAutoOper_2.SetFields("id_num,Rok,Mies,NrOpcji,ST,WNP,Przychody,SyDok1,SyDok2,NrDok1,NrDok2,NrDokEnd1,NrDokEnd2,DzReal1,DzReal2,Tresc11,Tresc12,KRSTOd1,KRSTDo1,KRST2,DSP2,NrInwOd1,NrInwDo1,NrInwStart2,SyZakOd1,SyZakDo1,SyZakMod,SyZak2,SyStanOd1,SyStanDo1,SyStanMod,SyStan2,SyModOd1,SyModDo1,SyModMod,SyMod2,SyRoMajOd1,SyRoMajDo1,SyRoMajMod,SyRoMaj2,SyGoWyOd1,SyGoWyDo1,SyGoWyMod,SyGoWy2,SyRoDzOd1,SyRoDzDo2,SyRoDzMod,SyRoDz2,TypOd1,TypOd1_1,TypMod,Typ2,DzEksplOd1,DzEksplDo1,DzEksplMod,DzEkspl2,DostawcaOd1,DostawcaOd1_1,DostawcaMod,Dostawca2,SyRodzWNPOd1,SyRodzWNPOd1_1,SyRodzWNPMod,SyRodzWNP2,WPNetto,WPWsp,UmZero,LiczUmAm1,LiczUmAmMod,LiczUmAm2,RachBilPod1,RachBilPodMod,RachBilPod2,MetodaBil1,MetodaBilMod,MetodaBil2,MetodaPod1,MetodaPodMod,MetodaPod2,StopaUstBil1,StopaUstBilMod,StopaUstBil2,StopaUstPod1,StopaUstPodMod,StopaUstPod2,StopaBilOd1,StopaBilDo1,StopaBilMod,StopaBil2,StopaPodOd1,StopaPodDo1,StopaPodMod,StopaPod2,IloMiesBilWNPOd1,IloMiesBilWNPDo1,IloMiesBilMod,IloMiesBilWNP2,IloMiesPodWNPOd1,IloMiesPodWNPDo1,IloMiesPodMod,IloMiesPodWNP2,WspPodwBilOd1,WspPodwBilDo1,WspPodwBilMod,WspPodwBil2,WspPodwPodOd1,WspPodwPodDo1,WspPodwPodMod,WspPodwPod2,WspSkupNkupOd1,WspSkupNkupDo1,WspSkupNkupMod,WspSkupNkup2,OdpisBMCBil2,OdpisBMCPod2,BlokadaBil2,BlokadaPod2,Sezon1,SezonMod,Sezon2,SyDotacOd1,SyDotacDo1,SyDotacMod,SyDotac2,IloCzSkl1,IloCzSkl2,RokMiesProdOd1,RokMiesProdDo2,RokMiesProdMod,RokMiesProd2,RokDot1,MiesDot1,RokDot2,MiesDot2,IloDok,WEdycji,WBruttood,WBruttodo");

            // InitDatabase runs once at form start and again for each cancel or refresh key.
            // Before this line it restores the execution mode and sets the column list. Each call
            // then creates the table, sets the filter and order, and re-fetches
            // DataSourcetableOpcjeAutoOper_2 through GetSource. A reload therefore starts from a
            // source obtained under the current sort setting.
            tableOpcjeAutoOper_2.CreateTable();
            tableOpcjeAutoOper_2.SetWhereFilter("");
            // The sort is executionControl.CustomSort when IsCustomSort is set. Otherwise it is
            // the table key returned by GetKey(1, true).
            tableOpcjeAutoOper_2.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableOpcjeAutoOper_2.GetKey(1, true)); //generate
            // GetSource may return null. InitSource runs only on a real source. Outside create
            // mode, a null source makes DataInitialize report that no row exists, so the export
            // loop ends without writing any line.
            DataSourcetableOpcjeAutoOper_2 = tableOpcjeAutoOper_2.GetSource(); //generate
            if (DataSourcetableOpcjeAutoOper_2 != null) DataSourcetableOpcjeAutoOper_2.InitSource(); //generate
        }

        /// <summary>
        /// Run this program as a modal dialog.
        /// </summary>
        public virtual void Run()
        {
            // create the execution control object

            executionControl = new ExecutionControl('Q', true, true, true, true);
            // executionControl must exist before anything else in Run, because the handlers
            // registered below, BindControls and ProcessKeys all read it. Its flow callback is
            // PerformGUI, which handles arrival at the end marker.
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            // InitializeForm, which holds the whole read-and-write loop, is handed to the
            // execution control as the form-init method instead of being called directly from Run.
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            // Terminate is also registered as the termination callback. Its IsTerminating guard
            // turns every call after the first into a no-op, whether that call comes from here,
            // from the loop end, from OnClosed or from key handling.
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            // Field events are subscribed once here. DataInitialize removes and re-adds the
            // subscriptions around each read, which keeps the count at one per event until
            // Terminate removes them.
            RegisterUpdateHandlers();

            // The output path is parent.P_Sciezka with STrim applied, which requires parent to be
            // set. The engine and the report object are created before ShowDialog, the last step
            // of Run, so they exist before any row can be written.
            IOExport_OpcjeAutoOp = new TextOutputEngine(this, parent.P_Sciezka.STrim(), false, true);
            textDataExport_OpcjeAutoOper_2_Export_OpcjeAutoOper_2 = new Report_Export_OpcjeAutoOper_2_Export_OpcjeAutoOper_2(this);
            // must be a modal dialog

            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Called when this form and program is about to terminate.
        /// </summary>
        public virtual void Terminate()
        {
            // protect against re-entry

            if (executionControl.IsTerminating) return;

            // IsTerminating is set first, so every nested path back into Terminate returns at
            // once. Example: CloseForm below calls Close, Close raises OnClosed, and OnClosed
            // calls Terminate again; that second call stops at the guard.
            executionControl.IsTerminating = true;
            // Writes the current row if RowInitialize armed it and it has not been written yet, so
            // terminating in the middle of a row still records that row. After the loop has
            // finished, FinalizeRecord is already true and nothing is written here.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;

            // Field events are unhooked before the source is dropped and the identity is reset.
            // Later changes to the table buffer therefore no longer reach BindControls.
            UnregisterUpdateHandlers();

            // resource deallocation will never raise an exception

            CloseForm();
            // Dropping the source makes any later RowLoadData outside create mode fail at
            // DataInitialize's null check. When Terminate runs in the middle of the loop, this is
            // what ends InitializeForm's loop on the next iteration.
            DataSourcetableOpcjeAutoOper_2 = null;
            tableOpcjeAutoOper_2.ResetIdentity();

            // Generate is called on the output engine here, and the field is then cleared. Any
            // later Generate call in this class finds the field null and is skipped.
            if (IOExport_OpcjeAutoOp != null) IOExport_OpcjeAutoOp.Generate(); //generate
            IOExport_OpcjeAutoOp = null;
            textDataExport_OpcjeAutoOper_2_Export_OpcjeAutoOper_2 = null;
        }

        /// <summary>
        /// Runs when the window closes by any route, including the Close calls in CloseForm and at
        /// the end of InitializeForm.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed must be set before Terminate runs, so that CloseForm, reached from inside
            // that Terminate call, does not call Close again on a form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus is handed back to the parent before the base handler raises the Closed event.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        #endregion


        #region event callbacks
        /// <summary>
        /// Called when this form and program is about to terminate.
        /// </summary>

        public virtual void CloseForm()
        {
            // Does nothing for a form that is not visible or is already inside OnClosed. Otherwise
            // Close raises OnClosed, and the Terminate call made there returns at once under the
            // IsTerminating guard when this method was reached from Terminate.
            if (!Visible || executionControl.IsOnClosed) return;
            Close();
        }

        private void Export_OpcjeAutoOper_2_Click(object sender, EventArgs e)
        {
            // A click on the form background sends focus back to the current control of the
            // execution control while the task is active. After termination, when IsActive is
            // false, the click is ignored.
            if (executionControl.IsActive) executionControl.FocusCurrent();
        }

        /// <summary>
        /// Loads row RowNumber into the table buffer and returns whether it could be read.
        /// InitializeForm calls it with 0, 1, 2 and so on until it returns false, and the cancel
        /// and refresh keys call it with 0. Keys are blocked and display binding is switched off
        /// during the read, so key handling and BindControls cannot act on a half-filled record.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // disallow any keys while the database is undergoing a change

            executionControl.DisableKeys = true;

            // while initializing database, don't touch the display controls

            executionControl.BindControls = false;

            // must eventually call SetValue method to update the display

            bool ok = DataInitialize(RowNumber); //generate

            // flow of control within the 'while' loop

            executionControl.CurrentDataRow = RowNumber;
            bool DataError = false;


            // pipeline the record read of record 0 with initialization at startup

            executionControl.BindControls = true;


            // synchronize the database and display after initialization

            if (ok && !DataError)
            {
                // The first bind runs while keys are still disabled, so the counter already
                // reflects the new row before any key is handled. ResetDirty then clears the
                // table's dirty state that follows the load.
                BindControls();
                ResetDirty();


                // must reenable the keys before we ProcessKeys at the RowInitialize stage

                executionControl.DisableKeys = false;

                // synchronize the database and display once again

                BindControls();

                // Returning true lets the caller run the RowInitialize, RowContent and RowFinalize
                // cycle for this row.
                return true;
            }

            // cancel out

            ResetDirty();
            // Keys are re-enabled on the failure path as well, so a missing row does not leave
            // DisableKeys set for the rest of the task.
            executionControl.DisableKeys = false;
            // Returning false ends InitializeForm's loop. For the cancel and refresh keys it makes
            // ProcessKeys call Terminate instead of binding the controls.
            return false;
        }

        /// <summary>
        /// Read from the physical database by using SQL commands.
        /// </summary>

        private bool DataInitialize(int RowNumber)
        {
            // Handlers are removed first, because the Read calls and default assignments below may
            // raise field update events, and BindControls would otherwise run once per field.
            // Every return path re-registers them, so the subscription count is the same after
            // this method as before it.
            UnregisterUpdateHandlers();

            // read from the database with this SQL command

            if (!executionControl.IsCreateMode) //generate
            {
                // ResetIdentity runs before either early return below, so it is applied even when
                // no row ends up being read.
                tableOpcjeAutoOper_2.ResetIdentity();

                // in read-only mode, but may still enter new records

                // ensure that we have a database engine to work with

                if (DataSourcetableOpcjeAutoOper_2 == null)
                {
                    // With no data source there is nothing to read. The handlers are re-added
                    // before returning so that field changes still refresh the display for the
                    // rest of the run.
                    RegisterUpdateHandlers();
                    return false;
                }

                // try to read the row into the adapater

                if (!DataSourcetableOpcjeAutoOper_2.HasRow(RowNumber))
                {
                    // Running past the last row is the normal way the export loop ends. Example:
                    // if HasRow(3) is false, rows 0 to 2 have been exported and the loop stops at
                    // i = 3. The handlers are restored here just as on the null-source path.
                    RegisterUpdateHandlers();
                    return false;
                }

                // The row is read once and that one row view is passed to every Read call. The
                // identity is read first and the fields after it, in the same order as
                // RegisterFields.
                System.Data.DataRowView drOpcjeAutoOper_2 = DataSourcetableOpcjeAutoOper_2.ReadRow(RowNumber);

                // read the key before reading content

                tableOpcjeAutoOper_2.ReadIdentity(drOpcjeAutoOper_2);

                // Field reads follow the field order of RegisterFields and FormatReportValues. A
                // field added to the table needs its Read call here and its default value in the
                // create-mode branch below.
                tableOpcjeAutoOper_2.ReadRok(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMies(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrOpcji(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadST(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWNP(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadPrzychody(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyDok_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyDok_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrDok_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrDok_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrDok_End_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrDok_End_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDzReal_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDzReal_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadTresc1_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadTresc1_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadKRST_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadKRST_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadKRST_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDSP_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrInw_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrInw_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadNrInw_Start_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyZak_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyZak_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyZak_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyZak_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyStan_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyStan_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyStan_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyStan_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyMod_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyMod_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyMod_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyMod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoMaj_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoMaj_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoMaj_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoMaj_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyGoWy_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyGoWy_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyGoWy_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyGoWy_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoDz_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoDz_Do_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoDz_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRoDz_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadTyp_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadTyp_Od_1_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadTyp_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadTyp_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDzEkspl_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDzEkspl_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDzEkspl_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDzEkspl_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDostawca_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDostawca_Od_1_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDostawca_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadDostawca_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRodzWNP_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRodzWNP_Od_1_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRodzWNP_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyRodzWNP_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWPNetto(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWPWsp(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadUmZero(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadLiczUmAm1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadLiczUmAm_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadLiczUmAm2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRachBilPod_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRachBilPod_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRachBilPod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMetodaBil_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMetodaBil_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMetodaBil_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMetodaPod_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMetodaPod_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMetodaPod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaUstBil_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaUstBil_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaUstBil_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaUstPod_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaUstPod_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaUstPod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaBil_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaBil_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaBil_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaBil_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaPod_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaPod_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaPod_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadStopaPod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesBilWNP_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesBilWNP_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesBilMod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesBilWNP_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesPodWNP_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesPodWNP_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesPodMod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloMiesPodWNP_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwBil_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwBil_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwBil_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwBil_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwPod_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwPod_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwPod_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspPodwPod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspSkupNkup_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspSkupNkup_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspSkupNkup_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWspSkupNkup_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadOdpisBMCBil_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadOdpisBMCPod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadBlokadaBil_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadBlokadaPod_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSezon_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSezon_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSezon_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyDotac_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyDotac_Do_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyDotac_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadSyDotac_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloCzSkl_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloCzSkl_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRokMiesProd_Od_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRokMiesProd_Do_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRokMiesProd_Mod(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRokMiesProd_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRok_Dot_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMiesDot_1(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadRok_Dot_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadMiesDot_2(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadIloDok(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWEdycji(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWBrutto_od(drOpcjeAutoOper_2);

                tableOpcjeAutoOper_2.ReadWBrutto_do(drOpcjeAutoOper_2);
            }

            // generate reset code for the create mode to override read, gen by default if mode is set to true

            else  //generate
            {
                // construct default database row for missing data

                tableOpcjeAutoOper_2.ResetIdentity(); //generate

                // Create mode does not use the data source at all. Each field gets a default: zero
                // for numbers, false for flags, empty text, or Dates.InitialDate for dates. The
                // method then returns true whatever RowNumber is.
                tableOpcjeAutoOper_2.Rok.Rok = 0; //generate

                tableOpcjeAutoOper_2.Mies.Miesiac = 0; //generate

                tableOpcjeAutoOper_2.NrOpcji = 0; //generate

                tableOpcjeAutoOper_2.ST.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.WNP.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.Przychody.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z = ""; //generate

                tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z = ""; //generate

                tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu = 0; //generate

                tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu = 0; //generate

                tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu = 0; //generate

                tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu = 0; //generate

                // Date fields start at the runtime's Dates.InitialDate instead of a literal value,
                // here and for the DzEkspl dates below.
                tableOpcjeAutoOper_2.DzReal_1.Data = Dates.InitialDate; //generate

                tableOpcjeAutoOper_2.DzReal_2.Data = Dates.InitialDate; //generate

                tableOpcjeAutoOper_2.Tresc1_1 = ""; //generate

                tableOpcjeAutoOper_2.Tresc1_2 = ""; //generate

                tableOpcjeAutoOper_2.KRST_Od_1.KRST = 0; //generate

                tableOpcjeAutoOper_2.KRST_Do_1.KRST = 0; //generate

                tableOpcjeAutoOper_2.KRST_2.KRST = 0; //generate

                tableOpcjeAutoOper_2.DSP_2.DSP = ""; //generate

                tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks = ""; //generate

                tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks = ""; //generate

                tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks = ""; //generate

                tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z = 0; //generate

                tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z = 0; //generate

                tableOpcjeAutoOper_2.SyZak_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyZak_2.SY_zakladu_Z = 0; //generate

                tableOpcjeAutoOper_2.SyStan_Od_1.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.SyStan_Do_1.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.SyStan_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyStan_2.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.SyMod_Od_1.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.SyMod_Do_1.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.SyMod_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyMod_2.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyGoWy_2.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyRoDz_Do_2.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyRoDz_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyRoDz_2.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.Typ_Od_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.Typ_Od_1_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.Typ_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.Typ_2.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.DzEkspl_Od_1.Data = Dates.InitialDate; //generate

                tableOpcjeAutoOper_2.DzEkspl_Do_1.Data = Dates.InitialDate; //generate

                tableOpcjeAutoOper_2.DzEkspl_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.DzEkspl_2.Data = Dates.InitialDate; //generate

                tableOpcjeAutoOper_2.Dostawca_Od_1.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.Dostawca_Od_1_1.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.Dostawca_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.Dostawca_2.Konto_anal_ = 0; //generate

                tableOpcjeAutoOper_2.SyRodzWNP_Od_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyRodzWNP_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyRodzWNP_2.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.WPWsp = 0; //generate

                tableOpcjeAutoOper_2.UmZero.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.LiczUmAm1 = ""; //generate

                tableOpcjeAutoOper_2.LiczUmAm_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.LiczUmAm2 = ""; //generate

                tableOpcjeAutoOper_2.RachBilPod_1 = ""; //generate

                tableOpcjeAutoOper_2.RachBilPod_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.RachBilPod_2 = ""; //generate

                tableOpcjeAutoOper_2.MetodaBil_1 = ""; //generate

                tableOpcjeAutoOper_2.MetodaBil_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.MetodaBil_2 = ""; //generate

                tableOpcjeAutoOper_2.MetodaPod_1 = ""; //generate

                tableOpcjeAutoOper_2.MetodaPod_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.MetodaPod_2 = ""; //generate

                tableOpcjeAutoOper_2.StopaUstBil_1 = ""; //generate

                tableOpcjeAutoOper_2.StopaUstBil_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.StopaUstBil_2 = ""; //generate

                tableOpcjeAutoOper_2.StopaUstPod_1 = ""; //generate

                tableOpcjeAutoOper_2.StopaUstPod_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.StopaUstPod_2 = ""; //generate

                tableOpcjeAutoOper_2.StopaBil_Od_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.StopaBil_Do_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.StopaBil_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.StopaBil_2.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.StopaPod_Od_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.StopaPod_Do_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.StopaPod_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.StopaPod_2.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.IloMiesBilMod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.IloMiesBilWNP_2.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.IloMiesPodMod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.IloMiesPodWNP_2.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspPodwBil_Od_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspPodwBil_Do_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspPodwBil_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.WspPodwBil_2.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspPodwPod_Od_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspPodwPod_Do_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspPodwPod_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.WspPodwPod_2.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspSkupNkup_Od_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspSkupNkup_Do_1.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.WspSkupNkup_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.WspSkupNkup_2.S_Procent = 0; //generate

                tableOpcjeAutoOper_2.OdpisBMCBil_2.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.OdpisBMCPod_2.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.BlokadaBil_2.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.BlokadaPod_2.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.Sezon_1 = ""; //generate

                tableOpcjeAutoOper_2.Sezon_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.Sezon_2 = ""; //generate

                tableOpcjeAutoOper_2.SyDotac_Od_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyDotac_Do_1.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.SyDotac_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.SyDotac_2.SySlownik = ""; //generate

                tableOpcjeAutoOper_2.IloCzSkl_1.NrCzSkl = 0; //generate

                tableOpcjeAutoOper_2.IloCzSkl_2.NrCzSkl = 0; //generate

                tableOpcjeAutoOper_2.RokMiesProd_Od_1 = ""; //generate

                tableOpcjeAutoOper_2.RokMiesProd_Do_2 = ""; //generate

                tableOpcjeAutoOper_2.RokMiesProd_Mod.Tak_Nie_P = false; //generate

                tableOpcjeAutoOper_2.RokMiesProd_2 = ""; //generate

                tableOpcjeAutoOper_2.Rok_Dot_1.Rok = 0; //generate

                tableOpcjeAutoOper_2.MiesDot_1.Miesiac = 0; //generate

                tableOpcjeAutoOper_2.Rok_Dot_2.Rok = 0; //generate

                tableOpcjeAutoOper_2.MiesDot_2.Miesiac = 0; //generate

                tableOpcjeAutoOper_2.IloDok = 0; //generate

                tableOpcjeAutoOper_2.WEdycji.Operator = ""; //generate

                tableOpcjeAutoOper_2.WBrutto_od.S_Kwota = 0; //generate

                tableOpcjeAutoOper_2.WBrutto_do.S_Kwota = 0; //generate
            }

            // Re-adding the handlers here restores exactly one subscription per field event before
            // RowLoadData turns display binding back on.
            RegisterUpdateHandlers();
            // This return is reached both after a full row read and in create mode.
            return true;
        }
        #endregion


        #region keyboard handling

        /// <summary>
        /// Process the KeyData input event for this form.
        /// This function may recurse when we need to send back keys.
        /// </summary>
        /// <param name="sendKeyBack">(if true) the keys are sent back to
        /// Windows for processing; normally during record initialization.</param>
        /// <returns>(if true) keys are handled.</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Each call handles at most one buffered key and then recurses to handle the next. The
            // recursion stops when the buffer is empty or keys cannot be accepted; both cases
            // return from inside the try block and skip the recursive call. The finally block
            // clears DisableKeys on every exit, including those early returns.
            try
            {
                // assert: executionControl.DisableKeys == false

                // route the keys only to the topmost form, ignore if busy

                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    // Keys that arrive while this form cannot take them are cleared from the
                    // buffer, not kept, so they are not replayed later.
                    Keyboard.KeyClear();
                    return false;
                }

                // recursion same-task protection:

                executionControl.DisableKeys = true;

                // contine processing only if there are buffered keys

                string KeyCode = Keyboard.PeekKeyBuffer();
                // Peeking before dequeuing lets an empty buffer end the recursion without removing
                // anything from it.
                if (String.IsNullOrEmpty(KeyCode)) return false;

                // otherwise, obtain the next key from the queue

                KeyCode = Keyboard.PoolKeyBuffer();


                // install a new 'known' keystroke handler here

                if (Main_Program.Main_Program.This.ProcessKeys(KeyCode, this))
                {
                    // Setting KeyCode to null marks the key as consumed. The later branches,
                    // HandleGlobalEvents and the send-back step all work on this same variable, so
                    // a consumed key is no longer passed on as a live key code.
                    KeyCode = null;
                }

                // process scripted control keys from the device driver, scan for the
                // standard event keys, that will be mapped from the device driver (if any)

                // close 

                if (Keyboard.IsEventKey(KeyCode, EventDefs.EventClose))
                {
                    // The close key ends the task. Terminate writes any armed row, unhooks the
                    // events, closes a visible form and generates the output.
                    Terminate();
                    KeyCode = null;
                }

                // cancel 

                if (Keyboard.IsEventKey(KeyCode, EventDefs.EventCancel))
                {
                    // The cancel key reopens the source and reloads row 0. If row 0 cannot be
                    // read, the task ends instead.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    KeyCode = null;
                }

                // exit without closing

                if (Keyboard.IsEventKey(KeyCode, EventDefs.EventExit))
                {
                    // The exit key calls Terminate just as the close key does. Terminate itself
                    // closes the form through CloseForm when the form is visible.
                    Terminate();
                    KeyCode = null;
                }

                // refresh

                if (Keyboard.IsEventKey(KeyCode, EventDefs.EventViewRefresh))
                {
                    // The refresh key follows the same path as cancel: a new source, a reload of
                    // row 0, or Terminate when row 0 cannot be read.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    KeyCode = null;
                }


                // keyboard tab-style navigation

                if (Keyboard.IsEventKey(KeyCode, EventDefs.EventPreviousField))
                {

                    // skip the active control if it does not accept data

                    if (!Keyboard.AcceptsKey(KeyCode, ActiveControl))
                    {
                        // Shift+Tab is synthesized only when the active control would not use the
                        // key itself. Either way the key counts as consumed.
                        Keyboard.SendShiftTabKey();
                    }
                    KeyCode = null;
                }

                if (Keyboard.IsEventKey(KeyCode, EventDefs.EventNextField))
                {

                    // go forwards through all fields that don't accept keyboard data

                    if (!Keyboard.AcceptsKey(KeyCode, ActiveControl))
                    {
                        // When focus moves and the call came from ProcessCmdKey or KeyDown, with
                        // sendKeyBack false, returning true tells ProcessCmdKey that the key has
                        // been handled. This early return also skips the recursive drain of the
                        // key buffer.
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                            if (!sendKeyBack) return true;
                    }

                    KeyCode = null;
                }


                // scan for any other 'generic' events that are defined for the
                // entire application, and not specific to one particular window

                KeyCode = GlobalEventHandler.HandleGlobalEvents(KeyCode);


                // send this key back to the outer loop for processing

                if (sendKeyBack && KeyCode != null)
                    Keyboard.SendKeys(KeyCode);
            }

            finally
            {
                // restore the state of the handler re-entrance flag

                executionControl.DisableKeys = false;
            }

            // recurse to check if there are any other keystrokes to be processed

            ProcessKeys(sendKeyBack);
            // Only the next-field branch returns true. Every other path, including the one after
            // the recursive drain, returns false.
            return false;
        }

        /// <summary>
        /// Command keys go through the same buffer as other input. Keys flagged by IgnoreNextKey
        /// bypass the buffer entirely. All other keys are queued with KeyPress and handled by
        /// ProcessKeys with sendKeyBack false, so unconsumed keys fall through to the base handling
        /// instead of being re-sent.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keys flagged to be skipped go straight to the default handling

            if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);

            Keyboard.KeyPress(keyData);
            // This is true only when ProcessKeys moved focus for a next-field key. In that case
            // the key is reported as handled and the base handling does not see it.
            if (ProcessKeys(false)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion


        #region main loop
        /// <summary>
        /// Initializes the form for data output.
        /// </summary>
        private void InitializeForm()
        {
            // prime the refernce counter for allowing cross-references within form
            FormStack.Stack.Add(executionControl);

            // SQL initialization of database sources

            InitDatabase();
            // Setting FinalizeRecord before the loop means a Terminate that runs before any row
            // has been initialized writes no line. Example: with an empty source, RowLoadData(0)
            // fails, and the Terminate call after the loop returns from RowFinalize at its guard.
            executionControl.FinalizeRecord = true;

            // pipeline the read ahead of data from the database

            for (int i = 0; RowLoadData(i); i++)
            {
                // Each successful RowLoadData(i) runs one full cycle, and the loop index is the
                // row number. If Terminate runs during the cycle, it drops the source, so outside
                // create mode the next RowLoadData fails and the loop ends.
                RowInitialize();
                RowContent();
                // RowFinalize writes the report line for the row before any Insert, Update or
                // Delete below acts on the same record.
                RowFinalize();
                // instructions as part of a pipelined reading through the data
                if (executionControl.IsCreateMode)
                {
                    // The three mode flags are tested independently, so every mode that is set
                    // applies its operation to the current record in the order insert, update,
                    // delete.
                    tableOpcjeAutoOper_2.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableOpcjeAutoOper_2.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableOpcjeAutoOper_2.Delete();
                }

                // Gives the execution control a chance to process pending application events
                // between rows.
                executionControl.ApplicationEvents();
            }

            // deallocate the data source objects, as part of cleanup

            Terminate();
            // Terminate has already run at this point. Removing the execution control from
            // FormStack pairs with the Add at the start of this method.
            FormStack.Stack.Remove(executionControl);

            if (IOExport_OpcjeAutoOp != null) IOExport_OpcjeAutoOp.Generate(); //generate
            IOExport_OpcjeAutoOp = null;
            textDataExport_OpcjeAutoOper_2_Export_OpcjeAutoOper_2 = null;

            // signal the termination of record updates on this form

            executionControl.IsActive = false;

            // must close the form asynchronously if it is shown
            if (Visible) Close();
        }
        #endregion

        private void Export_OpcjeAutoOper_2_Shown(object sender, EventArgs e)
        {

        }

        #region common methods

        #region pipeline execution
        /// <summary>
        /// Control the execution flow.
        /// </summary>
        /// <param name="tabIndex">Next control tab index</param>
        /// <param name="direction">True if going forwards; false backwards</param>
        /// <param name="keyboard">True from a keyboard event, false if postflow</param>
        /// <returns>True if we need to skip this tabindex number</returns>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Called through GUIFlowControl with the tab index being reached. Reaching
            // recordFinalizeControl's index, 139, marks the end of the record. The method then
            // recurses once with index 0, which does not match and returns at once, and focus
            // wraps to the first tab stop of the form. Every path returns true.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        #endregion

        private void Export_OpcjeAutoOper_2_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is queued with KeyPut, and the buffer is drained without sending keys back.
            // The return value of ProcessKeys is ignored here, unlike in ProcessCmdKey.
            Keyboard.KeyPut(e.KeyData);
            // propagate the key to the pipeline
            ProcessKeys(false);
        }

        /// <summary>
        /// This EventHandler-shaped overload is the one subscribed to every field update event.
        /// sender and e are ignored.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        // update the display controls from the current record
        private void BindControls()
        {
            // check if the UI controls are to be synchronized

            if (executionControl == null || !executionControl.BindControls) return;

            // read values from the object; update the user interface controls


            decimal rep = Runtime.IterCount(this, 0);
            // Binding is skipped when executionControl does not exist yet, as before Run, and
            // while RowLoadData has binding switched off. Otherwise the value from
            // Runtime.IterCount(this, 0) is passed to the read-only counter.
            EditEmpty_Name.SetValueIfDifferent(rep);

            // After the counter is set, the runtime refreshes whichever control is currently
            // active on this form.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Hook into event when another control gain focus.
        ///
        /// Is the control which has focus now is the active control?
        ///    Yes: save the active control
        ///    No: save the desired active control
        ///
        /// status msg
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            // Records the entered control as current. The status message is reset only when
            // HasControlChanged reports that the current control differs from the previous one.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Attached to the Validated() event handler.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            // PreviousControl is set before ExecuteFlow, so the flow sees the counter as the
            // control being left and the newly active control as its destination.
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Called when the validated event handler is invoked on the dummy control,
        /// which is hidden at the top of the form.  Since it is the first control to
        /// execute pre-validation for the task flow, it is also the point when this
        /// form and task specifically initializes all other controls on this form.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // fire every time there is a change of record

            if (!ReferenceEquals(executionControl.PreviousControl, sender))
            {
                // The ReferenceEquals test runs the flow only when the init marker is not already
                // PreviousControl, so validating it again without another control in between does
                // nothing. ExecuteFlow receives null as the control being left, unlike in the
                // counter's Validated handler.
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Called when the hidden control at the end of the record is entered.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region dependency section

        /// <summary>
        /// PostFlow dependencies propagate forwards from EditEmpty_Name.
        /// Cause the next post dependency to trigger via synthesized key.
        /// We also check validation of the dependency control.
        /// PostFlow state is propagated while not clearing validation.
        /// </summary>
        /// <returns>(True) if processed; (false) if invalid or error.</returns>
        public virtual bool ProcessPostFlow_EditEmpty_Name()
        {
            // Returns true without doing any work.
            return true;
        }

        /// <summary>
        /// PostFlow dependency which occurs when recordInitControl is left.
        /// </summary>
        /// <returns>(True) if processed; (false) if invalid or error.</returns>
        public virtual bool ProcessPostFlow_recordInitControl()
        {
            // Returns true without doing any work.
            return true;
        }

        /// <summary>
        /// PostFlow dependency which occurs when recordFinalizeControl is left.
        /// </summary>
        /// <returns>(True) if processed; (false) if invalid or error.</returns>
        public virtual bool ProcessPostFlow_recordFinalizeControl()
        {
            // Returns true without doing any work.
            return true;
        }
        #endregion

        #region form layout

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only when disposing is true and the container
            // exists. base.Dispose then releases the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four controls: the caption, the read-only counter, and the two park controls at
        /// (-500, -500), outside the 200 by 68 client area, so they can hold focus without showing.
        /// The counter's Maximum uses decimal(int[]) with low, middle, high and flags words: 2 ×
        /// 4294967296 + 1410065407 = 9999999999, with scale 0. KeyPreview lets the form see key
        /// events before its child controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.LabelRekord = new KMPRuntime.UI.WideLabel();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
            this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelRekord
            // 
            this.LabelRekord.AllowBreak = true;
            this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRekord.Location = new System.Drawing.Point(25, 26);
            this.LabelRekord.Name = "LabelRekord";
            this.LabelRekord.Size = new System.Drawing.Size(42, 13);
            this.LabelRekord.TabIndex = 0;
            this.LabelRekord.TabStop = false;
            this.LabelRekord.Text = "Rekord:";
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 139;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Export_OpcjeAutoOper_2
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(200, 68);
            this.Controls.Add(this.LabelRekord);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Export_OpcjeAutoOper_2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - OpcjeAutoOper 2";
            this.Click += new System.EventHandler(this.Export_OpcjeAutoOper_2_Click);
            this.Shown += new System.EventHandler(this.Export_OpcjeAutoOper_2_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
