/*
 * Saves edited values into one TableRodzInw row, keyed by the year from three levels up and the
 * symbol in the parent Edycja's v_Kod. Run builds the query in InitDatabase, and RowLoadData then
 * allows a single pass. In that pass, DataInitialize binds both keys, re-queries, and either loads
 * the existing row or prepares a blank one that carries the keys. RowFinalize copies the name, two
 * descriptions and the date from the parent's variables into the table, and Write is called the
 * same way in create, update, select or delete mode. Terminate then drops the source and the
 * record identity.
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
    public class Zapisz {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        //### parent
        [ParentProgram(false, true)]
        public ZenteNor.PlusSRodzInw_SL.Edycja parent;

        //###sources
        DataEngine DataSource0tableRodzInw;
        //### End of parent

        //###classesDeclare
        public TableRodzInw tableRodzInwLink0 = new TableRodzInw();

        // Konstruktory
        public Zapisz() {
            RegisterFields();
        }
        public Zapisz(ZenteNor.PlusSRodzInw_SL.Edycja parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        void RegisterFields() {
            //###reflectinit
            reflect = new FieldStack(this, false);
            tableRodzInwLink0.RegisterRok(reflect);
            tableRodzInwLink0.RegisterSyRoInw(reflect);
            tableRodzInwLink0.RegisterNaRoInw(reflect);
            tableRodzInwLink0.RegisterOpis1(reflect);
            tableRodzInwLink0.RegisterOpis2(reflect);
            tableRodzInwLink0.RegisterDzPlan(reflect);
        }
        void ResetDirty() {
            tableRodzInwLink0.ResetDirty();
        }

        public static Zapisz Provide(ZenteNor.PlusSRodzInw_SL.Edycja parentControl) {
            return new Zapisz(parentControl);
        }
        void RowFinalize() {

            // Runs after DataInitialize, so these parent values overwrite what was read, while Rok
            // and SyRoInw keep their loaded or preset keys.
            tableRodzInwLink0.NaRoInw.Nazwa = parent.v_NaDotac.nazwa_1;

            tableRodzInwLink0.Opis1.S_Opis = parent.v_Opis_1.S_Opis;

            tableRodzInwLink0.Opis2.S_Opis = parent.v_Opis_2.S_Opis;

            tableRodzInwLink0.DzPlan = parent.v_DataPlan.Data;

        }

        void InitDatabase() {
            tableRodzInwLink0.SetFields("Rok,SyRoInw,NaRoInw,Opis1,Opis2,DzPlan");
            tableRodzInwLink0.CreateTable();
            // Only the Min parameters are named in the filter; the Max ones added in
            // DataInitialize are not used by it.
            tableRodzInwLink0.SetWhereFilter("(Rok = @RokMin) AND (SyRoInw = @SyRoInwMin)");


            tableRodzInwLink0.SetOrder(tableRodzInwLink0.GetKey(1, true));
            DataSource0tableRodzInw = tableRodzInwLink0.GetSource();
        }
        // end load config

        public virtual void Run() {
            // start main body
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++) {
                // start of formbody

                RowFinalize();

                // Each of the four mode branches calls Write. The row is written in any of these
                // modes, and if several modes report true, Write is called once for each of them.
                if (executionControl.IsCreateMode) {
                    tableRodzInwLink0.Write();
                }

                if (executionControl.IsUpdateMode) {
                    tableRodzInwLink0.Write();
                }

                if (executionControl.IsSelectMode) {
                    tableRodzInwLink0.Write();
                }

                if (executionControl.IsDeleteMode) {
                    tableRodzInwLink0.Write();
                }

                // end of formbody 
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            // start Terminate of program
            CloseForm();
            DataSource0tableRodzInw = null;
            tableRodzInwLink0.ResetIdentity();
        }
        /// <summary>
        /// Has nothing to close, since this program declares no child tasks.
        /// </summary>
        public virtual void CloseForm() {
        }
        //end of main body

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool dataToLoad, exitFromForm = true;
            // check for end of table query

            exitFromForm = exitFromForm || KMPRuntime.Lang.Keyboard.PoolEscKey();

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
            tableRodzInwLink0.ResetIdentity();

            if (DataSource0tableRodzInw != null) {
                DataSource0tableRodzInw.AddQuery("RokMin", tableRodzInwLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource0tableRodzInw.AddQuery("RokMax", tableRodzInwLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));

                // The symbol comes from the parent's v_Kod and the year from three levels up; the
                // min and max parameters each get the same value.
                DataSource0tableRodzInw.AddQuery("SyRoInwMin", tableRodzInwLink0.PrepareSyRoInw(parent.v_Kod.SySlownik));
                DataSource0tableRodzInw.AddQuery("SyRoInwMax", tableRodzInwLink0.PrepareSyRoInw(parent.v_Kod.SySlownik));

                DataSource0tableRodzInw.ReinitSource();
            }

            // end init query

            // start read query
            if (DataSource0tableRodzInw != null) {
                // Only the first match is read.
                if (DataSource0tableRodzInw.HasRow(0)) {
                    DataRowView Row1;
                    Row1 = DataSource0tableRodzInw.ReadRow(0);


                    tableRodzInwLink0.ReadIdentity(Row1);

                    tableRodzInwLink0.ReadRok(Row1);
                    tableRodzInwLink0.ReadSyRoInw(Row1);
                    tableRodzInwLink0.ReadNaRoInw(Row1);
                    tableRodzInwLink0.ReadOpis1(Row1);
                    tableRodzInwLink0.ReadOpis2(Row1);
                    tableRodzInwLink0.ReadDzPlan(Row1);
                }
                else {
                    tableRodzInwLink0.ResetIdentity();

                    // With no existing row, the keys are filled from the same values used in the
                    // query. The other fields start blank or at Dates.InitialDate until
                    // RowFinalize fills them.
                    tableRodzInwLink0.Rok.Rok = parent.parent.parent.v0_Rok.Rok;
                    tableRodzInwLink0.SyRoInw.SySlownik = parent.v_Kod.SySlownik;
                    tableRodzInwLink0.NaRoInw.Nazwa = "";
                    tableRodzInwLink0.Opis1.S_Opis = "";
                    tableRodzInwLink0.Opis2.S_Opis = "";
                    tableRodzInwLink0.DzPlan = Dates.InitialDate;
                }
            }

            // end read query

            return true;
        }
        //RowExecute end


        //end of rowloaddata 
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Handles no keys and always returns false.
            return false;
        }
    }
}
