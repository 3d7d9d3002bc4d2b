/*
 * Looks up the AMParAmor row whose Okres_obrot equals the year held three parent levels up. It
 * then hands the row's Data_BO and Data_BZ to a child Sprawdz task, which reads them through its
 * parent reference. Run creates the execution control, prepares the query and loops RowLoadData.
 * RowLoadData fills tableAMParAmorLink0 before RowInitialize starts Sprawdz, so the child always
 * sees the dates just loaded. The v-data START, STOP and AKT fields live here but are written only
 * by Sprawdz. Terminate, CloseForm and ProcessKeys forward to the last Sprawdz created, when there
 * is one.
 */
namespace ZenteNor.P_Mater_odpowiedzialni
{
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    /// <summary>
    /// Implementation of task "Czy_sa_mat".
    /// </summary>
    public class Czy_sa_mat
    {
        /// <summary>
        /// Created in Run and used by RowLoadData, so Run must come before any RowLoadData call; it
        /// stays on FormStack.Stack for the whole run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Set only by the second constructor or Provide; DataInitialize reads through
        /// parent.parent.parent, so parent must be set before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public ZenteNor.P_Mater_odpowiedzialni.Kasuj parent;
        /// <summary>
        /// Holds the period row loaded by DataInitialize; Sprawdz reads its Data_BO and Data_BZ
        /// from here.
        /// </summary>
        public TableAMParAmor tableAMParAmorLink0 = new TableAMParAmor();
        private DataData data_v_data_START = new DataData();
        private DataData data_v_data_STOP = new DataData();
        private DataData data_v_data_AKT = new DataData();
        private KMPRuntime.Database.DataEngine DataSource0tableAMParAmor;
        /// <summary>
        /// Replaced by a new instance for every loaded row and stays null until the first row;
        /// Terminate, CloseForm and ProcessKeys act on the last one.
        /// </summary>
        public ZenteNor.P_Mater_odpowiedzialni.Sprawdz TaskSprawdz;

        public Czy_sa_mat()
        {
            this.RegisterFields();
        }

        public Czy_sa_mat(ZenteNor.P_Mater_odpowiedzialni.Kasuj parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        public virtual DataData v_data_START
        {
            get
            {
                return this.data_v_data_START;
            }
        }

        public virtual DataData v_data_STOP
        {
            get
            {
                return this.data_v_data_STOP;
            }
        }

        public virtual DataData v_data_AKT
        {
            get
            {
                return this.data_v_data_AKT;
            }
        }

        /// <summary>
        /// Called from both constructors, so every instance gets its own FieldStack with the three
        /// table columns and the three dates registered under their display names.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableAMParAmorLink0.RegisterOkres_obrot(this.reflect);
            this.tableAMParAmorLink0.RegisterData_BO(this.reflect);
            this.tableAMParAmorLink0.RegisterData_BZ(this.reflect);
            this.data_v_data_START.Register(this.reflect, "v-data START");
            this.data_v_data_STOP.Register(this.reflect, "v-data STOP");
            this.data_v_data_AKT.Register(this.reflect, "v-data AKT");
        }

        /// <summary>
        /// Called after each load so that values just read into the dates and the table do not
        /// count as changed.
        /// </summary>
        private void ResetDirty()
        {
            this.v_data_START.isDirty_Data = false;
            this.v_data_STOP.isDirty_Data = false;
            this.v_data_AKT.isDirty_Data = false;
            this.tableAMParAmorLink0.ResetDirty();
        }

        /// <summary>
        /// Creates a new instance of Czy_sa_mat.
        /// </summary>
        public static Czy_sa_mat Provide(ZenteNor.P_Mater_odpowiedzialni.Kasuj parentControl)
        {
            Czy_sa_mat newTask = new Czy_sa_mat(parentControl);
            return newTask;
        }

        /// <summary>
        /// Runs after DataInitialize in the Run loop, so the child starts with this row's dates
        /// already loaded; it returns only after Sprawdz's own loop has ended.
        /// </summary>
        private void RowInitialize()
        {
            this.TaskSprawdz = ZenteNor.P_Mater_odpowiedzialni.Sprawdz.Provide(this);
            this.TaskSprawdz.Run();
        }

