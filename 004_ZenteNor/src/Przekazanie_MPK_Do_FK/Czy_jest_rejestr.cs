/*
 * Checks whether the FK register table has any rows for the parent's period and register, and
 * leaves the answer in vJest. Run pushes an execution control onto FormStack, sets vJest to false,
 * and opens a filtered, ordered data source over tableFKRejestry. It then calls RowLoadData for
 * rows 0, 1, 2… until that returns false, and each row loaded sets vJest to true. InitDatabase
 * reads parent.vOkresO and parent.v_rejestr, so the instance needs a parent, from Provide or the
 * one-argument constructor, before Run.
 */
namespace ZenteNor.Przekazanie_MPK_Do_FK
{
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using System.Windows.Forms;
    using System.Data;
    using RalsaDex;

    public class Czy_jest_rejestr
    {
        #region Constants


        #endregion

        #region Variables

        public KMPRuntime.Flow.ExecutionControl executionControl;

        public KMPRuntime.Lang.FieldStack reflect;

        [ParentProgram(false, true)]
        public Przekazanie_MPK_Do_FK parent;

        #region Tables

        public DataEngine DataSourcetableFKRejestry;
        public TableFKRejestry tableFKRejestry = new TableFKRejestry();
        #endregion
        /// <summary>
        /// Result flag: false after TaskInitialize, and true as soon as RowInitialize has run for
        /// at least one loaded row.
        /// </summary>
        private DataTak_Nie_P data_vJest = new DataTak_Nie_P();
        #endregion

        #region Constructors

        public Czy_jest_rejestr()
        {
            // Both constructors call RegisterFields, so reflect and the field registrations exist
            // right after construction; the parameterless one leaves parent null.
            RegisterFields();
        }

        public Czy_jest_rejestr(Przekazanie_MPK_Do_FK  parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        #endregion

        #region DataModel

        public virtual DataTak_Nie_P vJest
        {
            get
            {
                return data_vJest;
            }
        }

        #endregion

        #region Properties

        #endregion

        #region Events

        #endregion

        #region DataModel
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Registers vJest and the five table columns with the field stack; the columns are the
            // same five that SetFields later selects.
            data_vJest.Register(reflect, "vJest");            tableFKRejestry.RegisterOkresO(reflect);
            tableFKRejestry.RegisterSyRejestru(reflect);
            tableFKRejestry.RegisterRdRejestru(reflect);
            tableFKRejestry.RegisterRdDziennika(reflect);
            tableFKRejestry.RegisterNzRejestru(reflect);
        }

        private void ResetDirty()
        {
            // Clears the dirty flags of vJest and the table, so values just read or reset start
            // unmarked.
            vJest.isDirty_Tak_Nie_P = false;
            tableFKRejestry.ResetDirty();
         }

        #endregion
        #region Public methods

        public static Czy_jest_rejestr Provide(Przekazanie_MPK_Do_FK parentControl)
        {
            return new Czy_jest_rejestr(parentControl);
        }

        private void TaskInitialize()
        {
            // Default answer, kept when no row is loaded.
            vJest.Tak_Nie_P = false;
        }

        private void RowInitialize()
        {
            // Runs once per loaded row; any single row is enough to make the answer true.
            vJest.Tak_Nie_P = true;
        }

        private void InitDatabase()
        {
            // Uses executionControl, so Run must create it before this method is called.
            executionControl.RestoreCurrentMode();
            
            {
                tableFKRejestry.SetFields("OkresO,SyRejestru,RdRejestru,RdDziennika,NzRejestru");
                tableFKRejestry.CreateTable();
                // Rows must match the period exactly; when @SyRejestruMinOption equals 1 the
                // register condition is skipped, otherwise SyRejestru must equal @SyRejestruMin.
                tableFKRejestry.SetWhereFilter("(OkresO = @OkresOMin) AND ((@SyRejestruMinOption = 1) OR ((SyRejestru = @SyRejestruMin)))");
                // A custom sort on the execution control wins; otherwise the table's key is used
                // for ordering.
                tableFKRejestry.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableFKRejestry.GetKey(1, true));
                DataSourcetableFKRejestry = tableFKRejestry.GetSource();
                // With a null source no parameters are bound, and DataInitialize returns false for
                // row 0 outside create mode, so the loop ends at once and vJest stays false.
                if (DataSourcetableFKRejestry != null)
                {
                    DataSourcetableFKRejestry.AddQuery("OkresOMin", tableFKRejestry.PrepareOkresO(parent.vOkresO));
                    DataSourcetableFKRejestry.AddQuery("OkresOMax", tableFKRejestry.PrepareOkresO(parent.vOkresO));
                    // The register code is trimmed before binding and goes in through AddOption
                    // rather than AddQuery.
                    DataSourcetableFKRejestry.AddOption("SyRejestruMin", tableFKRejestry.PrepareSyRejestru(Strings.STrim(parent.v_rejestr)));
                    DataSourcetableFKRejestry.AddOption("SyRejestruMax", tableFKRejestry.PrepareSyRejestru(Strings.STrim(parent.v_rejestr)));
                    DataSourcetableFKRejestry.InitSource();
                }
            }        }

        public virtual void Run()
        {
            // The control is pushed before any work and removed only after Terminate, so it stays
            // on FormStack for the whole run.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // Example: with two matching rows, r = 0 and 1 load, HasRow(2) is false, the loop
            // stops, and vJest is true; with none it stays false.
            for (int r = 0; RowLoadData(r); r++)
            {
                RowInitialize();
                // Each mode is checked on its own, so more than one write can happen for the same
                // row if several modes are set.
                if (executionControl.IsCreateMode)
                {
                    tableFKRejestry.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableFKRejestry.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableFKRejestry.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamvJest)
        {
            // Writes the field directly; TaskInitialize still assigns Tak_Nie_P = false when Run
            // starts.
            if (ParamvJest != null) vJest.field_Tak_Nie_P = ParamvJest.Value;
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
            // Keys are disabled while a row loads and re-enabled on both return paths.
            executionControl.DisableKeys = true;
            bool ok = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool loadDone = false;
            // Pressing Esc stops the loop even when more rows are available.
            loadDone = (loadDone || Keyboard.PoolEscKey());
            if (ok && !loadDone)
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
            // Outside create mode the row comes from the data source; in create mode the fields
            // are blanked and true is returned without consulting the source.
            if (executionControl.IsCreateMode == false)
            {
                {
                    tableFKRejestry.ResetIdentity();
                    if (DataSourcetableFKRejestry == null) return false;
                    // A missing source or a row number past the end returns false, which ends the
                    // loop in Run.
                    if (DataSourcetableFKRejestry.HasRow(RowNumber) == false) return false;
                    DataRowView row = DataSourcetableFKRejestry.ReadRow(RowNumber);
                    tableFKRejestry.ReadIdentity(row);
                    tableFKRejestry.ReadOkresO(row);
                    tableFKRejestry.ReadSyRejestru(row);
                    tableFKRejestry.ReadRdRejestru(row);
                    tableFKRejestry.ReadRdDziennika(row);
                    tableFKRejestry.ReadNzRejestru(row);
                 }            }
            else
            {
                {
                    // Blank values for a new record: zero period and empty strings for the text
                    // columns.
                    tableFKRejestry.ResetIdentity();
                    tableFKRejestry.OkresO = 0;
                    tableFKRejestry.SyRejestru = "";
                    tableFKRejestry.RdRejestru = "";
                    tableFKRejestry.RdDziennika = "";
                    tableFKRejestry.NzRejestru = "";
                }            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
        #endregion
    }

}
