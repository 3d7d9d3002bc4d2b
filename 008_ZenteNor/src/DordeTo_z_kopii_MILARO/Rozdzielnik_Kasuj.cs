/*
 * Processes the AMRozKosz rows selected by the grandparent's year, month and KRST, and optionally
 * by its inventory number, under an execution control created with mode 'D'. Run opens that
 * filtered source and, for each row, inserts, updates or deletes it according to the active mode.
 * After the loop, TaskFinalize runs a Rozdziel_Nowy child, but only when the grandparent's
 * WskZmianyOdpisu is set. The parent Rozdz_KOP starts this task before opening its own table.
 */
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
    public class Rozdzielnik_Kasuj
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Rozdz_KOP parent;

        /// <summary>
        /// Stays null unless TaskFinalize created it, which is why Terminate, CloseForm and
        /// ProcessKeys check it first.
        /// </summary>
        public Rozdziel_Nowy TaskRozdziel_Nowy;
        public DataEngine DataSourcetableAMRozKosz;
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
        
        public Rozdzielnik_Kasuj()
        {
            RegisterFields();
        }

        
        public Rozdzielnik_Kasuj(Rozdz_KOP parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        

        /// <summary>
        /// Registers only the five key columns that DataInitialize reads and resets.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            tableAMRozKosz.RegisterRok(reflect);
            tableAMRozKosz.RegisterMiesiac(reflect);
            tableAMRozKosz.RegisterKRST(reflect);
            tableAMRozKosz.RegisterNrInw(reflect);
            tableAMRozKosz.RegisterNrKol(reflect);
        }

        private void ResetDirty()
        {
            tableAMRozKosz.ResetDirty();
        }

        public static Rozdzielnik_Kasuj Provide(Rozdz_KOP parentControl)
        {
            return new Rozdzielnik_Kasuj(parentControl);
        }

        /// <summary>
        /// Called once after the loop, so Rozdziel_Nowy runs only after every selected row has been
        /// handled.
        /// </summary>
        private void TaskFinalize()
        {
            if (parent.parent.tablePrzekazywanieLink13.WskZmianyOdpisu)
            {
                TaskRozdziel_Nowy = Rozdziel_Nowy.Provide(this);
                TaskRozdziel_Nowy.Run();
            }
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan");
            tableAMRozKosz.CreateTable();
            
            // When @NrInwMinOption equals 1, the inventory-number test is bypassed and every NrInw
            // matches; otherwise the rows must match v_NrInw exactly. Rok, Miesiac and KRST are
            // always exact matches.
            tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey((int)TableAMRozKosz.e_keys.Widok, true));
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
            if (DataSourcetableAMRozKosz != null)
            {
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.parent.tablePrzekazywanieLink13.Rok.Rok));
                DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.parent.tablePrzekazywanieLink13.Rok.Rok));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
                DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.parent.v_KRST.KRST));
                DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.parent.v_KRST.KRST));
                // Passed through AddOption rather than AddQuery, which pairs with the
                // @NrInwMinOption term of the filter.
                DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
                DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
                DataSourcetableAMRozKosz.InitSource();
            }
        }

        /// <summary>
        /// The loop has no RowInitialize step. Each loaded row goes straight to the Insert, Update
        /// or Delete call that matches the active mode.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                if(executionControl.IsCreateMode)
                    tableAMRozKosz.Insert();
                if(executionControl.IsUpdateMode)
                    tableAMRozKosz.Update();
                if(executionControl.IsDeleteMode)
                    tableAMRozKosz.Delete();

                executionControl.ApplicationEvents();
            }
            TaskFinalize();

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if(TaskRozdziel_Nowy != null)
                TaskRozdziel_Nowy.Terminate();
        }

        public virtual void CloseForm()
        {
            if(TaskRozdziel_Nowy != null)
                TaskRozdziel_Nowy.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // reset braku obsługi klawiszy
            executionControl.DisableKeys = true;
            bool resultRow;

            // The end condition is fixed at false, so the loop runs until DataInitialize runs out
            // of rows.
            bool punctEvaluation74 = false;
            if (executionControl.CurrentDataRow != -1)
            {
                if (punctEvaluation74)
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
        /// Outside create mode it returns false once RowNumber passes the last filtered row, which
        /// ends the loop. For example, with three matching rows, calls 0 to 2 succeed and call 3
        /// stops. In create mode it blanks the key columns and always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if(!executionControl.IsCreateMode)
            {
                tableAMRozKosz.ResetIdentity();
                
                if (DataSourcetableAMRozKosz == null)
                {
                    return false;
                }
                if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView RowView = DataSourcetableAMRozKosz.ReadRow(RowNumber);
                tableAMRozKosz.ReadIdentity(RowView);
                tableAMRozKosz.ReadRok(RowView);
                tableAMRozKosz.ReadMiesiac(RowView);
                tableAMRozKosz.ReadKRST(RowView);
                tableAMRozKosz.ReadNrInw(RowView);
                tableAMRozKosz.ReadNrKol(RowView);
            }
            else
            {
                tableAMRozKosz.ResetIdentity();
                tableAMRozKosz.Rok.Rok = 0;
                tableAMRozKosz.Miesiac.Miesiac = 0;
                tableAMRozKosz.KRST.KRST = 0;
                tableAMRozKosz.NrInw.S_Indeks = "";
                tableAMRozKosz.NrKol.Numer = 0;
            }
            return true;
        }

        /// <summary>
        /// Forwards keys to Rozdziel_Nowy only if it was created, and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskRozdziel_Nowy != null)
                TaskRozdziel_Nowy.ProcessKeys(sendKeyBack);
            return false;
        }

    }
}
