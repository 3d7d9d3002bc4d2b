/*
 * Looks up the first matching record in three progressively narrower views of the TableAMNKaSTra
 * table and passes the best match back to the great-grandparent program's search keys. Run pushes
 * an execution control onto the form stack, builds the three filtered sources in InitDatabase,
 * then loops through RowLoadData. RowLoadData calls DataInitialize, which binds the current search
 * values as query parameters and reads row 0 of each source. RowFinalize then copies each found
 * row into the parent chain's v_ variables, later views overwriting earlier ones, and queues an
 * Esc key once a change is flagged. The three v_jest flags are the state DataInitialize sets and
 * RowFinalize reads, so DataInitialize must run first for each row.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    public partial class C
    {
        // Presenter (Rec)
        public static C Provide(Szukaj parentControl)
        {
            // Factory for the caller; the constructor stores parentControl and registers the
            // fields before anything else runs.
            return new C(parentControl);
        }

        /// <summary>
        /// Runs after DataInitialize for each row. The three blocks run in order, so when more than
        /// one view found a row, the Link21 values (same plant and KRST, first NrInw at or after
        /// the search one) win over Link11, which win over Link1. Every block that runs sets
        /// v_klucz to 3 and marks v_modyfikacja.
        /// </summary>
        private void RowFinalize()
        {
            if (v_jest_Zaklad)
            {
                parent.parent.parent.v_klucz = 3;
                parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
                parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
                parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink1.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
                parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink1.SyZak;
                parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink1.SyStan;
                parent.parent.parent.v_modyfikacja = true;
            }
            if (v_jest_ZPlusKRST)
            {
                parent.parent.parent.v_klucz = 3;
                // Unlike the other two blocks, this one takes year and month from the found row;
                // they equal the search values anyway, because the filter requires Rok and Miesiac
                // to be equal.
                parent.parent.parent.v_Rok.Rok = (int)tableAMNKaSTraLink11.Rok;
                parent.parent.parent.v_Mc.Miesiac = (int)tableAMNKaSTraLink11.Miesiac;
                parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink11.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink11.NrInw;
                parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink11.SyZak;
                parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink11.SyStan;
                parent.parent.parent.v_modyfikacja = true;
            }
            if (v_jest_ZPlusKRSTPlusNr)
            {
                parent.parent.parent.v_klucz = 3;
                parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
                parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
                parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink21.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink21.NrInw;
                parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink21.SyZak;
                parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink21.SyStan;
                parent.parent.parent.v_modyfikacja = true;
            }
            // The shared flag is tested rather than the three local ones, so a v_modyfikacja
            // already true from earlier also queues Esc.
            if (parent.parent.parent.v_modyfikacja)
            {
                // Queues an Esc key press for the next key read.
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
        }

        /// <summary>
        /// Builds three sources over the same six columns, each sorted by GetKey(3, true), whose
        /// filters narrow in steps. Link1 takes plants (SyZak) at or after the search plant for the
        /// year and month. Link11 fixes the plant and takes KRST at or after the search value.
        /// Link21 also fixes KRST and takes NrInw at or after the search value. The @ names in each
        /// filter must match the names DataInitialize passes to AddQuery.
        /// </summary>
        private void InitDatabase()
        {
            tableAMNKaSTraLink1.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyStan");
            tableAMNKaSTraLink1.CreateTable();
            tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin)");
            tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(3, true));
            DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
            tableAMNKaSTraLink11.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyStan");
            tableAMNKaSTraLink11.CreateTable();
            tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (KRST >= @KRSTMin)");
            tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(3, true));
            DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();
            tableAMNKaSTraLink21.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyStan");
            tableAMNKaSTraLink21.CreateTable();
            tableAMNKaSTraLink21.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
            tableAMNKaSTraLink21.SetOrder(tableAMNKaSTraLink21.GetKey(3, true));
            DataSource21tableAMNKaSTra = tableAMNKaSTraLink21.GetSource();
        }

        /// <summary>
        /// The execution control is pushed on FormStack before any data is loaded and removed only
        /// after Terminate, so it stays on the stack for the whole loop.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            InitDatabase();
            // With CurrentDataRow at -1 on entry, the first RowLoadData call loads data and
            // returns true. The next call finds CurrentDataRow set to 0 and returns false, so the
            // body runs once.
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                RowFinalize();
                // Each mode flag is checked separately, so if more than one is set, the three
                // tables are written once per set flag.
                if (this.executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                }
                // Gives the execution control its turn to handle pending events between rows.
                this.executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Empty overridable hook, called by Run after the loop and before the control leaves the
        /// stack.
        /// </summary>
        public virtual void Terminate()
        {}

        public virtual void CloseForm()
        {}

        /// <summary>
        /// Keys are disabled while a row loads and enabled again on every return path. Once
        /// CurrentDataRow holds a row number rather than -1, the call ends at the stop check and
        /// returns false without loading.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool stopCondition = true;
            stopCondition = stopCondition || Keyboard.PoolEscKey();
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (stopCondition)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool dataAvailable = DataInitialize(RowNumber);
            // The row number is recorded even when no view matched, which is what makes the next
            // call stop.
            this.executionControl.CurrentDataRow = RowNumber;
            if (dataAvailable)
            {
                // Clears the dirty marks left while DataInitialize assigned the flags and table
                // fields, so only later changes count as edits.
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Handles each of the three views in turn: it binds the current search values, re-runs the
        /// source, and copies row 0 into the table object, or zeroes its fields when there is none.
        /// The matching v_jest flag records which case happened. Year and month come from
        /// parent.parent.parent; plant, KRST and inventory number come from parent.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Identities are cleared first, so a view that finds no row cannot keep the identity
            // of an earlier read.
            tableAMNKaSTraLink1.ResetIdentity();
            tableAMNKaSTraLink11.ResetIdentity();
            tableAMNKaSTraLink21.ResetIdentity();

            // A null source is skipped entirely, leaving that table's values and its flag as they
            // were.
            if (DataSource1tableAMNKaSTra != null)
            {
                DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                // The plant bound here is the lower bound of this view, whose filter takes SyZak
                // >= SyZakMin.
                DataSource1tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink1.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                // Re-runs the source with the parameters just added, before row 0 is checked
                // below.
                DataSource1tableAMNKaSTra.ReinitSource();
            }
            if (DataSource1tableAMNKaSTra != null)
            {
                if (DataSource1tableAMNKaSTra.HasRow(0))
                {
                    // Only row 0 is read: the first row in key 3 order among those the filter
                    // passes.
                    DataRowView dataRow = DataSource1tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink1.ReadIdentity(dataRow);
                    tableAMNKaSTraLink1.ReadRok(dataRow);
                    tableAMNKaSTraLink1.ReadMiesiac(dataRow);
                    tableAMNKaSTraLink1.ReadSyZak(dataRow);
                    tableAMNKaSTraLink1.ReadKRST(dataRow);
                    tableAMNKaSTraLink1.ReadNrInw(dataRow);
                    tableAMNKaSTraLink1.ReadSyStan(dataRow);
                    v_jest_Zaklad = true;
                }
                else
                {
                    // No match: the identity and all six fields are reset, NrInw to an empty
                    // string and the numbers to 0. The flag goes false so RowFinalize ignores this
                    // view.
                    tableAMNKaSTraLink1.ResetIdentity();
                    tableAMNKaSTraLink1.Rok = 0;
                    tableAMNKaSTraLink1.Miesiac = 0;
                    tableAMNKaSTraLink1.SyZak = 0;
                    tableAMNKaSTraLink1.KRST = 0;
                    tableAMNKaSTraLink1.NrInw = "";
                    tableAMNKaSTraLink1.SyStan = 0;
                    v_jest_Zaklad = false;
                }
            }
            if (DataSource11tableAMNKaSTra != null)
            {
                DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource11tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink11.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource11tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink11.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                // Like the plant, the KRST lower bound comes from parent, not from the
                // great-grandparent.
                DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST((decimal)parent.v_KRST.KRST));
                DataSource11tableAMNKaSTra.ReinitSource();
            }
            if (DataSource11tableAMNKaSTra != null)
            {
                if (DataSource11tableAMNKaSTra.HasRow(0))
                {
                    DataRowView dataRow = DataSource11tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink11.ReadIdentity(dataRow);
                    tableAMNKaSTraLink11.ReadRok(dataRow);
                    tableAMNKaSTraLink11.ReadMiesiac(dataRow);
                    tableAMNKaSTraLink11.ReadSyZak(dataRow);
                    tableAMNKaSTraLink11.ReadKRST(dataRow);
                    tableAMNKaSTraLink11.ReadNrInw(dataRow);
                    tableAMNKaSTraLink11.ReadSyStan(dataRow);
                    v_jest_ZPlusKRST = true;
                }
                else
                {
                    tableAMNKaSTraLink11.ResetIdentity();
                    tableAMNKaSTraLink11.Rok = 0;
                    tableAMNKaSTraLink11.Miesiac = 0;
                    tableAMNKaSTraLink11.SyZak = 0;
                    tableAMNKaSTraLink11.KRST = 0;
                    tableAMNKaSTraLink11.NrInw = "";
                    tableAMNKaSTraLink11.SyStan = 0;
                    v_jest_ZPlusKRST = false;
                }
            }
            if (DataSource21tableAMNKaSTra != null)
            {
                DataSource21tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink21.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource21tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink21.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource21tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink21.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource21tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink21.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource21tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink21.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource21tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink21.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource21tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink21.PrepareKRST((decimal)parent.v_KRST.KRST));
                DataSource21tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink21.PrepareKRST((decimal)parent.v_KRST.KRST));
                // NrInwMin is the only string parameter; it is the lower bound for inventory
                // number within the fixed plant and KRST.
                DataSource21tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink21.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSource21tableAMNKaSTra.ReinitSource();
            }
            if (DataSource21tableAMNKaSTra != null)
            {
                if (DataSource21tableAMNKaSTra.HasRow(0))
                {
                    DataRowView dataRow = DataSource21tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink21.ReadIdentity(dataRow);
                    tableAMNKaSTraLink21.ReadRok(dataRow);
                    tableAMNKaSTraLink21.ReadMiesiac(dataRow);
                    tableAMNKaSTraLink21.ReadSyZak(dataRow);
                    tableAMNKaSTraLink21.ReadKRST(dataRow);
                    tableAMNKaSTraLink21.ReadNrInw(dataRow);
                    tableAMNKaSTraLink21.ReadSyStan(dataRow);
                    v_jest_ZPlusKRSTPlusNr = true;
                }
                else
                {
                    tableAMNKaSTraLink21.ResetIdentity();
                    tableAMNKaSTraLink21.Rok = 0;
                    tableAMNKaSTraLink21.Miesiac = 0;
                    tableAMNKaSTraLink21.SyZak = 0;
                    tableAMNKaSTraLink21.KRST = 0;
                    tableAMNKaSTraLink21.NrInw = "";
                    tableAMNKaSTraLink21.SyStan = 0;
                    v_jest_ZPlusKRSTPlusNr = false;
                }
            }
            // Returns true whether or not any view found a row; the v_jest flags carry that result
            // instead.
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
