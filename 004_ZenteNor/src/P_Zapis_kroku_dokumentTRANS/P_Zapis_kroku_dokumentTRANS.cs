/*
 * Writes one row of the ADM_Operator_WYKAZ table for the current program and the upper-cased
 * current user, storing PAR_Info in its Pole_2 column. Run attaches the v_program update handler
 * and reads v_program from configuration, falling back to "AMOR". It then builds the table's data
 * source and runs the row loop. In that loop DataInitialize reads the matching row or seeds a
 * blank one, RowInitialize copies PAR_Info into Pole_2, and Write is called once for each mode the
 * execution control reports. Once the source exists, any later change to v_program repeats the
 * lookup, and Terminate detaches the handler.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Zapis_kroku_dokumentTRANS
{
    public class P_Zapis_kroku_dokumentTRANS : IP_Zapis_kroku_dokumentTRANS
    {
        private const string format_PAR_Info = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Record object for the operator list table: it holds the current row's columns, registers
        /// its Program, Operator and Pole_2 fields in reflect, and performs the Write.
        /// </summary>
        public TableADM_Operator_WYKAZ tableADM_Operator_WYKAZLink2 = new TableADM_Operator_WYKAZ();
        public bool isDirty_PAR_Info;
        /// <summary>
        /// Starts as the empty string passed through ZeroStr with the field's format, the same
        /// normalisation the setter applies to every assignment.
        /// </summary>
        public string field_PAR_Info = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        private const string format_v_program = "XXXXXXXXXX";
        public bool isDirty_v_program;
        public string field_v_program = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Stays null until InitDatabase runs, and every lookup path checks it, so the v_program
        /// update fired during TaskInitialize does nothing.
        /// </summary>
        private DataEngine DataSource2tableADM_Operator_WYKAZ;
        private EventHandler handlerUpdate_PAR_Info;
        public P_Zapis_kroku_dokumentTRANS()
        {
            this.RegisterFields();
        } // P_Zapis_kroku_dokumentTRANS

        public P_Zapis_kroku_dokumentTRANS(object parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        } // P_Zapis_kroku_dokumentTRANS

        public virtual string FormatPAR_Info
        {
            get
            {
                return format_PAR_Info;
            }
        }
        public virtual string PAR_Info
        {
            get
            {
                return field_PAR_Info;
            }
            set
            {
                // The incoming value is normalised with the format before it is compared, so an
                // assignment that normalises to the stored value neither sets the dirty flag nor
                // raises the update event.
                if (field_PAR_Info != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Info))
                {
                    field_PAR_Info = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Info);
                    isDirty_PAR_Info = true;
                    if (this.handlerUpdate_PAR_Info != null)
                        this.handlerUpdate_PAR_Info(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_PAR_Info
        {
            add
            {
                this.handlerUpdate_PAR_Info += value;
            }
            remove
            {
                this.handlerUpdate_PAR_Info -= value;
            }
        }
        private EventHandler handlerUpdate_v_program;
        public virtual string Formatv_program
        {
            get
            {
                return format_v_program;
            }
        }
        public virtual string v_program
        {
            get
            {
                return field_v_program;
            }
            set
            {
                // Same rule as PAR_Info: only a real change of the normalised value marks it dirty
                // and fires handlerUpdate_v_program, which reloads the table row once
                // RegisterUpdateHandlers has attached Update_v_program.
                if (field_v_program != KMPRuntime.Lang.Language.ZeroStr(value, format_v_program))
                {
                    field_v_program = KMPRuntime.Lang.Language.ZeroStr(value, format_v_program);
                    isDirty_v_program = true;
                    if (this.handlerUpdate_v_program != null)
                        this.handlerUpdate_v_program(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_v_program
        {
            add
            {
                this.handlerUpdate_v_program += value;
            }
            remove
            {
                this.handlerUpdate_v_program -= value;
            }
        }
        /// <summary>
        /// Runs whenever v_program changes while the handler is attached, so the table record
        /// follows the new program key.
        /// </summary>
        private void Update_v_program(Object sender, EventArgs e)
        {
            this.LoadTableRow2tableADM_Operator_WYKAZ();

        } // Update_v_program
        /// <summary>
        /// Looks up the single row for the trimmed v_program and the upper-cased current user,
        /// using the same steps as DataInitialize but without detaching the handler or resetting
        /// the identity first.
        /// </summary>
        private void LoadTableRow2tableADM_Operator_WYKAZ()
        {

            if (DataSource2tableADM_Operator_WYKAZ != null)
            {
                // Min and max get the same value, so each range is an exact match; the where
                // filter set in InitDatabase reads only ProgramMin and OperatorMin.
                DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMin", tableADM_Operator_WYKAZLink2.PrepareProgram(KMPRuntime.Lang.Strings.STrim(v_program)));
                DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMax", tableADM_Operator_WYKAZLink2.PrepareProgram(KMPRuntime.Lang.Strings.STrim(v_program)));
                DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMin", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
                DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMax", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
                DataSource2tableADM_Operator_WYKAZ.ReinitSource();
            } if (DataSource2tableADM_Operator_WYKAZ != null)
            {
                // Only row 0 is read; with no match the record gets a reset identity, the key
                // values and an empty Pole_2, so the later Write has a complete key to store.
                if (DataSource2tableADM_Operator_WYKAZ.HasRow(0))
                {
                    DataRowView tableADM_Operatorrow2 = DataSource2tableADM_Operator_WYKAZ.ReadRow(0);
                    tableADM_Operator_WYKAZLink2.ReadIdentity(tableADM_Operatorrow2);
                    tableADM_Operator_WYKAZLink2.ReadProgram(tableADM_Operatorrow2);
                    tableADM_Operator_WYKAZLink2.ReadOperator(tableADM_Operatorrow2);
                    tableADM_Operator_WYKAZLink2.ReadPole_2(tableADM_Operatorrow2);
                }
                else
                {
                    tableADM_Operator_WYKAZLink2.ResetIdentity();
                    tableADM_Operator_WYKAZLink2.Program = KMPRuntime.Lang.Strings.STrim(v_program);
                    tableADM_Operator_WYKAZLink2.Operator.Operator = Users.User(0).ToUpper();
                    tableADM_Operator_WYKAZLink2.Pole_2 = "";
                }
            }
        } // LoadTableRow2tableADM_Operator_WYKAZ
        private void RegisterUpdateHandlers()
        {

            // Run, DataInitialize and Terminate keep every add paired with a removal, so at most
            // one copy of the handler is attached at a time.
            handlerUpdate_v_program += new EventHandler(Update_v_program);
        } // RegisterUpdateHandlers
        private void UnregisterUpdateHandlers()
        {

            handlerUpdate_v_program -= new EventHandler(Update_v_program);
        } // UnregisterUpdateHandlers
        private void RegisterFields()
        {

            // Fields are registered in this order: PAR Info, the table's Program, Operator and
            // Pole_2, then v-program. Each entry gets a getter, a setter through the property
            // (dirty flag and event), a raw setter that writes the backing field without
            // normalising, and a dirty check.
            reflect = new FieldStack(this, true);
            reflect.Register("PAR Info", null, typeof(System.String), delegate { return PAR_Info; }, delegate(object val) { PAR_Info = (string)val; }, delegate(object val) { field_PAR_Info = (string)val; }, delegate { return isDirty_PAR_Info; });
            tableADM_Operator_WYKAZLink2.RegisterProgram(reflect);
            tableADM_Operator_WYKAZLink2.RegisterOperator(reflect);
            tableADM_Operator_WYKAZLink2.RegisterPole_2(reflect);
            reflect.Register("v-program", null, typeof(System.String), delegate { return v_program; }, delegate(object val) { v_program = (string)val; }, delegate(object val) { field_v_program = (string)val; }, delegate { return isDirty_v_program; });
        } // RegisterFields
        private void ResetDirty()
        {

            // Called after each row load, so values set while loading do not count as edits.
            isDirty_PAR_Info = false;
            isDirty_v_program = false;
            tableADM_Operator_WYKAZLink2.ResetDirty();
        } // ResetDirty

        public static P_Zapis_kroku_dokumentTRANS Provide(object parentControl)
        {
            return new P_Zapis_kroku_dokumentTRANS(parentControl);
        } // Provide
        private void TaskInitialize()
        {

            // An empty or blank configuration value falls back to "AMOR"; for example, "  " trims
            // to "" and is replaced.
            v_program = InitData.ConfigGet("PROGRAM");
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(v_program), ""))
            {
                v_program = "AMOR";
            }
        } // TaskInitialize

        private void RowInitialize()
        {

            // Overwrites the Pole_2 the lookup read, so each pass stores the caller's PAR_Info
            // under the program and user key.
            tableADM_Operator_WYKAZLink2.Pole_2 = PAR_Info;
        } // RowInitialize
        private void InitDatabase()
        {

            // Runs after TaskInitialize, because the queries read v_program, and before the row
            // loop, which needs DataSource2tableADM_Operator_WYKAZ to be set.
            tableADM_Operator_WYKAZLink2.SetFields("id_num,Program,Operator,Pole2");
            tableADM_Operator_WYKAZLink2.CreateTable();
            tableADM_Operator_WYKAZLink2.SetWhereFilter("(Program = @ProgramMin) AND (Operator = @OperatorMin)");
            tableADM_Operator_WYKAZLink2.SetOrder(tableADM_Operator_WYKAZLink2.GetKey(1, true));
            DataSource2tableADM_Operator_WYKAZ = tableADM_Operator_WYKAZLink2.GetSource();
        } // InitDatabase

        public virtual void Run()
        {


            // Handlers are attached before TaskInitialize, so its v_program assignment raises the
            // update event; the still-null data source makes that reload a no-op.
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData controls the loop; with Breaker fixed to true it stops once
            // CurrentDataRow is no longer -1, so the body runs at most once.
            for (int RowCount = 0; RowLoadData(RowCount); RowCount++)
            {
                RowInitialize();
                
                // Each mode flag that is set leads to its own Write call on the same record.
                if (executionControl.IsCreateMode)
                {
                    tableADM_Operator_WYKAZLink2.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableADM_Operator_WYKAZLink2.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableADM_Operator_WYKAZLink2.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableADM_Operator_WYKAZLink2.Write();
                }
                executionControl.ApplicationEvents();
            }
            // The v_program handler is detached before the execution control leaves the form
            // stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        } // Run
        public virtual void Run(string ParamPAR_Info)
        {
            // Assigns the backing field directly, so PAR_Info is neither marked dirty nor
            // announced through its update event before Run starts.
            field_PAR_Info = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Info, this.FormatPAR_Info);
            this.Run();
        } // Run

        public virtual void Terminate()
        {

            UnregisterUpdateHandlers();
        } // Terminate

        public virtual void CloseForm()
        {
        } // CloseForm

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on every return path.
            executionControl.DisableKeys = true;
            bool result;
            bool Breaker = true;
            // Breaker is always true, so any CurrentDataRow other than -1 ends the loop here; the
            // first load sets it to RowNumber, for example 0, and the next call returns false.
            if (executionControl.CurrentDataRow != -1)
            {
                if (Breaker)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize here always returns true, so every load that gets this far resets the
            // dirty flags and returns true.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        } // RowLoadData
        private bool DataInitialize(int RowNumber)
        {
            // The v_program handler is detached during the lookup and reattached just before
            // returning.
            UnregisterUpdateHandlers();
            tableADM_Operator_WYKAZLink2.ResetIdentity();
            if (DataSource2tableADM_Operator_WYKAZ != null)
            {
                DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMin", tableADM_Operator_WYKAZLink2.PrepareProgram(KMPRuntime.Lang.Strings.STrim(v_program)));
                DataSource2tableADM_Operator_WYKAZ.AddQuery("ProgramMax", tableADM_Operator_WYKAZLink2.PrepareProgram(KMPRuntime.Lang.Strings.STrim(v_program)));
                DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMin", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
                DataSource2tableADM_Operator_WYKAZ.AddQuery("OperatorMax", tableADM_Operator_WYKAZLink2.PrepareOperator(Users.User(0).ToUpper()));
                DataSource2tableADM_Operator_WYKAZ.ReinitSource();
            } if (DataSource2tableADM_Operator_WYKAZ != null)
            {
                // Same branch as in LoadTableRow2tableADM_Operator_WYKAZ: copy the found row into
                // the record, or seed a new record with the key values and an empty Pole_2.
                if (DataSource2tableADM_Operator_WYKAZ.HasRow(0))
                {
                    DataRowView tableADM_Operatorrow2 = DataSource2tableADM_Operator_WYKAZ.ReadRow(0);
                    tableADM_Operator_WYKAZLink2.ReadIdentity(tableADM_Operatorrow2);
                    tableADM_Operator_WYKAZLink2.ReadProgram(tableADM_Operatorrow2);
                    tableADM_Operator_WYKAZLink2.ReadOperator(tableADM_Operatorrow2);
                    tableADM_Operator_WYKAZLink2.ReadPole_2(tableADM_Operatorrow2);
                }
                else
                {
                    tableADM_Operator_WYKAZLink2.ResetIdentity();
                    tableADM_Operator_WYKAZLink2.Program = KMPRuntime.Lang.Strings.STrim(v_program);
                    tableADM_Operator_WYKAZLink2.Operator.Operator = Users.User(0).ToUpper();
                    tableADM_Operator_WYKAZLink2.Pole_2 = "";
                }
            }
            RegisterUpdateHandlers();
            return true;
        } // DataInitialize

        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            // Keys are not handled here; false is returned for every call.
            return false;
        } // ProcessKeys
    }
}
