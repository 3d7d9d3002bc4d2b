/*
 * Looks up one row of a per-asset period table and one row of a parameter table, then hands
 * control to a Licz_petla subtask created with this instance as its parent. The period row is
 * filtered by the year and month of PAR_Data_RM_Otw_ together with PAR_KRST and PAR_NrInw, and the
 * parameter row by PAR_Rok_Obr. Run pushes an ExecutionControl onto FormStack, subscribes to
 * changes of those four inputs so later edits re-run the matching lookup, and opens both data
 * sources. It then drives a row loop that stops once RowLoadData finds CurrentDataRow already set.
 * The parameterised Run overload seeds inputs and result slots first, and Terminate removes the
 * subscriptions.
 */
namespace ZenteNor.Plan_amortyzacji_PROC {
    using ZenteNor;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    
    /// <summary>
    /// Exposes every input and result slot through a getter that returns the same private instance
    /// each time. The data fields are never reassigned after construction, so a caller, or the
    /// subtask holding this instance as parent, shares those objects rather than receiving copies.
    /// </summary>
    public class Plan_amortyzacji_PROC : ZenteNor.AllPrograms.IPlan_amortyzacji_PROC {
        
        /// <summary>
        /// Holds the column values of the current AMNKaSTra row. ReadX calls fill it when a
        /// matching row exists, and it is reset to zero, empty or false otherwise. Run writes it
        /// back through Update.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink50 = new TableAMNKaSTra();
        
        /// <summary>
        /// Holds Okres_obrot and Data_BZ of the parameter row found for PAR_Rok_Obr. They become 0
        /// and Dates.InitialDate when no row matches.
        /// </summary>
        public TableAMParAmor tableAMParAmorLink80 = new TableAMParAmor();
        
        /// <summary>
        /// PAR_Data_Od and PAR_Data_Do are seeded by Run's parameters and registered with reflect,
        /// but neither takes part in the two lookups made in this class.
        /// </summary>
        private DataData data_PAR_Data_Od = new DataData();
        
        private DataData data_PAR_Data_Do = new DataData();
        
        /// <summary>
        /// Only its year and month are used, as the Rok and Miesiac keys of the AMNKaSTra filter. A
        /// change raises eventUpdate_Data, which reloads that row while the handler is subscribed.
        /// </summary>
        private DataData data_PAR_Data_RM_Otw_ = new DataData();
        
        /// <summary>
        /// Sole key of the AMParAmor lookup, converted to decimal before it is passed to
        /// PrepareOkres_obrot.
        /// </summary>
        private DataRok data_PAR_Rok_Obr = new DataRok();
        
        /// <summary>
        /// Together with PAR_NrInw below, it completes the four-part AMNKaSTra key alongside the
        /// year and month of PAR_Data_RM_Otw_.
        /// </summary>
        private DataKRST data_PAR_KRST = new DataKRST();
        
        private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
        
        /// <summary>
        /// The RET amounts form three sets of twelve slots each (AmBil, AmPod and AmNKUP, numbered
        /// 01 to 12). The parameterised Run writes only those whose argument has a value and leaves
        /// the others as they were.
        /// </summary>
        private DataS_Kwota data_RET_AmBil_01 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_02 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_03 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_04 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_05 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_06 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_07 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_08 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_09 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_10 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_11 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmBil_12 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_01 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_02 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_03 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_04 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_05 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_06 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_07 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_08 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_09 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_10 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_11 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmPod_12 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_01 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_02 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_03 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_04 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_05 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_06 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_07 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_08 = new DataS_Kwota();
        
        /// <summary>
        /// This slot keeps its upper-case spelling in the field, the property, the Run parameter
        /// and the name registered with reflect. Any lookup by name must use it as written.
        /// </summary>
        private DataS_Kwota data_RET_AMNKUP_09 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_10 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_11 = new DataS_Kwota();
        
        private DataS_Kwota data_RET_AmNKUP_12 = new DataS_Kwota();
        
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool for the text form of PAR_PNB.
        /// </summary>
        private const string format_PAR_PNB = "X";
        
        /// <summary>
        /// Replaced on each Run. It sits on FormStack for the duration of Run, and its
        /// CurrentDataRow decides when RowLoadData stops returning rows.
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Registry built by RegisterFields. Every data field, PAR_PNB and every table column is
        /// entered here under a display name.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Backing value of PAR_PNB. Writing it directly, as the parameterised Run and the raw
        /// reflect setter do, skips both the dirty flag and the update event.
        /// </summary>
        public bool field_PAR_PNB;
        
        /// <summary>
        /// Set by the PAR_PNB setter on a real change and cleared by ResetDirty after each row
        /// load.
        /// </summary>
        public bool isDirty_PAR_PNB;
        
        /// <summary>
        /// Owner passed to the constructor or to Provide. It stays null when the parameterless
        /// constructor is used.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        
        /// <summary>
        /// Null until InitDatabase runs. The load routines check it, so a key change before then
        /// makes no query.
        /// </summary>
        private DataEngine DataSource50tableAMNKaSTra;
        
        private DataEngine DataSource80tableAMParAmor;
        
        /// <summary>
        /// Subtask created by RowInitialize with this instance as parent. Terminate, CloseForm and
        /// ProcessKeys forward to it only when it is not null.
        /// </summary>
        public Licz_petla TaskLicz_petla;
        
        /// <summary>
        /// Method slots that the parameterised Run seeds from strings through Language.ZeroStr,
        /// using each slot's own format.
        /// </summary>
        private DataS_Metoda_amortyzacji data_RET_MetBil = new DataS_Metoda_amortyzacji();
        
        private DataS_Metoda_amortyzacji data_RET_MetPod = new DataS_Metoda_amortyzacji();
        
        /// <summary>
        /// The v_ working amounts are registered with reflect and cleared by ResetDirty. Run's
        /// parameters do not seed them.
        /// </summary>
        private DataS_Kwota data_v_SumAmBilBiez = new DataS_Kwota();
        
        private DataS_Kwota data_v_SumAmPodBiez = new DataS_Kwota();
        
        private DataS_Kwota data_v_UDBORR = new DataS_Kwota();
        
        private DataS_Kwota data_v_AmPodBORR = new DataS_Kwota();
        
        /// <summary>
        /// Subscribers of eventUpdate_PAR_PNB. It is null when there are none, which is why the
        /// setter checks it before invoking.
        /// </summary>
        private System.EventHandler handlerUpdate_PAR_PNB;
        
        /// <summary>
        /// Every constructor calls RegisterFields, so reflect and all registrations exist before
        /// any Run.
        /// </summary>
        public Plan_amortyzacji_PROC() {
            RegisterFields();
        }
        
