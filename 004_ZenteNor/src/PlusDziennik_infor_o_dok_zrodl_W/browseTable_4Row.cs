/*
 * Shows one record of tableROB_DokOper_Dzienik as a single horizontal row of 27 editors, with thin
 * border labels separating them, inside a grid owned by browseTable_4. The grid calls
 * InitializeData to fill the editors for a slot or hide the row, and calls SelectRow to switch the
 * border style and, when the task has focus, move focus onto the row. When an editor gains focus,
 * its Enter handler makes it executionControl's current control and sets the status message. When
 * an editor loses focus after validation, its Validated handler copies a user edit into the parent
 * task's record, records the previous and current controls, and runs executionControl.ExecuteFlow.
 * Every handler reaches the task through Table, so Table must be assigned before the row is
 * loaded, entered or edited.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using ZenteNor;
    
    
    /// <summary>
    /// Sized in InitializeComponent to 2039 by 20 pixels, so every editor position below falls
    /// inside one strip. The Table and RowNumber members tie an instance to one slot of its owning
    /// grid.
    /// </summary>
    public class browseTable_4Row : System.Windows.Forms.UserControl
    {
        
        #region    control definitions
        
        /// <summary>
        /// Horizontal 2-pixel line across the full 2039-pixel width, starting at y = -1 so that it
        /// overlaps the row's top edge. SelectRow restyles it together with the other 28 border
        /// labels.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        
        /// <summary>
        /// Bottom counterpart of borderLabelTop. It starts at y = 19, so with its 2-pixel height it
        /// covers the last pixel row of the 20-pixel control.
        /// </summary>
        private System.Windows.Forms.Label borderLabelBottom;
        
        /// <summary>
        /// Vertical 2 by 20 separator at x = 0, the left edge just before Rok_Rok at x = 5. Labels
        /// 55 to 81 each sit just left of one editor, in tab order, so moving a column means moving
        /// its separator too.
        /// </summary>
        private System.Windows.Forms.Label borderLabel55;
        
        /// <summary>
        /// Separator at x = 42, between Rok_Rok (x 5, width 32, ending at 37) and Mies_Miesiac at x
        /// = 48.
        /// </summary>
        private System.Windows.Forms.Label borderLabel56;
        
        /// <summary>
        /// Separator at x = 80; Mies_Miesiac ends at 67 and SyDok_SY_dokumentu_Z starts at 85.
        /// </summary>
        private System.Windows.Forms.Label borderLabel57;
        
        /// <summary>
        /// Separator at x = 128, just before GrDok at 132.
        /// </summary>
        private System.Windows.Forms.Label borderLabel58;
        
        /// <summary>
        /// Separator at x = 174, just before SyOper_SySlownik at 179.
        /// </summary>
        private System.Windows.Forms.Label borderLabel59;
        
        /// <summary>
        /// Separator at x = 236, just before NRDokumentu_NR_dokumentu at 241.
        /// </summary>
        private System.Windows.Forms.Label borderLabel60;
        
        /// <summary>
        /// Separator at x = 322, just before GrpNum at 328.
        /// </summary>
        private System.Windows.Forms.Label borderLabel61;
        
        /// <summary>
        /// Separator at x = 376, just before RokS_Rok at 381.
        /// </summary>
        private System.Windows.Forms.Label borderLabel62;
        
        /// <summary>
        /// Separator at x = 419, just before the first date editor, DzSyst, at 424.
        /// </summary>
        private System.Windows.Forms.Label borderLabel63;
        
        /// <summary>
        /// Separator at x = 496, just before DzWyst at 501.
        /// </summary>
        private System.Windows.Forms.Label borderLabel64;
        
        /// <summary>
        /// Separator at x = 584, just before DzReal at 589.
        /// </summary>
        private System.Windows.Forms.Label borderLabel65;
        
        /// <summary>
        /// Separator at x = 671, just before DzEksl at 676.
        /// </summary>
        private System.Windows.Forms.Label borderLabel66;
        
        /// <summary>
        /// Separator at x = 759, just before DzZakup at 764.
        /// </summary>
        private System.Windows.Forms.Label borderLabel67;
        
        /// <summary>
        /// Separator at x = 846, just before KRST_KRST at 851.
        /// </summary>
        private System.Windows.Forms.Label borderLabel68;
        
        /// <summary>
        /// Separator at x = 890, just before DSP_DSP at 895.
        /// </summary>
        private System.Windows.Forms.Label borderLabel69;
        
        /// <summary>
        /// Separator at x = 938, just before NrInw_S_Indeks at 942.
        /// </summary>
        private System.Windows.Forms.Label borderLabel70;
        
        /// <summary>
        /// Separator at x = 1032, just before Nazwa_NZ_asortymentu at 1038.
        /// </summary>
        private System.Windows.Forms.Label borderLabel71;
        
        /// <summary>
        /// Separator at x = 1368. The gap from the previous separator is the widest in the row
        /// because Nazwa_NZ_asortymentu is 325 pixels wide.
        /// </summary>
        private System.Windows.Forms.Label borderLabel72;
        
        /// <summary>
        /// Separator at x = 1414, just before SyStan_Konto_anal_ at 1419.
        /// </summary>
        private System.Windows.Forms.Label borderLabel73;
        
        /// <summary>
        /// Separator at x = 1478, just before SyMod_Konto_anal_ at 1482.
        /// </summary>
        private System.Windows.Forms.Label borderLabel74;
        
        /// <summary>
        /// Separator at x = 1541, just before LiczUmAm_S_Wsk_nalicz_amo at 1546.
        /// </summary>
        private System.Windows.Forms.Label borderLabel75;
        
        /// <summary>
        /// Separator at x = 1606, just before RachBilPod_S_Amort_podat_ at 1611.
        /// </summary>
        private System.Windows.Forms.Label borderLabel76;
        
        /// <summary>
        /// Separator at x = 1678, just before MetodaBil_S_Metoda_amorty at 1682.
        /// </summary>
        private System.Windows.Forms.Label borderLabel77;
        
        /// <summary>
        /// Separator at x = 1740, just before MetodaPod_S_Metoda_amorty at 1745.
        /// </summary>
        private System.Windows.Forms.Label borderLabel78;
        
        /// <summary>
        /// Separator at x = 1810, just before StopaUstBil_Tak_Nie_P at 1815.
        /// </summary>
        private System.Windows.Forms.Label borderLabel79;
        
        /// <summary>
        /// Separator at x = 1880, just before StopaUstPod_Tak_Nie_P at 1885.
        /// </summary>
        private System.Windows.Forms.Label borderLabel80;
        
        /// <summary>
        /// Last separator, at x = 1958, before StopaBil_S_Procent at 1962. No separator follows
        /// that editor, which ends at 2004, inside the 2039-pixel row.
        /// </summary>
        private System.Windows.Forms.Label borderLabel81;
        
        /// <summary>
        /// After construction, parentTable is still null and RowNumber is 0. The owner must assign
        /// both before the row is loaded or can be focused.
        /// </summary>
        public browseTable_4Row()
        {
            // Creates the children and wires all 27 Enter and Validated handler pairs plus the
            // row's own Enter handler, so no handler runs before this call.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Slot index that browseTable_4Row_Enter passes to Table.TaskRecordInitialize.
        /// InitializeData has a parameter with the same name that hides this field, so loading a
        /// slot does not update it; the owner must keep it in step itself.
        /// </summary>
        public int RowNumber;
        
        /// <summary>
        /// Backing field for Table. It is null until assigned, and both parentTask and every
        /// handler depend on it.
        /// </summary>
        private browseTable_4 parentTable;
        
        /// <summary>
        /// Virtual accessor with no checks. If it is null, parentTask, and with it every Enter and
        /// Validated handler, throws NullReferenceException.
        /// </summary>
        public virtual browseTable_4 Table
        {
            get
            {
                return this.parentTable;
            }
            set
            {
                this.parentTable = value;
            }
        }
        
        /// <summary>
        /// Reads Table.parentTask again on each use rather than caching it, so reassigning Table
        /// redirects every later handler call to the new grid's task.
        /// </summary>
        private browse parentTask
        {
            get
            {
                // Every executionControl and record access in this class goes through this getter.
                return this.Table.parentTask;
            }
        }
        
        /// <summary>
        /// Row-level Enter handler, wired at the end of InitializeComponent. It runs when focus
        /// moves into any child of the row.
        /// </summary>
        private void browseTable_4Row_Enter(object sender, System.EventArgs e)
        {
            // Record initialization happens only while Table.dbInit is false and focus lies inside
            // the parent task. Entering the row while the task does not contain focus does nothing
            // here.
            if ((Table.dbInit == false) 
                        && (this.parentTask.ContainsFocus == true))
            {
                // Uses the RowNumber field, not anything taken from sender, so the field must
                // already name this row's slot when focus arrives.
                Table.TaskRecordInitialize(RowNumber);
            }
        }
        
        /// <summary>
        /// Click handler intended for the separator labels. It passes the row, not the clicked
        /// label, to Runtime.Focus.
        /// </summary>
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            Runtime.Focus(this);
        }
        
        /// <summary>
        /// First column: NumberEditor at x = 5, width 32, range 0 to 9999, TabIndex 1.
        /// InitializeData loads it from Rok.Rok, and its Validated handler writes an int back.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_Rok_Rok;
        
        /// <summary>
        /// NumberEditor at x = 48, width 19, range 0 to 99, TabIndex 2, bound to Mies.Miesiac.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_Mies_Miesiac;
        
        /// <summary>
        /// TextEditor at x = 85, width 29, mask "UUU", TabIndex 3, bound to SyDok.SY_dokumentu_Z.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z;
        
        /// <summary>
        /// TextEditor at x = 132, mask "UUU", TabIndex 4. Its record member GrDok is read and
        /// written directly, with no nested member, unlike most columns.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_GrDok;
        
        /// <summary>
        /// TextEditor at x = 179, width 52, mask "UUUUUU", TabIndex 5, bound to SyOper.SySlownik.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_SyOper_SySlownik;
        
        /// <summary>
        /// NumberEditor at x = 241, width 48, range 0 to 999999, TabIndex 6, bound to
        /// NRDokumentu.NR_dokumentu.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu;

        /// <summary>
        /// TextEditor at x = 328, mask "UUU", TabIndex 7. Like GrDok, it is bound to a direct
        /// string member, GrpNum.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_GrpNum;

        /// <summary>
        /// NumberEditor at x = 381, TabIndex 8. It has the same 0 to 9999 limits and width as
        /// Rok_Rok but is bound to RokS.Rok.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_RokS_Rok;
        
        /// <summary>
        /// DateEditor at x = 424, width 68, TabIndex 9, bound to DzSyst. It is narrower than the
        /// other four date editors, which are 78 wide.
        /// </summary>
        public KMPRuntime.UI.DateEditor EdittableROB_DokOper_Dzienik_DzSyst;
        
        /// <summary>
        /// DateEditor at x = 501, width 78, TabIndex 10, bound to DzWyst.
        /// </summary>
        public KMPRuntime.UI.DateEditor EdittableROB_DokOper_Dzienik_DzWyst;
        
        /// <summary>
        /// DateEditor at x = 589, TabIndex 11, bound to DzReal.
        /// </summary>
        public KMPRuntime.UI.DateEditor EdittableROB_DokOper_Dzienik_DzReal;
        
        /// <summary>
        /// DateEditor at x = 676, TabIndex 12, bound to DzEksl.
        /// </summary>
        public KMPRuntime.UI.DateEditor EdittableROB_DokOper_Dzienik_DzEksl;
        
        /// <summary>
        /// DateEditor at x = 764, TabIndex 13, bound to DzZakup. All date columns move
        /// System.DateTime values both ways with no conversion.
        /// </summary>
        public KMPRuntime.UI.DateEditor EdittableROB_DokOper_Dzienik_DzZakup;
        
        /// <summary>
        /// NumberEditor at x = 851, width 26, range 0 to 999, TabIndex 14, bound to KRST.KRST.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_KRST_KRST;
        
        /// <summary>
        /// TextEditor at x = 895, width 38, mask "UUUU", TabIndex 15, bound to DSP.DSP.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_DSP_DSP;
        
        /// <summary>
        /// TextEditor at x = 942, width 85, with a U mask, TabIndex 16, bound to NrInw.S_Indeks.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
        
        /// <summary>
        /// Widest editor in the row: TextEditor at x = 1038, width 325, with a long U mask,
        /// TabIndex 17, bound to Nazwa.NZ_asortymentu.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu;
        
        /// <summary>
        /// NumberEditor at x = 1372, width 26, range 0 to 999, HasPadding true, TabIndex 18, bound
        /// to SyZak.SY_zakladu_Z.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
        
        /// <summary>
        /// NumberEditor at x = 1419, width 54, range 0 to 9999999, HasPadding true, TabIndex 19,
        /// bound to SyStan.Konto_anal_.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
        
        /// <summary>
        /// NumberEditor at x = 1482 with the same limits and padding as SyStan, TabIndex 20, but
        /// bound to SyMod.Konto_anal_.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_;
        
        /// <summary>
        /// TextEditor at x = 1546, width 19, mask "XX", TabIndex 21. It is one of four editors
        /// whose Enter handler shows a fixed hint, and one of six whose Validated handler passes
        /// the typed text through Common.FindRangedText.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo;
        
        /// <summary>
        /// TextEditor at x = 1611, width 12, mask "X", TabIndex 22, bound to
        /// RachBilPod.S_Amort_podat_bilan_. It shows a hint on Enter and uses FindRangedText on
        /// Validated.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_;
        
        /// <summary>
        /// TextEditor at x = 1682, mask "XX", TabIndex 23, bound to MetodaBil.S_Metoda_amortyzacji.
        /// It shows a hint on Enter and uses FindRangedText on Validated.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty;
        
        /// <summary>
        /// TextEditor at x = 1745, mask "XX", TabIndex 24. It shows the same hint text as MetodaBil
        /// but is bound to MetodaPod.S_Metoda_amortyzacji.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty;
        
        /// <summary>
        /// TextEditor at x = 1815, mask "X", TabIndex 25, bound to StopaUstBil.Tak_Nie_P_String.
        /// Its Validated handler uses FindRangedText, but its Enter handler clears the status
        /// message instead of showing a hint.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P;
        
        /// <summary>
        /// TextEditor at x = 1885, mask "X", TabIndex 26. It works the same way as StopaUstBil but
        /// is bound to StopaUstPod.Tak_Nie_P_String.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P;
        
        /// <summary>
        /// Last column: NumberEditor at x = 1962, width 42, DecimalPlaces 2, range 0 to 999.99,
        /// TabIndex 27. It is the only numeric column written back as a decimal, without an int
        /// cast.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_DokOper_Dzienik_StopaBil_S_Procent;

        /// <summary>
        /// Table.DataInitialize decides whether slot RowNumber has a record; the row is shown if it
        /// does and hidden if not. For each column, ReadOnly is first set from
        /// executionControl.IsSelectMode, so select mode turns the whole row read-only and also
        /// blocks write-back in Validated. The value is then read from
        /// Table.tableROB_DokOper_Dzienik and passed to SetValueIfDifferent for number and date
        /// editors or to SetTextIfDifferent for text editors. Virtual, so a subclass can replace
        /// the whole load.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // tableROB_DokOper_Dzienik
            if (this.Table.DataInitialize(RowNumber) == true)
            {
                // Rok_Rok
                this.EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Read into a decimal local because the number editors take decimals. The
                // Validated handler converts back with an (int) cast, so a value the user types
                // with a fraction does not survive the round trip.
                decimal EdittableROB_DokOper_Dzienik_Rok_RokValue = this.Table.tableROB_DokOper_Dzienik.Rok.Rok;
                // Each column follows the same three steps: set ReadOnly, read the field, hand it
                // to the editor. To add a column, copy all three.
                this.EdittableROB_DokOper_Dzienik_Rok_Rok.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_Rok_RokValue);

                // Mies_Miesiac
                this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal EdittableROB_DokOper_Dzienik_Mies_MiesiacValue = this.Table.tableROB_DokOper_Dzienik.Mies.Miesiac;
                this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_Mies_MiesiacValue);

                // SyDok_SY_dokumentu_Z
                this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Text columns read a string and hand it to the editor as is. No trimming or null
                // check is done here, so whatever the record holds reaches SetTextIfDifferent
                // unchanged.
                string EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_ZValue = this.Table.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
                this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_ZValue);

                // GrDok
                this.EdittableROB_DokOper_Dzienik_GrDok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // GrDok is a plain string member of the record, so there is no nested accessor as
                // in SyDok.SY_dokumentu_Z.
                string EdittableROB_DokOper_Dzienik_GrDokValue = this.Table.tableROB_DokOper_Dzienik.GrDok;
                this.EdittableROB_DokOper_Dzienik_GrDok.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_GrDokValue);

                // SyOper_SySlownik
                this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string EdittableROB_DokOper_Dzienik_SyOper_SySlownikValue = this.Table.tableROB_DokOper_Dzienik.SyOper.SySlownik;
                this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_SyOper_SySlownikValue);

                // NRDokumentu_NR_dokumentu
                this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Shown in the 0 to 999999 editor. Validated writes it back with an (int) cast.
                decimal EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentuValue = this.Table.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu;
                this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentuValue);

                // GrpNum
                this.EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string EdittableROB_DokOper_Dzienik_GrpNumValue = this.Table.tableROB_DokOper_Dzienik.GrpNum;
                this.EdittableROB_DokOper_Dzienik_GrpNum.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_GrpNumValue);

                // RokS_Rok
                this.EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Uses the same editor limits as Rok_Rok, but reads the separate RokS.Rok member.
                decimal EdittableROB_DokOper_Dzienik_RokS_RokValue = this.Table.tableROB_DokOper_Dzienik.RokS.Rok;
                this.EdittableROB_DokOper_Dzienik_RokS_Rok.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_RokS_RokValue);

                // DzSyst
                this.EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Date columns use a System.DateTime local and the DateEditor's
                // SetValueIfDifferent. Validated later assigns Value back with no conversion.
                System.DateTime EdittableROB_DokOper_Dzienik_DzSystValue = this.Table.tableROB_DokOper_Dzienik.DzSyst;
                this.EdittableROB_DokOper_Dzienik_DzSyst.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzSystValue);

                // DzWyst
                this.EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.DateTime EdittableROB_DokOper_Dzienik_DzWystValue = this.Table.tableROB_DokOper_Dzienik.DzWyst;
                this.EdittableROB_DokOper_Dzienik_DzWyst.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzWystValue);

                // DzReal
                this.EdittableROB_DokOper_Dzienik_DzReal.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.DateTime EdittableROB_DokOper_Dzienik_DzRealValue = this.Table.tableROB_DokOper_Dzienik.DzReal;
                this.EdittableROB_DokOper_Dzienik_DzReal.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzRealValue);

                // DzEksl
                this.EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.DateTime EdittableROB_DokOper_Dzienik_DzEkslValue = this.Table.tableROB_DokOper_Dzienik.DzEksl;
                this.EdittableROB_DokOper_Dzienik_DzEksl.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzEkslValue);

                // DzZakup
                this.EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.DateTime EdittableROB_DokOper_Dzienik_DzZakupValue = this.Table.tableROB_DokOper_Dzienik.DzZakup;
                this.EdittableROB_DokOper_Dzienik_DzZakup.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzZakupValue);

                // KRST_KRST
                this.EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Read from KRST.KRST into the 0 to 999 editor.
                decimal EdittableROB_DokOper_Dzienik_KRST_KRSTValue = this.Table.tableROB_DokOper_Dzienik.KRST.KRST;
                this.EdittableROB_DokOper_Dzienik_KRST_KRST.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_KRST_KRSTValue);

                // DSP_DSP
                this.EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string EdittableROB_DokOper_Dzienik_DSP_DSPValue = this.Table.tableROB_DokOper_Dzienik.DSP.DSP;
                this.EdittableROB_DokOper_Dzienik_DSP_DSP.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_DSP_DSPValue);

                // NrInw_S_Indeks
                this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Text of the NrInw.S_Indeks member, shown in the masked editor at x = 942.
                string EdittableROB_DokOper_Dzienik_NrInw_S_IndeksValue = this.Table.tableROB_DokOper_Dzienik.NrInw.S_Indeks;
                this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_NrInw_S_IndeksValue);

                // Nazwa_NZ_asortymentu
                this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentuValue = this.Table.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu;
                this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentuValue);

                // SyZak_SY_zakladu_Z
                this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyZak.SY_zakladu_Z is read as a decimal here and written back as an int by
                // Validated.
                decimal EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_ZValue = this.Table.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z;
                this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_ZValue);

                // SyStan_Konto_anal_
                this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyStan and SyMod both read a Konto_anal_ member, from different record parts,
                // into two editors with the same limits.
                decimal EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_Value = this.Table.tableROB_DokOper_Dzienik.SyStan.Konto_anal_;
                this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_Value);

                // SyMod_Konto_anal_
                this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_Value = this.Table.tableROB_DokOper_Dzienik.SyMod.Konto_anal_;
                this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_Value);

                // LiczUmAm_S_Wsk_nalicz_amo
                this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The record member is S_Wsk_nalicz_amort_. The editor name is shorter, so search
                // for both names when renaming.
                string EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amoValue = this.Table.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_;
                this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amoValue);

                // RachBilPod_S_Amort_podat_
                this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Reads RachBilPod.S_Amort_podat_bilan_. Validated writes it back through
                // Common.FindRangedText together with its range_ member.
                string EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_Value = this.Table.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_;
                this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_Value);

                // MetodaBil_S_Metoda_amorty
                this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // MetodaBil and MetodaPod both expose S_Metoda_amortyzacji. Each editor reads only
                // its own part of the record.
                string EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amortyValue = this.Table.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji;
                this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amortyValue);

                // MetodaPod_S_Metoda_amorty
                this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amortyValue = this.Table.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji;
                this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amortyValue);

                // StopaUstBil_Tak_Nie_P
                this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Both the load here and the Validated write use the Tak_Nie_P_String member, not
                // any other form of the flag.
                string EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_PValue = this.Table.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String;
                this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_PValue);

                // StopaUstPod_Tak_Nie_P
                this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_PValue = this.Table.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String;
                this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_PValue);

                // StopaBil_S_Procent
                this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Stays a decimal in both directions, so a percentage such as 12.50 keeps its two
                // decimal places.
                decimal EdittableROB_DokOper_Dzienik_StopaBil_S_ProcentValue = this.Table.tableROB_DokOper_Dzienik.StopaBil.S_Procent;
                this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_StopaBil_S_ProcentValue);

                // Runs only after all 27 editors have been filled. A row hidden by an earlier call
                // with no data becomes visible again here.
                this.Visible = true;
            }
            else
            {
                // When DataInitialize returns false, only visibility changes. The editors keep
                // their previous contents, so anything reading them on a hidden row sees stale
                // values.
                this.Visible = false;
            }
        }

        /// <summary>
        /// Switches all 29 border labels between FixedSingle (selected) and Fixed3D (not selected).
        /// InitializeComponent creates them as Fixed3D, so a new row starts out looking unselected.
        /// Virtual, so a subclass can change the look.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // Focus moves only when the parent task already contains focus. Selecting a row in
                // an inactive task restyles the borders but does not take focus.
                if (parentTask.ContainsFocus == true)
                {
                    // Made visible first because a hidden control cannot take focus in Windows
                    // Forms; a row hidden by InitializeData would otherwise stay unfocusable.
                    this.Visible = true;
                    Runtime.Focus(this);
                }

                // The border update runs whether or not focus was taken above.
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel55.BorderStyle = BorderStyle.FixedSingle;
                borderLabel56.BorderStyle = BorderStyle.FixedSingle;
                borderLabel57.BorderStyle = BorderStyle.FixedSingle;
                borderLabel58.BorderStyle = BorderStyle.FixedSingle;
                borderLabel59.BorderStyle = BorderStyle.FixedSingle;
                borderLabel60.BorderStyle = BorderStyle.FixedSingle;
                borderLabel61.BorderStyle = BorderStyle.FixedSingle;
                borderLabel62.BorderStyle = BorderStyle.FixedSingle;
                borderLabel63.BorderStyle = BorderStyle.FixedSingle;
                borderLabel64.BorderStyle = BorderStyle.FixedSingle;
                borderLabel65.BorderStyle = BorderStyle.FixedSingle;
                borderLabel66.BorderStyle = BorderStyle.FixedSingle;
                borderLabel67.BorderStyle = BorderStyle.FixedSingle;
                borderLabel68.BorderStyle = BorderStyle.FixedSingle;
                borderLabel69.BorderStyle = BorderStyle.FixedSingle;
                borderLabel70.BorderStyle = BorderStyle.FixedSingle;
                borderLabel71.BorderStyle = BorderStyle.FixedSingle;
                borderLabel72.BorderStyle = BorderStyle.FixedSingle;
                borderLabel73.BorderStyle = BorderStyle.FixedSingle;
                borderLabel74.BorderStyle = BorderStyle.FixedSingle;
                borderLabel75.BorderStyle = BorderStyle.FixedSingle;
                borderLabel76.BorderStyle = BorderStyle.FixedSingle;
                borderLabel77.BorderStyle = BorderStyle.FixedSingle;
                borderLabel78.BorderStyle = BorderStyle.FixedSingle;
                borderLabel79.BorderStyle = BorderStyle.FixedSingle;
                borderLabel80.BorderStyle = BorderStyle.FixedSingle;
                borderLabel81.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                // Deselecting restores Fixed3D, the same style InitializeComponent sets, so the
                // row returns to its starting look. This branch neither hides the row nor changes
                // focus.
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel55.BorderStyle = BorderStyle.Fixed3D;
                borderLabel56.BorderStyle = BorderStyle.Fixed3D;
                borderLabel57.BorderStyle = BorderStyle.Fixed3D;
                borderLabel58.BorderStyle = BorderStyle.Fixed3D;
                borderLabel59.BorderStyle = BorderStyle.Fixed3D;
                borderLabel60.BorderStyle = BorderStyle.Fixed3D;
                borderLabel61.BorderStyle = BorderStyle.Fixed3D;
                borderLabel62.BorderStyle = BorderStyle.Fixed3D;
                borderLabel63.BorderStyle = BorderStyle.Fixed3D;
                borderLabel64.BorderStyle = BorderStyle.Fixed3D;
                borderLabel65.BorderStyle = BorderStyle.Fixed3D;
                borderLabel66.BorderStyle = BorderStyle.Fixed3D;
                borderLabel67.BorderStyle = BorderStyle.Fixed3D;
                borderLabel68.BorderStyle = BorderStyle.Fixed3D;
                borderLabel69.BorderStyle = BorderStyle.Fixed3D;
                borderLabel70.BorderStyle = BorderStyle.Fixed3D;
                borderLabel71.BorderStyle = BorderStyle.Fixed3D;
                borderLabel72.BorderStyle = BorderStyle.Fixed3D;
                borderLabel73.BorderStyle = BorderStyle.Fixed3D;
                borderLabel74.BorderStyle = BorderStyle.Fixed3D;
                borderLabel75.BorderStyle = BorderStyle.Fixed3D;
                borderLabel76.BorderStyle = BorderStyle.Fixed3D;
                borderLabel77.BorderStyle = BorderStyle.Fixed3D;
                borderLabel78.BorderStyle = BorderStyle.Fixed3D;
                borderLabel79.BorderStyle = BorderStyle.Fixed3D;
                borderLabel80.BorderStyle = BorderStyle.Fixed3D;
                borderLabel81.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Every editor's Enter handler has this shape. The sender becomes
        /// executionControl.CurrentControl, and only when HasControlChanged reports a change is the
        /// status message replaced, here with an empty string.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            // Assigned before HasControlChanged is called, so that check already sees this editor
            // as the current control.
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            // Skipping the message update when nothing changed keeps the status line as it is if
            // the same control is entered again.
            if(this.parentTask.executionControl.HasControlChanged())
            {
                // An empty message clears any hint left by an earlier editor, such as the fixed
                // texts shown by LiczUmAm or MetodaBil.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Handles the editor's Validated event, which fires after the editor loses focus and
        /// passes validation. A write happens only when all four conditions hold. The
        /// PreviousControl and CurrentControl updates and ExecuteFlow always run, even when nothing
        /// was written.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            // BindControls switches all write-back on or off. Enabled and ReadOnly block disabled
            // editors and select-mode rows, since InitializeData sets ReadOnly from IsSelectMode.
            // IsUserModified must also be true for the record to change.
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_Rok_Rok.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_Rok_Rok.IsUserModified)
            {
                // Writes into parentTask.tableROB_DokOper_Dzienik, while InitializeData reads
                // through Table.tableROB_DokOper_Dzienik. The (int) cast truncates toward zero, so
                // 2021.9 becomes 2021. If the Maximum of 9999 holds, the value stays well inside
                // the int range.
                this.parentTask.tableROB_DokOper_Dzienik.Rok.Rok = (int) this.EdittableROB_DokOper_Dzienik_Rok_Rok.Value;    
            }
            
            // Set to this editor by name rather than from sender, so it is right even though
            // sender is only typed as object.
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_Rok_Rok;
            // Whatever child this row reports as ActiveControl after validation becomes
            // CurrentControl before the flow runs.
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Runs after the record write above, so the flow sees the updated field. It receives
            // the task, the editor just left, and the newly active control.
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same pattern as Rok_Rok_Enter: make the sender current, then clear the status message
        /// only if HasControlChanged reports a change.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.IsUserModified)
            {
                // The (int) cast truncates. Within the editor's 0 to 99 range, an entry such as 7
                // is stored as 7.
                this.parentTask.tableROB_DokOper_Dzienik.Mies.Miesiac = (int) this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_Mies_Miesiac;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.IsUserModified)
            {
                // Text columns copy Text directly with no range lookup. Any limits come only from
                // the "UUU" mask.
                this.parentTask.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Text;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_GrDok_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_GrDok_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_GrDok.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_GrDok.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_GrDok.IsUserModified)
            {
                // Written straight into the plain GrDok string member.
                this.parentTask.tableROB_DokOper_Dzienik.GrDok = this.EdittableROB_DokOper_Dzienik_GrDok.Text;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_GrDok;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.IsUserModified)
            {
                // Copies the six-position masked text into SyOper.SySlownik.
                this.parentTask.tableROB_DokOper_Dzienik.SyOper.SySlownik = this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Text;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.IsUserModified)
            {
                // The editor's maximum, 999999, is far below int.MaxValue (2147483647), so the
                // cast cannot overflow while that limit holds.
                this.parentTask.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = (int) this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_GrpNum_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_GrpNum_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_GrpNum.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_GrpNum.IsUserModified)
            {
                // Written straight into the plain GrpNum string member.
                this.parentTask.tableROB_DokOper_Dzienik.GrpNum = this.EdittableROB_DokOper_Dzienik_GrpNum.Text;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_GrpNum;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_RokS_Rok_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_RokS_Rok_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_RokS_Rok.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_RokS_Rok.IsUserModified)
            {
                // Same int conversion as Rok_Rok, but the target is RokS.Rok.
                this.parentTask.tableROB_DokOper_Dzienik.RokS.Rok = (int) this.EdittableROB_DokOper_Dzienik_RokS_Rok.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_RokS_Rok;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_DzSyst_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_DzSyst_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_DzSyst.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_DzSyst.IsUserModified)
            {
                // DateEditor.Value is assigned directly as a DateTime, with no conversion.
                this.parentTask.tableROB_DokOper_Dzienik.DzSyst = this.EdittableROB_DokOper_Dzienik_DzSyst.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_DzSyst;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_DzWyst_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_DzWyst_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_DzWyst.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_DzWyst.IsUserModified)
            {
                // Copied the same way as DzSyst.
                this.parentTask.tableROB_DokOper_Dzienik.DzWyst = this.EdittableROB_DokOper_Dzienik_DzWyst.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_DzWyst;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_DzReal_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_DzReal_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_DzReal.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_DzReal.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_DzReal.IsUserModified)
            {
                // Copied the same way as DzSyst.
                this.parentTask.tableROB_DokOper_Dzienik.DzReal = this.EdittableROB_DokOper_Dzienik_DzReal.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_DzReal;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_DzEksl_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_DzEksl_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_DzEksl.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_DzEksl.IsUserModified)
            {
                // Copied the same way as DzSyst.
                this.parentTask.tableROB_DokOper_Dzienik.DzEksl = this.EdittableROB_DokOper_Dzienik_DzEksl.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_DzEksl;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_DzZakup_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_DzZakup_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_DzZakup.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_DzZakup.IsUserModified)
            {
                // The last of the five date columns, copied the same way as DzSyst.
                this.parentTask.tableROB_DokOper_Dzienik.DzZakup = this.EdittableROB_DokOper_Dzienik_DzZakup.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_DzZakup;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_KRST_KRST_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_KRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_KRST_KRST.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_KRST_KRST.IsUserModified)
            {
                // The (int) cast truncates; within the 0 to 999 range, 45 stays 45.
                this.parentTask.tableROB_DokOper_Dzienik.KRST.KRST = (int) this.EdittableROB_DokOper_Dzienik_KRST_KRST.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_KRST_KRST;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_DSP_DSP_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_DSP_DSP_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_DSP_DSP.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_DSP_DSP.IsUserModified)
            {
                // Copies the "UUUU"-masked text into DSP.DSP.
                this.parentTask.tableROB_DokOper_Dzienik.DSP.DSP = this.EdittableROB_DokOper_Dzienik_DSP_DSP.Text;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_DSP_DSP;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.IsUserModified)
            {
                // Copies the editor text into NrInw.S_Indeks unchanged.
                this.parentTask.tableROB_DokOper_Dzienik.NrInw.S_Indeks = this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Text;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.IsUserModified)
            {
                // Copies the text of the widest editor into Nazwa.NZ_asortymentu.
                this.parentTask.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Text;    
            }

            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.IsUserModified)
            {
                // Converted to int within the editor's 0 to 999 range. HasPadding on this editor
                // affects only its display, not this assignment.
                this.parentTask.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = (int) this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.IsUserModified)
            {
                // The upper limit, 9999999, fits easily within int, so the cast truncates any
                // fraction but cannot overflow.
                this.parentTask.tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = (int) this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.IsUserModified)
            {
                // Same conversion and limits as SyStan, with SyMod as the target.
                this.parentTask.tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = (int) this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Value;    
            }
            
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                // Unlike most editors, this one replaces the status line with a fixed hint instead
                // of clearing it. As elsewhere, this happens only when HasControlChanged is true.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości toU,UA,NN");
            }
        }

        private void EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.IsUserModified)
            {
                // Common.FindRangedText receives the typed text, the field's current value and the
                // field's range_S_Wsk_nalicz_amort_ member. Its return value, not the raw text, is
                // what gets stored.
                string _AmortizationCalculationFlag = Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Text, this.parentTask.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, this.parentTask.tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_);

                // The record gets the returned value, not what the user typed.
                this.parentTask.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = _AmortizationCalculationFlag;

                // Written back into the editor as well, so the editor shows exactly what the
                // record now holds. If the result differs from the input, the user sees the change
                // when leaving the field.
                this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Text = _AmortizationCalculationFlag;
            }

            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                // A fixed hint for this field, shown only when HasControlChanged is true.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości toB-bilansowa,P-podatkowa,O-obie");
            }
        }

        private void EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.IsUserModified)
            {
                // Same three-argument FindRangedText call as LiczUmAm, here with
                // S_Amort_podat_bilan_ and its range_ member.
                string _AmortBilPod = Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Text, this.parentTask.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_, this.parentTask.tableROB_DokOper_Dzienik.RachBilPod.range_S_Amort_podat_bilan_);

                // The record gets the returned value.
                this.parentTask.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = _AmortBilPod;

                // The editor is updated to the same value so that display and record agree.
                this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Text = _AmortBilPod;

            }

            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                // The same fixed hint text is shown for MetodaPod.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("L-Liniowa,D-Degresywna,P-Preferencyjna,S-100% umorzenie,K-Kwotowa");
            }
        }

        private void EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.IsUserModified)
            {
                // FindRangedText is called with MetodaBil's current S_Metoda_amortyzacji and its
                // range_ member.
                string _AmMetBil = Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Text, this.parentTask.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, this.parentTask.tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji);

                // The record gets the returned value.
                this.parentTask.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = _AmMetBil;

                // The editor is updated to the same value so that display and record agree.
                this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Text = _AmMetBil;
            }

            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                // Identical hint text to MetodaBil's Enter handler.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("L-Liniowa,D-Degresywna,P-Preferencyjna,S-100% umorzenie,K-Kwotowa");
            }
        }

        private void EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.IsUserModified)
            {
                // The local has the same name as in the MetodaBil handler, but here both the
                // current value and the range come from MetodaPod.
                string _AmMetBil = Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Text, this.parentTask.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji, this.parentTask.tableROB_DokOper_Dzienik.MetodaPod.range_S_Metoda_amortyzacji);

                // Stored in MetodaPod, not MetodaBil.
                this.parentTask.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = _AmMetBil;

                // The editor is updated to the same value so that display and record agree.
                this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Text = _AmMetBil;
            }

            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                // This editor clears the status message on Enter, even though its Validated
                // handler still runs FindRangedText.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.IsUserModified)
            {
                // FindRangedText is called with the Tak_Nie_P_String member and range_Tak_Nie_P of
                // StopaUstBil.
                string _YesNoFlag = Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Text, this.parentTask.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String, this.parentTask.tableROB_DokOper_Dzienik.StopaUstBil.range_Tak_Nie_P);

                // The record gets the returned value.
                this.parentTask.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String = _YesNoFlag;

                // The editor is updated to the same value so that display and record agree.
                this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Text = _YesNoFlag;
            }

            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.IsUserModified)
            {
                // Same lookup as StopaUstBil, but against StopaUstPod's own value and range.
                string _YesNoFlag = Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Text, this.parentTask.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String, this.parentTask.tableROB_DokOper_Dzienik.StopaUstPod.range_Tak_Nie_P);

                // The record gets the returned value.
                this.parentTask.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String = _YesNoFlag;

                // The editor is updated to the same value so that display and record agree.
                this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Text = _YesNoFlag;
            }

            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;

            if(this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls
                        && this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Enabled 
                        && !this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly 
                        && this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.IsUserModified)
            {
                // Assigned as a decimal without a cast, so both decimal places survive; 12.50 is
                // stored as 12.50.
                this.parentTask.tableROB_DokOper_Dzienik.StopaBil.S_Procent = this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Value;    
            }
            
            // As in every Validated handler, PreviousControl and the flow call run whether or not
            // a value was written.
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Last flow step in tab order. What happens after this editor is decided by
            // ExecuteFlow, not by this control.
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Creates the 27 editors and suspends layout. It then configures each editor in tab order
        /// (position, size, limits or mask, Enter and Validated wiring), creates and adds the 29
        /// border labels, adds the editors after them, and sets the row to 2039 by 20. The
        /// Decimal(int[]) limits keep the scale in bits 16 to 23 of the fourth element, so
        /// StopaBil's 99999 with 131072 (2 shifted left by 16) gives 999.99, matching DecimalPlaces
        /// 2. The row's own Enter handler is wired last, just before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableROB_DokOper_Dzienik_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_GrDok = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_GrpNum = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_RokS_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_DzSyst = new KMPRuntime.UI.DateEditor();
            this.EdittableROB_DokOper_Dzienik_DzWyst = new KMPRuntime.UI.DateEditor();
            this.EdittableROB_DokOper_Dzienik_DzReal = new KMPRuntime.UI.DateEditor();
            this.EdittableROB_DokOper_Dzienik_DzEksl = new KMPRuntime.UI.DateEditor();
            this.EdittableROB_DokOper_Dzienik_DzZakup = new KMPRuntime.UI.DateEditor();
            this.EdittableROB_DokOper_Dzienik_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_DSP_DSP = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_ = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableROB_DokOper_Dzienik_Rok_Rok
            // 
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Maximum = new System.Decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Name = "EdittableROB_DokOper_Dzienik_Rok_Rok";
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.TabIndex = 1;
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Rok_Rok_Enter);
            this.EdittableROB_DokOper_Dzienik_Rok_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Rok_Rok_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_Mies_Miesiac
            // 
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Maximum = new System.Decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Name = "EdittableROB_DokOper_Dzienik_Mies_Miesiac";
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.TabIndex = 2;
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac_Enter);
            this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z
            // 
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(85, 3);
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Mask = "UUU";
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Name = "EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z";
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabIndex = 3;
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Enter);
            this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_GrDok
            // 
            this.EdittableROB_DokOper_Dzienik_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_GrDok.Location = new System.Drawing.Point(132, 3);
            this.EdittableROB_DokOper_Dzienik_GrDok.Mask = "UUU";
            this.EdittableROB_DokOper_Dzienik_GrDok.Name = "EdittableROB_DokOper_Dzienik_GrDok";
            this.EdittableROB_DokOper_Dzienik_GrDok.Size = new System.Drawing.Size(29, 13);
            this.EdittableROB_DokOper_Dzienik_GrDok.TabIndex = 4;
            this.EdittableROB_DokOper_Dzienik_GrDok.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_GrDok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrDok_Enter);
            this.EdittableROB_DokOper_Dzienik_GrDok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrDok_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_SyOper_SySlownik
            // 
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Location = new System.Drawing.Point(179, 3);
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyOper_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabIndex = 5;
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu
            // 
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Location = new System.Drawing.Point(241, 3);
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Maximum = new System.Decimal(new int[] {
                        999999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Name = "EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu";
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TabIndex = 6;
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Enter);
            this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_GrpNum
            // 
            this.EdittableROB_DokOper_Dzienik_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_GrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_GrpNum.Location = new System.Drawing.Point(328, 3);
            this.EdittableROB_DokOper_Dzienik_GrpNum.Mask = "UUU";
            this.EdittableROB_DokOper_Dzienik_GrpNum.Name = "EdittableROB_DokOper_Dzienik_GrpNum";
            this.EdittableROB_DokOper_Dzienik_GrpNum.Size = new System.Drawing.Size(29, 13);
            this.EdittableROB_DokOper_Dzienik_GrpNum.TabIndex = 7;
            this.EdittableROB_DokOper_Dzienik_GrpNum.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_GrpNum.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrpNum_Enter);
            this.EdittableROB_DokOper_Dzienik_GrpNum.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrpNum_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_RokS_Rok
            // 
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Location = new System.Drawing.Point(381, 3);
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Maximum = new System.Decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Name = "EdittableROB_DokOper_Dzienik_RokS_Rok";
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.TabIndex = 8;
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokS_Rok_Enter);
            this.EdittableROB_DokOper_Dzienik_RokS_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokS_Rok_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_DzSyst
            // 
            this.EdittableROB_DokOper_Dzienik_DzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_DzSyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_DzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_DzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_DzSyst.Location = new System.Drawing.Point(424, 3);
            this.EdittableROB_DokOper_Dzienik_DzSyst.Name = "EdittableROB_DokOper_Dzienik_DzSyst";
            this.EdittableROB_DokOper_Dzienik_DzSyst.Size = new System.Drawing.Size(68, 13);
            this.EdittableROB_DokOper_Dzienik_DzSyst.TabIndex = 9;
            this.EdittableROB_DokOper_Dzienik_DzSyst.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_DzSyst.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzSyst_Enter);
            this.EdittableROB_DokOper_Dzienik_DzSyst.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzSyst_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_DzWyst
            // 
            this.EdittableROB_DokOper_Dzienik_DzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_DzWyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_DzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_DzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_DzWyst.Location = new System.Drawing.Point(501, 3);
            this.EdittableROB_DokOper_Dzienik_DzWyst.Name = "EdittableROB_DokOper_Dzienik_DzWyst";
            this.EdittableROB_DokOper_Dzienik_DzWyst.Size = new System.Drawing.Size(78, 13);
            this.EdittableROB_DokOper_Dzienik_DzWyst.TabIndex = 10;
            this.EdittableROB_DokOper_Dzienik_DzWyst.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_DzWyst.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzWyst_Enter);
            this.EdittableROB_DokOper_Dzienik_DzWyst.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzWyst_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_DzReal
            // 
            this.EdittableROB_DokOper_Dzienik_DzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_DzReal.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_DzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_DzReal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_DzReal.Location = new System.Drawing.Point(589, 3);
            this.EdittableROB_DokOper_Dzienik_DzReal.Name = "EdittableROB_DokOper_Dzienik_DzReal";
            this.EdittableROB_DokOper_Dzienik_DzReal.Size = new System.Drawing.Size(78, 13);
            this.EdittableROB_DokOper_Dzienik_DzReal.TabIndex = 11;
            this.EdittableROB_DokOper_Dzienik_DzReal.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_DzReal.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzReal_Enter);
            this.EdittableROB_DokOper_Dzienik_DzReal.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzReal_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_DzEksl
            // 
            this.EdittableROB_DokOper_Dzienik_DzEksl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_DzEksl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_DzEksl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_DzEksl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_DzEksl.Location = new System.Drawing.Point(676, 3);
            this.EdittableROB_DokOper_Dzienik_DzEksl.Name = "EdittableROB_DokOper_Dzienik_DzEksl";
            this.EdittableROB_DokOper_Dzienik_DzEksl.Size = new System.Drawing.Size(78, 13);
            this.EdittableROB_DokOper_Dzienik_DzEksl.TabIndex = 12;
            this.EdittableROB_DokOper_Dzienik_DzEksl.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_DzEksl.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzEksl_Enter);
            this.EdittableROB_DokOper_Dzienik_DzEksl.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzEksl_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_DzZakup
            // 
            this.EdittableROB_DokOper_Dzienik_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_DzZakup.Location = new System.Drawing.Point(764, 3);
            this.EdittableROB_DokOper_Dzienik_DzZakup.Name = "EdittableROB_DokOper_Dzienik_DzZakup";
            this.EdittableROB_DokOper_Dzienik_DzZakup.Size = new System.Drawing.Size(78, 13);
            this.EdittableROB_DokOper_Dzienik_DzZakup.TabIndex = 13;
            this.EdittableROB_DokOper_Dzienik_DzZakup.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_DzZakup.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzZakup_Enter);
            this.EdittableROB_DokOper_Dzienik_DzZakup.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzZakup_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_KRST_KRST
            // 
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Location = new System.Drawing.Point(851, 3);
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Maximum = new System.Decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Name = "EdittableROB_DokOper_Dzienik_KRST_KRST";
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.TabIndex = 14;
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Enter);
            this.EdittableROB_DokOper_Dzienik_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_DSP_DSP
            // 
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Location = new System.Drawing.Point(895, 3);
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Mask = "UUUU";
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Name = "EdittableROB_DokOper_Dzienik_DSP_DSP";
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.TabIndex = 15;
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DSP_DSP_Enter);
            this.EdittableROB_DokOper_Dzienik_DSP_DSP.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DSP_DSP_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_NrInw_S_Indeks
            // 
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Location = new System.Drawing.Point(942, 3);
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Name = "EdittableROB_DokOper_Dzienik_NrInw_S_Indeks";
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabIndex = 16;
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter);
            this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu
            // 
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(1038, 3);
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Name = "EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu";
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabIndex = 17;
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Enter);
            this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z
            // 
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(1372, 3);
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Name = "EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z";
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabIndex = 18;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter);
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_
            // 
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Location = new System.Drawing.Point(1419, 3);
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Maximum = new System.Decimal(new int[] {
                        9999999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_";
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabIndex = 19;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter);
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated);
            // 
            // EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_
            // 
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Location = new System.Drawing.Point(1482, 3);
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Maximum = new System.Decimal(new int[] {
                        9999999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_";
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TabIndex = 20;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Enter);
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Validated);
            // 
            // EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo
            // 
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Location = new System.Drawing.Point(1546, 3);
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Mask = "XX";
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Name = "EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo";
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabIndex = 21;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Enter);
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_
            // 
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Location = new System.Drawing.Point(1611, 3);
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Name = "EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_";
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabIndex = 22;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Enter);
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Validated);
            // 
            // EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty
            // 
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Location = new System.Drawing.Point(1682, 3);
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Mask = "XX";
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty";
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabIndex = 23;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Enter);
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty
            // 
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Location = new System.Drawing.Point(1745, 3);
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Mask = "XX";
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty";
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabIndex = 24;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Enter);
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1815, 3);
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabIndex = 25;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(1885, 3);
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.TabIndex = 26;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_StopaBil_S_Procent
            // 
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Location = new System.Drawing.Point(1962, 3);
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Maximum = new System.Decimal(new int[] {
                        99999,
                        0,
                        0,
                        131072});
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Minimum = new System.Decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Name = "EdittableROB_DokOper_Dzienik_StopaBil_S_Procent";
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Size = new System.Drawing.Size(42, 13);
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TabIndex = 27;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Enter);
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(2039, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(2039, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel55
            // 
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(0, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 20);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);
            // 
            // borderLabel56
            // 
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(42, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 20);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);
            // 
            // borderLabel57
            // 
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(80, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 20);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);
            // 
            // borderLabel58
            // 
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(128, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 20);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel58);
            // 
            // borderLabel59
            // 
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(174, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 20);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel59);
            // 
            // borderLabel60
            // 
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(236, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 20);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel60);
            // 
            // borderLabel61
            // 
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(322, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 20);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel61);
            // 
            // borderLabel62
            // 
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(376, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 20);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel62);
            // 
            // borderLabel63
            // 
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(419, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 20);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel63);
            // 
            // borderLabel64
            // 
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(496, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 20);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel64);
            // 
            // borderLabel65
            // 
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(584, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 20);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel65);
            // 
            // borderLabel66
            // 
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(671, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 20);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel66);
            // 
            // borderLabel67
            // 
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(759, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 20);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);
            // 
            // borderLabel68
            // 
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(846, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 20);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);
            // 
            // borderLabel69
            // 
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(890, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 20);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);
            // 
            // borderLabel70
            // 
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(938, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 20);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);
            // 
            // borderLabel71
            // 
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1032, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 20);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
            // 
            // borderLabel72
            // 
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1368, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 20);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
            // 
            // borderLabel73
            // 
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1414, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 20);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
            // 
            // borderLabel74
            // 
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1478, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 20);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
            // 
            // borderLabel75
            // 
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1541, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 20);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
            // 
            // borderLabel76
            // 
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(1606, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 20);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
            // 
            // borderLabel77
            // 
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(1678, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 20);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            // 
            // borderLabel78
            // 
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(1740, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 20);
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
            // 
            // borderLabel79
            // 
            this.borderLabel79 = new System.Windows.Forms.Label();
            this.borderLabel79.Name = "borderLabel79";
            this.borderLabel79.AutoSize = false;
            this.borderLabel79.Text = "";
            this.borderLabel79.Location = new System.Drawing.Point(1810, 0);
            this.borderLabel79.Size = new System.Drawing.Size(2, 20);
            this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel79);
            // 
            // borderLabel80
            // 
            this.borderLabel80 = new System.Windows.Forms.Label();
            this.borderLabel80.Name = "borderLabel80";
            this.borderLabel80.AutoSize = false;
            this.borderLabel80.Text = "";
            this.borderLabel80.Location = new System.Drawing.Point(1880, 0);
            this.borderLabel80.Size = new System.Drawing.Size(2, 20);
            this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel80);
            // 
            // borderLabel81
            // 
            this.borderLabel81 = new System.Windows.Forms.Label();
            this.borderLabel81.Name = "borderLabel81";
            this.borderLabel81.AutoSize = false;
            this.borderLabel81.Text = "";
            this.borderLabel81.Location = new System.Drawing.Point(1958, 0);
            this.borderLabel81.Size = new System.Drawing.Size(2, 20);
            this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel81);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_Rok_Rok);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_GrDok);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_GrpNum);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_RokS_Rok);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzSyst);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzWyst);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzReal);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzEksl);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzZakup);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_KRST_KRST);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DSP_DSP);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P);
            this.Controls.Add(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent);
            this.Size = new System.Drawing.Size(2039, 20);
            this.Enter += new System.EventHandler(this.browseTable_4Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
