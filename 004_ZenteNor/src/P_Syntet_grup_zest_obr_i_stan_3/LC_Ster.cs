/*
 * Writes one row built from the parent program's current record into the TableROB_Ster_Zbiorowki
 * table. Run pushes a new ExecutionControl onto FormStack and calls InitDatabase to set the
 * table's fields, order and data source, then loops on RowLoadData. Before each write,
 * DataInitialize resets the table identity and copies SyZak and SyStan from parent.tableAMNKaSTra
 * into the Zakl and StanKosz fields. The parent must be set, through the RobROB constructor or
 * Provide, before Run, because DataInitialize reads it.
 */
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;


namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    public class LC_Ster
    {
        public global::KMPRuntime.Flow.ExecutionControl executionControl;
        public global::KMPRuntime.Lang.FieldStack reflect;
        [ParentProgram(false, true)]
        public RobROB parent;
        /// <summary>
        /// Table object written by Run; its Zakl and StanKosz fields are registered with reflect at
        /// construction and filled by DataInitialize.
        /// </summary>
        public RalsaDex.TableROB_Ster_Zbiorowki tableROB_Ster_ZbiorowkiLink0 = new RalsaDex.TableROB_Ster_Zbiorowki();
        /// <summary>
        /// Holds what GetSource returned in InitDatabase and stays null until then, which is why
        /// DataInitialize checks it before calling ReinitSource.
        /// </summary>
        DataEngine DataSource0tableROB_Ster_Zbiorowki;



        /// <summary>
        /// Leaves parent null, so reading parent.tableAMNKaSTra in DataInitialize throws unless
        /// parent is assigned before Run.
        /// </summary>
        public LC_Ster()
        {
            RegisterFields();
        }

        public LC_Ster(RobROB parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Both constructors call this, so every instance gets its own field stack with the two
        /// table fields registered on it.
        /// </summary>
        void RegisterFields()
        {
            this.reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
            tableROB_Ster_ZbiorowkiLink0.RegisterZakl(reflect);
            tableROB_Ster_ZbiorowkiLink0.RegisterStanKosz(reflect);
        }

        void ResetDirty()
        {
            tableROB_Ster_ZbiorowkiLink0.ResetDirty();
        }

        public static LC_Ster Provide(RobROB parentControl)
        {
            return new LC_Ster(parentControl);
        }

        void InitDatabase()
        {
            /* Database definitions for TableROB_Ster_Zbiorowki table object */
            tableROB_Ster_ZbiorowkiLink0.SetFields(@"Zakl,StanKosz");
            tableROB_Ster_ZbiorowkiLink0.CreateTable();
            tableROB_Ster_ZbiorowkiLink0.SetWhereFilter(@"");
            tableROB_Ster_ZbiorowkiLink0.SetOrder(tableROB_Ster_ZbiorowkiLink0.GetKey(1, true));
            this.DataSource0tableROB_Ster_Zbiorowki = tableROB_Ster_ZbiorowkiLink0.GetSource();
        }

        /* CREATE MODE UNIT LCStery */
        public virtual void Run()
        {
            // A new control is made on each Run; it stays on FormStack through the loop and is
            // removed only after Terminate returns.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            InitDatabase();
            // Row processing Unit LCStery
            int RowNumber = 0;
            // If the new control starts with CurrentDataRow at -1, the first call loads row 0 and
            // sets it to 0, so the second call returns false and the body runs once.
            while (RowLoadData(RowNumber))
            {
                // Each mode flag is tested on its own, so a control that reports several modes
                // writes the same row once for each flag that is set.
                if (executionControl.IsCreateMode)
                {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                // Poll for Close form requested
                executionControl.ApplicationEvents();
                RowNumber++;
            }
            Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
        }

        /* CLOSE FORM UNIT LCStery */
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys are disabled while the row loads and re-enabled before every return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Only a single row is processed
            {
                if (executionControl.CurrentDataRow != -1)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool RowProcessing = DataInitialize(RowNumber);
            // CurrentDataRow is set whichever value DataInitialize returns, so the next call stops
            // the loop either way.
            executionControl.CurrentDataRow = RowNumber;
            if (RowProcessing)
            {
                // Clears dirty state after DataInitialize, so the key values it just assigned
                // start out not dirty.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        bool DataInitialize(int RowNumber)
        {
            tableROB_Ster_ZbiorowkiLink0.ResetIdentity();
            if (DataSource0tableROB_Ster_Zbiorowki != null)
            {
                DataSource0tableROB_Ster_Zbiorowki.ReinitSource();
            }
            tableROB_Ster_ZbiorowkiLink0.Zakl.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
            tableROB_Ster_ZbiorowkiLink0.StanKosz.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;
            return true;
        }

        /// <summary>
        /// Returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
