/*
 * Saves the parent's document-symbol settings into the AMSlDok row keyed by year and symbol.
 * InitDatabase builds a source filtered on both keys. For each pass, DataInitialize either loads
 * the first matching row or, when none exists, primes a new row with the parent's key values and
 * empty text columns. RowFinalize then overwrites the five non-key columns with the parent's
 * values, and Run hands the row to Write. Every step reads parent fields, so the instance needs a
 * parent before Run.
 */
namespace ZenteNor.DokumentyZrodlowe
{
    public class DokumentyZrodlowe_Zapisz
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public DokumentyZrodloweDM parent;
        /// <summary>
        /// Built by InitDatabase from the filtered table. DataInitialize re-queries it on each
        /// pass, and Terminate drops it.
        /// </summary>
        KMPRuntime.Database.DataEngine DataSource0tableAMSlDok;
        // DATA-LINKS
        public RalsaDex.TableAMSlDok tableAMSlDokLink0 = new RalsaDex.TableAMSlDok();

        // Constructors
        public DokumentyZrodlowe_Zapisz() { RegisterFields(); }
        public DokumentyZrodlowe_Zapisz(DokumentyZrodloweDM parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            // Registers only the seven AMSlDok columns with the field stack; this class has no
            // fields of its own to register.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMSlDokLink0.RegisterRok(reflect);
            tableAMSlDokLink0.RegisterSyDok(reflect);
            tableAMSlDokLink0.RegisterNaDok(reflect);
            tableAMSlDokLink0.RegisterGrDok(reflect);
            tableAMSlDokLink0.RegisterRoOper(reflect);
            tableAMSlDokLink0.RegisterSyOper(reflect);
            tableAMSlDokLink0.RegisterGrNr(reflect);
        }
        private void ResetDirty()
        {
            tableAMSlDokLink0.ResetDirty();
        }
        public static DokumentyZrodlowe_Zapisz Provide(DokumentyZrodloweDM parentControl) { return new DokumentyZrodlowe_Zapisz(parentControl); }

        /// <summary>
        /// Runs just before the write. Rok and SyDok stay as DataInitialize set them, and GrNr
        /// takes parent.v_GrpNum.
        /// </summary>
        private void RowFinalize()
        {
            tableAMSlDokLink0.NaDok = parent.v_NaDok;
            tableAMSlDokLink0.GrDok = parent.v_GrDok;
            tableAMSlDokLink0.RoOper = parent.v_RoOper;
            tableAMSlDokLink0.SyOper = parent.v_SyOper;
            tableAMSlDokLink0.GrNr = parent.v_GrpNum;
        }

        // Database section
        private void InitDatabase()
        {
            tableAMSlDokLink0.SetFields("Rok,SyDok,NaDok,GrDok,RoOper,SyOper,GrNr");
            tableAMSlDokLink0.CreateTable();
            // Only @RokMin and @SyDokMin appear in the filter, so one year/symbol pair selects the
            // row.
            tableAMSlDokLink0.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink0.SetOrder(tableAMSlDokLink0.GetKey(1, true));
            DataSource0tableAMSlDok = tableAMSlDokLink0.GetSource();
        }



        // Public methods
        public virtual void Run()
        {
            // The control is pushed on the form stack for the whole of Run and removed only after
            // Terminate.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();

            int RowCounter = 0;
            // Every mode branch ends in the same Write call, so the row is written once for each
            // mode the control reports as active.
            while (RowLoadData(RowCounter))
            {
                RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableAMSlDokLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMSlDokLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableAMSlDokLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMSlDokLink0.Write();
                }
                executionControl.ApplicationEvents();
                RowCounter++;
            }

            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);

        }

        public virtual void Terminate()
        {
            CloseForm();
            DataSource0tableAMSlDok = null;
            tableAMSlDokLink0.ResetIdentity();

        }

        public virtual void CloseForm()
        {
        }


        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool result;
            // f starts true and the || short-circuits, so f stays true. Once CurrentDataRow holds
            // anything other than -1, for example 0 after the first pass, the method returns false
            // before loading.
            bool f = true;
            f = f || KMPRuntime.Lang.Keyboard.PoolEscKey();

            if (executionControl.CurrentDataRow != -1)
            {

                if (f)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }


            result = DataInitialize(RowNumber);
            // This is set before the result is checked, which is what makes the test above end the
            // loop on the next call.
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

        /// <summary>
        /// RowNumber is ignored. The method re-queries each time, looks only at row 0, and returns
        /// true even when the source is null.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableAMSlDokLink0.ResetIdentity();
            if (DataSource0tableAMSlDok != null)
            {
                // The year comes from parent.parent.parent.v0_Rok and the symbol from
                // parent.v_SyDok. Min and Max receive the same value.
                DataSource0tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink0.PrepareRok(parent.parent.parent.v0_Rok));
                DataSource0tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink0.PrepareRok(parent.parent.parent.v0_Rok));
                DataSource0tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink0.PrepareSyDok(parent.v_SyDok));
                DataSource0tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink0.PrepareSyDok(parent.v_SyDok));
                DataSource0tableAMSlDok.ReinitSource();
            }



            if (DataSource0tableAMSlDok!=null)
            {
                if (DataSource0tableAMSlDok.HasRow(0))
                {
                    System.Data.DataRowView SliceDataRow = DataSource0tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink0.ReadIdentity(SliceDataRow);
                    tableAMSlDokLink0.ReadRok(SliceDataRow);
                    tableAMSlDokLink0.ReadSyDok(SliceDataRow);
                    tableAMSlDokLink0.ReadNaDok(SliceDataRow);
                    tableAMSlDokLink0.ReadGrDok(SliceDataRow);
                    tableAMSlDokLink0.ReadRoOper(SliceDataRow);
                    tableAMSlDokLink0.ReadSyOper(SliceDataRow);
                    tableAMSlDokLink0.ReadGrNr(SliceDataRow);
                }
                else
                {
                    // No stored row exists for this year and symbol, so a new one is started with
                    // the same key values the query used. Its text columns are left empty for
                    // RowFinalize to fill.
                    tableAMSlDokLink0.ResetIdentity();
                    tableAMSlDokLink0.Rok = (long)parent.parent.parent.v0_Rok;
                    tableAMSlDokLink0.SyDok = parent.v_SyDok;
                    tableAMSlDokLink0.NaDok = "";
                    tableAMSlDokLink0.GrDok = "";
                    tableAMSlDokLink0.RoOper = "";
                    tableAMSlDokLink0.SyOper = "";
                    tableAMSlDokLink0.GrNr = "";
                }
            }
            return true;
        }

        /// <summary>
        /// Never handles a key; it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
    }
}