        /// <summary>
        /// Stores the owner before registering fields. Provide uses this constructor.
        /// </summary>
        public Plan_amortyzacji_PROC(object parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        public virtual DataData PAR_Data_Od {
            get {
                return data_PAR_Data_Od;
            }
        }
        
        public virtual DataData PAR_Data_Do {
            get {
                return data_PAR_Data_Do;
            }
        }
        
        public virtual DataData PAR_Data_RM_Otw_ {
            get {
                return data_PAR_Data_RM_Otw_;
            }
        }
        
        public virtual DataRok PAR_Rok_Obr {
            get {
                return data_PAR_Rok_Obr;
            }
        }
        
        public virtual DataKRST PAR_KRST {
            get {
                return data_PAR_KRST;
            }
        }
        
        public virtual DataS_Indeks PAR_NrInw {
            get {
                return data_PAR_NrInw;
            }
        }
        
        /// <summary>
        /// The RET getters hand out the shared amount objects. Their values are changed through
        /// those objects' own members, not through these properties.
        /// </summary>
        public virtual DataS_Kwota RET_AmBil_01 {
            get {
                return data_RET_AmBil_01;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_02 {
            get {
                return data_RET_AmBil_02;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_03 {
            get {
                return data_RET_AmBil_03;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_04 {
            get {
                return data_RET_AmBil_04;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_05 {
            get {
                return data_RET_AmBil_05;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_06 {
            get {
                return data_RET_AmBil_06;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_07 {
            get {
                return data_RET_AmBil_07;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_08 {
            get {
                return data_RET_AmBil_08;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_09 {
            get {
                return data_RET_AmBil_09;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_10 {
            get {
                return data_RET_AmBil_10;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_11 {
            get {
                return data_RET_AmBil_11;
            }
        }
        
        public virtual DataS_Kwota RET_AmBil_12 {
            get {
                return data_RET_AmBil_12;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_01 {
            get {
                return data_RET_AmPod_01;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_02 {
            get {
                return data_RET_AmPod_02;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_03 {
            get {
                return data_RET_AmPod_03;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_04 {
            get {
                return data_RET_AmPod_04;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_05 {
            get {
                return data_RET_AmPod_05;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_06 {
            get {
                return data_RET_AmPod_06;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_07 {
            get {
                return data_RET_AmPod_07;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_08 {
            get {
                return data_RET_AmPod_08;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_09 {
            get {
                return data_RET_AmPod_09;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_10 {
            get {
                return data_RET_AmPod_10;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_11 {
            get {
                return data_RET_AmPod_11;
            }
        }
        
        public virtual DataS_Kwota RET_AmPod_12 {
            get {
                return data_RET_AmPod_12;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_01 {
            get {
                return data_RET_AmNKUP_01;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_02 {
            get {
                return data_RET_AmNKUP_02;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_03 {
            get {
                return data_RET_AmNKUP_03;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_04 {
            get {
                return data_RET_AmNKUP_04;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_05 {
            get {
                return data_RET_AmNKUP_05;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_06 {
            get {
                return data_RET_AmNKUP_06;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_07 {
            get {
                return data_RET_AmNKUP_07;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_08 {
            get {
                return data_RET_AmNKUP_08;
            }
        }
        
        public virtual DataS_Kwota RET_AMNKUP_09 {
            get {
                return data_RET_AMNKUP_09;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_10 {
            get {
                return data_RET_AmNKUP_10;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_11 {
            get {
                return data_RET_AmNKUP_11;
            }
        }
        
        public virtual DataS_Kwota RET_AmNKUP_12 {
            get {
                return data_RET_AmNKUP_12;
            }
        }
        
        /// <summary>
        /// Exposes the constant format used by PAR_PNB_String.
        /// </summary>
        public virtual string FormatPAR_PNB {
            get {
                return format_PAR_PNB;
            }
        }
        
        /// <summary>
        /// The setter acts only on a real change, so writing the current value sets no dirty flag
        /// and raises no event. On a change it invokes subscribers with this instance as sender and
        /// null event arguments.
        /// </summary>
        public virtual bool PAR_PNB {
            get {
                return field_PAR_PNB;
            }
            set {
                if ((this.field_PAR_PNB != value)) {
                    this.field_PAR_PNB = value;
                    this.isDirty_PAR_PNB = true;
                    if ((this.handlerUpdate_PAR_PNB != null)) {
                        this.handlerUpdate_PAR_PNB(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reading formats PAR_PNB with format_PAR_PNB. Writing parses through Language.ValBool and
        /// then goes through the PAR_PNB setter, so the dirty flag and event follow only when the
        /// parsed value differs.
        /// </summary>
        public virtual string PAR_PNB_String {
            get {
                return Language.Str(PAR_PNB, format_PAR_PNB);
            }
            set {
                PAR_PNB = Language.ValBool(value, format_PAR_PNB, null, false);
            }
        }
        
        /// <summary>
        /// RET_MetBil and RET_MetPod are set from string arguments in the parameterised Run.
        /// Otherwise they keep whatever value their objects hold.
        /// </summary>
        public virtual DataS_Metoda_amortyzacji RET_MetBil {
            get {
                return data_RET_MetBil;
            }
        }
        
        public virtual DataS_Metoda_amortyzacji RET_MetPod {
            get {
                return data_RET_MetPod;
            }
        }
        
        public virtual DataS_Kwota v_SumAmBilBiez {
            get {
                return data_v_SumAmBilBiez;
            }
        }
        
        public virtual DataS_Kwota v_SumAmPodBiez {
            get {
                return data_v_SumAmPodBiez;
            }
        }
        
        public virtual DataS_Kwota v_UDBORR {
            get {
                return data_v_UDBORR;
            }
        }
        
        public virtual DataS_Kwota v_AmPodBORR {
            get {
                return data_v_AmPodBORR;
            }
        }
        
        /// <summary>
        /// The add and remove accessors are marked Synchronized, so they lock on the instance.
        /// Concurrent subscribe and unsubscribe calls therefore do not overwrite each other's
        /// delegate changes.
        /// </summary>
        public event System.EventHandler eventUpdate_PAR_PNB {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_PAR_PNB += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_PAR_PNB -= value;
            }
        }
        
        /// <summary>
        /// The four change handlers are wired by RegisterUpdateHandlers. The open-period date, KRST
        /// and NrInw each reload the AMNKaSTra row, while PAR_Rok_Obr reloads the AMParAmor row,
        /// which keeps both linked rows in step with their keys.
        /// </summary>
        private void Update_PAR_Data_RM_Otw_(object sender, EventArgs e) {
            this.LoadTableRow50tableAMNKaSTra();
        }
        
        private void Update_PAR_Rok_Obr(object sender, EventArgs e) {
            this.LoadTableRow80tableAMParAmor();
        }
        
        private void Update_PAR_KRST(object sender, EventArgs e) {
            this.LoadTableRow50tableAMNKaSTra();
        }
        
        private void Update_PAR_NrInw(object sender, EventArgs e) {
            this.LoadTableRow50tableAMNKaSTra();
        }
        
        /// <summary>
        /// Rebuilds the AMNKaSTra query from the current inputs, re-reads row 0 and copies its
        /// columns into tableAMNKaSTraLink50, or clears them when nothing matches. DataInitialize
        /// repeats the same steps. For example, an open-period date in month 3 with KRST 5 sets
        /// MiesiacMin and MiesiacMax to 3 and KRSTMin and KRSTMax to 5.
        /// </summary>
        private void LoadTableRow50tableAMNKaSTra() {
            if ((this.DataSource50tableAMNKaSTra != null)) {
                // Each key is added as a Min and a Max parameter with the same value. The filter
                // set in InitDatabase refers only to the Min names and compares them with
                // equality, so a row must match all four keys exactly.
                this.DataSource50tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink50.PrepareRok(Convert.ToDecimal(this.PAR_Data_RM_Otw_.Data.Year)));
                this.DataSource50tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink50.PrepareRok(Convert.ToDecimal(this.PAR_Data_RM_Otw_.Data.Year)));
                // The month comes from Dates.Month and the year from the DateTime Year property,
                // both taken from the same PAR_Data_RM_Otw_ value.
                this.DataSource50tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink50.PrepareMiesiac(Dates.Month(this.PAR_Data_RM_Otw_.Data)));
                this.DataSource50tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink50.PrepareMiesiac(Dates.Month(this.PAR_Data_RM_Otw_.Data)));
                this.DataSource50tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink50.PrepareKRST(Convert.ToDecimal(this.PAR_KRST.KRST)));
                this.DataSource50tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink50.PrepareKRST(Convert.ToDecimal(this.PAR_KRST.KRST)));
                // NrInw is passed as the string held by PAR_NrInw, without the decimal conversion
                // applied to the numeric keys.
                this.DataSource50tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink50.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                this.DataSource50tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink50.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                // ReinitSource comes after every parameter is set, so HasRow and ReadRow below see
                // the query with the new values.
                this.DataSource50tableAMNKaSTra.ReinitSource();
            }
            if ((this.DataSource50tableAMNKaSTra != null)) {
                // Only row 0 is read. When several rows match, the order set in InitDatabase
                // decides which one is taken.
                if (this.DataSource50tableAMNKaSTra.HasRow(0)) {
                    System.Data.DataRowView data50tableAMNKaSTra = this.DataSource50tableAMNKaSTra.ReadRow(0);
                    // The identity is read first, followed by every column listed in SetFields, so
                    // the link reflects a single row consistently.
                    this.tableAMNKaSTraLink50.ReadIdentity(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadRok(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadMiesiac(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadKRST(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadNrInw(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadLiczUmAm(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadRachBilPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadMetodaBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadMetodaPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWspPodwBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWspPodwPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadStopaBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadStopaPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadOdpisBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadOdpisPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWspSkupNskup(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadBlokadaBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadBlokadaPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWPBrutto(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadUmNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadAmPodNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadUlgaInwNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadDotacNKUPNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWskRozchCa(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWskWNP(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadSezon(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadAmPodBiezRR(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadAmPodKorRR(data50tableAMNKaSTra);
                }
                else {
                    // When no row matches, the identity and every column are reset to zero, an
                    // empty string or false. This keeps values from an earlier lookup from
                    // surviving a miss.
                    this.tableAMNKaSTraLink50.ResetIdentity();
                    this.tableAMNKaSTraLink50.Rok = 0;
                    this.tableAMNKaSTraLink50.Miesiac = 0;
                    this.tableAMNKaSTraLink50.KRST = 0;
                    this.tableAMNKaSTraLink50.NrInw = "";
                    this.tableAMNKaSTraLink50.LiczUmAm = "";
                    this.tableAMNKaSTraLink50.RachBilPod = "";
                    this.tableAMNKaSTraLink50.MetodaBil = "";
                    this.tableAMNKaSTraLink50.MetodaPod = "";
                    this.tableAMNKaSTraLink50.WspPodwBil = 0;
                    this.tableAMNKaSTraLink50.WspPodwPod = 0;
                    this.tableAMNKaSTraLink50.StopaBil = 0;
                    this.tableAMNKaSTraLink50.StopaPod = 0;
                    this.tableAMNKaSTraLink50.OdpisBil = 0;
                    this.tableAMNKaSTraLink50.OdpisPod = 0;
                    this.tableAMNKaSTraLink50.WspSkupNskup = 0;
                    this.tableAMNKaSTraLink50.BlokadaBil = false;
                    this.tableAMNKaSTraLink50.BlokadaPod = false;
                    this.tableAMNKaSTraLink50.WPBrutto = 0;
                    this.tableAMNKaSTraLink50.UmNarast = 0;
                    this.tableAMNKaSTraLink50.AmPodNarast = 0;
                    this.tableAMNKaSTraLink50.UlgaInwNarast = 0;
                    this.tableAMNKaSTraLink50.DotacNKUPNarast = 0;
                    this.tableAMNKaSTraLink50.WskRozchCa = false;
                    this.tableAMNKaSTraLink50.WskWNP = false;
                    this.tableAMNKaSTraLink50.Sezon = false;
                    this.tableAMNKaSTraLink50.AmPodBiezRR = 0;
                    this.tableAMNKaSTraLink50.AmPodKorRR = 0;
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the AMNKaSTra reload, for the parameter table. The only key
        /// is PAR_Rok_Obr, sent as both Min and Max, of which the filter reads the Min value.
        /// </summary>
        private void LoadTableRow80tableAMParAmor() {
            if ((this.DataSource80tableAMParAmor != null)) {
                this.DataSource80tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink80.PrepareOkres_obrot(Convert.ToDecimal(this.PAR_Rok_Obr.Rok)));
                this.DataSource80tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink80.PrepareOkres_obrot(Convert.ToDecimal(this.PAR_Rok_Obr.Rok)));
                this.DataSource80tableAMParAmor.ReinitSource();
            }
            if ((this.DataSource80tableAMParAmor != null)) {
                if (this.DataSource80tableAMParAmor.HasRow(0)) {
                    // Only the first matching parameter row is used.
                    System.Data.DataRowView data80tableAMParAmor = this.DataSource80tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink80.ReadIdentity(data80tableAMParAmor);
                    this.tableAMParAmorLink80.ReadOkres_obrot(data80tableAMParAmor);
                    this.tableAMParAmorLink80.ReadData_BZ(data80tableAMParAmor);
                }
                else {
                    // With no parameter row for the period, Okres_obrot becomes 0 and Data_BZ
                    // falls back to Dates.InitialDate.
                    this.tableAMParAmorLink80.ResetIdentity();
                    this.tableAMParAmorLink80.Okres_obrot = 0;
                    this.tableAMParAmorLink80.Data_BZ = Dates.InitialDate;
                }
            }
        }
        
        /// <summary>
        /// Subscribes the four reload handlers. Each call adds one subscription, so it must be
        /// paired with UnregisterUpdateHandlers; otherwise every key change would reload its row
        /// once per extra subscription.
        /// </summary>
        private void RegisterUpdateHandlers() {
            this.PAR_Data_RM_Otw_.eventUpdate_Data += this.Update_PAR_Data_RM_Otw_;
            this.PAR_Rok_Obr.eventUpdate_Rok += this.Update_PAR_Rok_Obr;
            this.PAR_KRST.eventUpdate_KRST += this.Update_PAR_KRST;
            this.PAR_NrInw.eventUpdate_S_Indeks += this.Update_PAR_NrInw;
        }
        
        /// <summary>
        /// Removes the same four subscriptions. It is called at the start of DataInitialize and
        /// from Terminate.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            this.PAR_Data_RM_Otw_.eventUpdate_Data -= this.Update_PAR_Data_RM_Otw_;
            this.PAR_Rok_Obr.eventUpdate_Rok -= this.Update_PAR_Rok_Obr;
            this.PAR_KRST.eventUpdate_KRST -= this.Update_PAR_KRST;
            this.PAR_NrInw.eventUpdate_S_Indeks -= this.Update_PAR_NrInw;
        }
        
        /// <summary>
        /// Creates reflect and registers fields in a fixed sequence: the six inputs, the thirty-six
        /// RET amounts, PAR_PNB, the two method slots, the twenty-seven AMNKaSTra columns, the two
        /// AMParAmor columns and the four v_ amounts. Each data object registers itself under the
        /// display name given.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, true);
            this.data_PAR_Data_Od.Register(this.reflect, "PAR Data Od");
            this.data_PAR_Data_Do.Register(this.reflect, "PAR Data Do");
            this.data_PAR_Data_RM_Otw_.Register(this.reflect, "PAR Data R/M Otw.");
            this.data_PAR_Rok_Obr.Register(this.reflect, "PAR Rok Obr");
            this.data_PAR_KRST.Register(this.reflect, "PAR KRST");
            this.data_PAR_NrInw.Register(this.reflect, "PAR NrInw");
            this.data_RET_AmBil_01.Register(this.reflect, "RET-AmBil 01");
            this.data_RET_AmBil_02.Register(this.reflect, "RET-AmBil 02");
            this.data_RET_AmBil_03.Register(this.reflect, "RET-AmBil 03");
            this.data_RET_AmBil_04.Register(this.reflect, "RET-AmBil 04");
            this.data_RET_AmBil_05.Register(this.reflect, "RET-AmBil 05");
            this.data_RET_AmBil_06.Register(this.reflect, "RET-AmBil 06");
            this.data_RET_AmBil_07.Register(this.reflect, "RET-AmBil 07");
            this.data_RET_AmBil_08.Register(this.reflect, "RET-AmBil 08");
            this.data_RET_AmBil_09.Register(this.reflect, "RET-AmBil 09");
            this.data_RET_AmBil_10.Register(this.reflect, "RET-AmBil 10");
            this.data_RET_AmBil_11.Register(this.reflect, "RET-AmBil 11");
            this.data_RET_AmBil_12.Register(this.reflect, "RET-AmBil 12");
            this.data_RET_AmPod_01.Register(this.reflect, "RET-AmPod 01");
            this.data_RET_AmPod_02.Register(this.reflect, "RET-AmPod 02");
            this.data_RET_AmPod_03.Register(this.reflect, "RET-AmPod 03");
            this.data_RET_AmPod_04.Register(this.reflect, "RET-AmPod 04");
            this.data_RET_AmPod_05.Register(this.reflect, "RET-AmPod 05");
            this.data_RET_AmPod_06.Register(this.reflect, "RET-AmPod 06");
            this.data_RET_AmPod_07.Register(this.reflect, "RET-AmPod 07");
            this.data_RET_AmPod_08.Register(this.reflect, "RET-AmPod 08");
            this.data_RET_AmPod_09.Register(this.reflect, "RET-AmPod 09");
            this.data_RET_AmPod_10.Register(this.reflect, "RET-AmPod 10");
            this.data_RET_AmPod_11.Register(this.reflect, "RET-AmPod 11");
            this.data_RET_AmPod_12.Register(this.reflect, "RET-AmPod 12");
            this.data_RET_AmNKUP_01.Register(this.reflect, "RET-AmNKUP 01");
            this.data_RET_AmNKUP_02.Register(this.reflect, "RET-AmNKUP 02");
            this.data_RET_AmNKUP_03.Register(this.reflect, "RET-AmNKUP 03");
            this.data_RET_AmNKUP_04.Register(this.reflect, "RET-AmNKUP 04");
            this.data_RET_AmNKUP_05.Register(this.reflect, "RET-AmNKUP 05");
            this.data_RET_AmNKUP_06.Register(this.reflect, "RET-AmNKUP 06");
            this.data_RET_AmNKUP_07.Register(this.reflect, "RET-AmNKUP 07");
            this.data_RET_AmNKUP_08.Register(this.reflect, "RET-AmNKUP 08");
            this.data_RET_AMNKUP_09.Register(this.reflect, "RET-AMNKUP 09");
            this.data_RET_AmNKUP_10.Register(this.reflect, "RET-AmNKUP 10");
            this.data_RET_AmNKUP_11.Register(this.reflect, "RET-AmNKUP 11");
            this.data_RET_AmNKUP_12.Register(this.reflect, "RET-AmNKUP 12");
            // PAR_PNB is a plain bool, so it is registered with four delegates: a getter, a setter
            // going through the property (dirty flag and event), a raw setter writing the field
            // directly, and a dirty-flag query.
            this.reflect.Register("PAR PNB", null, typeof(bool), delegate() {
                return this.PAR_PNB;
            }, delegate(object val) {
                this.PAR_PNB = ((bool)(val));
            }, delegate(object val) {
                this.field_PAR_PNB = ((bool)(val));
            }, delegate() {
                return this.isDirty_PAR_PNB;
            });
            this.data_RET_MetBil.Register(this.reflect, "RET MetBil");
            this.data_RET_MetPod.Register(this.reflect, "RET MetPod");
            // Table columns are registered through their link objects. The identities are not
            // registered in this class.
            this.tableAMNKaSTraLink50.RegisterRok(this.reflect);
            this.tableAMNKaSTraLink50.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTraLink50.RegisterKRST(this.reflect);
            this.tableAMNKaSTraLink50.RegisterNrInw(this.reflect);
            this.tableAMNKaSTraLink50.RegisterLiczUmAm(this.reflect);
            this.tableAMNKaSTraLink50.RegisterRachBilPod(this.reflect);
            this.tableAMNKaSTraLink50.RegisterMetodaBil(this.reflect);
            this.tableAMNKaSTraLink50.RegisterMetodaPod(this.reflect);
            this.tableAMNKaSTraLink50.RegisterWspPodwBil(this.reflect);
            this.tableAMNKaSTraLink50.RegisterWspPodwPod(this.reflect);
            this.tableAMNKaSTraLink50.RegisterStopaBil(this.reflect);
            this.tableAMNKaSTraLink50.RegisterStopaPod(this.reflect);
            this.tableAMNKaSTraLink50.RegisterOdpisBil(this.reflect);
            this.tableAMNKaSTraLink50.RegisterOdpisPod(this.reflect);
            this.tableAMNKaSTraLink50.RegisterWspSkupNskup(this.reflect);
            this.tableAMNKaSTraLink50.RegisterBlokadaBil(this.reflect);
            this.tableAMNKaSTraLink50.RegisterBlokadaPod(this.reflect);
            this.tableAMNKaSTraLink50.RegisterWPBrutto(this.reflect);
            this.tableAMNKaSTraLink50.RegisterUmNarast(this.reflect);
            this.tableAMNKaSTraLink50.RegisterAmPodNarast(this.reflect);
            this.tableAMNKaSTraLink50.RegisterUlgaInwNarast(this.reflect);
            this.tableAMNKaSTraLink50.RegisterDotacNKUPNarast(this.reflect);
            this.tableAMNKaSTraLink50.RegisterWskRozchCa(this.reflect);
            this.tableAMNKaSTraLink50.RegisterWskWNP(this.reflect);
            this.tableAMNKaSTraLink50.RegisterSezon(this.reflect);
            this.tableAMNKaSTraLink50.RegisterAmPodBiezRR(this.reflect);
            this.tableAMNKaSTraLink50.RegisterAmPodKorRR(this.reflect);
            // Both parameter-table columns are registered, so Okres_obrot and Data_BZ are
            // reachable by name like the other fields.
            this.tableAMParAmorLink80.RegisterOkres_obrot(this.reflect);
            this.tableAMParAmorLink80.RegisterData_BZ(this.reflect);
            this.data_v_SumAmBilBiez.Register(this.reflect, "v-SumAmBilBiez");
            this.data_v_SumAmPodBiez.Register(this.reflect, "v-SumAmPodBiez");
            this.data_v_UDBORR.Register(this.reflect, "v-UDBORR");
            this.data_v_AmPodBORR.Register(this.reflect, "v-AmPodBORR");
        }
        
        /// <summary>
        /// Clears every dirty flag held by this program and both table links, so the values just
        /// loaded count as unchanged. RowLoadData calls it after each load, whatever DataInitialize
        /// returned.
        /// </summary>
        private void ResetDirty() {
            this.PAR_Data_Od.isDirty_Data = false;
            this.PAR_Data_Do.isDirty_Data = false;
            this.PAR_Data_RM_Otw_.isDirty_Data = false;
            this.PAR_Rok_Obr.isDirty_Rok = false;
            this.PAR_KRST.isDirty_KRST = false;
            this.PAR_NrInw.isDirty_S_Indeks = false;
            this.RET_AmBil_01.isDirty_S_Kwota = false;
            this.RET_AmBil_02.isDirty_S_Kwota = false;
            this.RET_AmBil_03.isDirty_S_Kwota = false;
            this.RET_AmBil_04.isDirty_S_Kwota = false;
            this.RET_AmBil_05.isDirty_S_Kwota = false;
            this.RET_AmBil_06.isDirty_S_Kwota = false;
            this.RET_AmBil_07.isDirty_S_Kwota = false;
            this.RET_AmBil_08.isDirty_S_Kwota = false;
            this.RET_AmBil_09.isDirty_S_Kwota = false;
            this.RET_AmBil_10.isDirty_S_Kwota = false;
            this.RET_AmBil_11.isDirty_S_Kwota = false;
            this.RET_AmBil_12.isDirty_S_Kwota = false;
            this.RET_AmPod_01.isDirty_S_Kwota = false;
            this.RET_AmPod_02.isDirty_S_Kwota = false;
            this.RET_AmPod_03.isDirty_S_Kwota = false;
            this.RET_AmPod_04.isDirty_S_Kwota = false;
            this.RET_AmPod_05.isDirty_S_Kwota = false;
            this.RET_AmPod_06.isDirty_S_Kwota = false;
            this.RET_AmPod_07.isDirty_S_Kwota = false;
            this.RET_AmPod_08.isDirty_S_Kwota = false;
            this.RET_AmPod_09.isDirty_S_Kwota = false;
            this.RET_AmPod_10.isDirty_S_Kwota = false;
            this.RET_AmPod_11.isDirty_S_Kwota = false;
            this.RET_AmPod_12.isDirty_S_Kwota = false;
            this.RET_AmNKUP_01.isDirty_S_Kwota = false;
            this.RET_AmNKUP_02.isDirty_S_Kwota = false;
            this.RET_AmNKUP_03.isDirty_S_Kwota = false;
            this.RET_AmNKUP_04.isDirty_S_Kwota = false;
            this.RET_AmNKUP_05.isDirty_S_Kwota = false;
            this.RET_AmNKUP_06.isDirty_S_Kwota = false;
            this.RET_AmNKUP_07.isDirty_S_Kwota = false;
            this.RET_AmNKUP_08.isDirty_S_Kwota = false;
            this.RET_AMNKUP_09.isDirty_S_Kwota = false;
            this.RET_AmNKUP_10.isDirty_S_Kwota = false;
            this.RET_AmNKUP_11.isDirty_S_Kwota = false;
            this.RET_AmNKUP_12.isDirty_S_Kwota = false;
            this.isDirty_PAR_PNB = false;
            this.RET_MetBil.isDirty_S_Metoda_amortyzacji = false;
            this.RET_MetPod.isDirty_S_Metoda_amortyzacji = false;
            this.v_SumAmBilBiez.isDirty_S_Kwota = false;
            this.v_SumAmPodBiez.isDirty_S_Kwota = false;
            this.v_UDBORR.isDirty_S_Kwota = false;
            this.v_AmPodBORR.isDirty_S_Kwota = false;
            // The table links clear their own column flags, since their fields are not listed here
            // individually.
            this.tableAMNKaSTraLink50.ResetDirty();
            this.tableAMParAmorLink80.ResetDirty();
        }
        
        /// <summary>
        /// Factory with the same effect as the owner-taking constructor.
        /// </summary>
        public static Plan_amortyzacji_PROC Provide(object parentControl) {
            return new Plan_amortyzacji_PROC(parentControl);
        }
        
        /// <summary>
        /// Creates and runs a fresh Licz_petla for each loaded row, replacing any earlier
        /// reference. The row loop continues only after TaskLicz_petla.Run returns.
        /// </summary>
        private void RowInitialize() {
            this.TaskLicz_petla = Licz_petla.Provide(this);
            this.TaskLicz_petla.Run();
        }
        
        /// <summary>
        /// Defines the columns, where filter and order of both tables and keeps their data sources.
        /// Until it runs, the sources are null and every lookup is skipped.
        /// </summary>
        private void InitDatabase() {
            this.tableAMNKaSTraLink50.SetFields("Rok,Miesiac,KRST,NrInw,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,WspPodwBil,WspPodwPod,StopaBil,StopaPod,OdpisBil,OdpisPod,WspSkupNskup,BlokadaBil,BlokadaPod,WPBrutto,UmNarast,AmPodNarast,UlgaInwNarast,DotacNKUPNarast,WskRozchCa,WskWNP,Sezon,AmPodBiezRR,AmPodKorRR");
            this.tableAMNKaSTraLink50.CreateTable();
            // The filter uses only the Min parameters, with equality on all four keys.
            this.tableAMNKaSTraLink50.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // The order comes from the table's key obtained with GetKey(1, true). It decides which
            // row counts as row 0 when more than one matches.
            this.tableAMNKaSTraLink50.SetOrder(this.tableAMNKaSTraLink50.GetKey(1, true));
            this.DataSource50tableAMNKaSTra = this.tableAMNKaSTraLink50.GetSource();
            // The column name ends with a period, so it is bracketed in both the field list and
            // the filter.
            this.tableAMParAmorLink80.SetFields("[Okres_obrot.],Data_BZ");
            this.tableAMParAmorLink80.CreateTable();
            this.tableAMParAmorLink80.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            this.tableAMParAmorLink80.SetOrder(this.tableAMParAmorLink80.GetKey(1, true));
            this.DataSource80tableAMParAmor = this.tableAMParAmorLink80.GetSource();
        }
        
        /// <summary>
        /// Runs in order: create the control, subscribe to key changes, push the control, open the
        /// sources, then loop over rows. Subscriptions come before InitDatabase, but the handlers
        /// make no query until the sources exist.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.RegisterUpdateHandlers();
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // The row counter starts at 0 and is passed to RowLoadData, which stores it in
            // CurrentDataRow.
            System.Int32 rowNumber = 0;
            // RowLoadData returns false once CurrentDataRow is already set. After the first loaded
            // row stores 0 there, the next test ends the loop unless something resets that value.
            while (this.RowLoadData(rowNumber)) {
                this.RowInitialize();
                // Every mode flag that is set triggers an Update of both tables. With more than
                // one flag set, the tables are updated once per flag, in the order create, update,
                // delete.
                if (this.executionControl.IsCreateMode) {
                    this.tableAMNKaSTraLink50.Update();
                    this.tableAMParAmorLink80.Update();
                }
                if (this.executionControl.IsUpdateMode) {
                    this.tableAMNKaSTraLink50.Update();
                    this.tableAMParAmorLink80.Update();
                }
                if (this.executionControl.IsDeleteMode) {
                    this.tableAMNKaSTraLink50.Update();
                    this.tableAMParAmorLink80.Update();
                }
                // Called once per loaded row, after the table updates and before the counter
                // advances.
                this.executionControl.ApplicationEvents();
                rowNumber = rowNumber + 1;
            }
            // Terminate ends the subtask and unsubscribes the handlers before the control leaves
            // FormStack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// Seeds inputs and result slots from optional arguments, then calls Run. A nullable
        /// argument without a value leaves its field untouched, while string arguments always
        /// overwrite through Language.ZeroStr with the field's format. Values go into field_
        /// members rather than through the properties, and the reload handlers are not yet
        /// subscribed at this point.
        /// </summary>
        public virtual void Run(System.Nullable<System.DateTime> ParamPAR_Data_Od, System.Nullable<System.DateTime> ParamPAR_Data_Do, System.Nullable<System.DateTime> ParamPAR_Data_RM_Otw_, System.Nullable<System.Int32> ParamPAR_Rok_Obr, System.Nullable<System.Int32> ParamPAR_KRST, System.String ParamPAR_NrInw, System.Nullable<System.Decimal> ParamRET_AmBil_01, System.Nullable<System.Decimal> ParamRET_AmBil_02, System.Nullable<System.Decimal> ParamRET_AmBil_03, System.Nullable<System.Decimal> ParamRET_AmBil_04, System.Nullable<System.Decimal> ParamRET_AmBil_05, System.Nullable<System.Decimal> ParamRET_AmBil_06, System.Nullable<System.Decimal> ParamRET_AmBil_07, System.Nullable<System.Decimal> ParamRET_AmBil_08, System.Nullable<System.Decimal> ParamRET_AmBil_09, System.Nullable<System.Decimal> ParamRET_AmBil_10, System.Nullable<System.Decimal> ParamRET_AmBil_11, System.Nullable<System.Decimal> ParamRET_AmBil_12, System.Nullable<System.Decimal> ParamRET_AmPod_01, System.Nullable<System.Decimal> ParamRET_AmPod_02, System.Nullable<System.Decimal> ParamRET_AmPod_03, System.Nullable<System.Decimal> ParamRET_AmPod_04, System.Nullable<System.Decimal> ParamRET_AmPod_05, System.Nullable<System.Decimal> ParamRET_AmPod_06, System.Nullable<System.Decimal> ParamRET_AmPod_07, System.Nullable<System.Decimal> ParamRET_AmPod_08, System.Nullable<System.Decimal> ParamRET_AmPod_09, System.Nullable<System.Decimal> ParamRET_AmPod_10, System.Nullable<System.Decimal> ParamRET_AmPod_11, System.Nullable<System.Decimal> ParamRET_AmPod_12, System.Nullable<System.Decimal> ParamRET_AmNKUP_01, System.Nullable<System.Decimal> ParamRET_AmNKUP_02, System.Nullable<System.Decimal> ParamRET_AmNKUP_03, System.Nullable<System.Decimal> ParamRET_AmNKUP_04, System.Nullable<System.Decimal> ParamRET_AmNKUP_05, System.Nullable<System.Decimal> ParamRET_AmNKUP_06, System.Nullable<System.Decimal> ParamRET_AmNKUP_07, System.Nullable<System.Decimal> ParamRET_AmNKUP_08, System.Nullable<System.Decimal> ParamRET_AMNKUP_09, System.Nullable<System.Decimal> ParamRET_AmNKUP_10, System.Nullable<System.Decimal> ParamRET_AmNKUP_11, System.Nullable<System.Decimal> ParamRET_AmNKUP_12, System.Nullable<System.Boolean> ParamPAR_PNB, System.String ParamRET_MetBil, System.String ParamRET_MetPod) {
            // Example: passing null for ParamPAR_Data_Od keeps its current date, while passing a
            // value replaces it before Run builds the lookups.
            if (ParamPAR_Data_Od.HasValue) {
                this.PAR_Data_Od.field_Data = ParamPAR_Data_Od.Value;
            }
            if (ParamPAR_Data_Do.HasValue) {
                this.PAR_Data_Do.field_Data = ParamPAR_Data_Do.Value;
            }
            if (ParamPAR_Data_RM_Otw_.HasValue) {
                this.PAR_Data_RM_Otw_.field_Data = ParamPAR_Data_RM_Otw_.Value;
            }
            if (ParamPAR_Rok_Obr.HasValue) {
                this.PAR_Rok_Obr.field_Rok = ParamPAR_Rok_Obr.Value;
            }
            if (ParamPAR_KRST.HasValue) {
                this.PAR_KRST.field_KRST = ParamPAR_KRST.Value;
            }
            // Unlike the nullable arguments, NrInw is always written, even when the argument is
            // null.
            this.PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, this.PAR_NrInw.FormatS_Indeks);
            if (ParamRET_AmBil_01.HasValue) {
                this.RET_AmBil_01.field_S_Kwota = ParamRET_AmBil_01.Value;
            }
            if (ParamRET_AmBil_02.HasValue) {
                this.RET_AmBil_02.field_S_Kwota = ParamRET_AmBil_02.Value;
            }
            if (ParamRET_AmBil_03.HasValue) {
                this.RET_AmBil_03.field_S_Kwota = ParamRET_AmBil_03.Value;
            }
            if (ParamRET_AmBil_04.HasValue) {
                this.RET_AmBil_04.field_S_Kwota = ParamRET_AmBil_04.Value;
            }
            if (ParamRET_AmBil_05.HasValue) {
                this.RET_AmBil_05.field_S_Kwota = ParamRET_AmBil_05.Value;
            }
            if (ParamRET_AmBil_06.HasValue) {
                this.RET_AmBil_06.field_S_Kwota = ParamRET_AmBil_06.Value;
            }
            if (ParamRET_AmBil_07.HasValue) {
                this.RET_AmBil_07.field_S_Kwota = ParamRET_AmBil_07.Value;
            }
            if (ParamRET_AmBil_08.HasValue) {
                this.RET_AmBil_08.field_S_Kwota = ParamRET_AmBil_08.Value;
            }
            if (ParamRET_AmBil_09.HasValue) {
                this.RET_AmBil_09.field_S_Kwota = ParamRET_AmBil_09.Value;
            }
            if (ParamRET_AmBil_10.HasValue) {
                this.RET_AmBil_10.field_S_Kwota = ParamRET_AmBil_10.Value;
            }
            if (ParamRET_AmBil_11.HasValue) {
                this.RET_AmBil_11.field_S_Kwota = ParamRET_AmBil_11.Value;
            }
            if (ParamRET_AmBil_12.HasValue) {
                this.RET_AmBil_12.field_S_Kwota = ParamRET_AmBil_12.Value;
            }
            if (ParamRET_AmPod_01.HasValue) {
                this.RET_AmPod_01.field_S_Kwota = ParamRET_AmPod_01.Value;
            }
            if (ParamRET_AmPod_02.HasValue) {
                this.RET_AmPod_02.field_S_Kwota = ParamRET_AmPod_02.Value;
            }
            if (ParamRET_AmPod_03.HasValue) {
                this.RET_AmPod_03.field_S_Kwota = ParamRET_AmPod_03.Value;
            }
            if (ParamRET_AmPod_04.HasValue) {
                this.RET_AmPod_04.field_S_Kwota = ParamRET_AmPod_04.Value;
            }
            if (ParamRET_AmPod_05.HasValue) {
                this.RET_AmPod_05.field_S_Kwota = ParamRET_AmPod_05.Value;
            }
            if (ParamRET_AmPod_06.HasValue) {
                this.RET_AmPod_06.field_S_Kwota = ParamRET_AmPod_06.Value;
            }
            if (ParamRET_AmPod_07.HasValue) {
                this.RET_AmPod_07.field_S_Kwota = ParamRET_AmPod_07.Value;
            }
            if (ParamRET_AmPod_08.HasValue) {
                this.RET_AmPod_08.field_S_Kwota = ParamRET_AmPod_08.Value;
            }
            if (ParamRET_AmPod_09.HasValue) {
                this.RET_AmPod_09.field_S_Kwota = ParamRET_AmPod_09.Value;
            }
            if (ParamRET_AmPod_10.HasValue) {
                this.RET_AmPod_10.field_S_Kwota = ParamRET_AmPod_10.Value;
            }
            if (ParamRET_AmPod_11.HasValue) {
                this.RET_AmPod_11.field_S_Kwota = ParamRET_AmPod_11.Value;
            }
            if (ParamRET_AmPod_12.HasValue) {
                this.RET_AmPod_12.field_S_Kwota = ParamRET_AmPod_12.Value;
            }
            if (ParamRET_AmNKUP_01.HasValue) {
                this.RET_AmNKUP_01.field_S_Kwota = ParamRET_AmNKUP_01.Value;
            }
            if (ParamRET_AmNKUP_02.HasValue) {
                this.RET_AmNKUP_02.field_S_Kwota = ParamRET_AmNKUP_02.Value;
            }
            if (ParamRET_AmNKUP_03.HasValue) {
                this.RET_AmNKUP_03.field_S_Kwota = ParamRET_AmNKUP_03.Value;
            }
            if (ParamRET_AmNKUP_04.HasValue) {
                this.RET_AmNKUP_04.field_S_Kwota = ParamRET_AmNKUP_04.Value;
            }
            if (ParamRET_AmNKUP_05.HasValue) {
                this.RET_AmNKUP_05.field_S_Kwota = ParamRET_AmNKUP_05.Value;
            }
            if (ParamRET_AmNKUP_06.HasValue) {
                this.RET_AmNKUP_06.field_S_Kwota = ParamRET_AmNKUP_06.Value;
            }
            if (ParamRET_AmNKUP_07.HasValue) {
                this.RET_AmNKUP_07.field_S_Kwota = ParamRET_AmNKUP_07.Value;
            }
            if (ParamRET_AmNKUP_08.HasValue) {
                this.RET_AmNKUP_08.field_S_Kwota = ParamRET_AmNKUP_08.Value;
            }
            if (ParamRET_AMNKUP_09.HasValue) {
                this.RET_AMNKUP_09.field_S_Kwota = ParamRET_AMNKUP_09.Value;
            }
            if (ParamRET_AmNKUP_10.HasValue) {
                this.RET_AmNKUP_10.field_S_Kwota = ParamRET_AmNKUP_10.Value;
            }
            if (ParamRET_AmNKUP_11.HasValue) {
                this.RET_AmNKUP_11.field_S_Kwota = ParamRET_AmNKUP_11.Value;
            }
            if (ParamRET_AmNKUP_12.HasValue) {
                this.RET_AmNKUP_12.field_S_Kwota = ParamRET_AmNKUP_12.Value;
            }
            // Writing field_PAR_PNB directly leaves isDirty_PAR_PNB unset and raises no
            // eventUpdate_PAR_PNB.
            if (ParamPAR_PNB.HasValue) {
                this.field_PAR_PNB = ParamPAR_PNB.Value;
            }
            // Both method strings always overwrite their slots through Language.ZeroStr, as NrInw
            // does.
            this.RET_MetBil.field_S_Metoda_amortyzacji = Language.ZeroStr(ParamRET_MetBil, this.RET_MetBil.FormatS_Metoda_amortyzacji);
            this.RET_MetPod.field_S_Metoda_amortyzacji = Language.ZeroStr(ParamRET_MetPod, this.RET_MetPod.FormatS_Metoda_amortyzacji);
            // DataInitialize inside Run reads the seeded keys when it builds both queries.
            this.Run();
        }
        
        /// <summary>
        /// Terminates only the subtask currently referenced, then drops the key-change
        /// subscriptions.
        /// </summary>
        public virtual void Terminate() {
            if (this.TaskLicz_petla != null) {
                this.TaskLicz_petla.Terminate();
            }
            this.UnregisterUpdateHandlers();
        }
        
        /// <summary>
        /// Forwards to the subtask and does nothing when no row has been initialised yet.
        /// </summary>
        public virtual void CloseForm() {
            if (this.TaskLicz_petla != null) {
                this.TaskLicz_petla.CloseForm();
            }
        }
        
        /// <summary>
        /// Loads the given row at most once. Keys are disabled while it works and re-enabled on
        /// every return path. If CurrentDataRow is already set (not -1), it loads nothing and
        /// returns false; otherwise it runs DataInitialize, stores RowNumber in CurrentDataRow and
        /// resets the dirty flags. For example, a first call with 0 and CurrentDataRow -1 loads and
        /// returns true, and the next call finds 0 and returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            if ((this.executionControl.CurrentDataRow != -1)) {
                this.executionControl.DisableKeys = false;
                return false;
            }
            else {
                bool dataResult = this.DataInitialize(RowNumber);
                // CurrentDataRow is stored before the result is checked, so even a failed load
                // blocks further loads.
                this.executionControl.CurrentDataRow = RowNumber;
                // DataInitialize returns true on every path shown, so the result follows this
                // branch. Both branches reset the dirty flags before re-enabling keys.
                if (dataResult) {
                    this.ResetDirty();
                    this.executionControl.DisableKeys = false;
                    return true;
                }
                else {
                    this.ResetDirty();
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Performs both lookups for the current inputs, then reattaches the handlers. Detaching
        /// first and reattaching at the end leaves exactly one subscription of each, since Run has
        /// already subscribed once.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            this.UnregisterUpdateHandlers();
            // Identities are cleared up front, so a lookup skipped because its source is null
            // leaves no identity from an earlier row.
            this.tableAMNKaSTraLink50.ResetIdentity();
            this.tableAMParAmorLink80.ResetIdentity();
            if ((this.DataSource50tableAMNKaSTra != null)) {
                this.DataSource50tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink50.PrepareRok(Convert.ToDecimal(this.PAR_Data_RM_Otw_.Data.Year)));
                this.DataSource50tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink50.PrepareRok(Convert.ToDecimal(this.PAR_Data_RM_Otw_.Data.Year)));
                this.DataSource50tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink50.PrepareMiesiac(Dates.Month(this.PAR_Data_RM_Otw_.Data)));
                this.DataSource50tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink50.PrepareMiesiac(Dates.Month(this.PAR_Data_RM_Otw_.Data)));
                this.DataSource50tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink50.PrepareKRST(Convert.ToDecimal(this.PAR_KRST.KRST)));
                this.DataSource50tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink50.PrepareKRST(Convert.ToDecimal(this.PAR_KRST.KRST)));
                this.DataSource50tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink50.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                this.DataSource50tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink50.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                this.DataSource50tableAMNKaSTra.ReinitSource();
            }
            // Same read-or-clear step as LoadTableRow50tableAMNKaSTra. Only row 0 is copied, and a
            // miss resets every column.
            if ((this.DataSource50tableAMNKaSTra != null)) {
                if (this.DataSource50tableAMNKaSTra.HasRow(0)) {
                    System.Data.DataRowView data50tableAMNKaSTra = this.DataSource50tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink50.ReadIdentity(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadRok(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadMiesiac(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadKRST(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadNrInw(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadLiczUmAm(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadRachBilPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadMetodaBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadMetodaPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWspPodwBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWspPodwPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadStopaBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadStopaPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadOdpisBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadOdpisPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWspSkupNskup(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadBlokadaBil(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadBlokadaPod(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWPBrutto(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadUmNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadAmPodNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadUlgaInwNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadDotacNKUPNarast(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWskRozchCa(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadWskWNP(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadSezon(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadAmPodBiezRR(data50tableAMNKaSTra);
                    this.tableAMNKaSTraLink50.ReadAmPodKorRR(data50tableAMNKaSTra);
                }
                else {
                    this.tableAMNKaSTraLink50.ResetIdentity();
                    this.tableAMNKaSTraLink50.Rok = 0;
                    this.tableAMNKaSTraLink50.Miesiac = 0;
                    this.tableAMNKaSTraLink50.KRST = 0;
                    this.tableAMNKaSTraLink50.NrInw = "";
                    this.tableAMNKaSTraLink50.LiczUmAm = "";
                    this.tableAMNKaSTraLink50.RachBilPod = "";
                    this.tableAMNKaSTraLink50.MetodaBil = "";
                    this.tableAMNKaSTraLink50.MetodaPod = "";
                    this.tableAMNKaSTraLink50.WspPodwBil = 0;
                    this.tableAMNKaSTraLink50.WspPodwPod = 0;
                    this.tableAMNKaSTraLink50.StopaBil = 0;
                    this.tableAMNKaSTraLink50.StopaPod = 0;
                    this.tableAMNKaSTraLink50.OdpisBil = 0;
                    this.tableAMNKaSTraLink50.OdpisPod = 0;
                    this.tableAMNKaSTraLink50.WspSkupNskup = 0;
                    this.tableAMNKaSTraLink50.BlokadaBil = false;
                    this.tableAMNKaSTraLink50.BlokadaPod = false;
                    this.tableAMNKaSTraLink50.WPBrutto = 0;
                    this.tableAMNKaSTraLink50.UmNarast = 0;
                    this.tableAMNKaSTraLink50.AmPodNarast = 0;
                    this.tableAMNKaSTraLink50.UlgaInwNarast = 0;
                    this.tableAMNKaSTraLink50.DotacNKUPNarast = 0;
                    this.tableAMNKaSTraLink50.WskRozchCa = false;
                    this.tableAMNKaSTraLink50.WskWNP = false;
                    this.tableAMNKaSTraLink50.Sezon = false;
                    this.tableAMNKaSTraLink50.AmPodBiezRR = 0;
                    this.tableAMNKaSTraLink50.AmPodKorRR = 0;
                }
            }
            // The parameter-table lookup follows and uses only PAR_Rok_Obr, independent of the
            // AMNKaSTra result.
            if ((this.DataSource80tableAMParAmor != null)) {
                this.DataSource80tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink80.PrepareOkres_obrot(Convert.ToDecimal(this.PAR_Rok_Obr.Rok)));
                this.DataSource80tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink80.PrepareOkres_obrot(Convert.ToDecimal(this.PAR_Rok_Obr.Rok)));
                this.DataSource80tableAMParAmor.ReinitSource();
            }
            if ((this.DataSource80tableAMParAmor != null)) {
                if (this.DataSource80tableAMParAmor.HasRow(0)) {
                    System.Data.DataRowView data80tableAMParAmor = this.DataSource80tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink80.ReadIdentity(data80tableAMParAmor);
                    this.tableAMParAmorLink80.ReadOkres_obrot(data80tableAMParAmor);
                    this.tableAMParAmorLink80.ReadData_BZ(data80tableAMParAmor);
                }
                else {
                    this.tableAMParAmorLink80.ResetIdentity();
                    this.tableAMParAmorLink80.Okres_obrot = 0;
                    this.tableAMParAmorLink80.Data_BZ = Dates.InitialDate;
                }
            }
            // Reattached after loading. The method returns true whether or not either row was
            // found.
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Forwards key processing to the subtask when one exists and always returns false,
        /// whatever the subtask does.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (this.TaskLicz_petla != null) {
                this.TaskLicz_petla.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
