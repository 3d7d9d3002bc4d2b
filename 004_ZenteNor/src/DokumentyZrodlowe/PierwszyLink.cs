/*
 * Looks up SyDok values in two filtered sources of the same table type and copies one of them into
 * the parent program's v0_SyDok. Run places an ExecutionControl on the shared FormStack and builds
 * both sources in InitDatabase. It then loops on RowLoadData, which loads at most one row through
 * DataInitialize. DataInitialize queries each source with the parent's v0_Rok, RETSyDok and
 * P_TypMilaroRozSpec. RowInitialize then picks which SyDok goes back to the parent, and both
 * tables get Update in each active execution mode. The parent must be set before Run, because
 * loading and row initialization read from it.
 */
namespace ZenteNor.DokumentyZrodlowe
{
    using System.Collections;
    using System.Drawing.Drawing2D;
    using System.Data;
    using System.Windows.Forms;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Database;
    using KMPRuntime;

    public class PierwszyLink
    {
        /// <summary>
        /// Zmienna zawierajaca runtime engina do kontrolowania przeplywu
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Zmienna zawierajaca reflekcje aktualnie edytowanego programu
        /// </summary>
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public DokumentyZrodlowe parent;

        /// <summary>
        /// Link0 is filtered by Rok and SyDok only; link5 is also filtered by RoOper, so the two
        /// can return different rows for the same year.
        /// </summary>
        public RalsaDex.TableAMSlDok tableAMSlDokLink0 = 
            new RalsaDex.TableAMSlDok();
        public RalsaDex.TableAMSlDok tableAMSlDokLink5 = 
            new RalsaDex.TableAMSlDok();
        /// <summary>
        /// Assigned only in InitDatabase; while null, DataInitialize skips both the query and the
        /// read for that table.
        /// </summary>
        private DataEngine DataSource0tableAMSlDok;
        private DataEngine DataSource5tableAMSlDok;

        /// <summary>
        /// Konstruktor programu
        /// </summary>
        public PierwszyLink()
        {
            // subprogram without invoker
            RegisterFields();
        }

        /// <summary>
        /// Konstruktor programu z parametrem wskazujacym na rodzica
        /// </summary>
        public PierwszyLink(DokumentyZrodlowe parentControl)
        {
            // subprogram with invoker
            parent = parentControl;
            // The parent is needed later, when DataInitialize and RowInitialize read from it; the
            // parameterless constructor leaves it null.
            RegisterFields();
        }

        /// <summary>
        /// Rejestracja wszystkich pol widocznych przez refleksje
        /// </summary>
        private void RegisterFields()
        {
            // Registers exactly the columns that InitDatabase passes to SetFields: Rok and SyDok
            // for link0, and RoOper as well for link5.
            reflect = new FieldStack(this, false);
            tableAMSlDokLink0.RegisterRok(reflect);
            tableAMSlDokLink0.RegisterSyDok(reflect);
            tableAMSlDokLink5.RegisterRok(reflect);
            tableAMSlDokLink5.RegisterRoOper(reflect);
            tableAMSlDokLink5.RegisterSyDok(reflect);
        }

        /// <summary>
        /// Wyzerowanie flag zmiany
        /// </summary>
        private void ResetDirty()
        {
            // Runs after every load, so values just read from the database start with cleared
            // change flags.
            tableAMSlDokLink0.ResetDirty();
            tableAMSlDokLink5.ResetDirty();
        }

        /// <summary>
        /// Konstruktor programu z parametrem wskazujacym na rodzica
        /// </summary>
        public static PierwszyLink Provide(DokumentyZrodlowe parentControl)
        {
            return new PierwszyLink(parentControl);
        }

