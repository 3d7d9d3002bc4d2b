/*
 * Scans the document-register rows for the year in the grandparent's v0_rok.Rok whose SyOper is
 * "ODPISY", unless the @SyOperMinOption test passes every row. It records the SyDok of the first
 * and last row read as the 'od' and 'do' bounds on the grandparent object. Run drives it:
 * TaskInitialize blanks both bounds, InitDatabase builds the filtered, ordered source, RowLoadData
 * and DataInitialize copy each row into tableAMSlDok, and RowInitialize then widens the bounds.
 * The ExecutionControl stays on FormStack.Stack for the whole run and is removed after Terminate.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.P_PrzekazanieWycofanie_MILARO;
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
    public class Spec_{
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Ustal_SyDoki parent;
        /// <summary>
        /// Assigned in InitDatabase from GetSource; while it is null, DataInitialize reports no
        /// rows outside create mode.
        /// </summary>
        public DataEngine DataSourcetableAMSlDok;
        public TableAMSlDok tableAMSlDok = new TableAMSlDok();
        public Spec_(){
            RegisterFields();
        }
        public Spec_(Ustal_SyDoki parentControl){
            parent = parentControl;
            RegisterFields();
        }
        void RegisterFields(){
            reflect = new FieldStack(this, false);
            tableAMSlDok.RegisterRok(reflect);
            tableAMSlDok.RegisterSyDok(reflect);
            tableAMSlDok.RegisterSyOper(reflect);
        }
        void ResetDirty(){
            tableAMSlDok.ResetDirty();
        }
        public static Spec_ Provide(Ustal_SyDoki parentControl){
            return new Spec_(parentControl);
        }
        void TaskInitialize(){
            // Blanking both bounds first is what lets RowInitialize read an empty 'od' as "no row
            // taken yet".
            parent.parent.v_SyDok_od.SY_dokumentu_Z = "";
            parent.parent.v_SyDok_do.SY_dokumentu_Z = "";
        }
        void RowInitialize(){
            // With rows whose SyDok values are "A1", "A2" and "A3", the first row sets both bounds
            // to "A1". Later rows leave 'od' alone and overwrite 'do', so the range ends as
            // "A1".."A3". A row whose SyDok trims to blank leaves 'od' empty, and the next row
            // fills it.
            if (Strings.StrEquals(Strings.STrim(parent.parent.v_SyDok_od.SY_dokumentu_Z), "")) {
                parent.parent.v_SyDok_od.SY_dokumentu_Z = tableAMSlDok.SyDok;
            }
            parent.parent.v_SyDok_do.SY_dokumentu_Z = tableAMSlDok.SyDok;
        }
        void InitDatabase(){
            executionControl.RestoreCurrentMode();
            tableAMSlDok.SetFields("Rok,SyDok,SyOper");
            tableAMSlDok.CreateTable();
            // Only RokMin and SyOperMin are named here; RokMax and SyOperMax are added to the
            // source but the filter does not use them.
            tableAMSlDok.SetWhereFilter("(Rok = @RokMin) AND ((@SyOperMinOption = 1) OR ((SyOper = @SyOperMin)))");
            // A custom sort replaces the default order of key 1.
            tableAMSlDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSlDok.GetKey(1, true));
            DataSourcetableAMSlDok = tableAMSlDok.GetSource();
            if (DataSourcetableAMSlDok != null) {
                DataSourcetableAMSlDok.AddQuery("RokMin", tableAMSlDok.PrepareRok(parent.parent.v0_rok.Rok));
                DataSourcetableAMSlDok.AddQuery("RokMax", tableAMSlDok.PrepareRok(parent.parent.v0_rok.Rok));
                DataSourcetableAMSlDok.AddOption("SyOperMin", tableAMSlDok.PrepareSyOper("ODPISY"));
                DataSourcetableAMSlDok.AddOption("SyOperMax", tableAMSlDok.PrepareSyOper("ODPISY"));
                // The source is initialised only when GetSource returned one; the query values
                // must be added before InitSource.
                DataSourcetableAMSlDok.InitSource();
            }
        }
        public virtual void Run(){
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // rowNumber indexes the source directly, and the loop ends at the first row
            // RowLoadData cannot load.
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++){
                RowInitialize();
                if (executionControl.IsCreateMode){
                    tableAMSlDok.Insert();
                }
                if (executionControl.IsUpdateMode){
                    tableAMSlDok.Update();
                }
                if (executionControl.IsDeleteMode){
                    tableAMSlDok.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate(){
        }
        public virtual void CloseForm(){
        }
        public virtual bool RowLoadData(int RowNumber){
            // Keys stay disabled while a row loads. Both branches clear the dirty state and
            // re-enable keys, differing only in the value they return.
            executionControl.DisableKeys = true;
            do{
                bool reinitData;
                reinitData = DataInitialize(RowNumber);
                executionControl.CurrentDataRow = RowNumber;
                bool breakLoop = false;
                if (reinitData && !breakLoop){
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return true;
                }else{
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return false;
                }
            } while (false);
        }
        bool DataInitialize(int RowNumber){
            // Outside create mode a row must exist at RowNumber. In create mode the fields are
            // cleared to 0 and "" and true is returned whatever RowNumber is.
            if (!executionControl.IsCreateMode){
                tableAMSlDok.ResetIdentity();
                if (DataSourcetableAMSlDok == null){
                    return false;
                }
                if (!DataSourcetableAMSlDok.HasRow(RowNumber)){
                    return false;
                }
                DataRowView x = DataSourcetableAMSlDok.ReadRow(RowNumber);
                    tableAMSlDok.ReadIdentity(x);
                    tableAMSlDok.ReadRok(x);
                    tableAMSlDok.ReadSyDok(x);
                    tableAMSlDok.ReadSyOper(x);
            }else{
                tableAMSlDok.ResetIdentity();
                tableAMSlDok.Rok = 0;
                tableAMSlDok.SyDok = "";
                tableAMSlDok.SyOper = "";
            }
            return true;
        }
        /// <summary>
        /// sendKeyBack is ignored and the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack){
            return false;
        }
    }
}
