/*
 * Three nested task classes each run a row loop driven by a KMPRuntime ExecutionControl. Sezon is
 * started from Przekazywanie. It loads or defaults one AMSezon record keyed by year, KRST and
 * NrInw taken from its grandparent, runs CzynNiecz to fill the twelve M flags and the IloMies
 * count from the MiesSezon text, then writes the record. Rok_mies_DefKont, also started from
 * Przekazywanie, steps a date from Data_BO until it passes Data_BZ and runs DefKont_klucz at each
 * step. Each Run pushes its ExecutionControl onto FormStack before its loop and removes it after
 * Terminate.
 */
using System;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{

/// <summary>
/// Task bound to a single AMSezon record; its buffer tableAMSezonLink0 is shared with the CzynNiecz
/// child, which changes IloMies and the month flags through its parent link before Run writes the
/// buffer.
/// </summary>
public class Sezon
    {
        /// <summary>
        /// Created fresh by each Run and kept on FormStack for the loop's duration; RowLoadData
        /// reads and sets its CurrentDataRow and DisableKeys.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Przekazywanie parent;
        /// <summary>
        /// Built by InitDatabase; DataInitialize checks it for null, so no lookup happens unless
        /// InitDatabase has run first.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableAMSezon;
        public CzynNiecz TaskCzynNiecz;
        public global::RalsaDex.TableAMSezon tableAMSezonLink0 = new global::RalsaDex.TableAMSezon();

        /// <summary>
        /// This constructor leaves parent null, while DataInitialize dereferences parent.parent, so
        /// Run needs an instance built with a parent.
        /// </summary>
        public Sezon()
        {
            RegisterFields();
        }
        public Sezon(Przekazywanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Registers the sixteen table columns with this task's FieldStack in the same order as the
        /// field list in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);


            tableAMSezonLink0.RegisterRok(reflect);
            tableAMSezonLink0.RegisterKRST(reflect);
            tableAMSezonLink0.RegisterNrInw(reflect);
            tableAMSezonLink0.RegisterIloMies(reflect);
            tableAMSezonLink0.RegisterM1(reflect);
            tableAMSezonLink0.RegisterM2(reflect);
            tableAMSezonLink0.RegisterM3(reflect);
            tableAMSezonLink0.RegisterM4(reflect);
            tableAMSezonLink0.RegisterM5(reflect);
            tableAMSezonLink0.RegisterM6(reflect);
            tableAMSezonLink0.RegisterM7(reflect);
            tableAMSezonLink0.RegisterM8(reflect);
            tableAMSezonLink0.RegisterM9(reflect);
            tableAMSezonLink0.RegisterM10(reflect);
            tableAMSezonLink0.RegisterM11(reflect);
            tableAMSezonLink0.RegisterM12(reflect);


        }
        private void ResetDirty()
        {
            tableAMSezonLink0.ResetDirty();
        }

        public static Sezon Provide(Przekazywanie parentControl)
        {
            return new Sezon(parentControl);
        }
        /// <summary>
        /// A new CzynNiecz is created for every row and run to completion; TaskCzynNiecz keeps it
        /// so Terminate, CloseForm and ProcessKeys can forward to it.
        /// </summary>
        private void RowInitialize()
        {
            TaskCzynNiecz = CzynNiecz.Provide(this);
            TaskCzynNiecz.Run();

        }
        private void InitDatabase()
        {
            tableAMSezonLink0.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            tableAMSezonLink0.CreateTable();
            tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
            DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
        }

        /// <summary>
        /// RowLoadData fills the buffer before RowInitialize lets CzynNiecz change it, so the
        /// written record holds both the loaded key and the computed flags.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            InitDatabase();

            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();

                // Each mode flag that reports true issues its own Write, so with several flags set
                // the same buffer is written once per flag.
                if (this.executionControl.IsCreateMode)
                {
                    tableAMSezonLink0.Write();
                }

                if (this.executionControl.IsUpdateMode)
                {
                    tableAMSezonLink0.Write();
                }

                if (this.executionControl.IsSelectMode)
                {
                    tableAMSezonLink0.Write();
                }

                if (this.executionControl.IsDeleteMode)
                {
                    tableAMSezonLink0.Write();
                }

                this.executionControl.ApplicationEvents();

            }

            this.Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);

        }

        public virtual void Terminate()
        {
            if (this.TaskCzynNiecz != null)
            {
                TaskCzynNiecz.Terminate();
            }

        }

        public virtual void CloseForm()
        {
            if (this.TaskCzynNiecz != null)
            {
                TaskCzynNiecz.CloseForm();
            }
        }

        /// <summary>
        /// Once CurrentDataRow holds any value other than -1 the call returns false at once, so
        /// after the first pass sets it to 0 the loop in Run ends. If a fresh ExecutionControl
        /// starts at -1, Run processes exactly one row. DisableKeys is true only while the row
        /// loads.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool RetVal;

            this.executionControl.DisableKeys = true;

            if (this.executionControl.CurrentDataRow != -1)
            {
                if (true)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            RetVal = this.DataInitialize(RowNumber);

            this.executionControl.CurrentDataRow = RowNumber;

            // DataInitialize always returns true, so this branch is the one taken; both branches
            // clear the dirty state so the values just loaded or defaulted start out unchanged.
            if (RetVal)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }

            this.ResetDirty();
            this.executionControl.DisableKeys = false;

            return false;

        }

        /// <summary>
        /// Looks up the record matching the current year, KRST and NrInw. When it is found, the
        /// record is copied into the buffer; otherwise the buffer is filled with those keys and
        /// cleared values.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.tableAMSezonLink0.ResetIdentity();

            if (DataSource0tableAMSezon != null)
            {
                // Min and Max get the same value for each key, narrowing the lookup to one key,
                // and ReinitSource re-runs the query with them. The decimal casts feed the Prepare
                // methods, while the default branch casts the same values to long.
                this.DataSource0tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink0.PrepareRok((decimal)parent.parent.tablePrzekazywanie.RokS.Rok));
                this.DataSource0tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink0.PrepareRok((decimal)parent.parent.tablePrzekazywanie.RokS.Rok));
                this.DataSource0tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink0.PrepareKRST((decimal)parent.parent.tableINFODOKLink113.KRST));
                this.DataSource0tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink0.PrepareKRST((decimal)parent.parent.tableINFODOKLink113.KRST));
                this.DataSource0tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink0.PrepareNrInw(parent.parent.tableINFODOKLink113.NrInw));
                this.DataSource0tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink0.PrepareNrInw(parent.parent.tableINFODOKLink113.NrInw));
                this.DataSource0tableAMSezon.ReinitSource();
            }

            if (DataSource0tableAMSezon != null)
            {
                // Only row 0 is read; any further row matching the key is not looked at.
                if (this.DataSource0tableAMSezon.HasRow(0))
                {
                    System.Data.DataRowView CurrentRow = this.DataSource0tableAMSezon.ReadRow(0);
                    this.tableAMSezonLink0.ReadIdentity(CurrentRow);
                    this.tableAMSezonLink0.ReadRok(CurrentRow);
                    this.tableAMSezonLink0.ReadKRST(CurrentRow);
                    this.tableAMSezonLink0.ReadNrInw(CurrentRow);
                    this.tableAMSezonLink0.ReadIloMies(CurrentRow);
                    this.tableAMSezonLink0.ReadM1(CurrentRow);
                    this.tableAMSezonLink0.ReadM2(CurrentRow);
                    this.tableAMSezonLink0.ReadM3(CurrentRow);
                    this.tableAMSezonLink0.ReadM4(CurrentRow);
                    this.tableAMSezonLink0.ReadM5(CurrentRow);
                    this.tableAMSezonLink0.ReadM6(CurrentRow);
                    this.tableAMSezonLink0.ReadM7(CurrentRow);
                    this.tableAMSezonLink0.ReadM8(CurrentRow);
                    this.tableAMSezonLink0.ReadM9(CurrentRow);
                    this.tableAMSezonLink0.ReadM10(CurrentRow);
                    this.tableAMSezonLink0.ReadM11(CurrentRow);
                    this.tableAMSezonLink0.ReadM12(CurrentRow);
                }
                else
                {
                    // With no stored record, the key comes from the parent data and IloMies and
                    // all twelve flags start cleared, so CzynNiecz computes them from nothing.
                    this.tableAMSezonLink0.ResetIdentity();
                    this.tableAMSezonLink0.Rok = (long)parent.parent.tablePrzekazywanie.RokS.Rok;
                    this.tableAMSezonLink0.KRST = (long)parent.parent.tableINFODOKLink113.KRST;
                    this.tableAMSezonLink0.NrInw = parent.parent.tableINFODOKLink113.NrInw;
                    this.tableAMSezonLink0.IloMies = 0;
                    this.tableAMSezonLink0.M1 = false;
                    this.tableAMSezonLink0.M2 = false;
                    this.tableAMSezonLink0.M3 = false;
                    this.tableAMSezonLink0.M4 = false;
                    this.tableAMSezonLink0.M5 = false;
                    this.tableAMSezonLink0.M6 = false;
                    this.tableAMSezonLink0.M7 = false;
                    this.tableAMSezonLink0.M8 = false;
                    this.tableAMSezonLink0.M9 = false;
                    this.tableAMSezonLink0.M10 = false;
                    this.tableAMSezonLink0.M11 = false;
                    this.tableAMSezonLink0.M12 = false;
                }
            }



            return true;
        }

        /// <summary>
        /// Passes key handling to the current CzynNiecz when there is one and returns false
        /// whatever the child returns.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            if (this.TaskCzynNiecz != null)
            {
                TaskCzynNiecz.ProcessKeys(sendKeyBack);
            }

            return false;

        }
    }

