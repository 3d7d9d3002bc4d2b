/*
 * Saves the WNP group edited in the parent form to the AMSGrpWNP table. Run builds the keyed query
 * in InitDatabase, then RowLoadData calls DataInitialize, which loads the record for the current
 * year and the parent's group symbol or seeds a new one with that key when none exists.
 * RowFinalize then copies the name, description and minimum month count from the parent's fields,
 * and Write is called in whichever mode flag is set. tableAMSGrpWNPLink0 is the state carried from
 * load to write.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.Const;


namespace ZenteNor.PlusSGrupWNP
{
    public class Zapisz
    {
        /// <summary>
        /// The year comes from three levels up, parent.parent.parent.v0_Rok.Rok, and the symbol and
        /// edited values from this parent, so parent must be set before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusSGrupWNP.Edycja parent;

        // "Zapisz" execution control variable

        public KMPRuntime.Flow.ExecutionControl executionControl;

        // "Zapisz" field registry

        public KMPRuntime.Lang.FieldStack reflect;

        // Database sources for this class

        private KMPRuntime.Database.DataEngine DataSource0tableAMSGrpWNP;

        // Tables on which database operations will apply

        public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink0 = new RalsaDex.TableAMSGrpWNP();

        public Zapisz()
        {
            RegisterFields();
        }
        public Zapisz(ZenteNor.PlusSGrupWNP.Edycja parentControl)
        {
            parent = parentControl;

            RegisterFields();
        }
        /// <summary>
        /// Registers the five table columns that this program reads and writes.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMSGrpWNPLink0.RegisterRok(reflect);
            tableAMSGrpWNPLink0.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink0.RegisterNaGrWNP(reflect);
            tableAMSGrpWNPLink0.RegisterMinIloMies(reflect);
            tableAMSGrpWNPLink0.RegisterOpis(reflect);
        }
        private void ResetDirty()
        {
            tableAMSGrpWNPLink0.ResetDirty();
        }
        public static ZenteNor.PlusSGrupWNP.Zapisz Provide(ZenteNor.PlusSGrupWNP.Edycja parentControl)
        {
            return new ZenteNor.PlusSGrupWNP.Zapisz(parentControl);
        }
        /// <summary>
        /// Runs after the record is loaded, so the parent's edited values overwrite what
        /// DataInitialize read or seeded.
        /// </summary>
        private void RowFinalize()
        {
            tableAMSGrpWNPLink0.NaGrWNP = parent.v_NaWNP.nazwa_1;
            tableAMSGrpWNPLink0.Opis = parent.v_Opis.S_Opis;
            tableAMSGrpWNPLink0.MinIloMies = (long)parent.v_minilo;
        }
        private void InitDatabase()
        {
            tableAMSGrpWNPLink0.SetFields("Rok,SyGrWNP,NaGrWNP,MinIloMies,Opis");
            tableAMSGrpWNPLink0.CreateTable();
            // Matches exactly one year and group symbol, so at most one record is expected.
            tableAMSGrpWNPLink0.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink0.SetOrder(tableAMSGrpWNPLink0.GetKey(1, true));
            DataSource0tableAMSGrpWNP = tableAMSGrpWNPLink0.GetSource();
        }
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            InitDatabase();

            // RowLoadData refuses any call once CurrentDataRow is not -1, so after the first row
            // is loaded the loop stops.
            for (int currentRow = 0; RowLoadData(currentRow); currentRow++)
            {
                RowFinalize();

                // Write is called for create, update, select and delete mode alike.
                if (executionControl.IsCreateMode)
                {
                    tableAMSGrpWNPLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMSGrpWNPLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableAMSGrpWNPLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMSGrpWNPLink0.Write();
                }

                executionControl.ApplicationEvents();
            }

            Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            CloseForm();

            DataSource0tableAMSGrpWNP = null;
            tableAMSGrpWNPLink0.ResetIdentity();
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool result;

            // isEscape starts true, so the OR short-circuits and PoolEscKey is not called.
            bool isEscape = true;

            isEscape = isEscape || KMPRuntime.Lang.Keyboard.PoolEscKey();

            if (executionControl.CurrentDataRow != -1)
            {
                if (isEscape)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            result = DataInitialize(RowNumber);

            // Setting CurrentDataRow to RowNumber, 0 or more, is what makes the next RowLoadData
            // call return false.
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
        
        private bool DataInitialize(int RowNumber)
        {
            tableAMSGrpWNPLink0.ResetIdentity();
            if (DataSource0tableAMSGrpWNP != null)
            {
                // Parameters are set and the source re-run on every call, so the lookup always
                // uses the current year and symbol.
                DataSource0tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource0tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource0tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink0.PrepareSyGrWNP(parent.v_GrpWNP.SySlownik));
                DataSource0tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink0.PrepareSyGrWNP(parent.v_GrpWNP.SySlownik));
                DataSource0tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource0tableAMSGrpWNP != null)
            {
                // An existing record is read column by column, including its identity.
                if (DataSource0tableAMSGrpWNP.HasRow(0))
                {
                    DataRowView DataRow = DataSource0tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink0.ReadIdentity(DataRow);
                    tableAMSGrpWNPLink0.ReadRok(DataRow);
                    tableAMSGrpWNPLink0.ReadSyGrWNP(DataRow);
                    tableAMSGrpWNPLink0.ReadNaGrWNP(DataRow);
                    tableAMSGrpWNPLink0.ReadMinIloMies(DataRow);
                    tableAMSGrpWNPLink0.ReadOpis(DataRow);
                }
                else
                {
                    // With no record the identity is cleared and the key is seeded from the
                    // current year and group symbol, with empty text and zero months that
                    // RowFinalize then replaces.
                    tableAMSGrpWNPLink0.ResetIdentity();
                    tableAMSGrpWNPLink0.Rok = (long)parent.parent.parent.v0_Rok.Rok;
                    tableAMSGrpWNPLink0.SyGrWNP = parent.v_GrpWNP.SySlownik;
                    tableAMSGrpWNPLink0.NaGrWNP = "";
                    tableAMSGrpWNPLink0.MinIloMies = 0;
                    tableAMSGrpWNPLink0.Opis = "";
                }
            }

            // Always true, so only the CurrentDataRow check in RowLoadData ends the loop.
            return true;
        }
        
        /// <summary>
        /// Has no child programs to forward keys to and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        } // method ProcessKeys

    }
}
