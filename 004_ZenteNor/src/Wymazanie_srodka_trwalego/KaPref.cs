/*
 * Walks the KaPref rows selected by the parent's year, KRST value and, optionally, inventory
 * number, and applies the insert, update or delete of the current mode to each row. Rok, KRST and
 * NrInw are registered with a FieldStack at construction. Run creates and pushes an
 * ExecutionControl, InitDatabase binds parent values as query parameters, and RowLoadData then
 * loads rows one index at a time through DataInitialize until it reports false. Afterwards
 * Terminate runs and the control is popped from the form stack.
 */
namespace ZenteNor.Wymazanie_srodka_trwalego
{

    public class KaPref
    {
        /// <summary>
        /// Only Run assigns this, so InitDatabase, RowLoadData and DataInitialize all depend on Run
        /// having started.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;

        [KMPRuntime.Attribute.ParentProgram(false,true)]
        public Wymazanie_srodka_trwalego parent;

        public KMPRuntime.Database.DataEngine DataSourcetableKaPref;

        public RalsaDex.TableKaPref tableKaPref = new RalsaDex.TableKaPref();

        public KaPref() { RegisterFields(); }
        /// <summary>
        /// Only this constructor and Provide set parent, which InitDatabase reads for vRok, vKRST
        /// and vNrInw.
        /// </summary>
        public KaPref(Wymazanie_srodka_trwalego parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this,false);

            tableKaPref.RegisterRok(reflect);
            tableKaPref.RegisterKRST(reflect);
            tableKaPref.RegisterNrInw(reflect);
        }

        private void ResetDirty()
        {
            tableKaPref.ResetDirty();
        }

        public static KaPref Provide(Wymazanie_srodka_trwalego parentControl) {return new KaPref(parentControl);}

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            tableKaPref.SetFields("Rok,KRST,NrInw");
            tableKaPref.CreateTable();

            // Year and KRST must both equal the parent's values. When the NrInwMin option
            // parameter equals 1, the inventory-number test is skipped and all rows of that year
            // and KRST match.
            tableKaPref.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort on the execution control takes precedence over the table key.
            tableKaPref.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableKaPref.GetKey(3,true));

            DataSourcetableKaPref = tableKaPref.GetSource();

            // A null source skips parameter binding, and DataInitialize then rejects row 0, so
            // nothing is processed.
            if(DataSourcetableKaPref != null)
            {
                DataSourcetableKaPref.AddQuery("RokMin",tableKaPref.PrepareRok(parent.vRok));
                DataSourcetableKaPref.AddQuery("RokMax",tableKaPref.PrepareRok(parent.vRok));
                DataSourcetableKaPref.AddQuery("KRSTMin",tableKaPref.PrepareKRST(parent.vKRST.KRST));
                DataSourcetableKaPref.AddQuery("KRSTMax",tableKaPref.PrepareKRST(parent.vKRST.KRST));

                DataSourcetableKaPref.AddOption("NrInwMin",tableKaPref.PrepareNrInw(parent.vNrInw.S_Indeks));
                DataSourcetableKaPref.AddOption("NrInwMax",tableKaPref.PrepareNrInw(parent.vNrInw.S_Indeks));

                DataSourcetableKaPref.InitSource();
            }
        }

        public virtual void Run()
        {
            // Created before InitDatabase, because that method restores its mode and reads
            // IsCustomSort.
            executionControl = new KMPRuntime.Flow.ExecutionControl('D',true,true,true,true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();

            // RowCounter starts at 0 and rises by one per pass. The first rejected row ends the
            // loop.
            for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++)
            {
                // Each set mode flag fires independently, so more than one operation can run on
                // the same row, always insert before update before delete.
                if(executionControl.IsCreateMode){tableKaPref.Insert();}
                if(executionControl.IsUpdateMode){tableKaPref.Update();}
                if(executionControl.IsDeleteMode){tableKaPref.Delete();}
                executionControl.ApplicationEvents();
            }

            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate(){}
        public virtual void CloseForm(){}
        public virtual bool RowLoadData( int RowNumber)
        {
            // Keys are blocked during the load, and both outcomes below re-enable them after
            // clearing dirty flags.
            executionControl.DisableKeys = true;
            bool proceed = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            bool ifLoopEnd = false;
            // Pressing Esc stops the loop even when a row was read successfully.
            ifLoopEnd = ifLoopEnd || KMPRuntime.Lang.Keyboard.PoolEscKey();

            if(proceed && !ifLoopEnd)
            {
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

        private bool DataInitialize(int RowNumber)
        {
            // Reading mode copies row N's identity and all three fields. A source of 2 rows gives
            // true for rows 0 and 1, and false at row 2.
            if(!executionControl.IsCreateMode)
            {
                tableKaPref.ResetIdentity();

                if(DataSourcetableKaPref == null){return false;}
                if(!DataSourcetableKaPref.HasRow(RowNumber)){return false;}

                System.Data.DataRowView detailData1 = DataSourcetableKaPref.ReadRow(RowNumber);

                tableKaPref.ReadIdentity(detailData1);

                tableKaPref.ReadRok(detailData1);
                tableKaPref.ReadKRST(detailData1);
                tableKaPref.ReadNrInw(detailData1);
            }
            else
            {
                // Create mode returns true on every pass without touching the source, so the loop
                // runs until Esc, with Rok 0, KRST 0 and an empty index each time.
                tableKaPref.ResetIdentity();

                tableKaPref.Rok.Rok = 0;
                tableKaPref.KRST.KRST = 0;
                tableKaPref.NrInw.S_Indeks = "";
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack){return false;}
    }
}
