/*
 * Rebuilds the RozKosz_KOP working set by running a child task for every row of the table, and
 * reports to the parent whether that table was empty. Run first executes Rozdzielnik_Kasuj, then
 * opens an unfiltered source over TableRozKosz_KOP. For each row it loads, RowInitialize runs a
 * new Rozdzielnik_Pisz child, sets v_sa_rekordy, and the row is inserted, updated or deleted
 * according to the active mode. After the loop, TaskFinalize folds v_sa_rekordy into the parent's
 * v_ok_rozkosz. Terminate, CloseForm and ProcessKeys are forwarded to whichever child tasks exist.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
    public class Rozdz_KOP
    {
        private const String format_v_sa_rekordy = "X";

        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Backing store for v_sa_rekordy. It starts false and is only ever set to true, in
        /// RowInitialize, so it tells TaskFinalize whether at least one row was processed.
        /// </summary>
        public bool field_v_sa_rekordy;
        public bool isDirty_v_sa_rekordy;

        [ParentProgram(false, true)]
        public DordeTo_z_kopii_MILARO parent;

        public Rozdzielnik_Kasuj TaskRozdzielnik_Kasuj;
        /// <summary>
        /// Replaced by a fresh instance for every row, so after the loop it refers only to the
        /// child created for the last row.
        /// </summary>
        public Rozdzielnik_Pisz TaskRozdzielnik_Pisz;
        /// <summary>
        /// Source opened by InitDatabase. When it is null, DataInitialize reports no row outside
        /// create mode and the loop ends at once.
        /// </summary>
        public DataEngine DataSourcetableRozKosz_KOP;
        public TableRozKosz_KOP tableRozKosz_KOP = new TableRozKosz_KOP();
        
        public Rozdz_KOP()
        {
            RegisterFields();
        }

        
        public Rozdz_KOP(DordeTo_z_kopii_MILARO parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        

        public virtual String Formatv_sa_rekordy
        {
            get
            {
                return format_v_sa_rekordy;
            }
        }
		
		
        /// <summary>
        /// The setter acts only on a real change; repeated true assignments after the first row do
        /// not mark it dirty again or raise the event.
        /// </summary>
        public virtual bool v_sa_rekordy
        {
            get { return field_v_sa_rekordy; }
			set 
            { 
                if(field_v_sa_rekordy != value)
                {
                    field_v_sa_rekordy = value;
                    isDirty_v_sa_rekordy = true;
                    if (eventUpdate_v_sa_rekordy != null)
                        eventUpdate_v_sa_rekordy(this, null);
                }
            }
        }

        public virtual String v_sa_rekordy_String
        {
            get 
            { 
                return Language.Str(v_sa_rekordy, format_v_sa_rekordy); 
            }
			set             
            {
                v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy, null, false);  
            }
        }

        public event EventHandler eventUpdate_v_sa_rekordy;
        



        /// <summary>
        /// The table columns are registered before the flag, so the flag comes after them in the
        /// FieldStack. Each column and the flag can then be reached by name.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            
            tableRozKosz_KOP.RegisterRok(reflect);
            tableRozKosz_KOP.RegisterMiesiac(reflect);
            tableRozKosz_KOP.RegisterKRST(reflect);
            tableRozKosz_KOP.RegisterNrInw(reflect);
            tableRozKosz_KOP.RegisterNrKol(reflect);
            tableRozKosz_KOP.RegisterSyZak(reflect);
            tableRozKosz_KOP.RegisterSyStan(reflect);
            tableRozKosz_KOP.RegisterAmBil(reflect);
            tableRozKosz_KOP.RegisterAmPod(reflect);
            tableRozKosz_KOP.RegisterAmNKUP(reflect);
            tableRozKosz_KOP.RegisterFKAmPOd(reflect);
            tableRozKosz_KOP.RegisterFKAmNKUP(reflect);
            tableRozKosz_KOP.RegisterKOPFKAmPod(reflect);
            tableRozKosz_KOP.RegisterKOPFKAmNKUP(reflect);
            tableRozKosz_KOP.RegisterWEdycji(reflect);
            tableRozKosz_KOP.RegisterMPKSKUP(reflect);
            tableRozKosz_KOP.RegisterGrZdSKUP(reflect);
            tableRozKosz_KOP.RegisterSyZdarzSKUP(reflect);
            tableRozKosz_KOP.RegisterMPKNSKUP(reflect);
            tableRozKosz_KOP.RegisterGrZdNSKUP(reflect);
            tableRozKosz_KOP.RegisterSyZdarzNSKUP(reflect);
            tableRozKosz_KOP.RegisterLiczFK(reflect);
            tableRozKosz_KOP.RegisterNrDowFK(reflect);
			
			reflect.Register("v-sa rekordy", null, typeof(bool),
                delegate () { return v_sa_rekordy; },
                delegate (object val) { v_sa_rekordy = (bool)val; },
                delegate (object val) { field_v_sa_rekordy = (bool)val; },
                delegate () { return isDirty_v_sa_rekordy; });
        }

        /// <summary>
        /// Called after each load, so the flags reflect only changes made from RowInitialize
        /// onwards.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_sa_rekordy = false;
            tableRozKosz_KOP.ResetDirty();
        }

        public static Rozdz_KOP Provide(DordeTo_z_kopii_MILARO parentControl)
        {
            return new Rozdz_KOP(parentControl);
        }




        /// <summary>
        /// Runs the Rozdzielnik_Kasuj child to completion before this task's own source is opened,
        /// so its work happens before the RozKosz_KOP rows are read.
        /// </summary>
        private void TaskInitialize()
        {
            TaskRozdzielnik_Kasuj = Rozdzielnik_Kasuj.Provide(this);
            TaskRozdzielnik_Kasuj.Run();
        }



        /// <summary>
        /// Example: with no rows processed, v_sa_rekordy is false and v_ok_rozkosz becomes true
        /// whatever it was before. With at least one row, v_ok_rozkosz keeps its previous value.
        /// </summary>
        private void TaskFinalize()
        {
            parent.v_ok_rozkosz = parent.v_ok_rozkosz || !v_sa_rekordy;
        }



        /// <summary>
        /// Runs a new Rozdzielnik_Pisz child for the row just loaded; the child sees the row
        /// through its parent reference to this task. The flag is set only after the child returns.
        /// </summary>
        private void RowInitialize()
        {

            TaskRozdzielnik_Pisz = Rozdzielnik_Pisz.Provide(this);
            TaskRozdzielnik_Pisz.Run();
            v_sa_rekordy = true;
        }
        
        /// <summary>
        /// Needs executionControl, so it must run after Run has created it. RestoreCurrentMode is
        /// called before the source is built, so the mode checks in DataInitialize see the restored
        /// mode.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableRozKosz_KOP.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPOd,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
            tableRozKosz_KOP.CreateTable();
            
            // An empty filter means every row of the table is read.
            tableRozKosz_KOP.SetWhereFilter("");
            // A custom sort on the execution control takes precedence; otherwise rows are read in
            // the order of the Widok key.
            tableRozKosz_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKosz_KOP.GetKey((int)TableRozKosz_KOP.e_keys.Widok, true));
            DataSourcetableRozKosz_KOP = tableRozKosz_KOP.GetSource();
            if(DataSourcetableRozKosz_KOP != null)
                DataSourcetableRozKosz_KOP.InitSource();
        }

        /// <summary>
        /// Order matters: TaskInitialize, then InitDatabase, then the row loop, then TaskFinalize.
        /// TaskFinalize sits after the loop so that it sees the final v_sa_rekordy.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            TaskInitialize();
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();

                if(executionControl.IsCreateMode)
                    tableRozKosz_KOP.Insert();
                if(executionControl.IsUpdateMode)
                    tableRozKosz_KOP.Update();
                if(executionControl.IsDeleteMode)
                    tableRozKosz_KOP.Delete();

                executionControl.ApplicationEvents();
            }
            TaskFinalize();

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if(TaskRozdzielnik_Kasuj != null)
                TaskRozdzielnik_Kasuj.Terminate();
            if(TaskRozdzielnik_Pisz != null)
                TaskRozdzielnik_Pisz.Terminate();
        }

        public virtual void CloseForm()
        {
            if(TaskRozdzielnik_Kasuj != null)
                TaskRozdzielnik_Kasuj.CloseForm();
            if(TaskRozdzielnik_Pisz != null)
                TaskRozdzielnik_Pisz.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // reset braku obsługi klawiszy
            executionControl.DisableKeys = true;
            bool resultRow;

            // The end condition is fixed at false, so only DataInitialize returning false can end
            // the loop.
            bool punctEvaluation71 = false;
            if (executionControl.CurrentDataRow != -1)
            {
                if (punctEvaluation71)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            resultRow = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (!resultRow)
            {
                ResetDirty();
                // włącz obsługę klawiszy
                executionControl.DisableKeys = false;
                return false;
            }

            ResetDirty();
            // włącz obsługę klawiszy
            executionControl.DisableKeys = false;
            return true;
        }

        /// <summary>
        /// Outside create mode it reads the row at RowNumber and returns false when the source is
        /// null or past its last row. In create mode it blanks every column to zero, empty text or
        /// false and returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if(!executionControl.IsCreateMode)
            {
                tableRozKosz_KOP.ResetIdentity();
                
                if (DataSourcetableRozKosz_KOP == null)
                {
                    return false;
                }
                if (!DataSourcetableRozKosz_KOP.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView RowView = DataSourcetableRozKosz_KOP.ReadRow(RowNumber);
                tableRozKosz_KOP.ReadIdentity(RowView);
                tableRozKosz_KOP.ReadRok(RowView);
                tableRozKosz_KOP.ReadMiesiac(RowView);
                tableRozKosz_KOP.ReadKRST(RowView);
                tableRozKosz_KOP.ReadNrInw(RowView);
                tableRozKosz_KOP.ReadNrKol(RowView);
                tableRozKosz_KOP.ReadSyZak(RowView);
                tableRozKosz_KOP.ReadSyStan(RowView);
                tableRozKosz_KOP.ReadAmBil(RowView);
                tableRozKosz_KOP.ReadAmPod(RowView);
                tableRozKosz_KOP.ReadAmNKUP(RowView);
                tableRozKosz_KOP.ReadFKAmPOd(RowView);
                tableRozKosz_KOP.ReadFKAmNKUP(RowView);
                tableRozKosz_KOP.ReadKOPFKAmPod(RowView);
                tableRozKosz_KOP.ReadKOPFKAmNKUP(RowView);
                tableRozKosz_KOP.ReadWEdycji(RowView);
                tableRozKosz_KOP.ReadMPKSKUP(RowView);
                tableRozKosz_KOP.ReadGrZdSKUP(RowView);
                tableRozKosz_KOP.ReadSyZdarzSKUP(RowView);
                tableRozKosz_KOP.ReadMPKNSKUP(RowView);
                tableRozKosz_KOP.ReadGrZdNSKUP(RowView);
                tableRozKosz_KOP.ReadSyZdarzNSKUP(RowView);
                tableRozKosz_KOP.ReadLiczFK(RowView);
                tableRozKosz_KOP.ReadNrDowFK(RowView);
            }
            else
            {
                tableRozKosz_KOP.ResetIdentity();
                tableRozKosz_KOP.Rok.Rok = 0;
                tableRozKosz_KOP.Miesiac.Miesiac = 0;
                tableRozKosz_KOP.KRST.KRST = 0;
                tableRozKosz_KOP.NrInw.S_Indeks = "";
                tableRozKosz_KOP.NrKol.Numer = 0;
                tableRozKosz_KOP.SyZak.SY_zakladu_Z = 0;
                tableRozKosz_KOP.SyStan.Konto_anal_ = 0;
                tableRozKosz_KOP.AmBil.S_Kwota = 0M;
                tableRozKosz_KOP.AmPod.S_Kwota = 0M;
                tableRozKosz_KOP.AmNKUP.S_Kwota = 0M;
                tableRozKosz_KOP.FKAmPOd.S_Kwota = 0M;
                tableRozKosz_KOP.FKAmNKUP.S_Kwota = 0M;
                tableRozKosz_KOP.KOPFKAmPod.S_Kwota = 0M;
                tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota = 0M;
                tableRozKosz_KOP.WEdycji = false;
                tableRozKosz_KOP.MPKSKUP = "";
                tableRozKosz_KOP.GrZdSKUP.Symb_GRZ = "";
                tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia = "";
                tableRozKosz_KOP.MPKNSKUP = "";
                tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ = "";
                tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                tableRozKosz_KOP.LiczFK = 0;
                tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1 = "";
            }
            return true;
        }

        /// <summary>
        /// Forwards keys to both child tasks when they exist, but always returns false itself.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskRozdzielnik_Kasuj != null)
                TaskRozdzielnik_Kasuj.ProcessKeys(sendKeyBack);
            if (TaskRozdzielnik_Pisz != null)
                TaskRozdzielnik_Pisz.ProcessKeys(sendKeyBack);
            return false;
        }

    }
}