        private void InitDatabase()
        {
            this.tableAMParAmorLink0.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
            this.tableAMParAmorLink0.CreateTable();
            // Only Okres_obrotMin appears in the filter; DataInitialize fills it before each
            // reload.
            this.tableAMParAmorLink0.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            this.tableAMParAmorLink0.SetOrder(this.tableAMParAmorLink0.GetKey(1, true));
            this.DataSource0tableAMParAmor = this.tableAMParAmorLink0.GetSource();
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // Row index passed to RowLoadData; the loop stops once RowLoadData returns false,
            // which happens as soon as CurrentDataRow no longer holds -1, so starting from -1 the
            // body runs for one row.
            int i = 0;
            while (this.RowLoadData(i++))
            {
                this.RowInitialize();
                // Each mode flag that is set triggers its own Update call.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMParAmorLink0.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMParAmorLink0.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMParAmorLink0.Update();
                }
                this.executionControl.ApplicationEvents();
            }

            // Terminate runs while this control is still on FormStack.Stack; removal comes last.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Executed when the task is terminated.
        /// </summary>
        public virtual void Terminate()
        {
            // Covers the case where no row was loaded and Sprawdz was never created.
            if (this.TaskSprawdz != null)
            {
                this.TaskSprawdz.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (this.TaskSprawdz != null)
            {
                this.TaskSprawdz.CloseForm();
            }
        }

        /// <summary>
        /// Reloads the data of the current data row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on every return path.
            this.executionControl.DisableKeys = true;
            {
                // After a row has been loaded, CurrentDataRow no longer holds -1, so the method
                // ends the Run loop without reading again.
                bool _tmp = (this.executionControl.CurrentDataRow != -1) && (this.executionControl.CurrentDataRow != -1);
                if (_tmp)
                {
                    bool _tmp_1 = true;

                    if (_tmp_1)
                    {
                        this.executionControl.DisableKeys = false;
                        return false;
                    }
                }
            }

            bool state = this.DataInitialize(RowNumber);
            // Recording the row here is what makes the test above end the loop on the next call.
            this.executionControl.CurrentDataRow = RowNumber;
            if (state)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            // Identity is cleared before the query so a missing row cannot leave the previous
            // row's identity behind.
            this.tableAMParAmorLink0.ResetIdentity();
            if (this.DataSource0tableAMParAmor != null)
            {
                // Min and Max both get the same prepared year, so only the period equal to that
                // year can match.
                this.DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink0.PrepareOkres_obrot(this.parent.parent.parent.v0_Rok.Rok));
                this.DataSource0tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink0.PrepareOkres_obrot(this.parent.parent.parent.v0_Rok.Rok));
                this.DataSource0tableAMParAmor.ReinitSource();
            }

            if (this.DataSource0tableAMParAmor != null)
            {
                if (this.DataSource0tableAMParAmor.HasRow(0))
                {
                    // Only the first row of the ordered result is read; any further matches are
                    // ignored.
                    System.Data.DataRowView DataSource0rowvar = this.DataSource0tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink0.ReadIdentity(DataSource0rowvar);
                    this.tableAMParAmorLink0.ReadOkres_obrot(DataSource0rowvar);
                    this.tableAMParAmorLink0.ReadData_BO(DataSource0rowvar);
                    this.tableAMParAmorLink0.ReadData_BZ(DataSource0rowvar);
                }
                else
                {
                    // With no matching period, Okres_obrot becomes 0 and both dates become
                    // Dates.InitialDate, which Sprawdz then takes as its month range.
                    this.tableAMParAmorLink0.ResetIdentity();
                    this.tableAMParAmorLink0.Okres_obrot = 0;
                    this.tableAMParAmorLink0.Data_BO = Dates.InitialDate;
                    this.tableAMParAmorLink0.Data_BZ = Dates.InitialDate;
                }
            }

            return true;
        }

        /// <summary>
        /// Dispatches keystrokes to actions.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The child's return value is discarded; this method returns false in every case.
            if (this.TaskSprawdz != null)
            {
                this.TaskSprawdz.ProcessKeys(sendKeyBack);
            }

            return false;
        }
    }
}
