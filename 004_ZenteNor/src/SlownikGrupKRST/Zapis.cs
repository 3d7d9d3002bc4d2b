/*
 * Saves the group name entered in the parent BrowseGrupKRSTDM into the group table row for the
 * current year and the parent's v_sgrup. Run configures the query in InitDatabase. The loop reads
 * that row through DataInitialize, or prefills year and code when it does not exist, copies
 * parent.v_nazwa into Nazwa in RowInitialize, and calls Write. The same RowLoadData pattern as the
 * other tasks limits the loop to at most one row.
 */
using System;
using System.Collections;
using System.Data;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.SlownikGrupKRST;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.SlownikGrupKRST
{
    public class Zapis
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
          [ParentProgram(false, true)]
          public BrowseGrupKRSTDM parent;
        private DataEngine DataSource0tableSGrup;
        public TableSGrup tableSGrupLink0 = new TableSGrup();

        public Zapis()
        {
            RegisterFields();
        }
        
        public Zapis(BrowseGrupKRSTDM parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            
            tableSGrupLink0.RegisterRok(reflect);
            tableSGrupLink0.RegisterSyGrupy(reflect);
            tableSGrupLink0.RegisterNazwa(reflect);
        }
        
        private void ResetDirty()
        {
            
            tableSGrupLink0.ResetDirty();
        }

        public static Zapis Provide(BrowseGrupKRSTDM parentControl)
        {
            return new Zapis(parentControl);
        }
        
        private void RowInitialize()
        {
            // Overwrites whatever name was read or prefilled, so the stored Nazwa always becomes
            // the parent's v_nazwa.
            tableSGrupLink0.Nazwa.S_Opis = parent.v_nazwa;
        }
        
        private void InitDatabase()
        {
            tableSGrupLink0.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrupLink0.CreateTable();
            tableSGrupLink0.SetWhereFilter(
                "(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            tableSGrupLink0.SetOrder(tableSGrupLink0.GetKey(1, true));
            
            DataSource0tableSGrup = tableSGrupLink0.GetSource();
        }
        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            
            // Runs at most once, because the CurrentDataRow check in RowLoadData stops the second
            // pass.
            for (int datindex = 0; RowLoadData(datindex); datindex++)
            {
                RowInitialize();
		        
                // Write is called in each of the create, update, select and delete modes, so the
                // row is written whichever of these is active.
                if (executionControl.IsCreateMode)
                {
                    tableSGrupLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableSGrupLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableSGrupLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableSGrupLink0.Write();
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
            // exitProgram is always true, so Esc is never polled and only CurrentDataRow decides:
            // -1 lets the read proceed, and any other value ends the loop.
            exitProgram = exitProgram || Keyboard.PoolEscKey();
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
            tableSGrupLink0.ResetIdentity();
            if (DataSource0tableSGrup != null)
            {
                DataSource0tableSGrup.AddQuery("RokMin",
                    tableSGrupLink0.PrepareRok(parent.parent.parent.v0_Rok));
                DataSource0tableSGrup.AddQuery("RokMax",
                    tableSGrupLink0.PrepareRok(parent.parent.parent.v0_Rok));
                // Min and Max both take v_sgrup, and only the Min placeholders occur in the
                // filter, so the query is an exact match on year and code.
                DataSource0tableSGrup.AddQuery("SyGrupyMin",
                    tableSGrupLink0.PrepareSyGrupy(parent.v_sgrup));
                DataSource0tableSGrup.AddQuery("SyGrupyMax",
                    tableSGrupLink0.PrepareSyGrupy(parent.v_sgrup));
                // The source is rebuilt on each read after the parameters are set, since
                // InitDatabase only configures the table.
                DataSource0tableSGrup.ReinitSource();
            }
            if (DataSource0tableSGrup != null)
            if (DataSource0tableSGrup.HasRow(0))
            {
                // Only row 0 is used, regardless of RowNumber.
                DataRowView row0tableSGrup = 
                    DataSource0tableSGrup.ReadRow(0);
                tableSGrupLink0.ReadIdentity(row0tableSGrup);
                tableSGrupLink0.ReadRok(row0tableSGrup);
                tableSGrupLink0.ReadSyGrupy(row0tableSGrup);
                tableSGrupLink0.ReadNazwa(row0tableSGrup);
            }
            else
            {
                tableSGrupLink0.ResetIdentity();
                // With no existing row, year and code are prefilled from the same values the
                // filter used, so the fields carry the group being saved. The name is cleared here
                // and replaced in RowInitialize.
                tableSGrupLink0.Rok.Rok = parent.parent.parent.v0_Rok;
                tableSGrupLink0.SyGrupy.SyGrupy = parent.v_sgrup;
                tableSGrupLink0.Nazwa.S_Opis = "";
            }
            
            // Always true, so a missing row never ends the loop before RowInitialize and Write
            // run.
            return true;
        }
        
        public virtual Boolean ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
