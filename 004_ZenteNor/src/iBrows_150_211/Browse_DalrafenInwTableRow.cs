/*
 * Shows one record of the task's DalrafenInw table as a single horizontal row of thirty editors,
 * and copies user edits back into the record as each editor is validated. The owning
 * Browse_DalrafenInwTable is assigned through Table, and the task is always reached through
 * Table.parentTask, so Table must be set before InitializeData, SelectRow or any event handler
 * runs. InitializeData asks the table to load a row index, fills every editor from
 * Table.tableDalrafenInw, then shows or hides the row depending on whether that load succeeded.
 * Each editor's Enter handler records it as the task's current control. Its Validated handler
 * writes a user-modified value into parentTask.tableDalrafenInw and then hands control to the
 * task's ExecuteFlow. SelectRow marks the chosen row by switching its thirty-two border labels
 * between Fixed3D and FixedSingle.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    

    /// <summary>
    /// Holds no record data of its own: every value it shows is read from Table.tableDalrafenInw,
    /// and every edit is written to parentTask.tableDalrafenInw. The control is 3315 by 20 pixels,
    /// and its children are laid out in InitializeComponent.
    /// </summary>
    public class Browse_DalrafenInwTableRow : UserControl
    {
        /// <summary>
        /// Row index handed to Table.TaskRecordInitialize when focus enters the row. Nothing in
        /// this class assigns it, and InitializeData's parameter of the same name shadows it, so
        /// the field keeps its default of 0 unless the owner sets it.
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Backing field for Table. It stays null until assigned, and every member that reaches the
        /// task goes through it, so a null here makes parentTask and each handler throw
        /// NullReferenceException.
        /// </summary>
        private Browse_DalrafenInwTable parentTable;
        /// <summary>
        /// The thirty editors, one per record column, declared in the same left-to-right and tab
        /// order used in InitializeComponent. NumberEditor fields carry numeric columns and are
        /// read through Value; TextEditor fields carry string columns and are read through Text.
        /// Each is created read-only and gets its own Enter and Validated handler.
        /// </summary>
        public NumberEditor EdittableDalrafenInw_Rok_Rok;
        public NumberEditor EdittableDalrafenInw_Mies_Miesiac;
        public TextEditor EdittableDalrafenInw_SyPoSpis_SySlownik;
        public TextEditor EdittableDalrafenInw_SyRoInw_SySlownik;
        public NumberEditor EdittableDalrafenInw_KRST_KRST;
        public TextEditor EdittableDalrafenInw_DSP_DSP;
        public TextEditor EdittableDalrafenInw_NrInw_S_Indeks;
        public TextEditor EdittableDalrafenInw_Nazwa_NZ_asortymentu;
        public NumberEditor EdittableDalrafenInw_SyZak_SY_zakladu_Z;
        public NumberEditor EdittableDalrafenInw_SyStan_Konto_anal_;
        public NumberEditor EdittableDalrafenInw_SyMod_Konto_anal_;
        public NumberEditor EdittableDalrafenInw_NrDalrafen;
        public NumberEditor EdittableDalrafenInw_LpDalrafen;
        public NumberEditor EdittableDalrafenInw_IloKs;
        public NumberEditor EdittableDalrafenInw_IloSp;
        public NumberEditor EdittableDalrafenInw_WarKs_S_Kwota;
        public NumberEditor EdittableDalrafenInw_WarSp_S_Kwota;
        public NumberEditor EdittableDalrafenInw_IloRoznica;
        public NumberEditor EdittableDalrafenInw_WarRoznica_S_Kwota;
        public NumberEditor EdittableDalrafenInw_IloCzSklKs_NrCzSkl;
        public NumberEditor EdittableDalrafenInw_IloCzSklSp_NrCzSkl;
        public TextEditor EdittableDalrafenInw_UwagiKom1_S_Opis;
        public TextEditor EdittableDalrafenInw_UwagiKom2_S_Opis;
        public TextEditor EdittableDalrafenInw_PrzeTran_Tak_Nie_P;
        public TextEditor EdittableDalrafenInw_Kom1_S_Opis;
        public NumberEditor EdittableDalrafenInw_RokProd_Rok;
        public TextEditor EdittableDalrafenInw_NrFabr_NrFabr;
        public NumberEditor EdittableDalrafenInw_RokS_Rok;
        public TextEditor EdittableDalrafenInw_GrpNr;
        public NumberEditor EdittableDalrafenInw_NrDok_NR_dokumentu;
        /// <summary>
        /// Top and bottom horizontal lines plus thirty vertical separators, drawn as the borders of
        /// empty Labels. SelectRow changes their BorderStyle to show whether this row is selected,
        /// which makes the whole row outline change style at once.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel61;
        private System.Windows.Forms.Label borderLabel62;
        private System.Windows.Forms.Label borderLabel63;
        private System.Windows.Forms.Label borderLabel64;
        private System.Windows.Forms.Label borderLabel65;
        private System.Windows.Forms.Label borderLabel66;
        private System.Windows.Forms.Label borderLabel67;
        private System.Windows.Forms.Label borderLabel68;
        private System.Windows.Forms.Label borderLabel69;
        private System.Windows.Forms.Label borderLabel70;
        private System.Windows.Forms.Label borderLabel71;
        private System.Windows.Forms.Label borderLabel72;
        private System.Windows.Forms.Label borderLabel73;
        private System.Windows.Forms.Label borderLabel74;
        private System.Windows.Forms.Label borderLabel75;
        private System.Windows.Forms.Label borderLabel76;
        private System.Windows.Forms.Label borderLabel77;
        private System.Windows.Forms.Label borderLabel78;
        private System.Windows.Forms.Label borderLabel79;
        private System.Windows.Forms.Label borderLabel80;
        private System.Windows.Forms.Label borderLabel81;
        private System.Windows.Forms.Label borderLabel82;
        private System.Windows.Forms.Label borderLabel83;
        private System.Windows.Forms.Label borderLabel84;
        private System.Windows.Forms.Label borderLabel85;
        private System.Windows.Forms.Label borderLabel86;
        private System.Windows.Forms.Label borderLabel87;
        private System.Windows.Forms.Label borderLabel88;
        private System.Windows.Forms.Label borderLabel89;
        private System.Windows.Forms.Label borderLabel90;
        
        /// <summary>
        /// Only builds the child controls. The row is not usable until Table is assigned, because
        /// parentTask and every handler dereference it.
        /// </summary>
        public Browse_DalrafenInwTableRow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter does no checking. Assigning a different table immediately redirects
        /// parentTask and all reads and writes to that table's record and task.
        /// </summary>
        public virtual Browse_DalrafenInwTable Table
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
        /// Derived on every read rather than cached, so it always follows the current Table;
        /// reading it while Table is null throws.
        /// </summary>
        private Browse_DalrafenInw parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }

        /// <summary>
        /// Starts the task's record when focus enters this row, but only while Table.dbInit is
        /// false and the task's form already contains focus. The second condition keeps focus
        /// changes that happen while the task form is not active from triggering it.
        /// </summary>
        private void Browse_DalrafenInwTableRow_Enter(object sender, EventArgs e)
        {
            if (Table.dbInit == false && parentTask.ContainsFocus)
            {
                // Passes the RowNumber field, not an index loaded by InitializeData; a row whose
                // field was never set passes 0.
                Table.TaskRecordInitialize(RowNumber); 
            }
        }

        private void borderLabel_Click(object sender, EventArgs e)
        {
            Runtime.Focus(this);
        }

        /// <summary>
        /// Fills the row for one row index in three steps: Table.DataInitialize loads that row and
        /// reports success, each editor's ReadOnly is set from select mode, and each stored value
        /// is pushed into its editor. A false result hides the row and leaves the editors holding
        /// whatever they showed before. The parameter shadows the RowNumber field, which this
        /// method leaves unchanged.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // The boolean from DataInitialize is the only thing that decides between filling the
            // row and hiding it.
            if (Table.DataInitialize(RowNumber) == true)
            {
                // In select mode every editor becomes read-only, which also turns off write-back,
                // because each Validated handler requires ReadOnly to be false. Outside select
                // mode this overrides the ReadOnly = true set in InitializeComponent and makes the
                // editor editable.
                EdittableDalrafenInw_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Values are read from Table.tableDalrafenInw, the table's record, while the
                // Validated handlers below write to parentTask.tableDalrafenInw. Numeric columns
                // are taken as decimal for the NumberEditor.
                decimal synthesized_variable_1 = Table.tableDalrafenInw.Rok.Rok;
                
                EdittableDalrafenInw_Rok_Rok.SetValueIfDifferent(synthesized_variable_1);
                EdittableDalrafenInw_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_2 = Table.tableDalrafenInw.Mies.Miesiac;
                
                EdittableDalrafenInw_Mies_Miesiac.SetValueIfDifferent(synthesized_variable_2);
                EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                // String columns go through SetTextIfDifferent, the text counterpart used for
                // every TextEditor in this method.
                string synthesized_variable_3 = Table.tableDalrafenInw.SyPoSpis.SySlownik;
                
                EdittableDalrafenInw_SyPoSpis_SySlownik.SetTextIfDifferent(synthesized_variable_3);
                EdittableDalrafenInw_SyRoInw_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_4 = Table.tableDalrafenInw.SyRoInw.SySlownik;
                
                EdittableDalrafenInw_SyRoInw_SySlownik.SetTextIfDifferent(synthesized_variable_4);
                EdittableDalrafenInw_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_5 = Table.tableDalrafenInw.KRST.KRST;
                
                EdittableDalrafenInw_KRST_KRST.SetValueIfDifferent(synthesized_variable_5);
                EdittableDalrafenInw_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_6 = Table.tableDalrafenInw.DSP.DSP;
                
                EdittableDalrafenInw_DSP_DSP.SetTextIfDifferent(synthesized_variable_6);
                EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_7 = Table.tableDalrafenInw.NrInw.S_Indeks;
                
                EdittableDalrafenInw_NrInw_S_Indeks.SetTextIfDifferent(synthesized_variable_7);
                EdittableDalrafenInw_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_8 = Table.tableDalrafenInw.Nazwa.NZ_asortymentu;
                
                EdittableDalrafenInw_Nazwa_NZ_asortymentu.SetTextIfDifferent(synthesized_variable_8);
                EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_9 = Table.tableDalrafenInw.SyZak.SY_zakladu_Z;
                
                EdittableDalrafenInw_SyZak_SY_zakladu_Z.SetValueIfDifferent(synthesized_variable_9);
                EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_10 = Table.tableDalrafenInw.SyStan.Konto_anal_;
                
                EdittableDalrafenInw_SyStan_Konto_anal_.SetValueIfDifferent(synthesized_variable_10);
                EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_11 = Table.tableDalrafenInw.SyMod.Konto_anal_;
                
                EdittableDalrafenInw_SyMod_Konto_anal_.SetValueIfDifferent(synthesized_variable_11);
                EdittableDalrafenInw_NrDalrafen.ReadOnly = parentTask.executionControl.IsSelectMode;
                // NrDalrafen, LpDalrafen, IloKs, IloSp, IloRoznica and GrpNr are read directly
                // from the record. Every other column is read through a member of a nested object.
                decimal synthesized_variable_12 = Table.tableDalrafenInw.NrDalrafen;
                
                EdittableDalrafenInw_NrDalrafen.SetValueIfDifferent(synthesized_variable_12);
                EdittableDalrafenInw_LpDalrafen.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_13 = Table.tableDalrafenInw.LpDalrafen;
                
                EdittableDalrafenInw_LpDalrafen.SetValueIfDifferent(synthesized_variable_13);
                EdittableDalrafenInw_IloKs.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_14 = Table.tableDalrafenInw.IloKs;
                
                EdittableDalrafenInw_IloKs.SetValueIfDifferent(synthesized_variable_14);
                EdittableDalrafenInw_IloSp.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_15 = Table.tableDalrafenInw.IloSp;
                
                EdittableDalrafenInw_IloSp.SetValueIfDifferent(synthesized_variable_15);
                EdittableDalrafenInw_WarKs_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Amount columns keep their fractional part. Their editors show two decimal places
                // with a thousands separator.
                decimal synthesized_variable_16 = Table.tableDalrafenInw.WarKs.S_Kwota;
                
                EdittableDalrafenInw_WarKs_S_Kwota.SetValueIfDifferent(synthesized_variable_16);
                EdittableDalrafenInw_WarSp_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_17 = Table.tableDalrafenInw.WarSp.S_Kwota;
                
                EdittableDalrafenInw_WarSp_S_Kwota.SetValueIfDifferent(synthesized_variable_17);
                EdittableDalrafenInw_IloRoznica.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_18 = Table.tableDalrafenInw.IloRoznica;
                
                EdittableDalrafenInw_IloRoznica.SetValueIfDifferent(synthesized_variable_18);
                EdittableDalrafenInw_WarRoznica_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_19 = Table.tableDalrafenInw.WarRoznica.S_Kwota;
                
                EdittableDalrafenInw_WarRoznica_S_Kwota.SetValueIfDifferent(synthesized_variable_19);
                EdittableDalrafenInw_IloCzSklKs_NrCzSkl.ReadOnly = parentTask.executionControl.IsSelectMode;
                // IloCzSklKs and IloCzSklSp both expose a member named NrCzSkl, so the two editors
                // read the same member name from different nested objects.
                decimal synthesized_variable_20 = Table.tableDalrafenInw.IloCzSklKs.NrCzSkl;
                
                EdittableDalrafenInw_IloCzSklKs_NrCzSkl.SetValueIfDifferent(synthesized_variable_20);
                EdittableDalrafenInw_IloCzSklSp_NrCzSkl.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_21 = Table.tableDalrafenInw.IloCzSklSp.NrCzSkl;
                
                EdittableDalrafenInw_IloCzSklSp_NrCzSkl.SetValueIfDifferent(synthesized_variable_21);
                EdittableDalrafenInw_UwagiKom1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_22 = Table.tableDalrafenInw.UwagiKom1.S_Opis;
                
                EdittableDalrafenInw_UwagiKom1_S_Opis.SetTextIfDifferent(synthesized_variable_22);
                EdittableDalrafenInw_UwagiKom2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_23 = Table.tableDalrafenInw.UwagiKom2.S_Opis;
                
                EdittableDalrafenInw_UwagiKom2_S_Opis.SetTextIfDifferent(synthesized_variable_23);
                EdittableDalrafenInw_PrzeTran_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                // This column is read in its string form, Tak_Nie_P_String, which is also the form
                // its Validated handler writes back.
                string synthesized_variable_24 = Table.tableDalrafenInw.PrzeTran.Tak_Nie_P_String;
                
                EdittableDalrafenInw_PrzeTran_Tak_Nie_P.SetTextIfDifferent(synthesized_variable_24);
                EdittableDalrafenInw_Kom1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_25 = Table.tableDalrafenInw.Kom1.S_Opis;
                
                EdittableDalrafenInw_Kom1_S_Opis.SetTextIfDifferent(synthesized_variable_25);
                EdittableDalrafenInw_RokProd_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_26 = Table.tableDalrafenInw.RokProd.Rok;
                
                EdittableDalrafenInw_RokProd_Rok.SetValueIfDifferent(synthesized_variable_26);
                EdittableDalrafenInw_NrFabr_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_27 = Table.tableDalrafenInw.NrFabr.NrFabr;
                
                EdittableDalrafenInw_NrFabr_NrFabr.SetTextIfDifferent(synthesized_variable_27);
                EdittableDalrafenInw_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal synthesized_variable_28 = Table.tableDalrafenInw.RokS.Rok;
                
                EdittableDalrafenInw_RokS_Rok.SetValueIfDifferent(synthesized_variable_28);
                EdittableDalrafenInw_GrpNr.ReadOnly = parentTask.executionControl.IsSelectMode;
                string synthesized_variable_29 = Table.tableDalrafenInw.GrpNr;
                
                EdittableDalrafenInw_GrpNr.SetTextIfDifferent(synthesized_variable_29);
                EdittableDalrafenInw_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The last column, matching tab index 30 and the rightmost editor at x 3241.
                decimal synthesized_variable_30 = Table.tableDalrafenInw.NrDok.NR_dokumentu;
                
                EdittableDalrafenInw_NrDok_NR_dokumentu.SetValueIfDifferent(synthesized_variable_30);

                // Made visible only after all thirty editors have been filled, so the row is shown
                // with every value already in place.
                this.Visible = true;
            }
            else
            {
                // A row index the table cannot load keeps the row hidden, so editors still holding
                // earlier values are not shown.
                this.Visible = false;
            }
        }
        
        /// <summary>
        /// Marks this row as selected or not. Selecting also makes the row visible and moves focus
        /// into it, but only while the task form already contains focus; in an inactive form only
        /// the borders change.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (parentTask.ContainsFocus)
                {
                    // Visible is set before focusing, because a hidden control cannot take focus
                    // in Windows Forms.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                            
                // FixedSingle on all thirty-two border labels marks the selected row. The else
                // branch below lists the same labels in the same order, so a label added to one
                // list must be added to the other.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Fixed3D is the style every border label receives in InitializeComponent, so
                // deselecting returns the row to its initial look.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Every editor has an Enter handler of this shape. The entering control becomes the task's
        /// CurrentControl, and the status message is set to an empty string only when
        /// HasControlChanged reports a change, so status text stays when the task reports none.
        /// </summary>
        private void EdittableDalrafenInw_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            // sender is stored rather than the field, and the as-cast yields null if sender is not
            // a Control.
            parentTask.executionControl.CurrentControl = sender as Control;
            
            // HasControlChanged is called only after CurrentControl has been set to the entering
            // editor, so whatever it compares already sees the new value.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        /// <summary>
        /// Every Validated handler follows one order: write back, record navigation, then run the
        /// flow. The value is copied into parentTask.tableDalrafenInw only when binding is on and
        /// the editor is enabled, not read-only and IsUserModified, so values pushed in by
        /// InitializeData are not written back. The copy happens before ExecuteFlow so the flow
        /// sees the edited value.
        /// </summary>
        private void EdittableDalrafenInw_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            
            // All four conditions are checked on the editor field rather than on sender, so this
            // handler only ever writes the year column.
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_Rok_Rok.Enabled 
                && EdittableDalrafenInw_Rok_Rok.ReadOnly == false 
                && EdittableDalrafenInw_Rok_Rok.IsUserModified)
			{
                // Value is a decimal and the column takes an int, so the cast drops any fraction
                // toward zero, e.g. 12.7 becomes 12. The editor's range of 0 to 9999 keeps the
                // result inside int.
                parentTask.tableDalrafenInw.Rok.Rok = (int)(EdittableDalrafenInw_Rok_Rok.Value);
			}
            
            // PreviousControl is set to the editor being left, and CurrentControl to the row's
            // ActiveControl. Both are assigned before ExecuteFlow, which then receives the editor
            // left (sender) and that ActiveControl.
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow runs whether or not anything was written back, so the task's flow runs
            // on every validation, including in select mode.
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Entering the month editor, tab index 2, follows the same steps as the year editor.
        /// </summary>
        private void EdittableDalrafenInw_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_Mies_Miesiac.Enabled 
                && EdittableDalrafenInw_Mies_Miesiac.ReadOnly == false 
                && EdittableDalrafenInw_Mies_Miesiac.IsUserModified)
			{
                // The month editor's range is 0 to 99, so the int cast cannot overflow; any
                // fraction is dropped.
                parentTask.tableDalrafenInw.Mies.Miesiac = (int)(EdittableDalrafenInw_Mies_Miesiac.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_Mies_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// The text editors share the numeric editors' Enter logic and differ only in their
        /// Validated handlers.
        /// </summary>
        private void EdittableDalrafenInw_SyPoSpis_SySlownik_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_SyPoSpis_SySlownik_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_SyPoSpis_SySlownik.Enabled 
                && EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly == false 
                && EdittableDalrafenInw_SyPoSpis_SySlownik.IsUserModified)
			{
                // Text columns are copied from the editor's Text with no conversion. This editor's
                // mask is six characters long.
                parentTask.tableDalrafenInw.SyPoSpis.SySlownik = EdittableDalrafenInw_SyPoSpis_SySlownik.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_SyPoSpis_SySlownik;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_SyRoInw_SySlownik_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_SyRoInw_SySlownik_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_SyRoInw_SySlownik.Enabled 
                && EdittableDalrafenInw_SyRoInw_SySlownik.ReadOnly == false 
                && EdittableDalrafenInw_SyRoInw_SySlownik.IsUserModified)
			{
                // Same write-back as the previous column, under its own six-character mask.
                parentTask.tableDalrafenInw.SyRoInw.SySlownik = EdittableDalrafenInw_SyRoInw_SySlownik.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_SyRoInw_SySlownik;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// KRST editor, tab index 5, with the same Enter steps.
        /// </summary>
        private void EdittableDalrafenInw_KRST_KRST_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_KRST_KRST_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_KRST_KRST.Enabled 
                && EdittableDalrafenInw_KRST_KRST.ReadOnly == false 
                && EdittableDalrafenInw_KRST_KRST.IsUserModified)
			{
                // The range is 0 to 999. The cast truncates just as it does for the year.
                parentTask.tableDalrafenInw.KRST.KRST = (int)(EdittableDalrafenInw_KRST_KRST.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_DSP_DSP_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_DSP_DSP_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_DSP_DSP.Enabled 
                && EdittableDalrafenInw_DSP_DSP.ReadOnly == false 
                && EdittableDalrafenInw_DSP_DSP.IsUserModified)
			{
                // Copied verbatim. The mask for this column is four characters.
                parentTask.tableDalrafenInw.DSP.DSP = EdittableDalrafenInw_DSP_DSP.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_DSP_DSP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_NrInw_S_Indeks.Enabled 
                && EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly == false 
                && EdittableDalrafenInw_NrInw_S_Indeks.IsUserModified)
			{
                // The typed text goes into the record unchanged.
                parentTask.tableDalrafenInw.NrInw.S_Indeks = EdittableDalrafenInw_NrInw_S_Indeks.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_Nazwa_NZ_asortymentu.Enabled 
                && EdittableDalrafenInw_Nazwa_NZ_asortymentu.ReadOnly == false 
                && EdittableDalrafenInw_Nazwa_NZ_asortymentu.IsUserModified)
			{
                // The widest editor in the left part of the row, at 325 pixels. Its text is copied
                // as typed.
                parentTask.tableDalrafenInw.Nazwa.NZ_asortymentu = EdittableDalrafenInw_Nazwa_NZ_asortymentu.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_Nazwa_NZ_asortymentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Entering this editor clears status text only on a reported change, as for every other
        /// column.
        /// </summary>
        private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enabled 
                && EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly == false 
                && EdittableDalrafenInw_SyZak_SY_zakladu_Z.IsUserModified)
			{
                // The range is 0 to 999. This editor and the two after it are the only ones with
                // HasPadding set.
                parentTask.tableDalrafenInw.SyZak.SY_zakladu_Z = (int)(EdittableDalrafenInw_SyZak_SY_zakladu_Z.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_SyStan_Konto_anal_.Enabled 
                && EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly == false 
                && EdittableDalrafenInw_SyStan_Konto_anal_.IsUserModified)
			{
                // The range is 0 to 9999999, still far below the int limit, so the cast only drops
                // any fraction.
                parentTask.tableDalrafenInw.SyStan.Konto_anal_ = (int)(EdittableDalrafenInw_SyStan_Konto_anal_.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_SyMod_Konto_anal_.Enabled 
                && EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly == false 
                && EdittableDalrafenInw_SyMod_Konto_anal_.IsUserModified)
			{
                // Same range and cast as the previous column; only the nested member written
                // differs.
                parentTask.tableDalrafenInw.SyMod.Konto_anal_ = (int)(EdittableDalrafenInw_SyMod_Konto_anal_.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_SyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_NrDalrafen_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_NrDalrafen_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_NrDalrafen.Enabled 
                && EdittableDalrafenInw_NrDalrafen.ReadOnly == false 
                && EdittableDalrafenInw_NrDalrafen.IsUserModified)
			{
                // This column sits directly on the record rather than in a nested member. Its
                // range is 0 to 999.
                parentTask.tableDalrafenInw.NrDalrafen = (int)(EdittableDalrafenInw_NrDalrafen.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_NrDalrafen;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_LpDalrafen_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_LpDalrafen_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_LpDalrafen.Enabled 
                && EdittableDalrafenInw_LpDalrafen.ReadOnly == false 
                && EdittableDalrafenInw_LpDalrafen.IsUserModified)
			{
                // The range is 0 to 99999, and the value is written directly to the record.
                parentTask.tableDalrafenInw.LpDalrafen = (int)(EdittableDalrafenInw_LpDalrafen.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_LpDalrafen;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_IloKs_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_IloKs_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_IloKs.Enabled 
                && EdittableDalrafenInw_IloKs.ReadOnly == false 
                && EdittableDalrafenInw_IloKs.IsUserModified)
			{
                // A single-digit range of 0 to 9, so the stored int is always between 0 and 9
                // after the cast.
                parentTask.tableDalrafenInw.IloKs = (int)(EdittableDalrafenInw_IloKs.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_IloKs;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_IloSp_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_IloSp_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_IloSp.Enabled 
                && EdittableDalrafenInw_IloSp.ReadOnly == false 
                && EdittableDalrafenInw_IloSp.IsUserModified)
			{
                // Same single-digit range and direct write as the previous column.
                parentTask.tableDalrafenInw.IloSp = (int)(EdittableDalrafenInw_IloSp.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_IloSp;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Entering an amount editor uses the same Enter logic as the integer editors.
        /// </summary>
        private void EdittableDalrafenInw_WarKs_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_WarKs_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_WarKs_S_Kwota.Enabled 
                && EdittableDalrafenInw_WarKs_S_Kwota.ReadOnly == false 
                && EdittableDalrafenInw_WarKs_S_Kwota.IsUserModified)
			{
                // Amount columns are assigned Value with no cast, so the two decimal places the
                // editor shows survive, e.g. 1234.56 stays 1234.56.
                parentTask.tableDalrafenInw.WarKs.S_Kwota = EdittableDalrafenInw_WarKs_S_Kwota.Value;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_WarKs_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_WarSp_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_WarSp_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_WarSp_S_Kwota.Enabled 
                && EdittableDalrafenInw_WarSp_S_Kwota.ReadOnly == false 
                && EdittableDalrafenInw_WarSp_S_Kwota.IsUserModified)
			{
                // Same uncast decimal write as the previous amount column.
                parentTask.tableDalrafenInw.WarSp.S_Kwota = EdittableDalrafenInw_WarSp_S_Kwota.Value;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_WarSp_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_IloRoznica_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_IloRoznica_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_IloRoznica.Enabled 
                && EdittableDalrafenInw_IloRoznica.ReadOnly == false 
                && EdittableDalrafenInw_IloRoznica.IsUserModified)
			{
                // An integer column with a 0 to 9 range, cast to int like the other counts.
                parentTask.tableDalrafenInw.IloRoznica = (int)(EdittableDalrafenInw_IloRoznica.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_IloRoznica;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_WarRoznica_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_WarRoznica_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_WarRoznica_S_Kwota.Enabled 
                && EdittableDalrafenInw_WarRoznica_S_Kwota.ReadOnly == false 
                && EdittableDalrafenInw_WarRoznica_S_Kwota.IsUserModified)
			{
                // A third amount column, also written as decimal without truncation.
                parentTask.tableDalrafenInw.WarRoznica.S_Kwota = EdittableDalrafenInw_WarRoznica_S_Kwota.Value;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_WarRoznica_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_IloCzSklKs_NrCzSkl_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_IloCzSklKs_NrCzSkl_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Enabled 
                && EdittableDalrafenInw_IloCzSklKs_NrCzSkl.ReadOnly == false 
                && EdittableDalrafenInw_IloCzSklKs_NrCzSkl.IsUserModified)
			{
                // The range is 0 to 999, and the value is stored through the NrCzSkl member of
                // IloCzSklKs.
                parentTask.tableDalrafenInw.IloCzSklKs.NrCzSkl = (int)(EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_IloCzSklKs_NrCzSkl;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_IloCzSklSp_NrCzSkl_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_IloCzSklSp_NrCzSkl_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Enabled 
                && EdittableDalrafenInw_IloCzSklSp_NrCzSkl.ReadOnly == false 
                && EdittableDalrafenInw_IloCzSklSp_NrCzSkl.IsUserModified)
			{
                // Same range and member name as the previous column, but on IloCzSklSp.
                parentTask.tableDalrafenInw.IloCzSklSp.NrCzSkl = (int)(EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_IloCzSklSp_NrCzSkl;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Enter logic for the first of three free-text columns.
        /// </summary>
        private void EdittableDalrafenInw_UwagiKom1_S_Opis_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_UwagiKom1_S_Opis_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_UwagiKom1_S_Opis.Enabled 
                && EdittableDalrafenInw_UwagiKom1_S_Opis.ReadOnly == false 
                && EdittableDalrafenInw_UwagiKom1_S_Opis.IsUserModified)
			{
                // The text is copied as typed into UwagiKom1.
                parentTask.tableDalrafenInw.UwagiKom1.S_Opis = EdittableDalrafenInw_UwagiKom1_S_Opis.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_UwagiKom1_S_Opis;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_UwagiKom2_S_Opis_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_UwagiKom2_S_Opis_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_UwagiKom2_S_Opis.Enabled 
                && EdittableDalrafenInw_UwagiKom2_S_Opis.ReadOnly == false 
                && EdittableDalrafenInw_UwagiKom2_S_Opis.IsUserModified)
			{
                // Same text write-back, into UwagiKom2.
                parentTask.tableDalrafenInw.UwagiKom2.S_Opis = EdittableDalrafenInw_UwagiKom2_S_Opis.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_UwagiKom2_S_Opis;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Entering the single-character column uses the common Enter logic. Only its Validated
        /// handler is special.
        /// </summary>
        private void EdittableDalrafenInw_PrzeTran_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        /// <summary>
        /// Unlike the other text columns, the typed text is not stored directly.
        /// Common.FindRangedText receives the typed text, the currently stored string and
        /// range_Tak_Nie_P, and its result is written both to the record and into the editor. The
        /// mask here is a single character.
        /// </summary>
        private void EdittableDalrafenInw_PrzeTran_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Enabled 
                && EdittableDalrafenInw_PrzeTran_Tak_Nie_P.ReadOnly == false 
                && EdittableDalrafenInw_PrzeTran_Tak_Nie_P.IsUserModified)
			{
                string synthesized_variable_78 = Common.FindRangedText(EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Text, parentTask.tableDalrafenInw.PrzeTran.Tak_Nie_P_String, parentTask.tableDalrafenInw.PrzeTran.range_Tak_Nie_P);
                
                parentTask.tableDalrafenInw.PrzeTran.Tak_Nie_P_String = synthesized_variable_78;
                // Writing Text back keeps the editor showing exactly the string the record now
                // holds after the lookup.
                EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Text = synthesized_variable_78;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_PrzeTran_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_Kom1_S_Opis_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        /// <summary>
        /// A free-text column stored as typed into Kom1.
        /// </summary>
        private void EdittableDalrafenInw_Kom1_S_Opis_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_Kom1_S_Opis.Enabled 
                && EdittableDalrafenInw_Kom1_S_Opis.ReadOnly == false 
                && EdittableDalrafenInw_Kom1_S_Opis.IsUserModified)
			{
                parentTask.tableDalrafenInw.Kom1.S_Opis = EdittableDalrafenInw_Kom1_S_Opis.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_Kom1_S_Opis;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Enter logic for the second year-range editor, tab index 26.
        /// </summary>
        private void EdittableDalrafenInw_RokProd_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_RokProd_Rok_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_RokProd_Rok.Enabled 
                && EdittableDalrafenInw_RokProd_Rok.ReadOnly == false 
                && EdittableDalrafenInw_RokProd_Rok.IsUserModified)
			{
                // The range is 0 to 9999, and the cast truncates as in the first column.
                parentTask.tableDalrafenInw.RokProd.Rok = (int)(EdittableDalrafenInw_RokProd_Rok.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_RokProd_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_NrFabr_NrFabr_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_NrFabr_NrFabr_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_NrFabr_NrFabr.Enabled 
                && EdittableDalrafenInw_NrFabr_NrFabr.ReadOnly == false 
                && EdittableDalrafenInw_NrFabr_NrFabr.IsUserModified)
			{
                // The text is stored unchanged in NrFabr.
                parentTask.tableDalrafenInw.NrFabr.NrFabr = EdittableDalrafenInw_NrFabr_NrFabr.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_NrFabr_NrFabr;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        private void EdittableDalrafenInw_RokS_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_RokS_Rok_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_RokS_Rok.Enabled 
                && EdittableDalrafenInw_RokS_Rok.ReadOnly == false 
                && EdittableDalrafenInw_RokS_Rok.IsUserModified)
			{
                // The third 0 to 9999 column, truncated to int like the others.
                parentTask.tableDalrafenInw.RokS.Rok = (int)(EdittableDalrafenInw_RokS_Rok.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_RokS_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Enter logic for the only text column, besides the four-character one, that sits right of
        /// the amounts with a short mask.
        /// </summary>
        private void EdittableDalrafenInw_GrpNr_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_GrpNr_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_GrpNr.Enabled 
                && EdittableDalrafenInw_GrpNr.ReadOnly == false 
                && EdittableDalrafenInw_GrpNr.IsUserModified)
			{
                // A three-character mask. The text is stored directly on the record, like the
                // NrDalrafen column.
                parentTask.tableDalrafenInw.GrpNr = EdittableDalrafenInw_GrpNr.Text;
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_GrpNr;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Enter logic for the last editor in tab order.
        /// </summary>
        private void EdittableDalrafenInw_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = sender as Control;
            
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }

        private void EdittableDalrafenInw_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            
            if (parentTask.executionControl.BindControls 
                && EdittableDalrafenInw_NrDok_NR_dokumentu.Enabled 
                && EdittableDalrafenInw_NrDok_NR_dokumentu.ReadOnly == false 
                && EdittableDalrafenInw_NrDok_NR_dokumentu.IsUserModified)
			{
                // The range is 0 to 999999, still within int, so the cast only drops a fraction.
                parentTask.tableDalrafenInw.NrDok.NR_dokumentu = (int)(EdittableDalrafenInw_NrDok_NR_dokumentu.Value);
			}
            
            parentTask.executionControl.PreviousControl = EdittableDalrafenInw_NrDok_NR_dokumentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, 
                this.ActiveControl);
        }

        /// <summary>
        /// Creates the thirty editors and sets each one's position, size, range or mask, and tab
        /// index 1 to 30, then wires its Enter and Validated handlers. It then adds the thirty-two
        /// border labels and the editors to Controls and subscribes the row's own Enter. Every
        /// editor starts read-only on a ButtonFace background, and InitializeData later sets
        /// ReadOnly from select mode. Each 2-pixel vertical separator sits just left of an editor,
        /// e.g. the month editor at x 48 follows the separator at x 42. Layout is suspended during
        /// setup and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableDalrafenInw_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_SyRoInw_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_DSP_DSP = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_NrDalrafen = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_LpDalrafen = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_IloKs = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_IloSp = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_WarKs_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_WarSp_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_IloRoznica = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_WarRoznica_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_UwagiKom1_S_Opis = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_UwagiKom2_S_Opis = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_Kom1_S_Opis = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_NrFabr_NrFabr = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_RokS_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableDalrafenInw_GrpNr = new KMPRuntime.UI.TextEditor();
            this.EdittableDalrafenInw_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableDalrafenInw_Rok_Rok
            // 
            this.EdittableDalrafenInw_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableDalrafenInw_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_Rok_Rok.Name = "EdittableDalrafenInw_Rok_Rok";
            this.EdittableDalrafenInw_Rok_Rok.ReadOnly = true;
            this.EdittableDalrafenInw_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableDalrafenInw_Rok_Rok.TabIndex = 1;
            this.EdittableDalrafenInw_Rok_Rok.TabStop = true;
            this.EdittableDalrafenInw_Rok_Rok.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_Rok_Rok.Enter += new System.EventHandler(this.EdittableDalrafenInw_Rok_Rok_Enter);
            this.EdittableDalrafenInw_Rok_Rok.Validated += new System.EventHandler(this.EdittableDalrafenInw_Rok_Rok_Validated);
            // 
            // EdittableDalrafenInw_Mies_Miesiac
            // 
            this.EdittableDalrafenInw_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableDalrafenInw_Mies_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EdittableDalrafenInw_Mies_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_Mies_Miesiac.Name = "EdittableDalrafenInw_Mies_Miesiac";
            this.EdittableDalrafenInw_Mies_Miesiac.ReadOnly = true;
            this.EdittableDalrafenInw_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableDalrafenInw_Mies_Miesiac.TabIndex = 2;
            this.EdittableDalrafenInw_Mies_Miesiac.TabStop = true;
            this.EdittableDalrafenInw_Mies_Miesiac.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableDalrafenInw_Mies_Miesiac_Enter);
            this.EdittableDalrafenInw_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableDalrafenInw_Mies_Miesiac_Validated);
            // 
            // EdittableDalrafenInw_SyPoSpis_SySlownik
            // 
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Location = new System.Drawing.Point(85, 3);
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Mask = "UUUUUU";
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Name = "EdittableDalrafenInw_SyPoSpis_SySlownik";
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly = true;
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabIndex = 3;
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabStop = true;
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyPoSpis_SySlownik_Enter);
            this.EdittableDalrafenInw_SyPoSpis_SySlownik.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyPoSpis_SySlownik_Validated);
            // 
            // EdittableDalrafenInw_SyRoInw_SySlownik
            // 
            this.EdittableDalrafenInw_SyRoInw_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_SyRoInw_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Location = new System.Drawing.Point(148, 3);
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Mask = "UUUUUU";
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Name = "EdittableDalrafenInw_SyRoInw_SySlownik";
            this.EdittableDalrafenInw_SyRoInw_SySlownik.ReadOnly = true;
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableDalrafenInw_SyRoInw_SySlownik.TabIndex = 4;
            this.EdittableDalrafenInw_SyRoInw_SySlownik.TabStop = true;
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyRoInw_SySlownik_Enter);
            this.EdittableDalrafenInw_SyRoInw_SySlownik.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyRoInw_SySlownik_Validated);
            // 
            // EdittableDalrafenInw_KRST_KRST
            // 
            this.EdittableDalrafenInw_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_KRST_KRST.Location = new System.Drawing.Point(210, 3);
            this.EdittableDalrafenInw_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_KRST_KRST.Name = "EdittableDalrafenInw_KRST_KRST";
            this.EdittableDalrafenInw_KRST_KRST.ReadOnly = true;
            this.EdittableDalrafenInw_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableDalrafenInw_KRST_KRST.TabIndex = 5;
            this.EdittableDalrafenInw_KRST_KRST.TabStop = true;
            this.EdittableDalrafenInw_KRST_KRST.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_KRST_KRST.Enter += new System.EventHandler(this.EdittableDalrafenInw_KRST_KRST_Enter);
            this.EdittableDalrafenInw_KRST_KRST.Validated += new System.EventHandler(this.EdittableDalrafenInw_KRST_KRST_Validated);
            // 
            // EdittableDalrafenInw_DSP_DSP
            // 
            this.EdittableDalrafenInw_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_DSP_DSP.Location = new System.Drawing.Point(254, 3);
            this.EdittableDalrafenInw_DSP_DSP.Mask = "UUUU";
            this.EdittableDalrafenInw_DSP_DSP.Name = "EdittableDalrafenInw_DSP_DSP";
            this.EdittableDalrafenInw_DSP_DSP.ReadOnly = true;
            this.EdittableDalrafenInw_DSP_DSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableDalrafenInw_DSP_DSP.TabIndex = 6;
            this.EdittableDalrafenInw_DSP_DSP.TabStop = true;
            this.EdittableDalrafenInw_DSP_DSP.Enter += new System.EventHandler(this.EdittableDalrafenInw_DSP_DSP_Enter);
            this.EdittableDalrafenInw_DSP_DSP.Validated += new System.EventHandler(this.EdittableDalrafenInw_DSP_DSP_Validated);
            // 
            // EdittableDalrafenInw_NrInw_S_Indeks
            // 
            this.EdittableDalrafenInw_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_NrInw_S_Indeks.Location = new System.Drawing.Point(301, 3);
            this.EdittableDalrafenInw_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableDalrafenInw_NrInw_S_Indeks.Name = "EdittableDalrafenInw_NrInw_S_Indeks";
            this.EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly = true;
            this.EdittableDalrafenInw_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableDalrafenInw_NrInw_S_Indeks.TabIndex = 7;
            this.EdittableDalrafenInw_NrInw_S_Indeks.TabStop = true;
            this.EdittableDalrafenInw_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrInw_S_Indeks_Enter);
            this.EdittableDalrafenInw_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrInw_S_Indeks_Validated);
            // 
            // EdittableDalrafenInw_Nazwa_NZ_asortymentu
            // 
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(396, 3);
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Name = "EdittableDalrafenInw_Nazwa_NZ_asortymentu";
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.ReadOnly = true;
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.TabIndex = 8;
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.TabStop = true;
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableDalrafenInw_Nazwa_NZ_asortymentu_Enter);
            this.EdittableDalrafenInw_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableDalrafenInw_Nazwa_NZ_asortymentu_Validated);
            // 
            // EdittableDalrafenInw_SyZak_SY_zakladu_Z
            // 
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(731, 3);
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Name = "EdittableDalrafenInw_SyZak_SY_zakladu_Z";
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.TabIndex = 9;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter);
            this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableDalrafenInw_SyStan_Konto_anal_
            // 
            this.EdittableDalrafenInw_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Location = new System.Drawing.Point(778, 3);
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Name = "EdittableDalrafenInw_SyStan_Konto_anal_";
            this.EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly = true;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableDalrafenInw_SyStan_Konto_anal_.TabIndex = 10;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.TabStop = true;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyStan_Konto_anal__Enter);
            this.EdittableDalrafenInw_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyStan_Konto_anal__Validated);
            // 
            // EdittableDalrafenInw_SyMod_Konto_anal_
            // 
            this.EdittableDalrafenInw_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Location = new System.Drawing.Point(841, 3);
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Name = "EdittableDalrafenInw_SyMod_Konto_anal_";
            this.EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly = true;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableDalrafenInw_SyMod_Konto_anal_.TabIndex = 11;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.TabStop = true;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyMod_Konto_anal__Enter);
            this.EdittableDalrafenInw_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyMod_Konto_anal__Validated);
            // 
            // EdittableDalrafenInw_NrDalrafen
            // 
            this.EdittableDalrafenInw_NrDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_NrDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_NrDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_NrDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_NrDalrafen.Location = new System.Drawing.Point(905, 3);
            this.EdittableDalrafenInw_NrDalrafen.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_NrDalrafen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_NrDalrafen.Name = "EdittableDalrafenInw_NrDalrafen";
            this.EdittableDalrafenInw_NrDalrafen.ReadOnly = true;
            this.EdittableDalrafenInw_NrDalrafen.Size = new System.Drawing.Size(26, 13);
            this.EdittableDalrafenInw_NrDalrafen.TabIndex = 12;
            this.EdittableDalrafenInw_NrDalrafen.TabStop = true;
            this.EdittableDalrafenInw_NrDalrafen.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_NrDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Enter);
            this.EdittableDalrafenInw_NrDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Validated);
            // 
            // EdittableDalrafenInw_LpDalrafen
            // 
            this.EdittableDalrafenInw_LpDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_LpDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_LpDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_LpDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_LpDalrafen.Location = new System.Drawing.Point(948, 3);
            this.EdittableDalrafenInw_LpDalrafen.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_LpDalrafen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_LpDalrafen.Name = "EdittableDalrafenInw_LpDalrafen";
            this.EdittableDalrafenInw_LpDalrafen.ReadOnly = true;
            this.EdittableDalrafenInw_LpDalrafen.Size = new System.Drawing.Size(40, 13);
            this.EdittableDalrafenInw_LpDalrafen.TabIndex = 13;
            this.EdittableDalrafenInw_LpDalrafen.TabStop = true;
            this.EdittableDalrafenInw_LpDalrafen.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_LpDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Enter);
            this.EdittableDalrafenInw_LpDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Validated);
            // 
            // EdittableDalrafenInw_IloKs
            // 
            this.EdittableDalrafenInw_IloKs.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_IloKs.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_IloKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_IloKs.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_IloKs.Location = new System.Drawing.Point(998, 3);
            this.EdittableDalrafenInw_IloKs.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloKs.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloKs.Name = "EdittableDalrafenInw_IloKs";
            this.EdittableDalrafenInw_IloKs.ReadOnly = true;
            this.EdittableDalrafenInw_IloKs.Size = new System.Drawing.Size(12, 13);
            this.EdittableDalrafenInw_IloKs.TabIndex = 14;
            this.EdittableDalrafenInw_IloKs.TabStop = true;
            this.EdittableDalrafenInw_IloKs.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_IloKs.Enter += new System.EventHandler(this.EdittableDalrafenInw_IloKs_Enter);
            this.EdittableDalrafenInw_IloKs.Validated += new System.EventHandler(this.EdittableDalrafenInw_IloKs_Validated);
            // 
            // EdittableDalrafenInw_IloSp
            // 
            this.EdittableDalrafenInw_IloSp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_IloSp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_IloSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_IloSp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_IloSp.Location = new System.Drawing.Point(1035, 3);
            this.EdittableDalrafenInw_IloSp.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloSp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloSp.Name = "EdittableDalrafenInw_IloSp";
            this.EdittableDalrafenInw_IloSp.ReadOnly = true;
            this.EdittableDalrafenInw_IloSp.Size = new System.Drawing.Size(12, 13);
            this.EdittableDalrafenInw_IloSp.TabIndex = 15;
            this.EdittableDalrafenInw_IloSp.TabStop = true;
            this.EdittableDalrafenInw_IloSp.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_IloSp.Enter += new System.EventHandler(this.EdittableDalrafenInw_IloSp_Enter);
            this.EdittableDalrafenInw_IloSp.Validated += new System.EventHandler(this.EdittableDalrafenInw_IloSp_Validated);
            // 
            // EdittableDalrafenInw_WarKs_S_Kwota
            // 
            this.EdittableDalrafenInw_WarKs_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_WarKs_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_WarKs_S_Kwota.DecimalPlaces = 2;
            this.EdittableDalrafenInw_WarKs_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_WarKs_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_WarKs_S_Kwota.Location = new System.Drawing.Point(1074, 3);
            this.EdittableDalrafenInw_WarKs_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableDalrafenInw_WarKs_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableDalrafenInw_WarKs_S_Kwota.Name = "EdittableDalrafenInw_WarKs_S_Kwota";
            this.EdittableDalrafenInw_WarKs_S_Kwota.ReadOnly = true;
            this.EdittableDalrafenInw_WarKs_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableDalrafenInw_WarKs_S_Kwota.TabIndex = 16;
            this.EdittableDalrafenInw_WarKs_S_Kwota.TabStop = true;
            this.EdittableDalrafenInw_WarKs_S_Kwota.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_WarKs_S_Kwota.ThousandsSeparator = true;
            this.EdittableDalrafenInw_WarKs_S_Kwota.Enter += new System.EventHandler(this.EdittableDalrafenInw_WarKs_S_Kwota_Enter);
            this.EdittableDalrafenInw_WarKs_S_Kwota.Validated += new System.EventHandler(this.EdittableDalrafenInw_WarKs_S_Kwota_Validated);
            // 
            // EdittableDalrafenInw_WarSp_S_Kwota
            // 
            this.EdittableDalrafenInw_WarSp_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_WarSp_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_WarSp_S_Kwota.DecimalPlaces = 2;
            this.EdittableDalrafenInw_WarSp_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_WarSp_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_WarSp_S_Kwota.Location = new System.Drawing.Point(1178, 3);
            this.EdittableDalrafenInw_WarSp_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableDalrafenInw_WarSp_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableDalrafenInw_WarSp_S_Kwota.Name = "EdittableDalrafenInw_WarSp_S_Kwota";
            this.EdittableDalrafenInw_WarSp_S_Kwota.ReadOnly = true;
            this.EdittableDalrafenInw_WarSp_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableDalrafenInw_WarSp_S_Kwota.TabIndex = 17;
            this.EdittableDalrafenInw_WarSp_S_Kwota.TabStop = true;
            this.EdittableDalrafenInw_WarSp_S_Kwota.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_WarSp_S_Kwota.ThousandsSeparator = true;
            this.EdittableDalrafenInw_WarSp_S_Kwota.Enter += new System.EventHandler(this.EdittableDalrafenInw_WarSp_S_Kwota_Enter);
            this.EdittableDalrafenInw_WarSp_S_Kwota.Validated += new System.EventHandler(this.EdittableDalrafenInw_WarSp_S_Kwota_Validated);
            // 
            // EdittableDalrafenInw_IloRoznica
            // 
            this.EdittableDalrafenInw_IloRoznica.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_IloRoznica.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_IloRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_IloRoznica.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_IloRoznica.Location = new System.Drawing.Point(1281, 3);
            this.EdittableDalrafenInw_IloRoznica.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloRoznica.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloRoznica.Name = "EdittableDalrafenInw_IloRoznica";
            this.EdittableDalrafenInw_IloRoznica.ReadOnly = true;
            this.EdittableDalrafenInw_IloRoznica.Size = new System.Drawing.Size(12, 13);
            this.EdittableDalrafenInw_IloRoznica.TabIndex = 18;
            this.EdittableDalrafenInw_IloRoznica.TabStop = true;
            this.EdittableDalrafenInw_IloRoznica.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_IloRoznica.Enter += new System.EventHandler(this.EdittableDalrafenInw_IloRoznica_Enter);
            this.EdittableDalrafenInw_IloRoznica.Validated += new System.EventHandler(this.EdittableDalrafenInw_IloRoznica_Validated);
            // 
            // EdittableDalrafenInw_WarRoznica_S_Kwota
            // 
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.DecimalPlaces = 2;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Location = new System.Drawing.Point(1346, 3);
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Name = "EdittableDalrafenInw_WarRoznica_S_Kwota";
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.ReadOnly = true;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.TabIndex = 19;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.TabStop = true;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.ThousandsSeparator = true;
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Enter += new System.EventHandler(this.EdittableDalrafenInw_WarRoznica_S_Kwota_Enter);
            this.EdittableDalrafenInw_WarRoznica_S_Kwota.Validated += new System.EventHandler(this.EdittableDalrafenInw_WarRoznica_S_Kwota_Validated);
            // 
            // EdittableDalrafenInw_IloCzSklKs_NrCzSkl
            // 
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Location = new System.Drawing.Point(1450, 3);
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Name = "EdittableDalrafenInw_IloCzSklKs_NrCzSkl";
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.ReadOnly = true;
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Size = new System.Drawing.Size(26, 13);
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.TabIndex = 20;
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.TabStop = true;
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Enter += new System.EventHandler(this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl_Enter);
            this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Validated += new System.EventHandler(this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl_Validated);
            // 
            // EdittableDalrafenInw_IloCzSklSp_NrCzSkl
            // 
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Location = new System.Drawing.Point(1515, 3);
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Name = "EdittableDalrafenInw_IloCzSklSp_NrCzSkl";
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.ReadOnly = true;
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Size = new System.Drawing.Size(26, 13);
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.TabIndex = 21;
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.TabStop = true;
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Enter += new System.EventHandler(this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl_Enter);
            this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl.Validated += new System.EventHandler(this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl_Validated);
            // 
            // EdittableDalrafenInw_UwagiKom1_S_Opis
            // 
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Location = new System.Drawing.Point(1581, 3);
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Name = "EdittableDalrafenInw_UwagiKom1_S_Opis";
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.ReadOnly = true;
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Size = new System.Drawing.Size(425, 13);
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.TabIndex = 22;
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.TabStop = true;
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Enter += new System.EventHandler(this.EdittableDalrafenInw_UwagiKom1_S_Opis_Enter);
            this.EdittableDalrafenInw_UwagiKom1_S_Opis.Validated += new System.EventHandler(this.EdittableDalrafenInw_UwagiKom1_S_Opis_Validated);
            // 
            // EdittableDalrafenInw_UwagiKom2_S_Opis
            // 
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Location = new System.Drawing.Point(2016, 3);
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Name = "EdittableDalrafenInw_UwagiKom2_S_Opis";
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.ReadOnly = true;
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Size = new System.Drawing.Size(425, 13);
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.TabIndex = 23;
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.TabStop = true;
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Enter += new System.EventHandler(this.EdittableDalrafenInw_UwagiKom2_S_Opis_Enter);
            this.EdittableDalrafenInw_UwagiKom2_S_Opis.Validated += new System.EventHandler(this.EdittableDalrafenInw_UwagiKom2_S_Opis_Validated);
            // 
            // EdittableDalrafenInw_PrzeTran_Tak_Nie_P
            // 
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Location = new System.Drawing.Point(2451, 3);
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Mask = "X";
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Name = "EdittableDalrafenInw_PrzeTran_Tak_Nie_P";
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.ReadOnly = true;
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.TabIndex = 24;
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.TabStop = true;
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P_Enter);
            this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P_Validated);
            // 
            // EdittableDalrafenInw_Kom1_S_Opis
            // 
            this.EdittableDalrafenInw_Kom1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_Kom1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_Kom1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_Kom1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_Kom1_S_Opis.Location = new System.Drawing.Point(2509, 3);
            this.EdittableDalrafenInw_Kom1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableDalrafenInw_Kom1_S_Opis.Name = "EdittableDalrafenInw_Kom1_S_Opis";
            this.EdittableDalrafenInw_Kom1_S_Opis.ReadOnly = true;
            this.EdittableDalrafenInw_Kom1_S_Opis.Size = new System.Drawing.Size(425, 13);
            this.EdittableDalrafenInw_Kom1_S_Opis.TabIndex = 25;
            this.EdittableDalrafenInw_Kom1_S_Opis.TabStop = true;
            this.EdittableDalrafenInw_Kom1_S_Opis.Enter += new System.EventHandler(this.EdittableDalrafenInw_Kom1_S_Opis_Enter);
            this.EdittableDalrafenInw_Kom1_S_Opis.Validated += new System.EventHandler(this.EdittableDalrafenInw_Kom1_S_Opis_Validated);
            // 
            // EdittableDalrafenInw_RokProd_Rok
            // 
            this.EdittableDalrafenInw_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_RokProd_Rok.Location = new System.Drawing.Point(2944, 3);
            this.EdittableDalrafenInw_RokProd_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_RokProd_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_RokProd_Rok.Name = "EdittableDalrafenInw_RokProd_Rok";
            this.EdittableDalrafenInw_RokProd_Rok.ReadOnly = true;
            this.EdittableDalrafenInw_RokProd_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableDalrafenInw_RokProd_Rok.TabIndex = 26;
            this.EdittableDalrafenInw_RokProd_Rok.TabStop = true;
            this.EdittableDalrafenInw_RokProd_Rok.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_RokProd_Rok.Enter += new System.EventHandler(this.EdittableDalrafenInw_RokProd_Rok_Enter);
            this.EdittableDalrafenInw_RokProd_Rok.Validated += new System.EventHandler(this.EdittableDalrafenInw_RokProd_Rok_Validated);
            // 
            // EdittableDalrafenInw_NrFabr_NrFabr
            // 
            this.EdittableDalrafenInw_NrFabr_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_NrFabr_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_NrFabr_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_NrFabr_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_NrFabr_NrFabr.Location = new System.Drawing.Point(3001, 3);
            this.EdittableDalrafenInw_NrFabr_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableDalrafenInw_NrFabr_NrFabr.Name = "EdittableDalrafenInw_NrFabr_NrFabr";
            this.EdittableDalrafenInw_NrFabr_NrFabr.ReadOnly = true;
            this.EdittableDalrafenInw_NrFabr_NrFabr.Size = new System.Drawing.Size(145, 13);
            this.EdittableDalrafenInw_NrFabr_NrFabr.TabIndex = 27;
            this.EdittableDalrafenInw_NrFabr_NrFabr.TabStop = true;
            this.EdittableDalrafenInw_NrFabr_NrFabr.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrFabr_NrFabr_Enter);
            this.EdittableDalrafenInw_NrFabr_NrFabr.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrFabr_NrFabr_Validated);
            // 
            // EdittableDalrafenInw_RokS_Rok
            // 
            this.EdittableDalrafenInw_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_RokS_Rok.Location = new System.Drawing.Point(3156, 3);
            this.EdittableDalrafenInw_RokS_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_RokS_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_RokS_Rok.Name = "EdittableDalrafenInw_RokS_Rok";
            this.EdittableDalrafenInw_RokS_Rok.ReadOnly = true;
            this.EdittableDalrafenInw_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableDalrafenInw_RokS_Rok.TabIndex = 28;
            this.EdittableDalrafenInw_RokS_Rok.TabStop = true;
            this.EdittableDalrafenInw_RokS_Rok.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_RokS_Rok.Enter += new System.EventHandler(this.EdittableDalrafenInw_RokS_Rok_Enter);
            this.EdittableDalrafenInw_RokS_Rok.Validated += new System.EventHandler(this.EdittableDalrafenInw_RokS_Rok_Validated);
            // 
            // EdittableDalrafenInw_GrpNr
            // 
            this.EdittableDalrafenInw_GrpNr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_GrpNr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_GrpNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_GrpNr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_GrpNr.Location = new System.Drawing.Point(3199, 3);
            this.EdittableDalrafenInw_GrpNr.Mask = "UUU";
            this.EdittableDalrafenInw_GrpNr.Name = "EdittableDalrafenInw_GrpNr";
            this.EdittableDalrafenInw_GrpNr.ReadOnly = true;
            this.EdittableDalrafenInw_GrpNr.Size = new System.Drawing.Size(29, 13);
            this.EdittableDalrafenInw_GrpNr.TabIndex = 29;
            this.EdittableDalrafenInw_GrpNr.TabStop = true;
            this.EdittableDalrafenInw_GrpNr.Enter += new System.EventHandler(this.EdittableDalrafenInw_GrpNr_Enter);
            this.EdittableDalrafenInw_GrpNr.Validated += new System.EventHandler(this.EdittableDalrafenInw_GrpNr_Validated);
            // 
            // EdittableDalrafenInw_NrDok_NR_dokumentu
            // 
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Location = new System.Drawing.Point(3241, 3);
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Name = "EdittableDalrafenInw_NrDok_NR_dokumentu";
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.ReadOnly = true;
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.TabIndex = 30;
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.TabStop = true;
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrDok_NR_dokumentu_Enter);
            this.EdittableDalrafenInw_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrDok_NR_dokumentu_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(3315, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(3315, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel61
            // 
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(0, 0);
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
            this.borderLabel62.Location = new System.Drawing.Point(42, 0);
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
            this.borderLabel63.Location = new System.Drawing.Point(80, 0);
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
            this.borderLabel64.Location = new System.Drawing.Point(142, 0);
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
            this.borderLabel65.Location = new System.Drawing.Point(205, 0);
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
            this.borderLabel66.Location = new System.Drawing.Point(249, 0);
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
            this.borderLabel67.Location = new System.Drawing.Point(296, 0);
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
            this.borderLabel68.Location = new System.Drawing.Point(391, 0);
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
            this.borderLabel69.Location = new System.Drawing.Point(726, 0);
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
            this.borderLabel70.Location = new System.Drawing.Point(772, 0);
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
            this.borderLabel71.Location = new System.Drawing.Point(836, 0);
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
            this.borderLabel72.Location = new System.Drawing.Point(900, 0);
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
            this.borderLabel73.Location = new System.Drawing.Point(942, 0);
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
            this.borderLabel74.Location = new System.Drawing.Point(992, 0);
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
            this.borderLabel75.Location = new System.Drawing.Point(1030, 0);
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
            this.borderLabel76.Location = new System.Drawing.Point(1069, 0);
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
            this.borderLabel77.Location = new System.Drawing.Point(1172, 0);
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
            this.borderLabel78.Location = new System.Drawing.Point(1276, 0);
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
            this.borderLabel79.Location = new System.Drawing.Point(1341, 0);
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
            this.borderLabel80.Location = new System.Drawing.Point(1445, 0);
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
            this.borderLabel81.Location = new System.Drawing.Point(1510, 0);
            this.borderLabel81.Size = new System.Drawing.Size(2, 20);
            this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel81);
            // 
            // borderLabel82
            // 
            this.borderLabel82 = new System.Windows.Forms.Label();
            this.borderLabel82.Name = "borderLabel82";
            this.borderLabel82.AutoSize = false;
            this.borderLabel82.Text = "";
            this.borderLabel82.Location = new System.Drawing.Point(1576, 0);
            this.borderLabel82.Size = new System.Drawing.Size(2, 20);
            this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel82);
            // 
            // borderLabel83
            // 
            this.borderLabel83 = new System.Windows.Forms.Label();
            this.borderLabel83.Name = "borderLabel83";
            this.borderLabel83.AutoSize = false;
            this.borderLabel83.Text = "";
            this.borderLabel83.Location = new System.Drawing.Point(2011, 0);
            this.borderLabel83.Size = new System.Drawing.Size(2, 20);
            this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel83);
            // 
            // borderLabel84
            // 
            this.borderLabel84 = new System.Windows.Forms.Label();
            this.borderLabel84.Name = "borderLabel84";
            this.borderLabel84.AutoSize = false;
            this.borderLabel84.Text = "";
            this.borderLabel84.Location = new System.Drawing.Point(2446, 0);
            this.borderLabel84.Size = new System.Drawing.Size(2, 20);
            this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel84);
            // 
            // borderLabel85
            // 
            this.borderLabel85 = new System.Windows.Forms.Label();
            this.borderLabel85.Name = "borderLabel85";
            this.borderLabel85.AutoSize = false;
            this.borderLabel85.Text = "";
            this.borderLabel85.Location = new System.Drawing.Point(2504, 0);
            this.borderLabel85.Size = new System.Drawing.Size(2, 20);
            this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel85);
            // 
            // borderLabel86
            // 
            this.borderLabel86 = new System.Windows.Forms.Label();
            this.borderLabel86.Name = "borderLabel86";
            this.borderLabel86.AutoSize = false;
            this.borderLabel86.Text = "";
            this.borderLabel86.Location = new System.Drawing.Point(2939, 0);
            this.borderLabel86.Size = new System.Drawing.Size(2, 20);
            this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel86);
            // 
            // borderLabel87
            // 
            this.borderLabel87 = new System.Windows.Forms.Label();
            this.borderLabel87.Name = "borderLabel87";
            this.borderLabel87.AutoSize = false;
            this.borderLabel87.Text = "";
            this.borderLabel87.Location = new System.Drawing.Point(2996, 0);
            this.borderLabel87.Size = new System.Drawing.Size(2, 20);
            this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel87);
            // 
            // borderLabel88
            // 
            this.borderLabel88 = new System.Windows.Forms.Label();
            this.borderLabel88.Name = "borderLabel88";
            this.borderLabel88.AutoSize = false;
            this.borderLabel88.Text = "";
            this.borderLabel88.Location = new System.Drawing.Point(3151, 0);
            this.borderLabel88.Size = new System.Drawing.Size(2, 20);
            this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel88);
            // 
            // borderLabel89
            // 
            this.borderLabel89 = new System.Windows.Forms.Label();
            this.borderLabel89.Name = "borderLabel89";
            this.borderLabel89.AutoSize = false;
            this.borderLabel89.Text = "";
            this.borderLabel89.Location = new System.Drawing.Point(3194, 0);
            this.borderLabel89.Size = new System.Drawing.Size(2, 20);
            this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel89);
            // 
            // borderLabel90
            // 
            this.borderLabel90 = new System.Windows.Forms.Label();
            this.borderLabel90.Name = "borderLabel90";
            this.borderLabel90.AutoSize = false;
            this.borderLabel90.Text = "";
            this.borderLabel90.Location = new System.Drawing.Point(3236, 0);
            this.borderLabel90.Size = new System.Drawing.Size(2, 20);
            this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel90);
            this.Controls.Add(this.EdittableDalrafenInw_Rok_Rok);
            this.Controls.Add(this.EdittableDalrafenInw_Mies_Miesiac);
            this.Controls.Add(this.EdittableDalrafenInw_SyPoSpis_SySlownik);
            this.Controls.Add(this.EdittableDalrafenInw_SyRoInw_SySlownik);
            this.Controls.Add(this.EdittableDalrafenInw_KRST_KRST);
            this.Controls.Add(this.EdittableDalrafenInw_DSP_DSP);
            this.Controls.Add(this.EdittableDalrafenInw_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableDalrafenInw_Nazwa_NZ_asortymentu);
            this.Controls.Add(this.EdittableDalrafenInw_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableDalrafenInw_SyStan_Konto_anal_);
            this.Controls.Add(this.EdittableDalrafenInw_SyMod_Konto_anal_);
            this.Controls.Add(this.EdittableDalrafenInw_NrDalrafen);
            this.Controls.Add(this.EdittableDalrafenInw_LpDalrafen);
            this.Controls.Add(this.EdittableDalrafenInw_IloKs);
            this.Controls.Add(this.EdittableDalrafenInw_IloSp);
            this.Controls.Add(this.EdittableDalrafenInw_WarKs_S_Kwota);
            this.Controls.Add(this.EdittableDalrafenInw_WarSp_S_Kwota);
            this.Controls.Add(this.EdittableDalrafenInw_IloRoznica);
            this.Controls.Add(this.EdittableDalrafenInw_WarRoznica_S_Kwota);
            this.Controls.Add(this.EdittableDalrafenInw_IloCzSklKs_NrCzSkl);
            this.Controls.Add(this.EdittableDalrafenInw_IloCzSklSp_NrCzSkl);
            this.Controls.Add(this.EdittableDalrafenInw_UwagiKom1_S_Opis);
            this.Controls.Add(this.EdittableDalrafenInw_UwagiKom2_S_Opis);
            this.Controls.Add(this.EdittableDalrafenInw_PrzeTran_Tak_Nie_P);
            this.Controls.Add(this.EdittableDalrafenInw_Kom1_S_Opis);
            this.Controls.Add(this.EdittableDalrafenInw_RokProd_Rok);
            this.Controls.Add(this.EdittableDalrafenInw_NrFabr_NrFabr);
            this.Controls.Add(this.EdittableDalrafenInw_RokS_Rok);
            this.Controls.Add(this.EdittableDalrafenInw_GrpNr);
            this.Controls.Add(this.EdittableDalrafenInw_NrDok_NR_dokumentu);
            this.Size = new System.Drawing.Size(3315, 20);
            this.Enter += new System.EventHandler(this.Browse_DalrafenInwTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
