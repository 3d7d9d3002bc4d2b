/*
 * Shows and processes, one row at a time, the tableAMDokOper records selected by the parent's
 * PAR_Rok, PAR_Mc and PAR_Naliczac_zerowe. Each record is paired with a tableKarDok row matched on
 * the record's keys, and that row is built from the record's amounts when no match exists. Provide
 * hands out one shared instance, Run wires an ExecutionControl and event handlers, and
 * InitializeForm opens the data sources. InitializeForm then loops RowLoadData, RowInitialize,
 * RowContent and RowFinalize, and writes both tables according to the current mode. Update events
 * on the two table objects drive re-lookup and rebinding of four editors, whose Validated handlers
 * push user edits back into tableAMDokOper. Handlers must be detached before table objects are
 * replaced or rows are read.
 */
namespace ZenteNor.P_Naliczenia
{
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
    using RalsaDex;

    /// <summary>
    /// A UserControl, not a Form: InitializeForm only runs its loop while Parent is set, and any
    /// removal from the parent clears the shared singleton through OnParentChanged.
    /// </summary>
    public class III_Dok_OTLT : UserControl
    {
        /// <summary>
        /// Shared instance handed out by Provide; OnParentChanged sets it to null when the control
        /// loses its parent, so the next Provide call builds a fresh control.
        /// </summary>
        private static III_Dok_OTLT singleton;
        /// <summary>
        /// Created anew in each Run call, and BindControls returns early while it is null, so
        /// nothing is bound before Run. Its flags (BindControls, DisableKeys, FinalizeRecord,
        /// IsTerminating, IsActive) coordinate the row loop, key handling and teardown across the
        /// methods below.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry filled by RegisterFields from both table objects; a new stack is created
        /// each time RegisterFields runs, including after ResetData swaps in new table objects.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Supplies PAR_Rok, PAR_Mc, PAR_Naliczac_zerowe, v_esc and v_pic, and raises
        /// eventUpdate_v_pic; Provide may replace it on a reused instance.
        /// </summary>
        [ParentProgram(false,true)] public P_Naliczenia parent;
        /// <summary>
        /// Row source for the main record set; it is null until InitDatabase runs and again after
        /// ResetData, and DataInitialize returns false while it is null.
        /// </summary>
        public DataEngine DataSourcetableAMDokOper;
        /// <summary>
        /// Source for the tableKarDok lookup: its query parameters are rewritten from the current
        /// tableAMDokOper record and ReinitSource is called before each lookup, and only row 0 of
        /// the result is read.
        /// </summary>
        private DataEngine DataSource22tableKarDok;
        private IContainer components;
        public KMPRuntime.UI.WideLabel LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe;
        public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyDok;
        public KMPRuntime.UI.NumberEditor EdittableAMDokOper_NR_dokumentu;
        public KMPRuntime.UI.NumberEditor EdittableAMDokOper_KRST;
        public KMPRuntime.UI.TextEditor EdittableAMDokOper_NrInw;
        /// <summary>
        /// Off-screen focus target for the start of a record; RowInitialize hides it, ResetData
        /// shows it again, and ProcessKeys passes it to CanAcceptKeys.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen control whose TabIndex (47) PerformGUI compares against to detect that focus
        /// has reached the end of the record's fields.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Current main record; ResetData replaces this object, so handlers must be unregistered
        /// from the old object first and registered again on the new one.
        /// </summary>
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();
        /// <summary>
        /// Linked tableKarDok record matched to tableAMDokOper by LoadTableRow22tableKarDok and
        /// DataInitialize, and written by InitializeForm in each of the four modes.
        /// </summary>
        public TableKarDok  tableKarDokLink22 = new TableKarDok();

        /// <summary>
        /// Leaves parent unset; RegisterUpdateHandlers subscribes to parent.eventUpdate_v_pic, so
        /// parent has to be assigned before Run is called.
        /// </summary>
        public III_Dok_OTLT()
        {
            InitializeComponent();
            this.RegisterFields();
        }