/// <summary>
/// Counting loop over positions 1 to 12 of the MiesSezon text. For each position it sets one month
/// flag and adds to the parent's IloMies when the character there is C.
/// </summary>
public class CzynNiecz
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Two-digit format used by v_i_String for both display and parsing.
        /// </summary>
        private const string format_v_i = "##";
        public int field_v_i;
        public bool isDirty_v_i;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Sezon parent;
        private System.EventHandler handler_v_i;

        public CzynNiecz()
        {
            RegisterFields();
        }
        public CzynNiecz(Sezon parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string Formatv_i
        {
            get 
            {
                return format_v_i;
            }
        }
        /// <summary>
        /// The setter acts only on a real change: it marks v_i dirty and raises eventUpdate_v_i
        /// with null event args, while assigning the same value does neither.
        /// </summary>
        public virtual int v_i
        {
            get 
            {
                return field_v_i;
            }
            set 
            {
                if (field_v_i != value)
                {
                    this.field_v_i = value;
                    this.isDirty_v_i = true;
                    if (handler_v_i != null)
                    {
                        handler_v_i(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// The setter goes through the v_i property, so a parsed value that differs sets the dirty
        /// flag and raises the event.
        /// </summary>
        public virtual string v_i_String
        {
            get 
            {
                return KMPRuntime.Lang.Language.Str(v_i, format_v_i);
            }
            set 
            {
                v_i = KMPRuntime.Lang.Language.ValInt(value, format_v_i, null, 0);
            }
        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes add and remove lock on this instance.
        /// </summary>
        public event EventHandler eventUpdate_v_i
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.handler_v_i += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.handler_v_i -= value;
            }
        }
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);

            // The two setters differ: the first goes through v_i and so triggers dirty tracking
            // and the event, the second writes field_v_i directly and skips both.
            reflect.Register("v-i", null, typeof(int),
                new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_i; }), 
                new KMPRuntime.Lang.FieldStack.SetValue(val => { v_i = (int)val; }),
                new KMPRuntime.Lang.FieldStack.SetValue(val => { field_v_i = (int)val; }),
                new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_i; }));
        }
        private void ResetDirty()
        {
            this.isDirty_v_i = false;
        }

        public static CzynNiecz Provide(Sezon parentControl)
        {
            return new CzynNiecz(parentControl);
        }
        /// <summary>
        /// IloMies is reset to 0 because Sezon may have loaded a stored count that the loop would
        /// otherwise add to; v_i starts at 1 as the first character position passed to SSubstring.
        /// </summary>
        private void TaskInitialize()
        {
            parent.tableAMSezonLink0.IloMies = 0;
            this.v_i = 1;
        }
        private void RowInitialize()
        {
            // Takes the character at position v_i of MiesSezon, upper-cases and trims it, and
            // stores whether it equals C into slot FieldNum(233) + v_i - 1. Values 1 to 12
            // therefore fill twelve consecutive slots, and a lowercase c also counts.
            reflect.FieldSetCurr(reflect.FieldNum(233) + this.v_i - 1, ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(KMPRuntime.Lang.Strings.SSubstring(parent.parent.parent.tableINFODOKLink113.MiesSezon, this.v_i, 1).ToUpper()), "C") ? 1 : 0) != 0));
            // Repeats the same test as 0 or 1 and adds it to IloMies; with C at positions 1, 2 and
            // 12 only, the twelve passes leave IloMies at 3.
            parent.tableAMSezonLink0.IloMies = parent.tableAMSezonLink0.IloMies + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(KMPRuntime.Lang.Strings.SSubstring(parent.parent.parent.tableINFODOKLink113.MiesSezon, this.v_i, 1).ToUpper()), "C") ? 1 : 0);
            // Advancing v_i here is what ends the loop, since RowLoadData stops once v_i exceeds
            // 12.
            this.v_i = this.v_i + 1;
        }

        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            this.TaskInitialize();

            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();


                this.executionControl.ApplicationEvents();

            }

            this.Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);

        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// After the first pass the call returns false once v_i passes 12. Trace: v_i is 1 on the
        /// first row and 12 on the twelfth, then 13 stops the loop, giving twelve passes. The first
        /// call skips the test if CurrentDataRow still holds -1.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool RetVal;

            this.executionControl.DisableKeys = true;

            if (this.executionControl.CurrentDataRow != -1)
            {
                if (this.v_i > 12)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            RetVal = this.DataInitialize(RowNumber);

            this.executionControl.CurrentDataRow = RowNumber;

            if (RetVal)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }

            this.ResetDirty();
            this.executionControl.DisableKeys = false;

            return false;

        }

        /// <summary>
        /// Nothing is loaded per row; returning true leaves the v_i test in RowLoadData as the only
        /// way the loop ends.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {

            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            return false;

        }
    }


