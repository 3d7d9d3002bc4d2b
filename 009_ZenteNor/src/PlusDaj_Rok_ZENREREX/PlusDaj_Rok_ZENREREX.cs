/*
 * Supplies a year in RET_Rok. When the caller leaves it at zero, the year is taken from the
 * Okres_obrot column of the first row of the TableAMParAmor link table. A program name is also
 * read from configuration into v_program. Run puts an ExecutionControl on FormStack and runs
 * TaskInitialize, then InitDatabase. The first RowLoadData call reads the table row; the loop body
 * then applies RowInitialize and writes the table back through Update in whichever mode is active,
 * and the next call ends the loop.
 */
namespace ZenteNor.PlusDaj_Rok_ZENREREX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Data;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using ZenteNor;
    using RalsaDex;
    using KMPRuntime.Attribute;

    public class PlusDaj_Rok_ZENREREX : IPlusDaj_Rok_ZENREREX
    {
        private const string format_v_program = "XXXXXXXXXX";

        // Link
        public TableAMParAmor tableAMParAmorLink2 = new TableAMParAmor();

        // RET
        private DataRok data_RET_Rok = new DataRok();

        // Other
        public string field_v_program = Language.ZeroStr("", format_v_program);

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        // Dirty variables
        public bool isDirty_v_program;

        /// <summary>
        /// Filled only by the one-argument constructor, which Provide uses.
        /// </summary>
        [ParentProgram(true, true)] public object parent;

        // Tables used in program
        DataEngine DataSource2tableAMParAmor;

        /// <summary>
        /// Raised with null EventArgs only when the setter actually changes v_program.
        /// </summary>
        public event EventHandler eventUpdate_v_program;

        public PlusDaj_Rok_ZENREREX() { RegisterFields(); }

        public PlusDaj_Rok_ZENREREX(object parentControl) { parent = parentControl; RegisterFields(); }

        // RET

        public virtual DataRok RET_Rok
        {
            get
            {
                return data_RET_Rok;
            }
        }

        // Other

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
                if (field_v_program != Language.ZeroStr(value, format_v_program))
                {
                    field_v_program = Language.ZeroStr(value, format_v_program);
                    isDirty_v_program = true;
                    if (eventUpdate_v_program != null) eventUpdate_v_program(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The year and the table's Okres_obrot column are registered into the same FieldStack
            // as v_program, so all three are reachable by name.
            data_RET_Rok.Register(reflect, "RET Rok");
            tableAMParAmorLink2.RegisterOkres_obrot(reflect);
            reflect.Register("v-program", null, typeof(string), () => { return v_program; }, val => v_program = (string)val, val => field_v_program = (string)val, () => { return isDirty_v_program; });
        }

        private void ResetDirty()
        {
            // RET
            RET_Rok.isDirty_Rok = false;
            // Other
            isDirty_v_program = false;
            // The link table clears its own flags, so a value just read from the database does not
            // count as a change.
            tableAMParAmorLink2.ResetDirty();
        }

        public static PlusDaj_Rok_ZENREREX Provide(object parentControl)
        {
            return new PlusDaj_Rok_ZENREREX(parentControl);
        }

        private void TaskInitialize()
        {
            // A config value that is blank after trimming falls back to "AMOR".
            v_program = InitData.ConfigGet("PROGRAM");
            if (Strings.StrEquals(Strings.STrim(v_program), "")) v_program = "AMOR";
        }

        private void RowInitialize()
        {
            // A nonzero year, for example one passed through Run(int?), is kept. Only a zero year
            // is replaced: with Rok 0 and a table row whose Okres_obrot is 7, RET_Rok.Rok becomes
            // 7.
            if (RET_Rok.Rok == 0) RET_Rok.Rok = (int)tableAMParAmorLink2.Okres_obrot;
        }

        private void InitDatabase()
        {
            // Fields, table creation, an empty filter and the order by key 1 must all be set
            // before GetSource, and InitDatabase must run before DataInitialize, which only reads
            // when the source is non-null.
            tableAMParAmorLink2.SetFields("[Okres_obrot.]");
            tableAMParAmorLink2.CreateTable();
            tableAMParAmorLink2.SetWhereFilter("");
            tableAMParAmorLink2.SetOrder(tableAMParAmorLink2.GetKey(1, false));
            DataSource2tableAMParAmor = tableAMParAmorLink2.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                // Each of the three modes leads to the same Update call, so the link table row is
                // written back whichever mode is active.
                if (executionControl.IsCreateMode) tableAMParAmorLink2.Update();
                if (executionControl.IsUpdateMode) tableAMParAmorLink2.Update();
                if (executionControl.IsDeleteMode) tableAMParAmorLink2.Update();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamRET_Rok)
        {
            // Writes field_Rok directly instead of going through the Rok property.
            if (ParamRET_Rok != null) RET_Rok.field_Rok = ParamRET_Rok.Value;
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool rowChanged;
            bool processThisRow = true;
            // Once a row number has been stored, the next call returns false. Because the first
            // pass stores row 0, which is not -1, the loop body runs at most once.
            if (executionControl.CurrentDataRow != -1)
            {
                if (processThisRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            rowChanged = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (rowChanged)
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

        private bool DataInitialize(int RowNumber)
        {
            // The identity is cleared first, so a missing source or an empty table leaves no stale
            // row identity for Update.
            tableAMParAmorLink2.ResetIdentity();
            if (DataSource2tableAMParAmor != null) DataSource2tableAMParAmor.ReinitSource();
            if (DataSource2tableAMParAmor != null)
            {
                // Only row 0 is read; if the table is empty, Okres_obrot is set to 0, and
                // RowInitialize then leaves the year at 0.
                if (DataSource2tableAMParAmor.HasRow(0))
                {
                    DataRowView row = DataSource2tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink2.ReadIdentity(row);
                    tableAMParAmorLink2.ReadOkres_obrot(row);
                }
                else
                {
                    tableAMParAmorLink2.ResetIdentity();
                    tableAMParAmorLink2.Okres_obrot = 0;
                }
            }
            // Always true, so RowLoadData continues the loop on the first call.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always reports that no key was handled.
            return false;
        }
    }
}