        /// <summary>
        /// Row initialization
        /// </summary>
        private void RowInitialize() 
        {
            // The two conditions are exact opposites, so exactly one assignment runs. For example,
            // "  " trims to "" and picks link0's SyDok, while "AB " picks link5's SyDok, which was
            // looked up with the untrimmed value.
            if (Strings.StrEquals(Strings.STrim(parent.P_TypMilaroRozSpec), "")) 
            {
                parent.v0_SyDok = tableAMSlDokLink0.SyDok;
            }

            if (!Strings.StrEquals(Strings.STrim(parent.P_TypMilaroRozSpec), "")) 
            {
                parent.v0_SyDok = tableAMSlDokLink5.SyDok;
            }
        }

        /// <summary>
        /// Database initialization
        /// </summary>
        private void InitDatabase()
        {
            // Only the Min parameters appear in the filters, and DataInitialize supplies their
            // values. Ordering by key 1 for link0 and key 3 for link5 decides which matching row
            // is row 0, the only row DataInitialize reads.
            tableAMSlDokLink0.SetFields("Rok,SyDok");
            tableAMSlDokLink0.CreateTable();
            tableAMSlDokLink0.SetWhereFilter(
                "(Rok = @RokMin) AND (SyDok >= @SyDokMin)");
            tableAMSlDokLink0.SetOrder(tableAMSlDokLink0.GetKey(1, true));
            DataSource0tableAMSlDok = tableAMSlDokLink0.GetSource();
            tableAMSlDokLink5.SetFields("Rok,RoOper,SyDok");
            tableAMSlDokLink5.CreateTable();
            tableAMSlDokLink5.SetWhereFilter(
                "(Rok = @RokMin) AND " + 
                "(RoOper = @RoOperMin) AND (SyDok >= @SyDokMin)");
            tableAMSlDokLink5.SetOrder(tableAMSlDokLink5.GetKey(3, true));
            DataSource5tableAMSlDok = tableAMSlDokLink5.GetSource();
        }

