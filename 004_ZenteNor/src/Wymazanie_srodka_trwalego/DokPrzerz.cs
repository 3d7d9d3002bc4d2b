/*
 * Walks the DokPrzerz rows that match the parent's year and, optionally, inventory number, and
 * applies the current mode's insert, update or delete to each one. The constructors register the
 * Rok and NrInw fields with a FieldStack. Run pushes a new ExecutionControl onto the form stack,
 * has InitDatabase build a filtered, sorted source from parent values, then calls RowLoadData row
 * by row until it returns false. DataInitialize copies each row into tableDokPrzerz, so that
 * object holds the current row when Insert, Update or Delete runs.
 */
namespace ZenteNor.Wymazanie_srodka_trwalego
{

    public class DokPrzerz
    {
        /// <summary>
        /// Only Run assigns this, and InitDatabase and DataInitialize both read it, so neither
        /// works before Run.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;

        [KMPRuntime.Attribute.ParentProgram(false,true)]
        public Wymazanie_srodka_trwalego parent;

        public KMPRuntime.Database.DataEngine DataSourcetableDokPrzerz;

        public RalsaDex.TableDokPrzerz tableDokPrzerz = new RalsaDex.TableDokPrzerz();

        /// <summary>
        /// Leaves parent null, but InitDatabase reads parent values, so Run needs an instance built
        /// with a parent.
        /// </summary>
        public DokPrzerz() { RegisterFields(); }
        public DokPrzerz(Wymazanie_srodka_trwalego parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this,false);

            tableDokPrzerz.RegisterRok(reflect);
            tableDokPrzerz.RegisterNrInw(reflect);
        }

        private void ResetDirty()
        {
            tableDokPrzerz.ResetDirty();
        }

        public static DokPrzerz Provide(Wymazanie_srodka_trwalego parentControl) {return new DokPrzerz(parentControl);}

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            tableDokPrzerz.SetFields("Rok,NrInw,Mc,NrKol");
            tableDokPrzerz.CreateTable();

            // Rows must match the parent's year. When the NrInwMin option parameter equals 1, the
            // inventory-number test is bypassed and every row of that year matches.
            tableDokPrzerz.SetWhereFilter("(Rok = @RokMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort set on the execution control takes precedence over the table key.
            tableDokPrzerz.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDokPrzerz.GetKey(3,true));

            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();

            // With no source, no parameters are added and DataInitialize returns false at row 0,
            // so Run's loop body never runs.
            if(DataSourcetableDokPrzerz != null)
            {
                DataSourcetableDokPrzerz.AddQuery("RokMin",tableDokPrzerz.PrepareRok(parent.vRok));
                DataSourcetableDokPrzerz.AddQuery("RokMax",tableDokPrzerz.PrepareRok(parent.vRok));

                DataSourcetableDokPrzerz.AddOption("NrInwMin",tableDokPrzerz.PrepareNrInw(parent.vNrInw.S_Indeks));
                DataSourcetableDokPrzerz.AddOption("NrInwMax",tableDokPrzerz.PrepareNrInw(parent.vNrInw.S_Indeks));

                DataSourcetableDokPrzerz.InitSource();
            }
        }

        public virtual void Run()
        {
            // Must exist before InitDatabase, which restores its mode and reads its sort settings.
            executionControl = new KMPRuntime.Flow.ExecutionControl('D',true,true,true,true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();

            for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++)
            {
                // The three mode checks are independent, so each flag that is set runs its
                // operation on the row just loaded, in the order insert, update, delete.
                if(executionControl.IsCreateMode){tableDokPrzerz.Insert();}
                if(executionControl.IsUpdateMode){tableDokPrzerz.Update();}
                if(executionControl.IsDeleteMode){tableDokPrzerz.Delete();}
                executionControl.ApplicationEvents();
            }

            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate(){}
        public virtual void CloseForm(){}
        public virtual bool RowLoadData( int RowNumber)
        {
            // Keys stay off while the row loads. Both branches below clear dirty flags and turn
            // keys back on, so the loop never leaves them disabled.
            executionControl.DisableKeys = true;
            bool proceed = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            bool ifLoopEnd = false;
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
            // Outside create mode, row N is read from the source. For example, a source with 3
            // rows gives true for rows 0, 1 and 2, and false at row 3.
            if(!executionControl.IsCreateMode)
            {
                tableDokPrzerz.ResetIdentity();

                if(DataSourcetableDokPrzerz == null){return false;}
                if(!DataSourcetableDokPrzerz.HasRow(RowNumber)){return false;}

                System.Data.DataRowView detailData1 = DataSourcetableDokPrzerz.ReadRow(RowNumber);

                tableDokPrzerz.ReadIdentity(detailData1);

                tableDokPrzerz.ReadRok(detailData1);
                tableDokPrzerz.ReadNrInw(detailData1);
            }
            else
            {
                // Create mode never consults the source and always returns true, so only Esc ends
                // Run's loop. Each pass starts from Rok 0 and an empty index.
                tableDokPrzerz.ResetIdentity();

                tableDokPrzerz.Rok.Rok = 0;
                tableDokPrzerz.NrInw.S_Indeks = "";
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack){return false;}
    }
}
