/*
 * Checks whether any AMDokOper row exists for the year, month, KRST and NrInw held on
 * parent.parent.parent. It records the answer as WskDokOper on parent.parent.tableAMNKaSTraLink0.
 * Run calls InitDatabase before the row loop, because DataInitialize binds parameters on the
 * DataEngine that InitDatabase creates. DataInitialize reruns the query and copies the first
 * matching row into tableAMDokOperLink0, or clears that record when nothing matches. The loop runs
 * at most once and calls Update according to the control's mode.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using Attr = KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.Otwarcie_mies_
{
    public class Czy_sa_dok
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [Attr.ParentProgram(false, true)]
        public B_O_MM parent;
        /// <summary>
        /// Holds the first matching row's six columns, or zeros and empty strings when nothing
        /// matches.
        /// </summary>
        public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();
        /// <summary>
        /// Assigned by InitDatabase. While it is null, DataInitialize skips both the query and the
        /// WskDokOper update.
        /// </summary>
        private DataEngine DataSource0tableAMDokOper;

        // Binding class support
        public Czy_sa_dok()
        {
            RegisterFields();
        }

        // Binding class support
        public Czy_sa_dok(B_O_MM parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        // [RegisterTablesFields] {PreDECL}
        private void RegisterFields()
        {
            reflect = new FieldStack(this);

            // Registers the same six columns that InitDatabase names in SetFields.
            tableAMDokOperLink0.RegisterRok(reflect);
            tableAMDokOperLink0.RegisterMies(reflect);
            tableAMDokOperLink0.RegisterKRST(reflect);
            tableAMDokOperLink0.RegisterNrInw(reflect);
            tableAMDokOperLink0.RegisterSyDok(reflect);
            tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
        }

        //
        //  TablesDirty["LINK"] called in RowLoadData only!
        //
        private void ResetDirty()
        {
            // Called after each DataInitialize, so the dirty flags show only changes made after
            // the row was read.
            tableAMDokOperLink0.ResetDirty();
        }

        public static  Czy_sa_dok Provide(B_O_MM parentControl)
        {
            Czy_sa_dok instance;

            instance = new Czy_sa_dok(parentControl);
            return instance;
        }

 
        // [@LINK(0).FIELDS(DataSource0{AMDokOper[0],@LINK(0).Rok:@@@CONST,@LINK(0).Mies:@@@CONST,@LINK(0).KRST:@@@CONST,@LINK(0).NrInw:@@@CONST,@LINK(0).SyDok:@@@CONST,@LINK(0).NR_dokumentu:@@@CONST)] {Task-ExecProcessRow(cd38Vq8n)}
        // [@LINK(0).DECLARE(DataSource0{AMDokOper[0])] {Task-ExecProcessRow(cd38Vq8n)}
        // [@LINK(0).WHERE(DataSource0{AMDokOper[0],@expr(@LINK(0).Rok=@RokMin) AND (@LINK(0).Mies=@MiesMin) AND (@LINK(0).KRST=@KRSTMin) AND (@LINK(0).NrInw=@NrInwMin))] {Task-ExecProcessRow(cd38Vq8n)}
        // [@LINK(0).ORDER(DataSource0{AMDokOper[0],@LINK(0).KeyName(@CONST(1))] {Task-ExecProcessRow(cd38Vq8n)}
        private void InitDatabase()
        {
            tableAMDokOperLink0.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
            tableAMDokOperLink0.CreateTable();
            // All four keys must match exactly, and only the Min parameters appear here; their
            // values are bound on every load in DataInitialize.
            tableAMDokOperLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Ordering by key 1 decides which record counts as row 0 when several documents match.
            tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(1, true));
            DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int r = 0; RowLoadData(r); r++)
            {
                // In any of the create, update or delete modes, the link row is passed to Update;
                // when none of these modes is set, nothing is written.
                if (executionControl.IsCreateMode)
                {
                    tableAMDokOperLink0.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMDokOperLink0.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMDokOperLink0.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }    

        public virtual void Terminate() {}

        public virtual void CloseForm() {}

        // Called by an executor
        //   Default : true {Task-ExecProcessRow(cd38Vq8n)}
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool  result;
            bool  _flow2 = true;
            // _flow2 is always true, so once CurrentDataRow holds a row number the next call ends
            // the loop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (_flow2)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        // Called by interface always
        private bool DataInitialize(int RowNumber)
        {
            // Clears the identity before the new query so that a miss does not keep the previous
            // row's identity.
            tableAMDokOperLink0.ResetIdentity();
            if (DataSource0tableAMDokOper != null)
            {
                // Min and Max get the same value for each key, but the filter set in InitDatabase
                // reads only the Min ones.
                DataSource0tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink0.PrepareRok(parent.parent.parent.v_N_Rok.Rok));
                DataSource0tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink0.PrepareRok(parent.parent.parent.v_N_Rok.Rok));
                DataSource0tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink0.PrepareMies(parent.parent.parent.v_N_Mc.Miesiac));
                DataSource0tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink0.PrepareMies(parent.parent.parent.v_N_Mc.Miesiac));
                DataSource0tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink0.PrepareKRST(parent.parent.parent.v_N_KRST));
                DataSource0tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink0.PrepareKRST(parent.parent.parent.v_N_KRST));
                DataSource0tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink0.PrepareNrInw(parent.parent.parent.v_N_NrInw.S_Indeks));
                DataSource0tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink0.PrepareNrInw(parent.parent.parent.v_N_NrInw.S_Indeks));
                // Reruns the query with the parameters just added, before HasRow is checked.
                DataSource0tableAMDokOper.ReinitSource();
            }
            if (DataSource0tableAMDokOper != null)
            {
                // Only row 0 is read; any further matches change nothing beyond WskDokOper being
                // true.
                if (DataSource0tableAMDokOper.HasRow(0))
                {
                    DataRowView tmpRow = DataSource0tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink0.ReadIdentity(tmpRow);
                    tableAMDokOperLink0.ReadRok(tmpRow);
                    tableAMDokOperLink0.ReadMies(tmpRow);
                    tableAMDokOperLink0.ReadKRST(tmpRow);
                    tableAMDokOperLink0.ReadNrInw(tmpRow);
                    tableAMDokOperLink0.ReadSyDok(tmpRow);
                    tableAMDokOperLink0.ReadNR_dokumentu(tmpRow);
                    parent.parent.tableAMNKaSTraLink0.WskDokOper = true;
                }
                else
                {
                    // On no match, the record is reset to zeros and empty strings and WskDokOper
                    // is set false, so a true value from an earlier call cannot remain.
                    tableAMDokOperLink0.ResetIdentity();
                    tableAMDokOperLink0.Rok = 0;
                    tableAMDokOperLink0.Mies = 0;
                    tableAMDokOperLink0.KRST = 0;
                    tableAMDokOperLink0.NrInw = "";
                    tableAMDokOperLink0.SyDok = "";
                    tableAMDokOperLink0.NR_dokumentu = 0;
                    parent.parent.tableAMNKaSTraLink0.WskDokOper = false;
                }
            }
            // Returns true even when nothing matched, because absence is reported only through
            // WskDokOper.
            return true;
        }

        // Called by an executor
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
