/*
 * Finds, for the year and SyZak/SyStan group chosen by Pierwszy_link, the first table row whose
 * SyMOd is at or above a lower bound, and stores its SyMOd in the grandparent's v0_SyMod. It reads
 * the grandparent through parent.parent and takes v_pom_SyMod from Pierwszy_link, so it has to run
 * after that program's scan has set v0_SyZak, v0_SyStan and v_pom_SyMod. Run makes at most one
 * pass: DataInitialize binds the parameters and reads row 0, then RowInitialize copies the value,
 * with 0 stored when nothing matched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Mater_odpowiedzialni
{
    public class Ustal_SyMod
    {
        // Program_Ustal_SyMod
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry of the table columns only; this program has no variables of its own.
        /// </summary>
        public FieldStack reflect;

        // Database tables
        public TableAMSMOd tableAMSMOdLink0 = new TableAMSMOd();

        // Program links
        [ParentProgram(false, true)]
        public Pierwszy_link parent;
        /// <summary>
        /// Parameters are bound and the source reinitialized on each DataInitialize call, not in
        /// InitDatabase.
        /// </summary>
        private DataEngine DataSource0tableAMSMOd;


        #region Constructors

        public Ustal_SyMod()
        {
            RegisterFields();
        }

        public Ustal_SyMod(Pierwszy_link parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion


        #region Events and Keys

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            tableAMSMOdLink0.RegisterRok(reflect);
            tableAMSMOdLink0.RegisterSyZak(reflect);
            tableAMSMOdLink0.RegisterSyStan(reflect);
            tableAMSMOdLink0.RegisterSyMOd(reflect);
        }

        private void ResetDirty()
        {

            // Only the table buffer carries dirty state here.
            tableAMSMOdLink0.ResetDirty();
        }
        #endregion


        #region Standard methods

        public static Ustal_SyMod Provide(Pierwszy_link parentControl)
        {
            return new Ustal_SyMod(parentControl);
        }

        /// <summary>
        /// Writes the SyMOd read by DataInitialize into the grandparent's v0_SyMod; when no row
        /// matched, the buffer was zeroed, so 0 is written.
        /// </summary>
        private void RowInitialize()
        {
            // tableAMSMOdLink0.SyMOd->v0-SyMod
            parent.parent.v0_SyMod.Konto_anal_ = (Int32)tableAMSMOdLink0.SyMOd;
        }

        #endregion


        #region Database access

        private void InitDatabase()
        {
            tableAMSMOdLink0.SetFields("Rok,SyZak,SyStan,SyMOd");
            tableAMSMOdLink0.CreateTable();
            // Exact match on year, SyZak and SyStan plus a lower bound on SyMOd; ordered by key 1,
            // so row 0 is the first match in that order.
            tableAMSMOdLink0.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd >= @SyMOdMin)");
            tableAMSMOdLink0.SetOrder(tableAMSMOdLink0.GetKey(1, true));
            DataSource0tableAMSMOd = tableAMSMOdLink0.GetSource();
        }

        #endregion


        #region Program body

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            InitDatabase();

            // RowLoadData lets the body run at most once.
            for (int loopRow = 0; RowLoadData(loopRow); loopRow++)
            {
                RowInitialize();

                if (executionControl.IsCreateMode)
                {
                    tableAMSMOdLink0.Update();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableAMSMOdLink0.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableAMSMOdLink0.Update();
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

        public virtual bool RowLoadData(Int32 RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // skipRow is always true, so only a call made while CurrentDataRow is -1 loads a row;
            // after that load it holds 0 and the next call returns false.
            bool skipRow = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (skipRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true in every case, so the first call always reports a row.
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

        private bool DataInitialize(Int32 RowNumber)
        {
            tableAMSMOdLink0.ResetIdentity();
            if (DataSource0tableAMSMOd != null)
            {
                DataSource0tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink0.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource0tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink0.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource0tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink0.PrepareSyZak(parent.parent.v0_SyZak.SY_zakladu_Z));
                DataSource0tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink0.PrepareSyZak(parent.parent.v0_SyZak.SY_zakladu_Z));
                DataSource0tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink0.PrepareSyStan(parent.parent.v0_SyStan.Konto_anal_));
                DataSource0tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink0.PrepareSyStan(parent.parent.v0_SyStan.Konto_anal_));
                // The lower SyMOd bound is computed by Numbers.Min from the grandparent's
                // RET_SyMod and Pierwszy_link's v_pom_SyMod. Binding here uses the values current
                // at run time.
                DataSource0tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink0.PrepareSyMOd(Numbers.Min(parent.parent.RET_SyMod.Konto_anal_, parent.v_pom_SyMod.Konto_anal_)));
                // Reinitializes the source so the rebound parameters take effect before row 0 is
                // read.
                DataSource0tableAMSMOd.ReinitSource();
            }
            if (DataSource0tableAMSMOd != null)
            {
                // Reads row 0 whatever RowNumber is; a missing row leaves the buffer zeroed, and a
                // null source leaves it with only the identity reset.
                if (DataSource0tableAMSMOd.HasRow(0))
                {
                    DataRowView row = DataSource0tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink0.ReadIdentity(row);
                    tableAMSMOdLink0.ReadRok(row);
                    tableAMSMOdLink0.ReadSyZak(row);
                    tableAMSMOdLink0.ReadSyStan(row);
                    tableAMSMOdLink0.ReadSyMOd(row);
                }
                else
                {
                    tableAMSMOdLink0.ResetIdentity();
                    tableAMSMOdLink0.Rok = 0;
                    tableAMSMOdLink0.SyZak = 0;
                    tableAMSMOdLink0.SyStan = 0;
                    tableAMSMOdLink0.SyMOd = 0;

                }
            }
            return true;
        }

        /// <summary>
        /// Nothing to forward; always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            return false;
        }
        #endregion
    }
}
