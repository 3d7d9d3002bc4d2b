/*
 * Decides whether the group selected in the browse has any subgroups and stores the answer in the
 * parent Usun's v_saPodgrupy flag. Run pushes an ExecutionControl onto FormStack, and InitDatabase
 * configures a subgroup query filtered by year and by a lower bound on SyPodgr. The loop then
 * loads at most one row through RowLoadData and DataInitialize, and RowInitialize compares that
 * row with the group code. A subgroup code is taken to be the group code times ten plus one last
 * digit.
 */
using System;
using System.Collections;
using System.Data;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.SlownikGrupKRST;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.SlownikGrupKRST
{
    public class Czy_sa_podgrupy
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
          [ParentProgram(false, true)]
          public Usun parent;
        private DataEngine DataSource0tableSPodGr;
        public TableSPodGr tableSPodGrLink0 = new TableSPodGr();

        public Czy_sa_podgrupy()
        {
            RegisterFields();
        }
        
        public Czy_sa_podgrupy(Usun parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            
            tableSPodGrLink0.RegisterRok(reflect);
            tableSPodGrLink0.RegisterSyPodgr(reflect);
        }
        
        private void ResetDirty()
        {
            
            tableSPodGrLink0.ResetDirty();
        }

        public static Czy_sa_podgrupy Provide(Usun parentControl)
        {
            return new Czy_sa_podgrupy(parentControl);
        }
        
        private void RowInitialize()
        {
            // Drops the last digit of the loaded SyPodgr and compares the rest with the group's
            // SyGrupy. For group 12, a first row with SyPodgr 123 gives div(120, 10) against 12
            // and sets the flag. A first row of 131 gives div(130, 10) against 12 and clears it.
            // When no row was found, DataInitialize left SyPodgr at 0, which matches only a group
            // numbered 0.
            parent.v_saPodgrupy = Numbers.div(tableSPodGrLink0.SyPodgr.SyPodgr - tableSPodGrLink0.SyPodgr.SyPodgr % 10, 10) == 
                parent.parent.tableSGrup.SyGrupy.SyGrupy;
        }
        
        private void InitDatabase()
        {
            tableSPodGrLink0.SetFields("Rok,SyPodgr");
            tableSPodGrLink0.CreateTable();
            // The values for these placeholders are set on every read in DataInitialize; RokMax,
            // which is also added there, has no placeholder in this filter.
            tableSPodGrLink0.SetWhereFilter(
                "(Rok = @RokMin) AND (SyPodgr >= @SyPodgrMin)");
            tableSPodGrLink0.SetOrder(tableSPodGrLink0.GetKey(1, true));
            
            DataSource0tableSPodGr = tableSPodGrLink0.GetSource();
        }
        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            
            for (int datindex = 0; RowLoadData(datindex); datindex++)
            {
                RowInitialize();
		        
                if (executionControl.IsCreateMode)
                {
                    tableSPodGrLink0.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableSPodGrLink0.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableSPodGrLink0.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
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
            
            Boolean readStatus;
            bool exitProgram = true;
            // Because exitProgram starts true, the || short-circuits and Esc is not polled.
            exitProgram = exitProgram || Keyboard.PoolEscKey();
            // After the first read CurrentDataRow holds 0, so the next call returns false here and
            // Run's loop has run at most once.
            if(executionControl.CurrentDataRow!=-1)
            {
                if(exitProgram)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            
            readStatus = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (readStatus)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;}
            ResetDirty();
            
            executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber)
        {
            tableSPodGrLink0.ResetIdentity();
            if (DataSource0tableSPodGr != null)
            {
                DataSource0tableSPodGr.AddQuery("RokMin",
                    tableSPodGrLink0.PrepareRok(parent.parent.parent.v0_Rok));
                DataSource0tableSPodGr.AddQuery("RokMax",
                    tableSPodGrLink0.PrepareRok(parent.parent.parent.v0_Rok));
                // Searching from g * 10 upward finds the subgroups of group g, e.g. from 120 for
                // group 12; the year is taken from three parents up.
                DataSource0tableSPodGr.AddQuery("SyPodgrMin",
                    tableSPodGrLink0.PrepareSyPodgr(parent.parent.tableSGrup.SyGrupy.SyGrupy * 10));
                DataSource0tableSPodGr.ReinitSource();
            }
            if (DataSource0tableSPodGr != null)
            if (DataSource0tableSPodGr.HasRow(0))
            {
                // Only row 0 is read, regardless of RowNumber.
                DataRowView row0tableSPodGr = 
                    DataSource0tableSPodGr.ReadRow(0);
                tableSPodGrLink0.ReadIdentity(row0tableSPodGr);
                tableSPodGrLink0.ReadRok(row0tableSPodGr);
                tableSPodGrLink0.ReadSyPodgr(row0tableSPodGr);
            }
            else
            {
                // Without a subgroup row the fields are zeroed, so RowInitialize compares 0 with
                // the group code.
                tableSPodGrLink0.ResetIdentity();
                tableSPodGrLink0.Rok.Rok = 0;
                tableSPodGrLink0.SyPodgr.SyPodgr = 0;
            }
            
            // Always true, so only the CurrentDataRow check ends the loop.
            return true;
        }
        
        public virtual Boolean ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
