/*
 * Works out a range of document symbols (SyDok) for the year in parent.v0_rok.Rok. It writes the
 * range to the parent's v_SyDok_od and v_SyDok_do, then copies it into vs_MIN_SyDok and
 * vs_MAX_SyDok. Four TableAMSlDok links are queried, and only row 0 of each is read. Links 0 and 5
 * filter by year alone, while links 10 and 16 also require RoOper to equal parent.v_RodzOper; each
 * pair differs only in the second GetKey argument. PAR_PrzekazWycof chooses the source of the
 * bounds: "P" or "W" take them from a link pair, and "Z" or "O" run a Spec_ child task. Terminate,
 * CloseForm and ProcessKeys forward to that child when it exists.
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
    public class Ustal_SyDoki{
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_PrzekazanieWycofanie_MILARO parent;
        /// <summary>
        /// These stay null until InitDatabase, and each remains null if GetSource returns null;
        /// DataInitialize checks for null before every use.
        /// </summary>
        private DataEngine DataSource0tableAMSlDok;
        private DataEngine DataSource5tableAMSlDok;
        private DataEngine DataSource10tableAMSlDok;
        private DataEngine DataSource16tableAMSlDok;
        /// <summary>
        /// Created only when PAR_PrzekazWycof is "Z" or "O". Otherwise it stays null, and
        /// Terminate, CloseForm and ProcessKeys skip it.
        /// </summary>
        public Spec_ TaskSpec_;
        public TableAMSlDok tableAMSlDokLink0 = new TableAMSlDok();
        public TableAMSlDok tableAMSlDokLink5 = new TableAMSlDok();
        public TableAMSlDok tableAMSlDokLink10 = new TableAMSlDok();
        public TableAMSlDok tableAMSlDokLink16 = new TableAMSlDok();
        public Ustal_SyDoki(){
            RegisterFields();
        }
        public Ustal_SyDoki(P_PrzekazanieWycofanie_MILARO parentControl){
            parent = parentControl;
            RegisterFields();
        }
        void RegisterFields(){
            reflect = new FieldStack(this, false);
            tableAMSlDokLink0.RegisterRok(reflect);
            tableAMSlDokLink0.RegisterSyDok(reflect);
            tableAMSlDokLink5.RegisterRok(reflect);
            tableAMSlDokLink5.RegisterSyDok(reflect);
            tableAMSlDokLink10.RegisterRok(reflect);
            // Links 10 and 16 also register RoOper, because their filter and reads use that
            // column.
            tableAMSlDokLink10.RegisterRoOper(reflect);
            tableAMSlDokLink10.RegisterSyDok(reflect);
            tableAMSlDokLink16.RegisterRok(reflect);
            tableAMSlDokLink16.RegisterRoOper(reflect);
            tableAMSlDokLink16.RegisterSyDok(reflect);
        }
        void ResetDirty(){
            tableAMSlDokLink0.ResetDirty();
            tableAMSlDokLink5.ResetDirty();
            tableAMSlDokLink10.ResetDirty();
            tableAMSlDokLink16.ResetDirty();
        }
        public static Ustal_SyDoki Provide(P_PrzekazanieWycofanie_MILARO parentControl){
            return new Ustal_SyDoki(parentControl);
        }
        /// <summary>
        /// When v_RodzOper is "W", the bounds come from links 0 and 5, which cover every operation
        /// type for the year. For any other value they come from links 10 and 16, limited to that
        /// RoOper. For example, with PAR "P" and v_RodzOper "X", 'od' is row 0 of link 10 and 'do'
        /// is row 0 of link 16. If neither link matched, both bounds are "", because DataInitialize
        /// cleared those fields.
        /// </summary>
        void RowInitialize(){
            if (Strings.StrEquals(parent.PAR_PrzekazWycof, "P") || Strings.StrEquals(parent.PAR_PrzekazWycof, "W")) {
                if (Strings.StrEquals(parent.v_RodzOper, "W")) {
                    parent.v_SyDok_od.SY_dokumentu_Z = tableAMSlDokLink0.SyDok;
                    parent.v_SyDok_do.SY_dokumentu_Z = tableAMSlDokLink5.SyDok;
                }
                if (!Strings.StrEquals(parent.v_RodzOper, "W")) {
                    parent.v_SyDok_od.SY_dokumentu_Z = tableAMSlDokLink10.SyDok;
                    parent.v_SyDok_do.SY_dokumentu_Z = tableAMSlDokLink16.SyDok;
                }
            }
            // The child's parent.parent is this object's parent, so Spec_ writes the same
            // v_SyDok_od and v_SyDok_do fields. It blanks them first, so with no matching rows
            // both end as "".
            if (Strings.StrEquals(parent.PAR_PrzekazWycof, "Z") || Strings.StrEquals(parent.PAR_PrzekazWycof, "O")) {
                TaskSpec_ = Spec_.Provide(this);
                TaskSpec_.Run();
            }
            // These copies run for every PAR value. A value other than P, W, Z or O leaves 'od'
            // and 'do' as they were before this task and copies them unchanged.
            parent.vs_MIN_SyDok.SY_dokumentu_Z = parent.v_SyDok_od.SY_dokumentu_Z;
            parent.vs_MAX_SyDok.SY_dokumentu_Z = parent.v_SyDok_do.SY_dokumentu_Z;
        }
        /// <summary>
        /// Only the fields, filters and order are set here. The year and RoOper parameters and
        /// ReinitSource are applied in DataInitialize, which reads the parent's current values on
        /// each pass.
        /// </summary>
        void InitDatabase(){
            tableAMSlDokLink0.SetFields("Rok,SyDok");
            tableAMSlDokLink0.CreateTable();
            tableAMSlDokLink0.SetWhereFilter("(Rok = @RokMin)");
            tableAMSlDokLink0.SetOrder(tableAMSlDokLink0.GetKey(1, true));
            DataSource0tableAMSlDok = tableAMSlDokLink0.GetSource();
            tableAMSlDokLink5.SetFields("Rok,SyDok");
            tableAMSlDokLink5.CreateTable();
            tableAMSlDokLink5.SetWhereFilter("(Rok = @RokMin)");
            // Link 5 is identical to link 0 except for the false flag passed to GetKey.
            tableAMSlDokLink5.SetOrder(tableAMSlDokLink5.GetKey(1, false));
            DataSource5tableAMSlDok = tableAMSlDokLink5.GetSource();
            tableAMSlDokLink10.SetFields("Rok,RoOper,SyDok");
            tableAMSlDokLink10.CreateTable();
            tableAMSlDokLink10.SetWhereFilter("(Rok = @RokMin) AND (RoOper = @RoOperMin)");
            // Links 10 and 16 order by key 3 instead of key 1, and they also differ only in the
            // GetKey flag.
            tableAMSlDokLink10.SetOrder(tableAMSlDokLink10.GetKey(3, true));
            DataSource10tableAMSlDok = tableAMSlDokLink10.GetSource();
            tableAMSlDokLink16.SetFields("Rok,RoOper,SyDok");
            tableAMSlDokLink16.CreateTable();
            tableAMSlDokLink16.SetWhereFilter("(Rok = @RokMin) AND (RoOper = @RoOperMin)");
            tableAMSlDokLink16.SetOrder(tableAMSlDokLink16.GetKey(3, false));
            DataSource16tableAMSlDok = tableAMSlDokLink16.GetSource();
        }
        public virtual void Run(){
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++){
                RowInitialize();
                // In create, update and delete mode alike, all four links get Update; none of them
                // is inserted or deleted.
                if (executionControl.IsCreateMode){
                    tableAMSlDokLink0.Update();
                    tableAMSlDokLink5.Update();
                    tableAMSlDokLink10.Update();
                    tableAMSlDokLink16.Update();
                }
                if (executionControl.IsUpdateMode){
                    tableAMSlDokLink0.Update();
                    tableAMSlDokLink5.Update();
                    tableAMSlDokLink10.Update();
                    tableAMSlDokLink16.Update();
                }
                if (executionControl.IsDeleteMode){
                    tableAMSlDokLink0.Update();
                    tableAMSlDokLink5.Update();
                    tableAMSlDokLink10.Update();
                    tableAMSlDokLink16.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// The child is terminated only if RowInitialize created it.
        /// </summary>
        public virtual void Terminate(){
            if (TaskSpec_ != null) {
                TaskSpec_.Terminate();
            }
        }
        public virtual void CloseForm(){
            if (TaskSpec_ != null) {
                TaskSpec_.CloseForm();
            }
        }
        public virtual bool RowLoadData(int RowNumber){
            executionControl.DisableKeys = true;
            do{
                bool reinitData;
                bool breakLoop = true;
                // breakLoop starts true and || short-circuits, so Keyboard.PoolEscKey is never
                // evaluated.
                breakLoop = breakLoop || Keyboard.PoolEscKey();
                if (executionControl.CurrentDataRow != -1){
                    if (breakLoop){
                        executionControl.DisableKeys = false;
                        return false;
                    }
                }
                reinitData = DataInitialize(RowNumber);
                executionControl.CurrentDataRow = RowNumber;
                if (reinitData){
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
        /// <summary>
        /// RowNumber is not used; every link is re-queried and only row 0 is read. The method
        /// always returns true, so RowLoadData's first pass succeeds whenever it gets past the
        /// CurrentDataRow check.
        /// </summary>
        bool DataInitialize(int RowNumber){
            tableAMSlDokLink0.ResetIdentity();
            tableAMSlDokLink5.ResetIdentity();
            tableAMSlDokLink10.ResetIdentity();
            tableAMSlDokLink16.ResetIdentity();
            if (DataSource0tableAMSlDok != null) {
                DataSource0tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink0.PrepareRok(parent.v0_rok.Rok));
                DataSource0tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink0.PrepareRok(parent.v0_rok.Rok));
                DataSource0tableAMSlDok.ReinitSource();
            }
            // When no row matches, the fields are cleared so that RowInitialize gets an empty
            // SyDok rather than a value from an earlier pass.
            if (DataSource0tableAMSlDok != null){
                if (DataSource0tableAMSlDok.HasRow(0)){
                    DataRowView x = DataSource0tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink0.ReadIdentity(x);
                    tableAMSlDokLink0.ReadRok(x);
                    tableAMSlDokLink0.ReadSyDok(x);
                }else{
                    tableAMSlDokLink0.ResetIdentity();
                    tableAMSlDokLink0.Rok = 0;
                    tableAMSlDokLink0.SyDok = "";
                }
            }
            if (DataSource5tableAMSlDok != null) {
                DataSource5tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink5.PrepareRok(parent.v0_rok.Rok));
                DataSource5tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink5.PrepareRok(parent.v0_rok.Rok));
                DataSource5tableAMSlDok.ReinitSource();
            }
            if (DataSource5tableAMSlDok != null){
                if (DataSource5tableAMSlDok.HasRow(0)){
                    DataRowView x = DataSource5tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink5.ReadIdentity(x);
                    tableAMSlDokLink5.ReadRok(x);
                    tableAMSlDokLink5.ReadSyDok(x);
                }else{
                    tableAMSlDokLink5.ResetIdentity();
                    tableAMSlDokLink5.Rok = 0;
                    tableAMSlDokLink5.SyDok = "";
                }
            }
            if (DataSource10tableAMSlDok != null) {
                DataSource10tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink10.PrepareRok(parent.v0_rok.Rok));
                DataSource10tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink10.PrepareRok(parent.v0_rok.Rok));
                // Links 10 and 16 also take the operation kind from parent.v_RodzOper, the same
                // value RowInitialize uses to pick between the pairs.
                DataSource10tableAMSlDok.AddQuery("RoOperMin", tableAMSlDokLink10.PrepareRoOper(parent.v_RodzOper));
                DataSource10tableAMSlDok.AddQuery("RoOperMax", tableAMSlDokLink10.PrepareRoOper(parent.v_RodzOper));
                DataSource10tableAMSlDok.ReinitSource();
            }
            if (DataSource10tableAMSlDok != null){
                if (DataSource10tableAMSlDok.HasRow(0)){
                    DataRowView x = DataSource10tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink10.ReadIdentity(x);
                    tableAMSlDokLink10.ReadRok(x);
                    tableAMSlDokLink10.ReadRoOper(x);
                    tableAMSlDokLink10.ReadSyDok(x);
                }else{
                    tableAMSlDokLink10.ResetIdentity();
                    tableAMSlDokLink10.Rok = 0;
                    tableAMSlDokLink10.RoOper = "";
                    tableAMSlDokLink10.SyDok = "";
                }
            }
            if (DataSource16tableAMSlDok != null) {
                DataSource16tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink16.PrepareRok(parent.v0_rok.Rok));
                DataSource16tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink16.PrepareRok(parent.v0_rok.Rok));
                DataSource16tableAMSlDok.AddQuery("RoOperMin", tableAMSlDokLink16.PrepareRoOper(parent.v_RodzOper));
                DataSource16tableAMSlDok.AddQuery("RoOperMax", tableAMSlDokLink16.PrepareRoOper(parent.v_RodzOper));
                DataSource16tableAMSlDok.ReinitSource();
            }
            if (DataSource16tableAMSlDok != null){
                if (DataSource16tableAMSlDok.HasRow(0)){
                    DataRowView x = DataSource16tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink16.ReadIdentity(x);
                    tableAMSlDokLink16.ReadRok(x);
                    tableAMSlDokLink16.ReadRoOper(x);
                    tableAMSlDokLink16.ReadSyDok(x);
                }else{
                    tableAMSlDokLink16.ResetIdentity();
                    tableAMSlDokLink16.Rok = 0;
                    tableAMSlDokLink16.RoOper = "";
                    tableAMSlDokLink16.SyDok = "";
                }
            }
            return true;
        }
        /// <summary>
        /// The child's result is discarded and this method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack){
            if (TaskSpec_ != null) {
                TaskSpec_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