        /// <summary>
        /// Used by Provide; parent is assigned before RegisterFields so the returned instance
        /// already refers to its parent.
        /// </summary>
        public III_Dok_OTLT(P_Naliczenia parentControl)
        {
            InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Each tableAMDokOper field that is part of the tableKarDok lookup (SyDok, SyZak,
        /// NR_dokumentu, KRST, NrInw and the two WskPrzych flags) has a handler like this one,
        /// which redoes the lookup before rebinding so tableKarDokLink22 follows the record's
        /// current keys. Fields outside the lookup are wired straight to BindControls.
        /// </summary>
        private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
        {
            this.LoadTableRow22tableKarDok();
            this.BindControls();
        }

        private void Update_SyZakTableAMDokOper(object sender, EventArgs e)
        {
            this.LoadTableRow22tableKarDok();
            this.BindControls();
        }

        private void Update_NR_dokumentuTableAMDokOper(object sender, EventArgs e)
        {
            this.LoadTableRow22tableKarDok();
            this.BindControls();
        }

        private void Update_KRSTTableAMDokOper(object sender, EventArgs e)
        {
            this.LoadTableRow22tableKarDok();
            this.BindControls();
        }

        private void Update_NrInwTableAMDokOper(object sender, EventArgs e)
        {
            this.LoadTableRow22tableKarDok();
            this.BindControls();
        }

        /// <summary>
        /// WskPrzychCa and WskPrzychCz decide RodzOper ("P" when either is set, else "R"), which is
        /// part of the lookup key and also chooses whether amounts land on the Przych or the Rozch
        /// side, so a change to either flag must repeat the lookup.
        /// </summary>
        private void Update_WskPrzychCaTableAMDokOper(object sender, EventArgs e)
        {
            this.LoadTableRow22tableKarDok();
            this.BindControls();
        }

        private void Update_WskPrzychCzTableAMDokOper(object sender, EventArgs e)
        {
            this.LoadTableRow22tableKarDok();
            this.BindControls();
        }

        /// <summary>
        /// Finds the tableKarDok row that matches the current tableAMDokOper record, or fills
        /// tableKarDokLink22 with a new row built from it. The same parameter setting and row
        /// reading appear twice inside DataInitialize, so a change to the matching or building
        /// rules has to be made in all three places. Nothing happens while DataSource22tableKarDok
        /// is null, which it is until InitDatabase has run.
        /// </summary>
        private void LoadTableRow22tableKarDok()
        {
            if (this.DataSource22tableKarDok != null)
            {
                // Rok and Mies come from the parent's PAR_Rok and PAR_Mc, not from the record's
                // own Rok and Mies, which is why the record's eventUpdate_Rok and eventUpdate_Mies
                // only rebind. Each key is set under a Min and a Max name with the same value; the
                // where filter built in InitDatabase names the Min parameters.
                this.DataSource22tableKarDok.AddQuery("RokMin", this.tableKarDokLink22.PrepareRok((decimal)this.parent.PAR_Rok.Rok));
                this.DataSource22tableKarDok.AddQuery("RokMax", this.tableKarDokLink22.PrepareRok((decimal)this.parent.PAR_Rok.Rok));
                this.DataSource22tableKarDok.AddQuery("MiesMin", this.tableKarDokLink22.PrepareMies((decimal)this.parent.PAR_Mc.Miesiac));
                this.DataSource22tableKarDok.AddQuery("MiesMax", this.tableKarDokLink22.PrepareMies((decimal)this.parent.PAR_Mc.Miesiac));
                this.DataSource22tableKarDok.AddQuery("SyZakMin", this.tableKarDokLink22.PrepareSyZak((decimal)this.tableAMDokOper.SyZak));
                this.DataSource22tableKarDok.AddQuery("SyZakMax", this.tableKarDokLink22.PrepareSyZak((decimal)this.tableAMDokOper.SyZak));
                this.DataSource22tableKarDok.AddQuery("KRSTMin", this.tableKarDokLink22.PrepareKRST((decimal)this.tableAMDokOper.KRST));
                this.DataSource22tableKarDok.AddQuery("KRSTMax", this.tableKarDokLink22.PrepareKRST((decimal)this.tableAMDokOper.KRST));
                this.DataSource22tableKarDok.AddQuery("NrInwMin", this.tableKarDokLink22.PrepareNrInw(this.tableAMDokOper.NrInw));
                this.DataSource22tableKarDok.AddQuery("NrInwMax", this.tableKarDokLink22.PrepareNrInw(this.tableAMDokOper.NrInw));
                // RodzOper is "P" when WskPrzychCa or WskPrzychCz is set and "R" otherwise; the
                // Rozch flags take no part, so a record with neither Przych flag set is looked up
                // as "R".
                this.DataSource22tableKarDok.AddQuery("RodzOperMin", this.tableKarDokLink22.PrepareRodzOper(this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R"));
                this.DataSource22tableKarDok.AddQuery("RodzOperMax", this.tableKarDokLink22.PrepareRodzOper(this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R"));
                this.DataSource22tableKarDok.AddQuery("SyDokMin", this.tableKarDokLink22.PrepareSyDok(this.tableAMDokOper.SyDok));
                this.DataSource22tableKarDok.AddQuery("SyDokMax", this.tableKarDokLink22.PrepareSyDok(this.tableAMDokOper.SyDok));
                this.DataSource22tableKarDok.AddQuery("NrDokMin", this.tableKarDokLink22.PrepareNrDok((decimal)this.tableAMDokOper.NR_dokumentu));
                this.DataSource22tableKarDok.AddQuery("NrDokMax", this.tableKarDokLink22.PrepareNrDok((decimal)this.tableAMDokOper.NR_dokumentu));
                // Re-runs the source with the parameters just set; HasRow(0) below then tells
                // whether a matching row exists.
                this.DataSource22tableKarDok.ReinitSource();
            }

            if (this.DataSource22tableKarDok != null)
            {
                if (this.DataSource22tableKarDok.HasRow(0))
                {
                    // Only the first matching row is used; every column in InitDatabase's
                    // SetFields list for tableKarDok, the identity included, is read into
                    // tableKarDokLink22.
                    DataRowView loc1 = this.DataSource22tableKarDok.ReadRow(0);
                    this.tableKarDokLink22.ReadIdentity(loc1);
                    this.tableKarDokLink22.ReadRok(loc1);
                    this.tableKarDokLink22.ReadMies(loc1);
                    this.tableKarDokLink22.ReadSyZak(loc1);
                    this.tableKarDokLink22.ReadKRST(loc1);
                    this.tableKarDokLink22.ReadNrInw(loc1);
                    this.tableKarDokLink22.ReadRodzOper(loc1);
                    this.tableKarDokLink22.ReadSyDok(loc1);
                    this.tableKarDokLink22.ReadNrDok(loc1);
                    this.tableKarDokLink22.ReadDzWyst(loc1);
                    this.tableKarDokLink22.ReadWPPrzych(loc1);
                    this.tableKarDokLink22.ReadUmPrzych(loc1);
                    this.tableKarDokLink22.ReadAmBilPrzych(loc1);
                    this.tableKarDokLink22.ReadAmPodPrzych(loc1);
                    this.tableKarDokLink22.ReadWPRozch(loc1);
                    this.tableKarDokLink22.ReadUmRozch(loc1);
                    this.tableKarDokLink22.ReadAmBilRozch(loc1);
                    this.tableKarDokLink22.ReadAmPodRozch(loc1);
                    this.tableKarDokLink22.ReadWNP(loc1);
                    this.tableKarDokLink22.ReadSyGrWNP(loc1);
                    this.tableKarDokLink22.ReadKRSTPlusNrInw(loc1);
                    this.tableKarDokLink22.ReadRokPlusmiec(loc1);
                }
                else
                {
                    // No match, so the identity is reset and the row is built from the current
                    // record. With WskPrzychCa set, WPBrutto 1000 and UmPrzych 200, RodzOper
                    // becomes "P", WPPrzych is 1000, UmPrzych, AmBilPrzych and AmPodPrzych are
                    // 200, and all four Rozch amounts are 0. With neither Przych flag set, WPRozch
                    // takes WPBrutto, UmRozch and AmBilRozch take UmRozch, AmPodRozch takes
                    // AmPodRozch, and the Przych side is 0.
                    this.tableKarDokLink22.ResetIdentity();
                    this.tableKarDokLink22.Rok.Rok = parent.PAR_Rok.Rok;
                    this.tableKarDokLink22.Mies.Miesiac = parent.PAR_Mc.Miesiac;
                    this.tableKarDokLink22.SyZak.SY_zakladu_Z = (int)this.tableAMDokOper.SyZak;
                    this.tableKarDokLink22.KRST.KRST = (int)this.tableAMDokOper.KRST;
                    this.tableKarDokLink22.NrInw.S_Indeks = this.tableAMDokOper.NrInw;
                    this.tableKarDokLink22.RodzOper = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R";
                    this.tableKarDokLink22.SyDok.SY_dokumentu_Z = this.tableAMDokOper.SyDok;
                    this.tableKarDokLink22.NrDok.NR_dokumentu = (int)this.tableAMDokOper.NR_dokumentu;
                    this.tableKarDokLink22.DzWyst.Data = this.tableAMDokOper.DzWyst;
                    this.tableKarDokLink22.WPPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.WPBrutto : new decimal(0);
                    this.tableKarDokLink22.UmPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
                    this.tableKarDokLink22.AmBilPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
                    this.tableKarDokLink22.AmPodPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
                    this.tableKarDokLink22.WPRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.WPBrutto;
                    this.tableKarDokLink22.UmRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.UmRozch;
                    this.tableKarDokLink22.AmBilRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.UmRozch;
                    this.tableKarDokLink22.AmPodRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.AmPodRozch;
                    this.tableKarDokLink22.WNP.Tak_Nie_P = this.tableAMDokOper.WskWNP;
                    // When WskWNP is not set, SyGrWNP is derived from KRST by dropping its last
                    // two digits: KRST 491 gives 491 - 91 = 400, divided by 100 is 4, which
                    // Language.Str formats with the "#" picture.
                    this.tableKarDokLink22.SyGrWNP.SySlownik = this.tableAMDokOper.WskWNP ? this.tableAMDokOper.SyGrWNP : Language.Str(Numbers.div(this.tableAMDokOper.KRST - this.tableAMDokOper.KRST % 100, 100), "#");
                    // KRST is formatted with the "#3P0Z0" picture and NrInw is appended, giving
                    // one combined string.
                    this.tableKarDokLink22.KRSTPlusNrInw = Language.Str(this.tableAMDokOper.KRST, "#3P0Z0") + this.tableAMDokOper.NrInw;
                    // Rok is shifted two decimal places and Miesiac added: Rok 12 with Miesiac 3
                    // gives 1203.
                    this.tableKarDokLink22.RokPlusmiec = parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
                }
            }
        }

        /// <summary>
        /// Subscribes this control to field update events of both table objects and to
        /// parent.eventUpdate_v_pic. It must stay symmetric with UnregisterUpdateHandlers, because
        /// ResetData, DataInitialize and Terminate rely on that method to detach each handler added
        /// here.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // The record's Rok and Mies are not used in the lookup (the parent's values are), so
            // their changes only rebind.
            this.tableAMDokOper.eventUpdate_Rok += this.BindControls;
            this.tableAMDokOper.eventUpdate_Mies += this.BindControls;
            this.tableAMDokOper.eventUpdate_SyDok += this.Update_SyDokTableAMDokOper;
            this.tableAMDokOper.eventUpdate_SyZak += this.Update_SyZakTableAMDokOper;
            this.tableAMDokOper.eventUpdate_NR_dokumentu += this.Update_NR_dokumentuTableAMDokOper;
            this.tableAMDokOper.eventUpdate_DzWyst += this.BindControls;
            this.tableAMDokOper.eventUpdate_KRST += this.Update_KRSTTableAMDokOper;
            this.tableAMDokOper.eventUpdate_NrInw += this.Update_NrInwTableAMDokOper;
            this.tableAMDokOper.eventUpdate_WPBrutto += this.BindControls;
            this.tableAMDokOper.eventUpdate_UmPrzych += this.BindControls;
            this.tableAMDokOper.eventUpdate_UmRozch += this.BindControls;
            this.tableAMDokOper.eventUpdate_AmPodRozch += this.BindControls;
            this.tableAMDokOper.eventUpdate_WskPrzychCa += this.Update_WskPrzychCaTableAMDokOper;
            this.tableAMDokOper.eventUpdate_WskPrzychCz += this.Update_WskPrzychCzTableAMDokOper;
            this.tableAMDokOper.eventUpdate_WskRozchCa += this.BindControls;
            this.tableAMDokOper.eventUpdate_WskRozchCz += this.BindControls;
            this.tableAMDokOper.eventUpdate_WskWNP += this.BindControls;
            this.tableAMDokOper.eventUpdate_SyGrWNP += this.BindControls;
            // Every field of tableKarDokLink22 is wired only to BindControls; a change on the
            // linked row itself does not repeat the lookup.
            this.tableKarDokLink22.Rok.eventUpdate_Rok += this.BindControls;
            this.tableKarDokLink22.Mies.eventUpdate_Miesiac += this.BindControls;
            this.tableKarDokLink22.SyZak.eventUpdate_SY_zakladu_Z += this.BindControls;
            this.tableKarDokLink22.KRST.eventUpdate_KRST += this.BindControls;
            this.tableKarDokLink22.NrInw.eventUpdate_S_Indeks += this.BindControls;
            this.tableKarDokLink22.eventUpdate_RodzOper += this.BindControls;
            this.tableKarDokLink22.SyDok.eventUpdate_SY_dokumentu_Z += this.BindControls;
            this.tableKarDokLink22.NrDok.eventUpdate_NR_dokumentu += this.BindControls;
            this.tableKarDokLink22.DzWyst.eventUpdate_Data += this.BindControls;
            this.tableKarDokLink22.WPPrzych.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.UmPrzych.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.AmBilPrzych.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.AmPodPrzych.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.WPRozch.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.UmRozch.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.AmBilRozch.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.AmPodRozch.eventUpdate_S_Kwota += this.BindControls;
            this.tableKarDokLink22.WNP.eventUpdate_Tak_Nie_P += this.BindControls;
            this.tableKarDokLink22.SyGrWNP.eventUpdate_SySlownik += this.BindControls;
            this.tableKarDokLink22.eventUpdate_KRSTPlusNrInw += this.BindControls;
            this.tableKarDokLink22.eventUpdate_RokPlusmiec += this.BindControls;
            // Rebinding on a v_pic change refreshes the NrInw editor's mask, which BindControls
            // takes from parent.v_pic.
            this.parent.eventUpdate_v_pic += this.BindControls;
        }

        /// <summary>
        /// Removes the same delegates RegisterUpdateHandlers adds. It is called before table
        /// objects are replaced, before a row is read and on termination, so handlers do not fire
        /// against a partly loaded or discarded record.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableAMDokOper.eventUpdate_Rok -= this.BindControls;
            this.tableAMDokOper.eventUpdate_Mies -= this.BindControls;
            this.tableAMDokOper.eventUpdate_SyDok -= this.Update_SyDokTableAMDokOper;
            this.tableAMDokOper.eventUpdate_SyZak -= this.Update_SyZakTableAMDokOper;
            this.tableAMDokOper.eventUpdate_NR_dokumentu -= this.Update_NR_dokumentuTableAMDokOper;
            this.tableAMDokOper.eventUpdate_DzWyst -= this.BindControls;
            this.tableAMDokOper.eventUpdate_KRST -= this.Update_KRSTTableAMDokOper;
            this.tableAMDokOper.eventUpdate_NrInw -= this.Update_NrInwTableAMDokOper;
            this.tableAMDokOper.eventUpdate_WPBrutto -= this.BindControls;
            this.tableAMDokOper.eventUpdate_UmPrzych -= this.BindControls;
            this.tableAMDokOper.eventUpdate_UmRozch -= this.BindControls;
            this.tableAMDokOper.eventUpdate_AmPodRozch -= this.BindControls;
            this.tableAMDokOper.eventUpdate_WskPrzychCa -= this.Update_WskPrzychCaTableAMDokOper;
            this.tableAMDokOper.eventUpdate_WskPrzychCz -= this.Update_WskPrzychCzTableAMDokOper;
            this.tableAMDokOper.eventUpdate_WskRozchCa -= this.BindControls;
            this.tableAMDokOper.eventUpdate_WskRozchCz -= this.BindControls;
            this.tableAMDokOper.eventUpdate_WskWNP -= this.BindControls;
            this.tableAMDokOper.eventUpdate_SyGrWNP -= this.BindControls;
            this.tableKarDokLink22.Rok.eventUpdate_Rok -= this.BindControls;
            this.tableKarDokLink22.Mies.eventUpdate_Miesiac -= this.BindControls;
            this.tableKarDokLink22.SyZak.eventUpdate_SY_zakladu_Z -= this.BindControls;
            this.tableKarDokLink22.KRST.eventUpdate_KRST -= this.BindControls;
            this.tableKarDokLink22.NrInw.eventUpdate_S_Indeks -= this.BindControls;
            this.tableKarDokLink22.eventUpdate_RodzOper -= this.BindControls;
            this.tableKarDokLink22.SyDok.eventUpdate_SY_dokumentu_Z -= this.BindControls;
            this.tableKarDokLink22.NrDok.eventUpdate_NR_dokumentu -= this.BindControls;
            this.tableKarDokLink22.DzWyst.eventUpdate_Data -= this.BindControls;
            this.tableKarDokLink22.WPPrzych.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.UmPrzych.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.AmBilPrzych.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.AmPodPrzych.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.WPRozch.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.UmRozch.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.AmBilRozch.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.AmPodRozch.eventUpdate_S_Kwota -= this.BindControls;
            this.tableKarDokLink22.WNP.eventUpdate_Tak_Nie_P -= this.BindControls;
            this.tableKarDokLink22.SyGrWNP.eventUpdate_SySlownik -= this.BindControls;
            this.tableKarDokLink22.eventUpdate_KRSTPlusNrInw -= this.BindControls;
            this.tableKarDokLink22.eventUpdate_RokPlusmiec -= this.BindControls;
            this.parent.eventUpdate_v_pic -= this.BindControls;
        }

		/// <summary>
		/// Registers every field of both table objects in a new FieldStack. It runs again after
		/// ResetData creates new table objects, since registration goes through the table object
		/// instances.
		/// </summary>
		private void RegisterFields()
		{
            this.reflect = new FieldStack(this, false);
			this.tableAMDokOper.RegisterRok(this.reflect);
			this.tableAMDokOper.RegisterMies(this.reflect);
			this.tableAMDokOper.RegisterSyDok(this.reflect);
			this.tableAMDokOper.RegisterSyZak(this.reflect);
			this.tableAMDokOper.RegisterNR_dokumentu(this.reflect);
			this.tableAMDokOper.RegisterDzWyst(this.reflect);
			this.tableAMDokOper.RegisterKRST(this.reflect);
			this.tableAMDokOper.RegisterNrInw(this.reflect);
			this.tableAMDokOper.RegisterWPBrutto(this.reflect);
			this.tableAMDokOper.RegisterUmPrzych(this.reflect);
			this.tableAMDokOper.RegisterUmRozch(this.reflect);
			this.tableAMDokOper.RegisterAmPodRozch(this.reflect);
			this.tableAMDokOper.RegisterWskPrzychCa(this.reflect);
			this.tableAMDokOper.RegisterWskPrzychCz(this.reflect);
			this.tableAMDokOper.RegisterWskRozchCa(this.reflect);
			this.tableAMDokOper.RegisterWskRozchCz(this.reflect);
			this.tableAMDokOper.RegisterWskWNP(this.reflect);
			this.tableAMDokOper.RegisterSyGrWNP(this.reflect);
			this.tableKarDokLink22.RegisterRok(this.reflect);
			this.tableKarDokLink22.RegisterMies(this.reflect);
			this.tableKarDokLink22.RegisterSyZak(this.reflect);
			this.tableKarDokLink22.RegisterKRST(this.reflect);
			this.tableKarDokLink22.RegisterNrInw(this.reflect);
			this.tableKarDokLink22.RegisterRodzOper(this.reflect);
			this.tableKarDokLink22.RegisterSyDok(this.reflect);
			this.tableKarDokLink22.RegisterNrDok(this.reflect);
			this.tableKarDokLink22.RegisterDzWyst(this.reflect);
			this.tableKarDokLink22.RegisterWPPrzych(this.reflect);
			this.tableKarDokLink22.RegisterUmPrzych(this.reflect);
			this.tableKarDokLink22.RegisterAmBilPrzych(this.reflect);
			this.tableKarDokLink22.RegisterAmPodPrzych(this.reflect);
			this.tableKarDokLink22.RegisterWPRozch(this.reflect);
			this.tableKarDokLink22.RegisterUmRozch(this.reflect);
			this.tableKarDokLink22.RegisterAmBilRozch(this.reflect);
			this.tableKarDokLink22.RegisterAmPodRozch(this.reflect);
			this.tableKarDokLink22.RegisterWNP(this.reflect);
			this.tableKarDokLink22.RegisterSyGrWNP(this.reflect);
			this.tableKarDokLink22.RegisterKRSTPlusNrInw(this.reflect);
			this.tableKarDokLink22.RegisterRokPlusmiec(this.reflect);
		}
        
        /// <summary>
        /// Clears the dirty state of both records; RowLoadData calls it right after loading so that
        /// values read from the sources are not counted as edits.
        /// </summary>
        private void ResetDirty()
        {
			this.tableAMDokOper.ResetDirty();
            this.tableKarDokLink22.ResetDirty();
        }

		/// <summary>
		/// Builds a new instance when none exists, when Runtime.CheckParent returns true for the
		/// stored and requested parents, or when the existing one is hidden. Otherwise the existing
		/// control is re-enabled, given the new parent and cleared through ResetData before being
		/// returned.
		/// </summary>
		public static III_Dok_OTLT Provide(P_Naliczenia parentControl)
		{
            if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
            {
                singleton = new III_Dok_OTLT(parentControl);
            }
            else
            {
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
		}

        /// <summary>
        /// Prepares a reused instance: the init park control is shown again and handlers are
        /// detached from the old table objects before they are replaced. Both data sources are set
        /// to null, so InitDatabase must run before rows can be loaded. Handlers and fields are
        /// then registered on the new objects.
        /// </summary>
        private void ResetData()
        {
            this.recordInitControl.Visible = true;
            this.UnregisterUpdateHandlers();
			this.tableAMDokOper = new TableAMDokOper();
            this.tableKarDokLink22 = new TableKarDok();
            this.DataSourcetableAMDokOper = null;
            this.DataSource22tableKarDok = null;
            this.ResetDirty();
            this.RegisterUpdateHandlers();
			this.RegisterFields();
		}

		/// <summary>
		/// Acts at most once per activation by checking and clearing IsActive.
		/// </summary>
		public virtual void TaskFinalize()
		{
            if (!this.executionControl.IsActive)
                return;
            this.executionControl.IsActive = false;
		}

		/// <summary>
		/// Start of each record: hides the init park control, clears FinalizeRecord so RowFinalize
		/// will act for this record, and handles any queued keys.
		/// </summary>
		public virtual void RowInitialize()
		{
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
		}

		/// <summary>
		/// Drains queued keys while the record is current.
		/// </summary>
		public virtual void RowContent()
		{
            this.ProcessKeys(true);
		}

		/// <summary>
		/// Guarded by FinalizeRecord, so a record is finalized once even though both InitializeForm
		/// and Terminate call this; RowInitialize clears the guard for the next record.
		/// </summary>
		public virtual void RowFinalize()
		{
            if (this.executionControl.FinalizeRecord)
                return;
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }

		/// <summary>
		/// Builds both queries. The main query keeps rows for the parent's PAR_Rok and PAR_Mc and,
		/// unless parent_PAR_Naliczac_zerowe is 1, only rows with a non-zero amount on a flagged
		/// side. A row with WskRozchCz = 1 and only AmPodRozch = 5 passes. A row with WskPrzychCa =
		/// 1, no Rozch flag, and WPBrutto and UmPrzych both 0 is dropped. The tableKarDok source is
		/// only created here; its parameters are supplied per record before each lookup.
		/// </summary>
		private void InitDatabase()
		{
			// ProcessKeys also calls InitDatabase for Cancel and ViewRefresh and then reloads from
			// row 0, so this method has to rebuild everything from scratch each time.
			this.executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,Mies,SyDok,SyZak,NR_dokumentu,DzWyst,KRST,NrInw,WPBrutto,UmPrzych,UmRozch,AmPodRozch,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskWNP,SyGrWNP");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((case when (@parent_PAR_Naliczac_zerowe = 1) then 1 else (case when ((((WskPrzychCa = 1) OR (WskPrzychCz = 1)) AND ((WPBrutto <> 0) OR (UmPrzych <> 0))) OR (((WskRozchCa = 1) OR (WskRozchCz = 1)) AND (((WPBrutto <> 0) OR (UmRozch <> 0)) OR (AmPodRozch <> 0)))) then 1 else 0 end) end) = 1)");
			// A custom sort from executionControl takes precedence over key 1 of the table.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if(DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok((decimal) parent.PAR_Rok.Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok((decimal) parent.PAR_Rok.Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies((decimal) parent.PAR_Mc.Miesiac));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies((decimal) parent.PAR_Mc.Miesiac));
				// Feeds the CASE in the filter: a value of 1 keeps every row matching Rok and
				// Mies, whatever its amounts.
				DataSourcetableAMDokOper.Add("parent_PAR_Naliczac_zerowe", parent.PAR_Naliczac_zerowe);
				// The main source is initialized once here; DataInitialize then reads its rows by
				// index.
				DataSourcetableAMDokOper.InitSource();
			}
			tableKarDokLink22.SetFields("id_num,Rok,Mies,SyZak,KRST,NrInw,RodzOper,SyDok,NrDok,DzWyst,WPPrzych,UmPrzych,AmBilPrzych,AmPodPrzych,WPRozch,UmRozch,AmBilRozch,AmPodRozch,WNP,SyGrWNP,KRSTPlusNrInw,RokPlusmiec");
			tableKarDokLink22.CreateTable();
			tableKarDokLink22.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyZak = @SyZakMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (RodzOper = @RodzOperMin) AND (SyDok = @SyDokMin) AND (NrDok = @NrDokMin)");
			tableKarDokLink22.SetOrder(tableKarDokLink22.GetKey(1, true));
			DataSource22tableKarDok = tableKarDokLink22.GetSource();
		}

		/// <summary>
		/// Entry point after Provide: builds a fresh ExecutionControl, hooks PerformGUI as the GUI
		/// flow, InitializeForm as the form-init step and Terminate as the terminate step,
		/// subscribes to update events and passes the control and parent to ShowControl.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = this.InitializeForm;
            this.executionControl.TerminateMethod = this.Terminate;
			this.RegisterUpdateHandlers();
            this.executionControl.ShowControl(this, parent);
		}

		/// <summary>
		/// Made idempotent through IsTerminating: it closes the current record and task, marks the
		/// control inactive and detaches handlers. ProcessKeys, InitializeForm and OnParentChanged
		/// can all reach it, and the guard keeps a second call from finalizing again.
		/// </summary>
		public virtual void Terminate()
		{
			if(this.executionControl.IsTerminating)
				return;
			this.executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
            this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Losing its parent ends the run: the shared singleton is cleared first so Provide will
		/// not hand back this instance, then Terminate runs.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
            if (this.Parent == null)
            {
                singleton = null;
                this.Terminate();
            }

            // Base handling runs last, after the singleton has been cleared and the run
            // terminated.
            base.OnParentChanged(e);
		}

		/// <summary>
		/// Removing the control from its parent's Controls sets Parent to null, which raises
		/// OnParentChanged and so clears the singleton and terminates.
		/// </summary>
		public virtual void CloseForm()
		{
            if (this.Parent != null)
            {
                this.Visible = false;
                this.Parent.Controls.Remove(this);
            }
		}

		/// <summary>
		/// A click on the control's own surface returns focus to the current field while a run is
		/// active.
		/// </summary>
		private void III_Dok_OTLT_Click(object sender, EventArgs e)
		{
            if (this.executionControl.IsActive)
                this.executionControl.FocusCurrent();
		}

		/// <summary>
		/// Loads row RowNumber and reports whether it exists; InitializeForm stops its loop on the
		/// first false. Keys stay disabled for the whole load. Once a row has been loaded
		/// (CurrentDataRow not -1), a set parent.v_esc stops before the next row is read. The
		/// BindControls flag is off during DataInitialize so update events raised while fields fill
		/// cannot bind half-loaded data. CurrentDataRow is updated even when the row is missing.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool _esc = this.parent.v_esc;
			if (executionControl.CurrentDataRow != -1)
			{
				if(_esc)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if(result)
			{
				// Binds, resets dirty state so loaded values count as unchanged, re-enables keys,
				// then binds a second time.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
			}
			return false;
		}

		/// <summary>
		/// Fills tableAMDokOper from the row, or with empty values in create mode, then looks up or
		/// builds the matching tableKarDok row the same way LoadTableRow22tableKarDok does.
		/// Handlers are detached for the whole method and attached again on every exit path,
		/// including both early false returns.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			this.UnregisterUpdateHandlers();
			// Outside create mode a row is read from the main source; a null source or a missing
			// row returns false, which ends InitializeForm's loop.
			if(!executionControl.IsCreateMode)
			{
				tableAMDokOper.ResetIdentity();
				tableKarDokLink22.ResetIdentity();
				if(DataSourcetableAMDokOper == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				// Each column is read one by one; the set matches the SetFields list for
				// tableAMDokOper in InitDatabase.
				DataRowView r = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(r);
				tableAMDokOper.ReadRok(r);
				tableAMDokOper.ReadMies(r);
				tableAMDokOper.ReadSyDok(r);
				tableAMDokOper.ReadSyZak(r);
				tableAMDokOper.ReadNR_dokumentu(r);
				tableAMDokOper.ReadDzWyst(r);
				tableAMDokOper.ReadKRST(r);
				tableAMDokOper.ReadNrInw(r);
				tableAMDokOper.ReadWPBrutto(r);
				tableAMDokOper.ReadUmPrzych(r);
				tableAMDokOper.ReadUmRozch(r);
				tableAMDokOper.ReadAmPodRozch(r);
				tableAMDokOper.ReadWskPrzychCa(r);
				tableAMDokOper.ReadWskPrzychCz(r);
				tableAMDokOper.ReadWskRozchCa(r);
				tableAMDokOper.ReadWskRozchCz(r);
				tableAMDokOper.ReadWskWNP(r);
				tableAMDokOper.ReadSyGrWNP(r);
				// Same lookup as in LoadTableRow22tableKarDok, keyed on the record just read.
				if(this.DataSource22tableKarDok != null)
				{
					this.DataSource22tableKarDok.AddQuery("RokMin", this.tableKarDokLink22.PrepareRok((decimal)this.parent.PAR_Rok.Rok));
					this.DataSource22tableKarDok.AddQuery("RokMax", this.tableKarDokLink22.PrepareRok((decimal)this.parent.PAR_Rok.Rok));
					this.DataSource22tableKarDok.AddQuery("MiesMin", this.tableKarDokLink22.PrepareMies((decimal)this.parent.PAR_Mc.Miesiac));
					this.DataSource22tableKarDok.AddQuery("MiesMax", this.tableKarDokLink22.PrepareMies((decimal)this.parent.PAR_Mc.Miesiac));
					this.DataSource22tableKarDok.AddQuery("SyZakMin", this.tableKarDokLink22.PrepareSyZak((decimal)this.tableAMDokOper.SyZak));
					this.DataSource22tableKarDok.AddQuery("SyZakMax", this.tableKarDokLink22.PrepareSyZak((decimal)this.tableAMDokOper.SyZak));
					this.DataSource22tableKarDok.AddQuery("KRSTMin", this.tableKarDokLink22.PrepareKRST((decimal)this.tableAMDokOper.KRST));
					this.DataSource22tableKarDok.AddQuery("KRSTMax", this.tableKarDokLink22.PrepareKRST((decimal)this.tableAMDokOper.KRST));
					this.DataSource22tableKarDok.AddQuery("NrInwMin", this.tableKarDokLink22.PrepareNrInw(this.tableAMDokOper.NrInw));
					this.DataSource22tableKarDok.AddQuery("NrInwMax", this.tableKarDokLink22.PrepareNrInw(this.tableAMDokOper.NrInw));
					this.DataSource22tableKarDok.AddQuery("RodzOperMin", this.tableKarDokLink22.PrepareRodzOper(this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R"));
					this.DataSource22tableKarDok.AddQuery("RodzOperMax", this.tableKarDokLink22.PrepareRodzOper(this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R"));
					this.DataSource22tableKarDok.AddQuery("SyDokMin", this.tableKarDokLink22.PrepareSyDok(this.tableAMDokOper.SyDok));
					this.DataSource22tableKarDok.AddQuery("SyDokMax", this.tableKarDokLink22.PrepareSyDok(this.tableAMDokOper.SyDok));
					this.DataSource22tableKarDok.AddQuery("NrDokMin", this.tableKarDokLink22.PrepareNrDok((decimal)this.tableAMDokOper.NR_dokumentu));
					this.DataSource22tableKarDok.AddQuery("NrDokMax", this.tableKarDokLink22.PrepareNrDok((decimal)this.tableAMDokOper.NR_dokumentu));
					this.DataSource22tableKarDok.ReinitSource();
				}
				if(this.DataSource22tableKarDok != null)
				{
					if(this.DataSource22tableKarDok.HasRow(0))
					{
						DataRowView r2 = this.DataSource22tableKarDok.ReadRow(0);
						this.tableKarDokLink22.ReadIdentity(r2);
						this.tableKarDokLink22.ReadRok(r2);
						this.tableKarDokLink22.ReadMies(r2);
						this.tableKarDokLink22.ReadSyZak(r2);
						this.tableKarDokLink22.ReadKRST(r2);
						this.tableKarDokLink22.ReadNrInw(r2);
						this.tableKarDokLink22.ReadRodzOper(r2);
						this.tableKarDokLink22.ReadSyDok(r2);
						this.tableKarDokLink22.ReadNrDok(r2);
						this.tableKarDokLink22.ReadDzWyst(r2);
						this.tableKarDokLink22.ReadWPPrzych(r2);
						this.tableKarDokLink22.ReadUmPrzych(r2);
						this.tableKarDokLink22.ReadAmBilPrzych(r2);
						this.tableKarDokLink22.ReadAmPodPrzych(r2);
						this.tableKarDokLink22.ReadWPRozch(r2);
						this.tableKarDokLink22.ReadUmRozch(r2);
						this.tableKarDokLink22.ReadAmBilRozch(r2);
						this.tableKarDokLink22.ReadAmPodRozch(r2);
						this.tableKarDokLink22.ReadWNP(r2);
						this.tableKarDokLink22.ReadSyGrWNP(r2);
						this.tableKarDokLink22.ReadKRSTPlusNrInw(r2);
						this.tableKarDokLink22.ReadRokPlusmiec(r2);
					}
					else
					{
						// No matching row: it is built from the record with the same Przych/Rozch
						// split, SyGrWNP derivation and combined strings as in
						// LoadTableRow22tableKarDok.
						this.tableKarDokLink22.ResetIdentity();
						this.tableKarDokLink22.Rok.Rok = this.parent.PAR_Rok.Rok;
						this.tableKarDokLink22.Mies.Miesiac = this.parent.PAR_Mc.Miesiac;
						this.tableKarDokLink22.SyZak.SY_zakladu_Z = (int)this.tableAMDokOper.SyZak;
						this.tableKarDokLink22.KRST.KRST = (int)this.tableAMDokOper.KRST;
						this.tableKarDokLink22.NrInw.S_Indeks = this.tableAMDokOper.NrInw;
						this.tableKarDokLink22.RodzOper = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R";
						this.tableKarDokLink22.SyDok.SY_dokumentu_Z = this.tableAMDokOper.SyDok;
						this.tableKarDokLink22.NrDok.NR_dokumentu = (int)this.tableAMDokOper.NR_dokumentu;
						this.tableKarDokLink22.DzWyst.Data = this.tableAMDokOper.DzWyst;
						this.tableKarDokLink22.WPPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.WPBrutto : new decimal(0);
						this.tableKarDokLink22.UmPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
						this.tableKarDokLink22.AmBilPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
						this.tableKarDokLink22.AmPodPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
						this.tableKarDokLink22.WPRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.WPBrutto;
						this.tableKarDokLink22.UmRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.UmRozch;
						this.tableKarDokLink22.AmBilRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.UmRozch;
						this.tableKarDokLink22.AmPodRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.AmPodRozch;
						this.tableKarDokLink22.WNP.Tak_Nie_P = this.tableAMDokOper.WskWNP;
						this.tableKarDokLink22.SyGrWNP.SySlownik = this.tableAMDokOper.WskWNP ? this.tableAMDokOper.SyGrWNP : Language.Str(Numbers.div(this.tableAMDokOper.KRST - this.tableAMDokOper.KRST % 100, 100), "#");
						this.tableKarDokLink22.KRSTPlusNrInw = Language.Str(this.tableAMDokOper.KRST, "#3P0Z0") + this.tableAMDokOper.NrInw;
						this.tableKarDokLink22.RokPlusmiec = this.parent.PAR_Rok.Rok * 100 + this.parent.PAR_Mc.Miesiac;
					}
				}
			}
			else
			{
				// Create mode: each field of tableAMDokOper is set to an empty value (0, "",
				// false, Dates.InitialDate) instead of being read. This branch returns true for
				// any RowNumber, so in create mode the InitializeForm loop ends only when
				// RowLoadData stops on parent.v_esc.
				tableAMDokOper.ResetIdentity();
				tableKarDokLink22.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.SyZak = 0;
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.DzWyst = Dates.InitialDate;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.WPBrutto = new decimal(0);
				tableAMDokOper.UmPrzych = new decimal(0);
				tableAMDokOper.UmRozch = new decimal(0);
				tableAMDokOper.AmPodRozch = new decimal(0);
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskWNP = false;
				tableAMDokOper.SyGrWNP = "";
				// The lookup still runs with these empty keys: SyZak 0, KRST 0, empty NrInw and
				// SyDok, NR_dokumentu 0, and RodzOper "R" because both Przych flags are false.
				if(this.DataSource22tableKarDok != null)
				{
					this.DataSource22tableKarDok.AddQuery("RokMin", this.tableKarDokLink22.PrepareRok((decimal)this.parent.PAR_Rok.Rok));
					this.DataSource22tableKarDok.AddQuery("RokMax", this.tableKarDokLink22.PrepareRok((decimal)this.parent.PAR_Rok.Rok));
					this.DataSource22tableKarDok.AddQuery("MiesMin", this.tableKarDokLink22.PrepareMies((decimal)this.parent.PAR_Mc.Miesiac));
					this.DataSource22tableKarDok.AddQuery("MiesMax", this.tableKarDokLink22.PrepareMies((decimal)this.parent.PAR_Mc.Miesiac));
					this.DataSource22tableKarDok.AddQuery("SyZakMin", this.tableKarDokLink22.PrepareSyZak((decimal)this.tableAMDokOper.SyZak));
					this.DataSource22tableKarDok.AddQuery("SyZakMax", this.tableKarDokLink22.PrepareSyZak((decimal)this.tableAMDokOper.SyZak));
					this.DataSource22tableKarDok.AddQuery("KRSTMin", this.tableKarDokLink22.PrepareKRST((decimal)this.tableAMDokOper.KRST));
					this.DataSource22tableKarDok.AddQuery("KRSTMax", this.tableKarDokLink22.PrepareKRST((decimal)this.tableAMDokOper.KRST));
					this.DataSource22tableKarDok.AddQuery("NrInwMin", this.tableKarDokLink22.PrepareNrInw(this.tableAMDokOper.NrInw));
					this.DataSource22tableKarDok.AddQuery("NrInwMax", this.tableKarDokLink22.PrepareNrInw(this.tableAMDokOper.NrInw));
					this.DataSource22tableKarDok.AddQuery("RodzOperMin", this.tableKarDokLink22.PrepareRodzOper(this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R"));
					this.DataSource22tableKarDok.AddQuery("RodzOperMax", this.tableKarDokLink22.PrepareRodzOper(this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R"));
					this.DataSource22tableKarDok.AddQuery("SyDokMin", this.tableKarDokLink22.PrepareSyDok(this.tableAMDokOper.SyDok));
					this.DataSource22tableKarDok.AddQuery("SyDokMax", this.tableKarDokLink22.PrepareSyDok(this.tableAMDokOper.SyDok));
					this.DataSource22tableKarDok.AddQuery("NrDokMin", this.tableKarDokLink22.PrepareNrDok((decimal)this.tableAMDokOper.NR_dokumentu));
					this.DataSource22tableKarDok.AddQuery("NrDokMax", this.tableKarDokLink22.PrepareNrDok((decimal)this.tableAMDokOper.NR_dokumentu));
					this.DataSource22tableKarDok.ReinitSource();
				}
				if(this.DataSource22tableKarDok != null)
				{
					if(this.DataSource22tableKarDok.HasRow(0))
					{
						DataRowView r3 = this.DataSource22tableKarDok.ReadRow(0);
						this.tableKarDokLink22.ReadIdentity(r3);
						this.tableKarDokLink22.ReadRok(r3);
						this.tableKarDokLink22.ReadMies(r3);
						this.tableKarDokLink22.ReadSyZak(r3);
						this.tableKarDokLink22.ReadKRST(r3);
						this.tableKarDokLink22.ReadNrInw(r3);
						this.tableKarDokLink22.ReadRodzOper(r3);
						this.tableKarDokLink22.ReadSyDok(r3);
                        this.tableKarDokLink22.ReadNrDok(r3);
						this.tableKarDokLink22.ReadDzWyst(r3);
						this.tableKarDokLink22.ReadWPPrzych(r3);
						this.tableKarDokLink22.ReadUmPrzych(r3);
						this.tableKarDokLink22.ReadAmBilPrzych(r3);
						this.tableKarDokLink22.ReadAmPodPrzych(r3);
						this.tableKarDokLink22.ReadWPRozch(r3);
						this.tableKarDokLink22.ReadUmRozch(r3);
						this.tableKarDokLink22.ReadAmBilRozch(r3);
						this.tableKarDokLink22.ReadAmPodRozch(r3);
						this.tableKarDokLink22.ReadWNP(r3);
						this.tableKarDokLink22.ReadSyGrWNP(r3);
						this.tableKarDokLink22.ReadKRSTPlusNrInw(r3);
						this.tableKarDokLink22.ReadRokPlusmiec(r3);
					}
					else
					{
						// With KRST 0 and WskWNP false, SyGrWNP here comes from 0 / 100 = 0; the
						// Przych amounts are 0 and the Rozch amounts copy the zeroed record.
						this.tableKarDokLink22.ResetIdentity();
						this.tableKarDokLink22.Rok.Rok = this.parent.PAR_Rok.Rok;
						this.tableKarDokLink22.Mies.Miesiac = this.parent.PAR_Mc.Miesiac;
						this.tableKarDokLink22.SyZak.SY_zakladu_Z = (int)this.tableAMDokOper.SyZak;
						this.tableKarDokLink22.KRST.KRST = (int)this.tableAMDokOper.KRST;
						this.tableKarDokLink22.NrInw.S_Indeks = this.tableAMDokOper.NrInw;
						this.tableKarDokLink22.RodzOper = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? "P" : "R";
						this.tableKarDokLink22.SyDok.SY_dokumentu_Z = this.tableAMDokOper.SyDok;
						this.tableKarDokLink22.NrDok.NR_dokumentu = (int)this.tableAMDokOper.NR_dokumentu;
						this.tableKarDokLink22.DzWyst.Data = this.tableAMDokOper.DzWyst;
						this.tableKarDokLink22.WPPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.WPBrutto : new decimal(0);
						this.tableKarDokLink22.UmPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
						this.tableKarDokLink22.AmBilPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
						this.tableKarDokLink22.AmPodPrzych.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? this.tableAMDokOper.UmPrzych : new decimal(0);
						this.tableKarDokLink22.WPRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.WPBrutto;
						this.tableKarDokLink22.UmRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.UmRozch;
						this.tableKarDokLink22.AmBilRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.UmRozch;
						this.tableKarDokLink22.AmPodRozch.S_Kwota = this.tableAMDokOper.WskPrzychCa || this.tableAMDokOper.WskPrzychCz ? new decimal(0) : this.tableAMDokOper.AmPodRozch;
						this.tableKarDokLink22.WNP.Tak_Nie_P = this.tableAMDokOper.WskWNP;
						this.tableKarDokLink22.SyGrWNP.SySlownik = this.tableAMDokOper.WskWNP ? this.tableAMDokOper.SyGrWNP : Language.Str(Numbers.div(this.tableAMDokOper.KRST - this.tableAMDokOper.KRST % 100, 100), "#");
						this.tableKarDokLink22.KRSTPlusNrInw = Language.Str(this.tableAMDokOper.KRST, "#3P0Z0") + this.tableAMDokOper.NrInw;
						this.tableKarDokLink22.RokPlusmiec = this.parent.PAR_Rok.Rok * 100 + this.parent.PAR_Mc.Miesiac;
					}
				}
			}
			// Handlers are attached again only after both records are complete.
			this.RegisterUpdateHandlers();
            return true;
		}

        /// <summary>
        /// Handles one queued key, then calls itself for the next, so recursion depth grows with
        /// the number of queued keys; it returns false once the buffer is empty or CanAcceptKeys
        /// refuses. The key goes first to Main_Program, and setting currentKey to null marks it as
        /// handled. An unhandled key reaches GlobalEventHandler and, when sendKeyBack is true, is
        /// sent back with Keyboard.SendKeys. DisableKeys is cleared in finally even when a handler
        /// throws.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                    return false;
                this.executionControl.DisableKeys = true;
                // Peeks first so an empty buffer returns without removing anything.
                string currentKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(currentKey))
                    return false;
                currentKey = Keyboard.PoolKeyBuffer();
                if (Main_Program.Main_Program.This.ProcessKeys(currentKey, this))
                    currentKey = null;
                if (Keyboard.IsEventKey(currentKey, EventDefs.EventClose))
                {
                    this.Terminate();
                    currentKey = null;
                }
                // Cancel and ViewRefresh both rebuild the sources and reload from row 0; if that
                // row does not exist the control terminates.
                if (Keyboard.IsEventKey(currentKey, EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                        this.BindControls();
                    else
                        this.Terminate();
                    currentKey = null;
                }
                if (Keyboard.IsEventKey(currentKey, EventDefs.EventExit))
                {
                    this.Terminate();
                    currentKey = null;
                }
                if (Keyboard.IsEventKey(currentKey, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                        this.BindControls();
                    else
                        this.Terminate();
                    currentKey = null;
                }
                // Previous field: the active control keeps the key if it accepts it; otherwise a
                // Shift+Tab is sent to move focus back.
                if (Keyboard.IsEventKey(currentKey, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(currentKey, this.ActiveControl))
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    currentKey = null;
                }
                // Next field: when the active control does not take the key and focus does move
                // on, a call with sendKeyBack false returns true at once, skipping the global
                // handler and the recursive drain.
                if (Keyboard.IsEventKey(currentKey, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(currentKey, this.ActiveControl))
                        if (SelectNextControl(this.ActiveControl, true, true, true, true))
                            if (!sendKeyBack)
                                return true;
                    currentKey = null;
                }
                currentKey = GlobalEventHandler.HandleGlobalEvents(currentKey);
                if (sendKeyBack)
                    if (currentKey != null)
                        Keyboard.SendKeys(currentKey);
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }

            // The recursion continues the drain after finally has re-enabled keys.
            this.ProcessKeys(sendKeyBack);

            return false;
        }

		/// <summary>
		/// Runs the record loop only while the control is hosted. Its executionControl is pushed
		/// onto FormStack while the loop runs, the sources are built, and each loaded row goes
		/// through RowInitialize, RowContent and RowFinalize before being written. tableAMDokOper
		/// is inserted, updated or deleted according to the mode, and tableKarDokLink22 is written
		/// in every one of the four modes, select included. After the loop the control terminates
		/// and leaves FormStack.
		/// </summary>
		private void InitializeForm()
		{
            if (this.Parent != null)
            {
                FormStack.Stack.Add(this.executionControl);
                this.InitDatabase();
				// The loop index is the row number passed to RowLoadData; the loop ends at the
				// first row RowLoadData does not load.
				for(int currentRowNumber = 0; this.RowLoadData(currentRowNumber); currentRowNumber++)
				{
					this.RowInitialize();
					this.RowContent();
					this.RowFinalize();
					if(this.executionControl.IsCreateMode)
					{
						tableAMDokOper.Insert();
						tableKarDokLink22.Write();
					}
					if(this.executionControl.IsUpdateMode)
					{
						tableAMDokOper.Update();
						tableKarDokLink22.Write();
					}
					if(this.executionControl.IsSelectMode)
					{
						tableKarDokLink22.Write();
					}
					if(this.executionControl.IsDeleteMode)
					{
						tableAMDokOper.Delete();
						tableKarDokLink22.Write();
					}
					// Lets pending application events run between records.
					this.executionControl.ApplicationEvents();
				}
                this.Terminate();
                FormStack.Stack.Remove(this.executionControl);
                this.executionControl.IsActive = false;
            }
		}
		private void III_Dok_OTLT_Load(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Called through the GUI flow with a tab index. Reaching recordFinalizeControl's TabIndex
        /// (47) moves focus on with SelectNextControl, wrapping to the first stop; the inner call
        /// passes 0, which does not equal 47, so it just returns. The result is true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
			if(tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0,true,true);
				this.SelectNextControl(this, true, true, true, true);
			}
            return true;
        }

        /// <summary>
        /// Queues the key and handles it with sendKeyBack false, so unhandled keys are not resent.
        /// </summary>
        private void III_Dok_OTLT_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped wrapper so update events can subscribe to BindControls directly.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Copies tableAMDokOper values into the four editors. It does nothing before Run creates
        /// executionControl, or while a row is loading with the BindControls flag off. Every editor
        /// is read-only in select mode, and values go through SetTextIfDifferent and
        /// SetValueIfDifferent.
        /// </summary>
        private void BindControls()
        {
            if (this.executionControl == null)
                return;
            if (!this.executionControl.BindControls)
                return;
            // Binding Edits, Components

            this.EdittableAMDokOper_SyDok.ReadOnly = this.executionControl.IsSelectMode;
            string textEdit1 = tableAMDokOper.SyDok;
            this.EdittableAMDokOper_SyDok.SetTextIfDifferent(textEdit1);

			this.EdittableAMDokOper_NR_dokumentu.ReadOnly = this.executionControl.IsSelectMode;
			// NR_dokumentu is shown in a decimal editor limited to 0..999999 in
			// InitializeComponent; the KRST editor is limited to 0..999.
			decimal nudEdit2 = (decimal)tableAMDokOper.NR_dokumentu;
			this.EdittableAMDokOper_NR_dokumentu.SetValueIfDifferent(nudEdit2);

			this.EdittableAMDokOper_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal nudEdit3 = (decimal)tableAMDokOper.KRST;
			this.EdittableAMDokOper_KRST.SetValueIfDifferent(nudEdit3);

			// The NrInw mask is taken from parent.v_pic on each bind, which is why
			// parent.eventUpdate_v_pic is subscribed to BindControls.
			this.EdittableAMDokOper_NrInw.Mask = parent.v_pic;
			this.EdittableAMDokOper_NrInw.ReadOnly = this.executionControl.IsSelectMode;
			string textEdit4 = tableAMDokOper.NrInw;
			this.EdittableAMDokOper_NrInw.SetTextIfDifferent(textEdit4);

			Runtime.UpdateActiveControl(this);
	    }

		/// <summary>
		/// Tracks the focused editor; the status message is cleared only when focus has moved to a
		/// different control.
		/// </summary>
		private void EdittableAMDokOper_SyDok_Enter(object sender, EventArgs e)
		{
            this.executionControl.CurrentControl = (Control)sender;
			if(this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// A value is written back only when binding is on, the editor is enabled and editable, and
		/// IsUserModified is set, so values placed by BindControls do not loop back. Writing SyDok
		/// raises tableAMDokOper's update event, which re-runs the tableKarDok lookup and rebinds.
		/// The flow then runs from this editor to the newly active control.
		/// </summary>
		private void EdittableAMDokOper_SyDok_Validated(object sender, EventArgs e)
		{
			if(this.executionControl.BindControls)
				if(this.EdittableAMDokOper_SyDok.Enabled)
					if (!this.EdittableAMDokOper_SyDok.ReadOnly)
						if(this.EdittableAMDokOper_SyDok.IsUserModified)
							tableAMDokOper.SyDok = this.EdittableAMDokOper_SyDok.Text;
			this.executionControl.PreviousControl = this.EdittableAMDokOper_SyDok;
            this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableAMDokOper_NR_dokumentu_Enter(object sender, EventArgs e)
		{
            this.executionControl.CurrentControl = (Control)sender;
			if(this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The editor's decimal Value is cast to long, and its 0..999999 range fits; a written
		/// value re-runs the lookup through Update_NR_dokumentuTableAMDokOper.
		/// </summary>
		private void EdittableAMDokOper_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if(this.executionControl.BindControls)
				if(this.EdittableAMDokOper_NR_dokumentu.Enabled)
					if (!this.EdittableAMDokOper_NR_dokumentu.ReadOnly)
						if(this.EdittableAMDokOper_NR_dokumentu.IsUserModified)
							tableAMDokOper.NR_dokumentu = (long)this.EdittableAMDokOper_NR_dokumentu.Value;
			this.executionControl.PreviousControl = this.EdittableAMDokOper_NR_dokumentu;
            this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableAMDokOper_KRST_Enter(object sender, EventArgs e)
		{
            this.executionControl.CurrentControl = (Control)sender;
			if(this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same write-back rules as SyDok; KRST is part of the lookup key, so a written value
		/// re-runs the lookup through Update_KRSTTableAMDokOper.
		/// </summary>
		private void EdittableAMDokOper_KRST_Validated(object sender, EventArgs e)
		{
			if(this.executionControl.BindControls)
				if(this.EdittableAMDokOper_KRST.Enabled)
					if (!this.EdittableAMDokOper_KRST.ReadOnly)
						if(this.EdittableAMDokOper_KRST.IsUserModified)
							tableAMDokOper.KRST = (long)this.EdittableAMDokOper_KRST.Value;
			this.executionControl.PreviousControl = this.EdittableAMDokOper_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableAMDokOper_NrInw_Enter(object sender, EventArgs e)
		{
            this.executionControl.CurrentControl = (Control)sender;
			if(this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NrInw text is written back under the same conditions and re-runs the lookup through
		/// Update_NrInwTableAMDokOper.
		/// </summary>
		private void EdittableAMDokOper_NrInw_Validated(object sender, EventArgs e)
		{
			if(this.executionControl.BindControls)
				if(this.EdittableAMDokOper_NrInw.Enabled)
					if (!this.EdittableAMDokOper_NrInw.ReadOnly)
						if(this.EdittableAMDokOper_NrInw.IsUserModified)
							tableAMDokOper.NrInw = this.EdittableAMDokOper_NrInw.Text;
			this.executionControl.PreviousControl = this.EdittableAMDokOper_NrInw;
            this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

        /// <summary>
        /// Runs the flow from the start of the record when focus leaves the init park control; the
        /// PreviousControl check keeps it from running twice for the same control.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer components, when there are any, before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer layout: the four editors sit on one row beside the caption label, and both park
        /// controls are placed at -500,-500, outside the visible area, so they can hold focus at
        /// record start and end without being seen. recordFinalizeControl's TabIndex 47 is the
        /// value PerformGUI checks.
        /// </summary>
        private void InitializeComponent()
        {
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe = new KMPRuntime.UI.WideLabel();
			this.EdittableAMDokOper_SyDok = new KMPRuntime.UI.TextEditor();
			this.EdittableAMDokOper_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMDokOper_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMDokOper_NrInw = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// III_Etap_Dokumenty_przychodowe_i_rozchodowe
			// 
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.AllowBreak = true;
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.Location = new System.Drawing.Point(5, 0);
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.Name = "LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe";
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.Size = new System.Drawing.Size(225, 13);
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.TabIndex = 0;
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.TabStop = false;
			this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe.Text = "III Etap - Dokumenty przychodowe i rozchodowe";
			// 
			// EdittableAMDokOper_SyDok
			// 
			this.EdittableAMDokOper_SyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_SyDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMDokOper_SyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMDokOper_SyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_SyDok.Location = new System.Drawing.Point(235, 0);
			this.EdittableAMDokOper_SyDok.Mask = "UUU";
			this.EdittableAMDokOper_SyDok.Name = "EdittableAMDokOper_SyDok";
			this.EdittableAMDokOper_SyDok.Size = new System.Drawing.Size(26, 13);
			this.EdittableAMDokOper_SyDok.TabIndex = 3;
			this.EdittableAMDokOper_SyDok.TabStop = true;
			this.EdittableAMDokOper_SyDok.Enter += new System.EventHandler(this.EdittableAMDokOper_SyDok_Enter);
			this.EdittableAMDokOper_SyDok.Validated += new System.EventHandler(this.EdittableAMDokOper_SyDok_Validated);
			// 
			// EdittableAMDokOper_NR_dokumentu
			// 
			this.EdittableAMDokOper_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMDokOper_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_NR_dokumentu.Location = new System.Drawing.Point(265, 0);
			this.EdittableAMDokOper_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.EdittableAMDokOper_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMDokOper_NR_dokumentu.Name = "EdittableAMDokOper_NR_dokumentu";
			this.EdittableAMDokOper_NR_dokumentu.Size = new System.Drawing.Size(49, 15);
			this.EdittableAMDokOper_NR_dokumentu.TabIndex = 5;
			this.EdittableAMDokOper_NR_dokumentu.TabStop = true;
			this.EdittableAMDokOper_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMDokOper_NR_dokumentu.Enter += new System.EventHandler(this.EdittableAMDokOper_NR_dokumentu_Enter);
			this.EdittableAMDokOper_NR_dokumentu.Validated += new System.EventHandler(this.EdittableAMDokOper_NR_dokumentu_Validated);
			// 
			// EdittableAMDokOper_KRST
			// 
			this.EdittableAMDokOper_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMDokOper_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_KRST.Location = new System.Drawing.Point(315, 0);
			this.EdittableAMDokOper_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableAMDokOper_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMDokOper_KRST.Name = "EdittableAMDokOper_KRST";
			this.EdittableAMDokOper_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMDokOper_KRST.TabIndex = 7;
			this.EdittableAMDokOper_KRST.TabStop = true;
			this.EdittableAMDokOper_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMDokOper_KRST.Enter += new System.EventHandler(this.EdittableAMDokOper_KRST_Enter);
			this.EdittableAMDokOper_KRST.Validated += new System.EventHandler(this.EdittableAMDokOper_KRST_Validated);
			// 
			// EdittableAMDokOper_NrInw
			// 
			this.EdittableAMDokOper_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMDokOper_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_NrInw.Location = new System.Drawing.Point(345, 0);
			this.EdittableAMDokOper_NrInw.Mask = "UUUUUUUUUUUU";
			this.EdittableAMDokOper_NrInw.Name = "EdittableAMDokOper_NrInw";
			this.EdittableAMDokOper_NrInw.Size = new System.Drawing.Size(91, 15);
			this.EdittableAMDokOper_NrInw.TabIndex = 8;
			this.EdittableAMDokOper_NrInw.TabStop = true;
			this.EdittableAMDokOper_NrInw.Enter += new System.EventHandler(this.EdittableAMDokOper_NrInw_Enter);
			this.EdittableAMDokOper_NrInw.Validated += new System.EventHandler(this.EdittableAMDokOper_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 47;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// III_Dok_OTLT
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(440, 20);
			this.Controls.Add(this.EdittableAMDokOper_NrInw);
			this.Controls.Add(this.EdittableAMDokOper_KRST);
			this.Controls.Add(this.EdittableAMDokOper_NR_dokumentu);
			this.Controls.Add(this.EdittableAMDokOper_SyDok);
			this.Controls.Add(this.LabelIII_Etap_Dokumenty_przychodowe_i_rozchodowe);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Location = new System.Drawing.Point(0, 84);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "III_Dok_OTLT";
			this.Text = "III Dok OT/LT";
			this.Click += new System.EventHandler(this.III_Dok_OTLT_Click);
			this.Load += new System.EventHandler(this.III_Dok_OTLT_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
	}
}