/// <summary>
/// Date-stepping loop: from Data_BO of the grandparent's AMParAmor record it runs a fresh
/// DefKont_klucz for each step and moves v_data on until it passes Data_BZ.
/// </summary>
public class Rok_mies_DefKont
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Date holder registered as v-data, so the runtime FieldStack can reach the current step
        /// date.
        /// </summary>
        private RalsaDex.DataData data_v_data = new RalsaDex.DataData();
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Przekazywanie parent;
        public DefKont_klucz TaskDefKont_klucz;

        public Rok_mies_DefKont()
        {
            RegisterFields();
        }
        public Rok_mies_DefKont(Przekazywanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual RalsaDex.DataData v_data
        {
            get 
            {
                return data_v_data;
            }
        }
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);

            data_v_data.Register(reflect, "v-data");
        }
        private void ResetDirty()
        {
            v_data.isDirty_Data = false;
        }

        public static Rok_mies_DefKont Provide(Przekazywanie parentControl)
        {
            return new Rok_mies_DefKont(parentControl);
        }
        private void TaskInitialize()
        {
            v_data.Data = parent.parent.tableAMParAmorLink184.Data_BO;
        }
        /// <summary>
        /// The child runs before the date moves, so DefKont_klucz sees Data_BO on the first pass
        /// and each later date in turn; the step is Dates.Add with offsets 0, 1, 0.
        /// </summary>
        private void RowInitialize()
        {
            TaskDefKont_klucz = DefKont_klucz.Provide(this);
            TaskDefKont_klucz.Run();
            v_data.Data = KMPRuntime.Lang.Dates.Add(this.v_data.Data, 0, 1, 0);
        }

        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            this.TaskInitialize();

            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();


                this.executionControl.ApplicationEvents();

            }

            this.Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);

        }

        /// <summary>
        /// Only the most recent DefKont_klucz is kept, so Terminate and CloseForm reach just that
        /// child.
        /// </summary>
        public virtual void Terminate()
        {
            if (this.TaskDefKont_klucz != null)
            {
                TaskDefKont_klucz.Terminate();
            }

        }

        public virtual void CloseForm()
        {
            if (this.TaskDefKont_klucz != null)
            {
                TaskDefKont_klucz.CloseForm();
            }
        }

        /// <summary>
        /// The date is compared with Data_BZ only after the first pass, and the test is strict, so
        /// a date equal to Data_BZ is still processed. If CurrentDataRow starts at -1, one pass
        /// runs even when Data_BO is already after Data_BZ.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool RetVal;

            this.executionControl.DisableKeys = true;

            if (this.executionControl.CurrentDataRow != -1)
            {
                if (this.v_data.Data > parent.parent.tableAMParAmorLink184.Data_BZ)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            RetVal = this.DataInitialize(RowNumber);

            this.executionControl.CurrentDataRow = RowNumber;

            if (RetVal)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }

            this.ResetDirty();
            this.executionControl.DisableKeys = false;

            return false;

        }

        private bool DataInitialize(int RowNumber)
        {

            return true;
        }

        /// <summary>
        /// Passes key handling to the last DefKont_klucz created and returns false regardless.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            if (this.TaskDefKont_klucz != null)
            {
                TaskDefKont_klucz.ProcessKeys(sendKeyBack);
            }

            return false;

        }
    }
}
