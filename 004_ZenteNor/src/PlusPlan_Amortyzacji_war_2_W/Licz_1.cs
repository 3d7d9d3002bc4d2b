/*
 * Computes one month's balance-sheet amount, tax amount and their difference for the asset keyed
 * by the parent's KRST and NrInw, and adds them to the parent's running totals. Run registers an
 * ExecutionControl, prepares three lookups in InitDatabase, loads at most one row through
 * RowLoadData and DataInitialize, computes amounts in RowInitialize, then adds them up in
 * TaskFinalize. Months up to the first day of the parameter period read the record for the row's
 * own year and month. Later months read the parameter-period record and apply seasonal month flags
 * and a cap against v_WP. The cap uses state shared on parent.parent across instances: v_WP, v_UD,
 * v_AMBS, v_Um_B and v_Bylo_liczone.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    public class Licz_1
    {
        private const String format__DLA_ZAMKNIETYCH_ = "X";
        private const String format__DLA_OTWARTYCH_ = "X";
        private const String format_v_jest_sez_ = "X";

        #region Variables
        /// <summary>
        /// Created at the start of Run and pushed onto FormStack.Stack for the run's duration.
        /// RowLoadData uses its CurrentDataRow to stop the row loop, and all Update calls depend on
        /// its mode flags.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry of this task's fields. Positions follow the registration order in
        /// RegisterFields, and RowInitialize reads the seasonal month flags by position through it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Each backing field has an isDirty flag that the property setter raises only on a real
        /// change and that ResetDirty clears after every load.
        /// </summary>
        public Boolean field__DLA_ZAMKNIETYCH_;
        public Boolean isDirty__DLA_ZAMKNIETYCH_;
        public Boolean field__DLA_OTWARTYCH_;
        public Boolean isDirty__DLA_OTWARTYCH_;
        public Boolean field_v_jest_sez_;
        public Boolean isDirty_v_jest_sez_;
        /// <summary>
        /// Must be set before Run, because DataInitialize, RowInitialize and TaskFinalize all read
        /// through parent, parent.parent and parent.parent.parent without null checks.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Lookup keyed by the parent row's year and month. RowInitialize uses it only for dates up
        /// to the start of the parameter period.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink5 = new TableAMNKaSTra();
        private DataEngine DataSource5tableAMNKaSTra;
        /// <summary>
        /// Lookup keyed by the parameter record's ROK and MIES, the same for every row. It also
        /// supplies WPBrutto, UmNarast, Sezon and AmNKUPMM for later months.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink17 = new TableAMNKaSTra();
        private DataEngine DataSource17tableAMNKaSTra;
        /// <summary>
        /// Seasonal flags M1 to M12 for the asset in year v_Rok_S. Whether a row is found decides
        /// v_jest_sez_.
        /// </summary>
        public TableAMSezon tableAMSezonLink33 = new TableAMSezon();
        private DataEngine DataSource33tableAMSezon;
        /// <summary>
        /// The three amounts computed in RowInitialize. TaskFinalize adds them to the parent's
        /// totals.
        /// </summary>
        private Datawartosc data_v_Bilansowa = new Datawartosc();
        private Datawartosc data_v_Podatkowa = new Datawartosc();
        private Datawartosc data_v_NKUP = new Datawartosc();
        /// <summary>
        /// Created and run only in the branch of RowInitialize where parent.parent.v_Bylo_liczone
        /// is still false. Otherwise it stays null, which is why Terminate, CloseForm and
        /// ProcessKeys test it.
        /// </summary>
        public Ustal_AMS_1 TaskUstal_AMS_1;
        #endregion
        #region Constructors
        public Licz_1()
        {
            RegisterFields();
        }
        public Licz_1(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion
        #region Properties
        public virtual Datawartosc v_Bilansowa
        {
            get { return data_v_Bilansowa; }
        }
        public virtual Datawartosc v_Podatkowa
        {
            get { return data_v_Podatkowa; }
        }
        public virtual Datawartosc v_NKUP
        {
            get { return data_v_NKUP; }
        }
        public virtual String Format_DLA_ZAMKNIETYCH_
        {
            get { return format__DLA_ZAMKNIETYCH_; }
        }
        public event System.EventHandler eventUpdate__DLA_ZAMKNIETYCH_;
        /// <summary>
        /// Setting the same value again does nothing. A different value marks the field dirty and
        /// raises eventUpdate__DLA_ZAMKNIETYCH_ with null event args.
        /// </summary>
        public virtual Boolean _DLA_ZAMKNIETYCH_
        {
            get { return field__DLA_ZAMKNIETYCH_; }
            set
            {
                if (field__DLA_ZAMKNIETYCH_ != value)
                {
                    field__DLA_ZAMKNIETYCH_ = value;
                    isDirty__DLA_ZAMKNIETYCH_ = true;
                    if (eventUpdate__DLA_ZAMKNIETYCH_ != null)
                        eventUpdate__DLA_ZAMKNIETYCH_(this, null);
                }
            }
        }

        /// <summary>
        /// Text form of the flag, formatted and parsed with the same format constant. The setter
        /// goes through the Boolean property, so a parsed change also marks it dirty and raises the
        /// event.
        /// </summary>
        public virtual String _DLA_ZAMKNIETYCH__String
        {
            get
            {
                return Language.Str(_DLA_ZAMKNIETYCH_, format__DLA_ZAMKNIETYCH_);
            }
            set
            {
                _DLA_ZAMKNIETYCH_ = Language.ValBool(value, format__DLA_ZAMKNIETYCH_, null, false);
            }
        }
        public virtual String Format_DLA_OTWARTYCH_
        {
            get { return format__DLA_OTWARTYCH_; }
        }
        public event System.EventHandler eventUpdate__DLA_OTWARTYCH_;
        public virtual Boolean _DLA_OTWARTYCH_
        {
            get { return field__DLA_OTWARTYCH_; }
            set
            {
                if (field__DLA_OTWARTYCH_ != value)
                {
                    field__DLA_OTWARTYCH_ = value;
                    isDirty__DLA_OTWARTYCH_ = true;
                    if (eventUpdate__DLA_OTWARTYCH_ != null)
                        eventUpdate__DLA_OTWARTYCH_(this, null);
                }
            }
        }

        public virtual String _DLA_OTWARTYCH__String
        {
            get
            {
                return Language.Str(_DLA_OTWARTYCH_, format__DLA_OTWARTYCH_);
            }
            set
            {
                _DLA_OTWARTYCH_ = Language.ValBool(value, format__DLA_OTWARTYCH_, null, false);
            }
        }
        public virtual String Formatv_jest_sez_
        {
            get { return format_v_jest_sez_; }
        }
        public event System.EventHandler eventUpdate_v_jest_sez_;
        /// <summary>
        /// Set by DataInitialize, true when a seasonal row exists for the asset and false
        /// otherwise. RowInitialize reads it to decide whether the month flags apply.
        /// </summary>
        public virtual Boolean v_jest_sez_
        {
            get { return field_v_jest_sez_; }
            set
            {
                if (field_v_jest_sez_ != value)
                {
                    field_v_jest_sez_ = value;
                    isDirty_v_jest_sez_ = true;
                    if (eventUpdate_v_jest_sez_ != null)
                        eventUpdate_v_jest_sez_(this, null);
                }
            }
        }

        public virtual String v_jest_sez__String
        {
            get
            {
                return Language.Str(v_jest_sez_, format_v_jest_sez_);
            }
            set
            {
                v_jest_sez_ = Language.ValBool(value, format_v_jest_sez_, null, false);
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Registration order sets each field's position in the FieldStack. RowInitialize reads the
        /// month flags as a base position plus month minus one, and M1 to M12 are registered here
        /// in consecutive order. Inserting, removing or reordering registrations therefore changes
        /// which field that code reads.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_Bilansowa.Register(reflect, "v-Bilansowa");
            data_v_Podatkowa.Register(reflect, "v-Podatkowa");
            data_v_NKUP.Register(reflect, "v-NKUP");
            // Four delegates per field: a getter, a setter through the property (dirty flag and
            // event), a raw setter that writes the backing field directly, and a reader of the
            // dirty flag.
            reflect.Register("--DLA ZAMKNIETYCH---", null, typeof(bool), delegate() { return _DLA_ZAMKNIETYCH_; }, delegate(object val) { _DLA_ZAMKNIETYCH_ = (bool)val; }, delegate(object val) { field__DLA_ZAMKNIETYCH_ = (bool)val; }, delegate() { return isDirty__DLA_ZAMKNIETYCH_; });
            tableAMNKaSTraLink5.RegisterRok(reflect);
            tableAMNKaSTraLink5.RegisterMiesiac(reflect);
            tableAMNKaSTraLink5.RegisterKRST(reflect);
            tableAMNKaSTraLink5.RegisterNrInw(reflect);
            tableAMNKaSTraLink5.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink5.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink5.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink5.RegisterAmPodKorMM(reflect);
            reflect.Register("--DLA OTWARTYCH-----", null, typeof(bool), delegate() { return _DLA_OTWARTYCH_; }, delegate(object val) { _DLA_OTWARTYCH_ = (bool)val; }, delegate(object val) { field__DLA_OTWARTYCH_ = (bool)val; }, delegate() { return isDirty__DLA_OTWARTYCH_; });
            tableAMNKaSTraLink17.RegisterRok(reflect);
            tableAMNKaSTraLink17.RegisterMiesiac(reflect);
            tableAMNKaSTraLink17.RegisterKRST(reflect);
            tableAMNKaSTraLink17.RegisterNrInw(reflect);
            tableAMNKaSTraLink17.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink17.RegisterUmNarast(reflect);
            tableAMNKaSTraLink17.RegisterSezon(reflect);
            tableAMNKaSTraLink17.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink17.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink17.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink17.RegisterAmPodKorMM(reflect);
            tableAMNKaSTraLink17.RegisterAmNKUPMM(reflect);
            reflect.Register("v-jest sez.", null, typeof(bool), delegate() { return v_jest_sez_; }, delegate(object val) { v_jest_sez_ = (bool)val; }, delegate(object val) { field_v_jest_sez_ = (bool)val; }, delegate() { return isDirty_v_jest_sez_; });
            tableAMSezonLink33.RegisterRok(reflect);
            tableAMSezonLink33.RegisterKRST(reflect);
            tableAMSezonLink33.RegisterNrInw(reflect);
            tableAMSezonLink33.RegisterM1(reflect);
            tableAMSezonLink33.RegisterM2(reflect);
            tableAMSezonLink33.RegisterM3(reflect);
            tableAMSezonLink33.RegisterM4(reflect);
            tableAMSezonLink33.RegisterM5(reflect);
            tableAMSezonLink33.RegisterM6(reflect);
            tableAMSezonLink33.RegisterM7(reflect);
            tableAMSezonLink33.RegisterM8(reflect);
            tableAMSezonLink33.RegisterM9(reflect);
            tableAMSezonLink33.RegisterM10(reflect);
            tableAMSezonLink33.RegisterM11(reflect);
            tableAMSezonLink33.RegisterM12(reflect);
        }

        /// <summary>
        /// Called after every load attempt, so a dirty flag only reflects changes made after the
        /// data was read. This includes clearing the flag that DataInitialize raises on
        /// v_jest_sez_.
        /// </summary>
        private void ResetDirty()
        {
            v_Bilansowa.isDirty_wartosc = false;
            v_Podatkowa.isDirty_wartosc = false;
            v_NKUP.isDirty_wartosc = false;
            isDirty__DLA_ZAMKNIETYCH_ = false;
            isDirty__DLA_OTWARTYCH_ = false;
            isDirty_v_jest_sez_ = false;
            tableAMNKaSTraLink5.ResetDirty();
            tableAMNKaSTraLink17.ResetDirty();
            tableAMSezonLink33.ResetDirty();
        }
        #endregion

        /// <summary>
        /// Each call returns a new instance, so the amounts and table buffers never carry over from
        /// a previous run.
        /// </summary>
        public static Licz_1 Provide(Wydruk parentControl)
        {
            return new Licz_1(parentControl);
        }

        /// <summary>
        /// Adds this run's three amounts to the parent's v_AMB_RR, v_AMP_RR and v_AMN_RR. For
        /// example, totals of 500, 450 and 50 with amounts of 40, 40 and 0 become 540, 490 and 50.
        /// It is called once after the row loop, whether or not a row was processed.
        /// </summary>
        private void TaskFinalize()
        {
            parent.v_AMB_RR.wartosc = parent.v_AMB_RR.wartosc + v_Bilansowa.wartosc;
            parent.v_AMP_RR.wartosc = parent.v_AMP_RR.wartosc + v_Podatkowa.wartosc;
            parent.v_AMN_RR.wartosc = parent.v_AMN_RR.wartosc + v_NKUP.wartosc;
        }

        /// <summary>
        /// Inicjalizacja obsługi wierszy
        /// </summary>
        private void RowInitialize()
        {
            // Builds the first day of the parameter period by parsing "01." plus the MIES and ROK
            // values with the DD.MM.YYYY pattern. Dates on or before it take the Link5 record for
            // the row's own period: balance is current plus correction, tax likewise, and the
            // difference is balance minus tax. When Link5 found no row, its fields were zeroed, so
            // all three amounts are 0.
            if (parent.v_DATA.Data <= Language.DVal("01." + Language.Str(parent.parent.parent.tableAMParAmorLink2.MIES, "##") + "." + Language.Str(parent.parent.parent.tableAMParAmorLink2.ROK, "####"), "DD.MM.YYYY")) { v_Bilansowa.wartosc = tableAMNKaSTraLink5.AmBilBiezMM + tableAMNKaSTraLink5.AmBilKorMM; v_Podatkowa.wartosc = tableAMNKaSTraLink5.AmPodBiezMM + tableAMNKaSTraLink5.AmPodKorMM; v_NKUP.wartosc = tableAMNKaSTraLink5.AmBilBiezMM + tableAMNKaSTraLink5.AmBilKorMM - tableAMNKaSTraLink5.AmPodBiezMM - tableAMNKaSTraLink5.AmPodKorMM; }
            // This test is the exact opposite of the one above, so at most one of the two branches
            // runs. Only this branch uses and updates the shared state on parent.parent.
            if (parent.v_DATA.Data > Language.DVal("01." + Language.Str(parent.parent.parent.tableAMParAmorLink2.MIES, "##") + "." + Language.Str(parent.parent.parent.tableAMParAmorLink2.ROK, "####"), "DD.MM.YYYY"))
            {
                // Branch for when the shared state was already initialized by an earlier row. Once
                // v_Um_B is true, every amount is 0. Otherwise the month gate decides: copy the
                // Link17 amounts, or zero them when the asset is seasonal, has a seasonal row, and
                // its month flag is false. Then the cap applies. If UD + AMBS + balance would
                // exceed WP, balance and tax become WP - UD - AMBS, NKUP becomes 0, and v_Um_B is
                // set. Unlike the first-time branch, this remainder is not clamped at 0. AMBS then
                // grows by the balance amount.
                if (parent.parent.v_Bylo_liczone) { if (parent.parent.v_Um_B) { v_Bilansowa.wartosc = 0; v_Podatkowa.wartosc = 0; v_NKUP.wartosc = 0; } if (!parent.parent.v_Um_B) { if (!tableAMNKaSTraLink17.Sezon || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_ || tableAMNKaSTraLink17.Sezon && v_jest_sez_ == false)) v_Bilansowa.wartosc = tableAMNKaSTraLink17.AmBilBiezMM + tableAMNKaSTraLink17.AmBilKorMM; if (!tableAMNKaSTraLink17.Sezon || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_ || tableAMNKaSTraLink17.Sezon && v_jest_sez_ == false)) v_Podatkowa.wartosc = tableAMNKaSTraLink17.AmPodBiezMM + tableAMNKaSTraLink17.AmPodKorMM; if (!tableAMNKaSTraLink17.Sezon || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_ || tableAMNKaSTraLink17.Sezon && v_jest_sez_ == false)) v_NKUP.wartosc = tableAMNKaSTraLink17.AmNKUPMM; if (tableAMNKaSTraLink17.Sezon) { if (!(tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_) && (!tableAMNKaSTraLink17.Sezon || v_jest_sez_)) v_Bilansowa.wartosc = 0; }; if (tableAMNKaSTraLink17.Sezon) { if (!(tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_) && (!tableAMNKaSTraLink17.Sezon || v_jest_sez_)) v_Podatkowa.wartosc = 0; }; if (tableAMNKaSTraLink17.Sezon) { if (!(tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_) && (!tableAMNKaSTraLink17.Sezon || v_jest_sez_)) v_NKUP.wartosc = 0; }; if (((parent.parent.v_UD.wartosc + parent.parent.v_AMBS.wartosc) + v_Bilansowa.wartosc) > parent.parent.v_WP.wartosc) { v_Bilansowa.wartosc = parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc; v_Podatkowa.wartosc = parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc; v_NKUP.wartosc = v_Bilansowa.wartosc - v_Podatkowa.wartosc; parent.parent.v_Um_B = true; }; parent.parent.v_AMBS.wartosc = parent.parent.v_AMBS.wartosc + v_Bilansowa.wartosc; if (parent.parent.v_UD.wartosc == parent.parent.v_WP.wartosc) { parent.parent.v_Um_B = true; } } }
                // First row seen for this shared state. It seeds WP, UD and AMBS from Link17, then
                // computes as in the branch above and finally sets v_Bylo_liczone so later rows
                // take that branch.
                if (!parent.parent.v_Bylo_liczone)
                {
                    // WP comes from WPBrutto and UD from UmNarast, and AMBS restarts at 0. These
                    // are set before Ustal_AMS_1 runs and before the cap below reads them.
                    parent.parent.v_WP.wartosc = tableAMNKaSTraLink17.WPBrutto; parent.parent.v_UD.wartosc = tableAMNKaSTraLink17.UmNarast; parent.parent.v_AMBS.wartosc = 0;
                    // The subtask gets this instance as its parent and runs to completion before
                    // any amount is computed here.
                    TaskUstal_AMS_1 = Ustal_AMS_1.Provide(this); TaskUstal_AMS_1.Run();
                    // Month gate, repeated for each amount. It passes when the asset is not
                    // seasonal, when it is seasonal but no seasonal row exists, or when the flag
                    // for parent.v_MIESIAC.Miesiac is true. The flag read is the field at
                    // FieldNum(434) plus month minus one, so month 1 reads the base position and
                    // month 12 reads base plus 11.
                    if (!tableAMNKaSTraLink17.Sezon || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_ || tableAMNKaSTraLink17.Sezon && v_jest_sez_ == false)) v_Bilansowa.wartosc = tableAMNKaSTraLink17.AmBilBiezMM + tableAMNKaSTraLink17.AmBilKorMM;
                    if (!tableAMNKaSTraLink17.Sezon || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_ || tableAMNKaSTraLink17.Sezon && v_jest_sez_ == false)) v_Podatkowa.wartosc = tableAMNKaSTraLink17.AmPodBiezMM + tableAMNKaSTraLink17.AmPodKorMM;
                    if (!tableAMNKaSTraLink17.Sezon || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_ || tableAMNKaSTraLink17.Sezon && v_jest_sez_ == false)) v_NKUP.wartosc = tableAMNKaSTraLink17.AmNKUPMM;
                    // Zeroing test, repeated for each amount. It reduces to: seasonal, seasonal
                    // row present, and month flag false. That is exactly the case where the gate
                    // above fails, so each amount is either copied or zeroed, never left from
                    // before.
                    if (tableAMNKaSTraLink17.Sezon) { if (!(tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_) && (!tableAMNKaSTraLink17.Sezon || v_jest_sez_)) v_Bilansowa.wartosc = 0; };
                    if (tableAMNKaSTraLink17.Sezon) { if (!(tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_) && (!tableAMNKaSTraLink17.Sezon || v_jest_sez_)) v_Podatkowa.wartosc = 0; };
                    if (tableAMNKaSTraLink17.Sezon) { if (!(tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>(reflect.FieldNum(434) + parent.v_MIESIAC.Miesiac - 1) == true && v_jest_sez_) && (!tableAMNKaSTraLink17.Sezon || v_jest_sez_)) v_NKUP.wartosc = 0; };
                    // Cap on cumulative write-off. Example: WP 1000, UD 900, AMBS 60 and balance
                    // 50 give 1010, which exceeds 1000. Balance and tax become Max(1000 - 900 -
                    // 60, 0) = 40, NKUP becomes 40 - 40 = 0, and v_Um_B is set. Max keeps the
                    // amounts from going negative when UD + AMBS already exceeds WP.
                    if (((parent.parent.v_UD.wartosc + parent.parent.v_AMBS.wartosc) + v_Bilansowa.wartosc) > parent.parent.v_WP.wartosc) { v_Bilansowa.wartosc = Numbers.Max(parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc, 0); v_Podatkowa.wartosc = Numbers.Max(parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc, 0); v_NKUP.wartosc = v_Bilansowa.wartosc - v_Podatkowa.wartosc; parent.parent.v_Um_B = true; };
                    // AMBS accumulates this row's balance amount, so the next row's cap sees it;
                    // in the example it becomes 100. v_Um_B is also set when UD alone equals WP,
                    // even if no cap was applied.
                    parent.parent.v_AMBS.wartosc = parent.parent.v_AMBS.wartosc + v_Bilansowa.wartosc; if (parent.parent.v_UD.wartosc == parent.parent.v_WP.wartosc) { parent.parent.v_Um_B = true; }
                    // Set last, so this branch runs at most once until something else clears the
                    // flag on parent.parent.
                    parent.parent.v_Bylo_liczone = true;
                }
            }
        }

        /// <summary>
        /// Definiowanie zbiorów danych obsługiwanego formularza
        /// </summary>
        private void InitDatabase()
        {
            // Field lists must match the Read and Register calls that use each buffer.
            tableAMNKaSTraLink5.SetFields("Rok,Miesiac,KRST,NrInw,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM");
            tableAMNKaSTraLink5.CreateTable();
            // Only the Min parameters appear in the filter. DataInitialize binds the Max ones too,
            // but the filter does not use them.
            tableAMNKaSTraLink5.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink5.SetOrder(tableAMNKaSTraLink5.GetKey(1, true));
            // A source must be obtained here before DataInitialize, which skips a table's query
            // and read entirely when its source is null.
            DataSource5tableAMNKaSTra = tableAMNKaSTraLink5.GetSource();
            tableAMNKaSTraLink17.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,Sezon,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM,AmNKUPMM");
            tableAMNKaSTraLink17.CreateTable();
            tableAMNKaSTraLink17.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink17.SetOrder(tableAMNKaSTraLink17.GetKey(1, true));
            DataSource17tableAMNKaSTra = tableAMNKaSTraLink17.GetSource();
            tableAMSezonLink33.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            tableAMSezonLink33.CreateTable();
            tableAMSezonLink33.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink33.SetOrder(tableAMSezonLink33.GetKey(1, true));
            DataSource33tableAMSezon = tableAMSezonLink33.GetSource();
        }

        /// <summary>
        /// Uruchamianie formularza
        /// </summary>
        public virtual void Run()
        {
            // The task is on FormStack.Stack from here until the last line of Run. An exception
            // before that point would leave it there.
            executionControl = new ExecutionControl('M', false, false, true, false);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // DataInitialize always reports success, so RowLoadData ends the loop. After the first
            // load, CurrentDataRow holds 0 rather than -1, and the next call returns false. The
            // body therefore runs at most once.
            for (int CurrentDataRow = 0; RowLoadData(CurrentDataRow); CurrentDataRow++)
            {
                RowInitialize();
                // Create, update and delete modes all write the same three buffers back with
                // Update.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink5.Update();
                    tableAMNKaSTraLink17.Update();
                    tableAMSezonLink33.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink5.Update();
                    tableAMNKaSTraLink17.Update();
                    tableAMSezonLink33.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink5.Update();
                    tableAMNKaSTraLink17.Update();
                    tableAMSezonLink33.Update();
                }
                // Lets the runtime handle pending application events between rows.
                executionControl.ApplicationEvents();
            }
            // Amounts are added to the parent's totals before the subtask is terminated and before
            // this task leaves the stack.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Zamykanie formularza
        /// </summary>
        public virtual void Terminate()
        {
            // The subtask exists only when the first-time branch of RowInitialize ran.
            if (TaskUstal_AMS_1 != null) TaskUstal_AMS_1.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskUstal_AMS_1 != null) TaskUstal_AMS_1.CloseForm();
        }

        /// <summary>
        /// Keys are disabled while data loads and re-enabled on every return path.
        /// </summary>
        public virtual Boolean RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            Boolean loaded;
            // Any row number other than -1 stops loading. Once row 0 has been stored below, every
            // later call returns false without querying.
            if (executionControl.CurrentDataRow != -1)
                if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            // CurrentDataRow is recorded even when nothing was loaded, so the next call still
            // stops.
            loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (loaded)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Runs the three lookups in order, each taking only the first row that matches. If no row
        /// matches, that buffer's fields are zeroed or cleared, so later arithmetic sees 0 and
        /// false instead of values from a previous row.
        /// </summary>
        private Boolean DataInitialize(int RowNumber)
        {
            tableAMNKaSTraLink5.ResetIdentity();
            tableAMNKaSTraLink17.ResetIdentity();
            tableAMSezonLink33.ResetIdentity();
            // Link5 takes the year and month from the parent's current row and the asset key from
            // the parent's table.
            if (DataSource5tableAMNKaSTra != null)
            {
                DataSource5tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink5.PrepareRok(parent.v_ROK.Rok));
                DataSource5tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink5.PrepareRok(parent.v_ROK.Rok));
                DataSource5tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink5.PrepareMiesiac(parent.v_MIESIAC.Miesiac));
                DataSource5tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink5.PrepareMiesiac(parent.v_MIESIAC.Miesiac));
                DataSource5tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink5.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource5tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink5.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource5tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink5.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource5tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink5.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource5tableAMNKaSTra.ReinitSource();
            }
            // The source is tested again because the block above is skipped when InitDatabase was
            // not called.
            if (DataSource5tableAMNKaSTra != null)
            {
                if (DataSource5tableAMNKaSTra.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource5tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink5.ReadIdentity(row);
                    tableAMNKaSTraLink5.ReadRok(row);
                    tableAMNKaSTraLink5.ReadMiesiac(row);
                    tableAMNKaSTraLink5.ReadKRST(row);
                    tableAMNKaSTraLink5.ReadNrInw(row);
                    tableAMNKaSTraLink5.ReadAmBilBiezMM(row);
                    tableAMNKaSTraLink5.ReadAmBilKorMM(row);
                    tableAMNKaSTraLink5.ReadAmPodBiezMM(row);
                    tableAMNKaSTraLink5.ReadAmPodKorMM(row);
                }
                else
                {
                    // Zeroed fields make all three Link5 amounts in RowInitialize come out as 0.
                    tableAMNKaSTraLink5.ResetIdentity();
                    tableAMNKaSTraLink5.Rok = 0;
                    tableAMNKaSTraLink5.Miesiac = 0;
                    tableAMNKaSTraLink5.KRST = 0;
                    tableAMNKaSTraLink5.NrInw = "";
                    tableAMNKaSTraLink5.AmBilBiezMM = 0;
                    tableAMNKaSTraLink5.AmBilKorMM = 0;
                    tableAMNKaSTraLink5.AmPodBiezMM = 0;
                    tableAMNKaSTraLink5.AmPodKorMM = 0;
                }
            }

            if (DataSource17tableAMNKaSTra != null)
            {
                // Link17 uses the parameter record's ROK and MIES instead of the row's period, so
                // every row reads the same period's record for this asset.
                DataSource17tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink17.PrepareRok(parent.parent.parent.tableAMParAmorLink2.ROK));
                DataSource17tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink17.PrepareRok(parent.parent.parent.tableAMParAmorLink2.ROK));
                DataSource17tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink17.PrepareMiesiac(parent.parent.parent.tableAMParAmorLink2.MIES));
                DataSource17tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink17.PrepareMiesiac(parent.parent.parent.tableAMParAmorLink2.MIES));
                DataSource17tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink17.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource17tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink17.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource17tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink17.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource17tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink17.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource17tableAMNKaSTra.ReinitSource();
            }
            if (DataSource17tableAMNKaSTra != null)
            {
                if (DataSource17tableAMNKaSTra.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource17tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink17.ReadIdentity(row);
                    tableAMNKaSTraLink17.ReadRok(row);
                    tableAMNKaSTraLink17.ReadMiesiac(row);
                    tableAMNKaSTraLink17.ReadKRST(row);
                    tableAMNKaSTraLink17.ReadNrInw(row);
                    tableAMNKaSTraLink17.ReadWPBrutto(row);
                    tableAMNKaSTraLink17.ReadUmNarast(row);
                    tableAMNKaSTraLink17.ReadSezon(row);
                    tableAMNKaSTraLink17.ReadAmBilBiezMM(row);
                    tableAMNKaSTraLink17.ReadAmBilKorMM(row);
                    tableAMNKaSTraLink17.ReadAmPodBiezMM(row);
                    tableAMNKaSTraLink17.ReadAmPodKorMM(row);
                    tableAMNKaSTraLink17.ReadAmNKUPMM(row);
                }
                else
                {
                    tableAMNKaSTraLink17.ResetIdentity();
                    tableAMNKaSTraLink17.Rok = 0;
                    tableAMNKaSTraLink17.Miesiac = 0;
                    tableAMNKaSTraLink17.KRST = 0;
                    tableAMNKaSTraLink17.NrInw = "";
                    tableAMNKaSTraLink17.WPBrutto = 0;
                    tableAMNKaSTraLink17.UmNarast = 0;
                    // With Sezon false, the month gate in RowInitialize always passes, and the
                    // zeroed amounts are copied as 0.
                    tableAMNKaSTraLink17.Sezon = false;
                    tableAMNKaSTraLink17.AmBilBiezMM = 0;
                    tableAMNKaSTraLink17.AmBilKorMM = 0;
                    tableAMNKaSTraLink17.AmPodBiezMM = 0;
                    tableAMNKaSTraLink17.AmPodKorMM = 0;
                    tableAMNKaSTraLink17.AmNKUPMM = 0;
                }
            }

            // Seasonal flags are looked up for the year in v_Rok_S, together with the same asset
            // key.
            if (DataSource33tableAMSezon != null)
            {
                DataSource33tableAMSezon.AddQuery("RokMin", tableAMSezonLink33.PrepareRok(parent.parent.parent.v_Rok_S.Rok));
                DataSource33tableAMSezon.AddQuery("RokMax", tableAMSezonLink33.PrepareRok(parent.parent.parent.v_Rok_S.Rok));
                DataSource33tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink33.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource33tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink33.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource33tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink33.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource33tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink33.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource33tableAMSezon.ReinitSource();
            }
            if (DataSource33tableAMSezon != null)
            {
                if (DataSource33tableAMSezon.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource33tableAMSezon.ReadRow(0);
                    tableAMSezonLink33.ReadIdentity(row);
                    tableAMSezonLink33.ReadRok(row);
                    tableAMSezonLink33.ReadKRST(row);
                    tableAMSezonLink33.ReadNrInw(row);
                    tableAMSezonLink33.ReadM1(row);
                    tableAMSezonLink33.ReadM2(row);
                    tableAMSezonLink33.ReadM3(row);
                    tableAMSezonLink33.ReadM4(row);
                    tableAMSezonLink33.ReadM5(row);
                    tableAMSezonLink33.ReadM6(row);
                    tableAMSezonLink33.ReadM7(row);
                    tableAMSezonLink33.ReadM8(row);
                    tableAMSezonLink33.ReadM9(row);
                    tableAMSezonLink33.ReadM10(row);
                    tableAMSezonLink33.ReadM11(row);
                    tableAMSezonLink33.ReadM12(row);
                    // Signals that the flags M1 to M12 just read are meaningful. Because the
                    // setter marks the field dirty, ResetDirty clears that mark after loading.
                    v_jest_sez_ = true;
                }
                else
                {
                    tableAMSezonLink33.ResetIdentity();
                    tableAMSezonLink33.Rok = 0;
                    tableAMSezonLink33.KRST = 0;
                    tableAMSezonLink33.NrInw = "";
                    tableAMSezonLink33.M1 = false;
                    tableAMSezonLink33.M2 = false;
                    tableAMSezonLink33.M3 = false;
                    tableAMSezonLink33.M4 = false;
                    tableAMSezonLink33.M5 = false;
                    tableAMSezonLink33.M6 = false;
                    tableAMSezonLink33.M7 = false;
                    tableAMSezonLink33.M8 = false;
                    tableAMSezonLink33.M9 = false;
                    tableAMSezonLink33.M10 = false;
                    tableAMSezonLink33.M11 = false;
                    tableAMSezonLink33.M12 = false;
                    // Without a seasonal row, a seasonal asset is treated like a non-seasonal one:
                    // the month gate passes and the amounts are copied.
                    v_jest_sez_ = false;
                }
            }
            // Always reports a loaded row, even when every lookup found nothing, so RowLoadData
            // alone limits the loop.
            return true;
        }

        /// <summary>
        /// Obsługa klawiszy programu
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack)
        {
            // Keys are passed to the subtask if it exists. This task never reports a key as
            // handled.
            if (TaskUstal_AMS_1 != null) TaskUstal_AMS_1.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
