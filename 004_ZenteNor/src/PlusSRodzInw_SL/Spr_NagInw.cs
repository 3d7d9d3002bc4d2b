/*
 * Loads the TableAMParAmor row whose Okres_obrot matches the year held three levels up the parent
 * chain and hands its Data_BO to Data_BZ range to a child R_M. Run builds the query in
 * InitDatabase, and RowLoadData then lets through a single row. For that row, DataInitialize binds
 * the year, re-queries, and copies Okres_obrot, Data_BO and Data_BZ into tableAMParAmorLink0, or
 * copies defaults when there is no match. RowInitialize seeds v_aktdata with Data_BO and runs R_M,
 * which reads v_aktdata and Data_BZ back through its parent reference. The table is then updated
 * when the control is in create, update or delete mode.
 */
using RalsaDex;
using ZenteNor.Const;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using System.Data;
namespace ZenteNor.PlusSRodzInw_SL {
    public class Spr_NagInw {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        //### parent
        [ParentProgram(false, true)]
        public ZenteNor.PlusSRodzInw_SL.Usun parent;

        //###sources
        DataEngine DataSource0tableAMParAmor;
        //### End of parent

        //###tasks
        public ZenteNor.PlusSRodzInw_SL.R_M TaskR_M;

        //###classesDeclare
        public TableAMParAmor tableAMParAmorLink0 = new TableAMParAmor();
        /// <summary>
        /// Date variable shared with the child R_M, which advances it on each step; it is
        /// registered on the FieldStack as "v-aktdata".
        /// </summary>
        private DataData data_v_aktdata = new DataData();
        public virtual DataData v_aktdata { get { return data_v_aktdata; } }
        // Konstruktory
        public Spr_NagInw() {
            RegisterFields();
        }
        public Spr_NagInw(ZenteNor.PlusSRodzInw_SL.Usun parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        void RegisterFields() {
            //###reflectinit
            reflect = new FieldStack(this, false);
            tableAMParAmorLink0.RegisterOkres_obrot(reflect);
            tableAMParAmorLink0.RegisterData_BO(reflect);
            tableAMParAmorLink0.RegisterData_BZ(reflect);
            data_v_aktdata.Register(reflect, "v-aktdata");
        }
        /// <summary>
        /// Clears the dirty flags of v_aktdata and the table fields after each load, so later
        /// changes can be told apart from loaded values.
        /// </summary>
        void ResetDirty() {
            v_aktdata.isDirty_Data = false;
            tableAMParAmorLink0.ResetDirty();
        }

        public static Spr_NagInw Provide(ZenteNor.PlusSRodzInw_SL.Usun parentControl) {
            return new Spr_NagInw(parentControl);
        }
        void RowInitialize() {

            // Must be set before R_M runs, because R_M's exit checks compare this value against
            // Data_BZ.
            v_aktdata.Data = tableAMParAmorLink0.Data_BO;

            TaskR_M = ZenteNor.PlusSRodzInw_SL.R_M.Provide(this);
            TaskR_M.Run();
        }

        void InitDatabase() {
            tableAMParAmorLink0.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
            tableAMParAmorLink0.CreateTable();
            // Only @Okres_obrotMin appears in the filter; the Max parameter added in
            // DataInitialize is not referenced by it.
            tableAMParAmorLink0.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");


            // The source is created here but not queried; DataInitialize adds the parameters and
            // calls ReinitSource on each load.
            tableAMParAmorLink0.SetOrder(tableAMParAmorLink0.GetKey(1, true));
            DataSource0tableAMParAmor = tableAMParAmorLink0.GetSource();
        }
        // end load config

        public virtual void Run() {
            // start main body
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++) {
                // start of formbody
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    tableAMParAmorLink0.Update();
                }

                if (executionControl.IsUpdateMode) {
                    tableAMParAmorLink0.Update();
                }

                if (executionControl.IsDeleteMode) {
                    tableAMParAmorLink0.Update();
                }

                // end of formbody 
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            // start Terminate of program
            if (TaskR_M != null) {
                TaskR_M.Terminate();
            }
            // end of program
        }
        public virtual void CloseForm() {
            // start CloseForm
            if (TaskR_M != null) {
                TaskR_M.CloseForm();
            }
            // end CloseForm
        }
        //end of main body

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // exitFromForm is fixed at true, so only a call made while CurrentDataRow is -1 loads
            // a row. That load sets CurrentDataRow to 0, and the next call returns false, which
            // gives a single pass.
            bool dataToLoad, exitFromForm = true;
            // check for end of query

            if (executionControl.CurrentDataRow != -1) {
                if (exitFromForm) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            dataToLoad = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if (dataToLoad) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        bool DataInitialize(int RowNumber) {
            // start init query
            tableAMParAmorLink0.ResetIdentity();

            if (DataSource0tableAMParAmor != null) {
                // Both bounds receive the same year value, cast to decimal for PrepareOkres_obrot.
                DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink0.PrepareOkres_obrot((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource0tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink0.PrepareOkres_obrot((decimal)parent.parent.parent.v0_Rok.Rok));

                DataSource0tableAMParAmor.ReinitSource();
            }

            // end init query

            // start read query
            if (DataSource0tableAMParAmor != null) {
                // Only the first result row is read; any further matches are ignored.
                if (DataSource0tableAMParAmor.HasRow(0)) {
                    DataRowView Row1;
                    Row1 = DataSource0tableAMParAmor.ReadRow(0);


                    tableAMParAmorLink0.ReadIdentity(Row1);

                    tableAMParAmorLink0.ReadOkres_obrot(Row1);
                    tableAMParAmorLink0.ReadData_BO(Row1);
                    tableAMParAmorLink0.ReadData_BZ(Row1);
                }
                else {
                    tableAMParAmorLink0.ResetIdentity();

                    // With no matching period, Data_BO and Data_BZ both become Dates.InitialDate,
                    // so R_M's range starts and ends at that same date.
                    tableAMParAmorLink0.Okres_obrot = 0;
                    tableAMParAmorLink0.Data_BO = Dates.InitialDate;
                    tableAMParAmorLink0.Data_BZ = Dates.InitialDate;
                }
            }

            // end read query

            return true;
        }
        //RowExecute end


        //end of rowloaddata 
        public virtual bool ProcessKeys(bool sendKeyBack) {

            if (TaskR_M != null) {
                TaskR_M.ProcessKeys(sendKeyBack);
            }

            return false;
        }
    }
}