        /// <summary>
        /// Uruchomienie programu
        /// </summary>
        public virtual void Run()
        {
            // create execution control object
            executionControl = 
                new ExecutionControl('M', true, true, true, true);
            // The control stays on the shared stack for the whole of Run, including Terminate, and
            // is removed only after that.
            FormStack.Stack.Add(executionControl);

            // Has to come before the loop, because RowLoadData reaches DataInitialize, which uses
            // the sources assigned here.
            InitDatabase();

            int LoopCounter;
            // RowLoadData returns false once CurrentDataRow is no longer -1, and its first call
            // sets it to 0. The body therefore runs at most once, with LoopCounter 0.
            for (LoopCounter = 0; RowLoadData(LoopCounter); LoopCounter++)
            {
                RowInitialize();

                // ***** CREATE *****

                if (executionControl.IsCreateMode) 
                {
                    // Every mode branch updates both tables, so if more than one mode flag is
                    // true, each table gets Update more than once for the row.
                    tableAMSlDokLink0.Update();
                    tableAMSlDokLink5.Update();
                }

                // ***** UPDATE *****

                if (executionControl.IsUpdateMode) 
                {
                    tableAMSlDokLink0.Update();
                    tableAMSlDokLink5.Update();
                }

                // ***** DELETE *****

                if (executionControl.IsDeleteMode) 
                {
                    tableAMSlDokLink0.Update();
                    tableAMSlDokLink5.Update();
                }

                executionControl.ApplicationEvents();
            }

            // Empty in this class; it runs after the loop and before the control leaves the stack.
            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Block: Zakoncz
        /// </summary>
        public virtual void Terminate() 
        {
        }

        /// <summary>
        /// Block: Zamknij
        /// </summary>
        public virtual void CloseForm() 
        {
        }
        
        /// <summary>
        /// Row load method
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) 
        {
            // Key handling stays disabled while loading and is re-enabled on every return path.
            executionControl.DisableKeys = true;

            // only a single row is processed

            if (executionControl.CurrentDataRow != -1) 
            {
                // Reached on every call after the first, because the first call stored RowNumber 0
                // in CurrentDataRow.
                executionControl.DisableKeys = false;
                return false;
            }

            // The row number is recorded whether or not loading succeeded, which is what stops the
            // next call.
            bool Value = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            if (Value) 
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Data initialization
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Both identities are cleared first, so a table whose source is still null ends up
            // with no identity.
            tableAMSlDokLink0.ResetIdentity();
            tableAMSlDokLink5.ResetIdentity();

            if (DataSource0tableAMSlDok != null)
            {
                // RokMin and RokMax both get parent.v0_Rok, and SyDokMin gets parent.RETSyDok;
                // ReinitSource then re-runs the filter with these values.
                DataSource0tableAMSlDok.AddQuery("RokMin", 
                tableAMSlDokLink0.PrepareRok(parent.v0_Rok));
                DataSource0tableAMSlDok.AddQuery("RokMax", 
                tableAMSlDokLink0.PrepareRok(parent.v0_Rok));
                DataSource0tableAMSlDok.AddQuery("SyDokMin", 
                tableAMSlDokLink0.PrepareSyDok(parent.RETSyDok));
                DataSource0tableAMSlDok.ReinitSource();
            }

            if (DataSource0tableAMSlDok != null) 
            {
                if (DataSource0tableAMSlDok.HasRow(0)) 
                {
                    DataRowView tableAMSlDokLink0DataRow = 
                        DataSource0tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink0.ReadIdentity(tableAMSlDokLink0DataRow);
                    tableAMSlDokLink0.ReadRok(tableAMSlDokLink0DataRow);
                    tableAMSlDokLink0.ReadSyDok(tableAMSlDokLink0DataRow);
                }
                else 
                {
                    // With no match, Rok becomes 0 and SyDok becomes "", so RowInitialize copies
                    // "" into the parent whenever link0 is chosen.
                    tableAMSlDokLink0.ResetIdentity();
                    tableAMSlDokLink0.Rok = 0;
                    tableAMSlDokLink0.SyDok = "";
                }
            }

            if (DataSource5tableAMSlDok != null)
            {
                DataSource5tableAMSlDok.AddQuery("RokMin", 
                tableAMSlDokLink5.PrepareRok(parent.v0_Rok));
                DataSource5tableAMSlDok.AddQuery("RokMax", 
                tableAMSlDokLink5.PrepareRok(parent.v0_Rok));
                // RoOperMin and RoOperMax both get P_TypMilaroRozSpec as it stands, without the
                // trimming that RowInitialize applies.
                DataSource5tableAMSlDok.AddQuery("RoOperMin", 
                tableAMSlDokLink5.PrepareRoOper(parent.P_TypMilaroRozSpec));
                DataSource5tableAMSlDok.AddQuery("RoOperMax", 
                tableAMSlDokLink5.PrepareRoOper(parent.P_TypMilaroRozSpec));
                DataSource5tableAMSlDok.AddQuery("SyDokMin", 
                tableAMSlDokLink5.PrepareSyDok(parent.RETSyDok));
                DataSource5tableAMSlDok.ReinitSource();
            }

            if (DataSource5tableAMSlDok != null) 
            {
                if (DataSource5tableAMSlDok.HasRow(0)) 
                {
                    DataRowView tableAMSlDokLink5DataRow = 
                        DataSource5tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink5.ReadIdentity(tableAMSlDokLink5DataRow);
                    tableAMSlDokLink5.ReadRok(tableAMSlDokLink5DataRow);
                    tableAMSlDokLink5.ReadRoOper(tableAMSlDokLink5DataRow);
                    tableAMSlDokLink5.ReadSyDok(tableAMSlDokLink5DataRow);
                }
                else 
                {
                    // Cleared the same way as link0 when nothing matches, with RoOper also set to
                    // "".
                    tableAMSlDokLink5.ResetIdentity();
                    tableAMSlDokLink5.Rok = 0;
                    tableAMSlDokLink5.RoOper = "";
                    tableAMSlDokLink5.SyDok = "";
                }
            }

            // Returns true even when neither source found a row, so the first RowLoadData call
            // always reports a loaded row and the loop body runs once.
            return true;
        }

        /// <summary>
        /// Event keys processing
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always reports that the key was not handled.
            return false;
        }
    }
}
