/*
 * Two classes that each open a RalsaDex table, fill one row from the parent RobROB's
 * tableAMNKaSTra record and write it. Run registers an ExecutionControl on FormStack.Stack, calls
 * InitDatabase, then loops on RowLoadData, which calls DataInitialize to set the row's keys.
 * Inside the loop Zapis also calls RowInitialize to add the parent's seven amounts, then each
 * class writes the row and calls ApplicationEvents. Run ends by calling Terminate and removing the
 * control from the stack. Zapis writes the keys with the amounts, while LC_Ster writes only the
 * two key columns.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.Database;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
    {
    /// <summary>
    /// Builds one TableROBZbiorowka row from the parent's current record and the parent's v_
    /// amounts. It also exposes the extra ZAKLAD+STANOWISKO string through its FieldStack.
    /// </summary>
    public class Zapis
        {
        /// <summary>
        /// Run creates this control, and RowLoadData reads it, so RowLoadData needs Run to have run
        /// first.
        /// </summary>
        public ExecutionControl executionControl = null;
        public FieldStack reflect = null;
        /// <summary>
        /// This table instance belongs to this Zapis and holds the column values that Write sends.
        /// </summary>
        public RalsaDex.TableROBZbiorowka tableROBZbiorowkaLink1 = new RalsaDex.TableROBZbiorowka();
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public RobROB parent;
        /// <summary>
        /// This stays null until InitDatabase runs, and DataInitialize skips ReinitSource while it
        /// is null.
        /// </summary>
        private DataEngine DataSource1tableROBZbiorowka = null;

        private const string format_ZAKLADPlusSTANOWISKO = "X";
        /// <summary>
        /// The starting value is the empty string passed through the same ZeroStr normalisation
        /// that the setter uses.
        /// </summary>
        public string field_ZAKLADPlusSTANOWISKO = Language.ZeroStr("", format_ZAKLADPlusSTANOWISKO);
        public bool isDirty_ZAKLADPlusSTANOWISKO = false;
        private EventHandler handlerUpdate_ZAKLADPlusSTANOWISKO;

        /// <summary>
        /// This constructor leaves parent null, but DataInitialize and RowInitialize read parent,
        /// so parent must be assigned before Run.
        /// </summary>
        public Zapis()
            {
            RegisterFields();
            }

        public Zapis(RobROB parentControl)
            {
            this.parent = parentControl;
            RegisterFields();
            }
//_________________________
        public virtual string FormatZAKLADPlusSTANOWISKO
            {
            get { return format_ZAKLADPlusSTANOWISKO; }
            }
        public virtual string ZAKLADPlusSTANOWISKO
            {
            get { return field_ZAKLADPlusSTANOWISKO; }
            set
                {
                // The comparison uses the normalised value, so assigning a value that normalises
                // to the current one leaves the dirty flag and the event untouched.
                if (field_ZAKLADPlusSTANOWISKO != Language.ZeroStr(value, format_ZAKLADPlusSTANOWISKO))
                    {
                    field_ZAKLADPlusSTANOWISKO = Language.ZeroStr(value, format_ZAKLADPlusSTANOWISKO);
                    isDirty_ZAKLADPlusSTANOWISKO = true;
                    // Subscribers receive null instead of an EventArgs instance.
                    if (handlerUpdate_ZAKLADPlusSTANOWISKO != null) handlerUpdate_ZAKLADPlusSTANOWISKO(this, null);
                    }
                }
            }
//_________________________
        public event System.EventHandler eventUpdate_ZAKLADPlusSTANOWISKO
            {
            // Synchronized accessors on an instance member lock the instance, so concurrent
            // subscribe and unsubscribe calls run one at a time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { handlerUpdate_ZAKLADPlusSTANOWISKO += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { handlerUpdate_ZAKLADPlusSTANOWISKO -= value; }
            }
//_________________________
        private void RegisterFields()
            {
            reflect = new FieldStack(this, false);
            // The second delegate assigns through the property, which marks the field dirty and
            // raises the event. The third delegate writes the backing field directly and does
            // neither.
            reflect.Register("ZAKLAD+STANOWISKO", null, typeof(System.String), delegate() { return ZAKLADPlusSTANOWISKO; }, delegate(object val) { ZAKLADPlusSTANOWISKO = (System.String)val; }, delegate(object val) { field_ZAKLADPlusSTANOWISKO = (System.String)val; }, delegate() { return isDirty_ZAKLADPlusSTANOWISKO; });
            // The table's columns go into the same FieldStack, so reflect exposes both the string
            // field and the table columns.
            tableROBZbiorowkaLink1.RegisterSyZak(reflect);
            tableROBZbiorowkaLink1.RegisterStanKosz(reflect);
            tableROBZbiorowkaLink1.RegisterWNP(reflect);
            tableROBZbiorowkaLink1.RegisterSyGrpWNPST(reflect);
            tableROBZbiorowkaLink1.RegisterWPBO(reflect);
            tableROBZbiorowkaLink1.RegisterUmBO(reflect);
            tableROBZbiorowkaLink1.RegisterWPPrzych(reflect);
            tableROBZbiorowkaLink1.RegisterUmPrzych(reflect);
            tableROBZbiorowkaLink1.RegisterWPRozch(reflect);
            tableROBZbiorowkaLink1.RegisterUmRozch(reflect);
            tableROBZbiorowkaLink1.RegisterUmBiezUmKor(reflect);
            }
//_________________________ 
        private void ResetDirty()
            {
            // Clears the string field's flag and the table's flags together, so a freshly loaded
            // row starts clean.
            isDirty_ZAKLADPlusSTANOWISKO = false;
            tableROBZbiorowkaLink1.ResetDirty();
            }

        public static Zapis Provide (RobROB parentControl)
            {
            return new Zapis(parentControl);
            }

        private void RowInitialize()
            {
            // Each amount is added to its current value, and DataInitialize has just set it to 0,
            // so after one pass every column equals the parent's value.
            tableROBZbiorowkaLink1.WPBO.S_Kwota = tableROBZbiorowkaLink1.WPBO.S_Kwota + parent.v_WP_BO.S_Kwota;
            tableROBZbiorowkaLink1.UmBO.S_Kwota = tableROBZbiorowkaLink1.UmBO.S_Kwota + parent.v_Um_BO.S_Kwota;
            tableROBZbiorowkaLink1.WPPrzych.S_Kwota = tableROBZbiorowkaLink1.WPPrzych.S_Kwota + parent.v_WP_Przych.S_Kwota;
            tableROBZbiorowkaLink1.UmPrzych.S_Kwota = tableROBZbiorowkaLink1.UmPrzych.S_Kwota + parent.v_Um_Przych.S_Kwota;
            tableROBZbiorowkaLink1.WPRozch.S_Kwota = tableROBZbiorowkaLink1.WPRozch.S_Kwota + parent.v_WP_Rozch.S_Kwota;
            tableROBZbiorowkaLink1.UmRozch.S_Kwota = tableROBZbiorowkaLink1.UmRozch.S_Kwota + parent.v_Um_Rozch.S_Kwota;
            // This column takes parent.v_UmBiezZaOkres, the one parent value whose name differs
            // from its column's name.
            tableROBZbiorowkaLink1.UmBiezUmKor.S_Kwota = tableROBZbiorowkaLink1.UmBiezUmKor.S_Kwota + parent.v_UmBiezZaOkres.S_Kwota;
            }
        
        private void InitDatabase()
            {
            // These columns are the same ones registered in RegisterFields, and the bracketed name
            // holds a slash.
            tableROBZbiorowkaLink1.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
            tableROBZbiorowkaLink1.CreateTable();
            // The empty filter string is passed as is, so no condition is set through this call.
            tableROBZbiorowkaLink1.SetWhereFilter("");
            tableROBZbiorowkaLink1.SetOrder(tableROBZbiorowkaLink1.GetKey(1, true));
            // The source is kept so that DataInitialize can reinitialise it before each row.
            DataSource1tableROBZbiorowka = tableROBZbiorowkaLink1.GetSource();
            }
        
        public virtual void Run()
            {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on the shared FormStack for the whole run and is removed only
            // after Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
                // The loop stops at the first false result from RowLoadData. Once a row sets
                // CurrentDataRow to 0, the next call returns false, so unless something resets
                // CurrentDataRow to -1 the body runs at most once.
                for (Int32 LoopIdx1 = 0; RowLoadData(LoopIdx1); LoopIdx1++)
                    {
                    RowInitialize();
                    // The four mode checks are independent, so each mode that is on issues its own
                    // Write of the same row.
                    if (executionControl.IsCreateMode)
                        {
                        tableROBZbiorowkaLink1.Write();
                        }
                    if (executionControl.IsUpdateMode)
                        {
                        tableROBZbiorowkaLink1.Write();
                        }
                    if (executionControl.IsSelectMode)
                        {
                        tableROBZbiorowkaLink1.Write();
                        }
                    if (executionControl.IsDeleteMode)
                        {
                        tableROBZbiorowkaLink1.Write();
                        }
                    // Runs once per loaded row, after the row has been written.
                    executionControl.ApplicationEvents();
                    }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            }

        public virtual void Terminate()
            {
            }

        public virtual void CloseForm()
            {
            }

        /// <summary>
        /// A row is loaded only when CurrentDataRow is -1. For example, call 0 loads the row and
        /// sets CurrentDataRow to 0, then call 1 sees 0 and returns false.
        /// </summary>
        public virtual bool RowLoadData (Int32 RowNumber)
            {
            bool Result;
            bool checkForNewData = true;
            // Keys are disabled while the row loads, and every return path turns them back on.
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
                {
                // checkForNewData is always true here, so any current row other than -1 ends the
                // loading.
                if (checkForNewData == true)
                    {
                    executionControl.DisableKeys = false;
                    return false;
                    }
                }
            Result = DataInitialize(RowNumber);
            // The row number is recorded even when DataInitialize returns false, so that later
            // calls also return false.
            executionControl.CurrentDataRow = RowNumber;
            if (Result == true)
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
        
        private bool DataInitialize(Int32 RowNumber)
            {
            // Clears the previous row's identity before new key values are set.
            tableROBZbiorowkaLink1.ResetIdentity();
            if (DataSource1tableROBZbiorowka != null) DataSource1tableROBZbiorowka.ReinitSource();
            tableROBZbiorowkaLink1.SyZak.SY_zakladu_Z = (Int32)parent.tableAMNKaSTra.SyZak;
            tableROBZbiorowkaLink1.StanKosz.Konto_anal_ = (Int32)parent.tableAMNKaSTra.SyStan;
            tableROBZbiorowkaLink1.WNP = parent.tableAMNKaSTra.WskWNP;
            // For a non-WNP record the group comes from KRST without its last two digits. For
            // example, 491 minus 91 gives 400, and 400 divided by 100 gives the whole number 4,
            // formatted with "#".
            tableROBZbiorowkaLink1.SyGrpWNPST.SySlownik = (parent.tableAMNKaSTra.WskWNP) ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#");
            // All seven amounts start at 0, so the additions in RowInitialize give exactly the
            // parent's values.
            tableROBZbiorowkaLink1.WPBO.S_Kwota = 0;
            tableROBZbiorowkaLink1.UmBO.S_Kwota = 0;
            tableROBZbiorowkaLink1.WPPrzych.S_Kwota = 0;
            tableROBZbiorowkaLink1.UmPrzych.S_Kwota = 0;
            tableROBZbiorowkaLink1.WPRozch.S_Kwota = 0;
            tableROBZbiorowkaLink1.UmRozch.S_Kwota = 0;
            tableROBZbiorowkaLink1.UmBiezUmKor.S_Kwota = 0;
            // Always returns true, so the only thing that stops the loop is the CurrentDataRow
            // check in RowLoadData.
            return true;
            }
        
        /// <summary>
        /// Reports that no key was handled, because processed is never set to true.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
            {
            bool processed = false;
            return processed;
            }
        }

    /// <summary>
    /// Writes one TableROB_Ster_Zbiorowki row holding only the parent record's SyZak and SyStan
    /// keys, using the same run-and-load cycle as Zapis but without amounts or RowInitialize.
    /// </summary>
    public class LC_Ster
        {
        public ExecutionControl executionControl = null;
        public FieldStack reflect = null;
        public RalsaDex.TableROB_Ster_Zbiorowki tableROB_Ster_ZbiorowkiLink0 = new RalsaDex.TableROB_Ster_Zbiorowki();
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public RobROB parent;
        /// <summary>
        /// This stays null until InitDatabase runs, and DataInitialize reinitialises it only after
        /// that.
        /// </summary>
        private DataEngine DataSource0tableROB_Ster_Zbiorowki = null;

        public LC_Ster()
            {
            RegisterFields();
            }

        /// <summary>
        /// parent must be set before Run, because DataInitialize reads parent.tableAMNKaSTra.
        /// </summary>
        public LC_Ster(RobROB parentControl)
            {
            this.parent = parentControl;
            RegisterFields();
            }
//_________________________
        private void RegisterFields()
            {
            reflect = new FieldStack(this, false);
            tableROB_Ster_ZbiorowkiLink0.RegisterZakl(reflect);
            tableROB_Ster_ZbiorowkiLink0.RegisterStanKosz(reflect);
            }
//_________________________ 
        private void ResetDirty()
            {
            tableROB_Ster_ZbiorowkiLink0.ResetDirty();
            }

        public static LC_Ster Provide (RobROB parentControl)
            {
            return new LC_Ster(parentControl);
            }
        
        private void InitDatabase()
            {
            // Only the two key columns are selected, matching the two Register calls in
            // RegisterFields.
            tableROB_Ster_ZbiorowkiLink0.SetFields("Zakl,StanKosz");
            tableROB_Ster_ZbiorowkiLink0.CreateTable();
            tableROB_Ster_ZbiorowkiLink0.SetWhereFilter("");
            tableROB_Ster_ZbiorowkiLink0.SetOrder(tableROB_Ster_ZbiorowkiLink0.GetKey(1, true));
            DataSource0tableROB_Ster_Zbiorowki = tableROB_Ster_ZbiorowkiLink0.GetSource();
            }
        
        public virtual void Run()
            {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
                // Same single-pass loop as in Zapis: once CurrentDataRow is no longer -1,
                // RowLoadData returns false.
                for (Int32 LoopIdx1 = 0; RowLoadData(LoopIdx1); LoopIdx1++)
                    {
                    // Each mode that is on writes the key row again.
                    if (executionControl.IsCreateMode)
                        {
                        tableROB_Ster_ZbiorowkiLink0.Write();
                        }
                    if (executionControl.IsUpdateMode)
                        {
                        tableROB_Ster_ZbiorowkiLink0.Write();
                        }
                    if (executionControl.IsSelectMode)
                        {
                        tableROB_Ster_ZbiorowkiLink0.Write();
                        }
                    if (executionControl.IsDeleteMode)
                        {
                        tableROB_Ster_ZbiorowkiLink0.Write();
                        }
                    executionControl.ApplicationEvents();
                    }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            }

        public virtual void Terminate()
            {
            }

        public virtual void CloseForm()
            {
            }

        /// <summary>
        /// Uses the same load rule as Zapis: only while CurrentDataRow is -1 does it load, record
        /// the row number, clear the dirty flags and report the result.
        /// </summary>
        public virtual bool RowLoadData (Int32 RowNumber)
            {
            bool Result;
            bool checkForNewData = true;
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
                {
                if (checkForNewData == true)
                    {
                    executionControl.DisableKeys = false;
                    return false;
                    }
                }
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Result == true)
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
        
        private bool DataInitialize(Int32 RowNumber)
            {
            tableROB_Ster_ZbiorowkiLink0.ResetIdentity();
            if (DataSource0tableROB_Ster_Zbiorowki != null) DataSource0tableROB_Ster_Zbiorowki.ReinitSource();
            // The keys are cast to Int32 to fit the columns' key fields, in the same way as in
            // Zapis.DataInitialize.
            tableROB_Ster_ZbiorowkiLink0.Zakl.SY_zakladu_Z = (Int32)parent.tableAMNKaSTra.SyZak;
            tableROB_Ster_ZbiorowkiLink0.StanKosz.Konto_anal_ = (Int32)parent.tableAMNKaSTra.SyStan;
            // Always returns true.
            return true;
            }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
            {
            bool processed = false;
            return processed;
            }
        }
    }
