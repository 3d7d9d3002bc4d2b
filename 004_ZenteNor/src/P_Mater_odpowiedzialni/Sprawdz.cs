/*
 * Walks month by month from the start of the parent's Data_BO month to the start of its Data_BZ
 * month. For each month it queries AMNKaSTra for a row with that year and month and with the
 * SyZak, SyStan and SyMod values taken from tableAMSMOd three levels up. The result goes into
 * v_Sa_mat_odp on the grandparent: true when a row is found and false when the month has none.
 * TaskInitialize sets the parent's three dates, then Run loops RowLoadData and RowFinalize. The
 * loop stops once a match is recorded or the current month passes the stop month.
 */
namespace ZenteNor.P_Mater_odpowiedzialni
{
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    /// <summary>
    /// Implementation of task "Sprawdz".
    /// </summary>
    public class Sprawdz
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public ZenteNor.P_Mater_odpowiedzialni.Czy_sa_mat parent;
        /// <summary>
        /// Holds the row read for the current month, or zeroed fields when that month had no match.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();
        private KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra;

        public Sprawdz()
        {
            this.RegisterFields();
        }

        public Sprawdz(ZenteNor.P_Mater_odpowiedzialni.Czy_sa_mat parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // Seven columns are registered; five of them form the filter, while KRST and NrInw are
            // only read back.
            this.tableAMNKaSTraLink0.RegisterRok(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyZak(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyStan(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyMod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterKRST(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrInw(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableAMNKaSTraLink0.ResetDirty();
        }

        /// <summary>
        /// Creates a new instance of Sprawdz.
        /// </summary>
        public static Sprawdz Provide(ZenteNor.P_Mater_odpowiedzialni.Czy_sa_mat parentControl)
        {
            Sprawdz newTask = new Sprawdz(parentControl);
            return newTask;
        }

        /// <summary>
        /// Must run before the first RowLoadData, because the query and the stop test both read
        /// v_data_AKT and v_data_STOP. For example, a Data_BO in mid-March passes through
        /// Dates.BeginOfMonth, so START and AKT both begin at the March month start.
        /// </summary>
        private void TaskInitialize()
        {
            this.parent.v_data_START.Data = Dates.BeginOfMonth(this.parent.tableAMParAmorLink0.Data_BO);
            this.parent.v_data_STOP.Data = Dates.BeginOfMonth(this.parent.tableAMParAmorLink0.Data_BZ);
            this.parent.v_data_AKT.Data = Dates.BeginOfMonth(this.parent.tableAMParAmorLink0.Data_BO);
        }

        /// <summary>
        /// Runs after each loaded month and before the next stop test. With Dates.Add moving one
        /// month, a March to May range checks March, April and May in turn, and AKT reaching June
        /// ends the loop. On a match, AKT already points one month past the matching month.
        /// </summary>
        private void RowFinalize()
        {
            this.parent.v_data_AKT.Data = Dates.Add(this.parent.v_data_AKT.Data, 0, 1, 0);
        }

        private void InitDatabase()
        {
            this.tableAMNKaSTraLink0.SetFields("Rok,Miesiac,SyZak,SyStan,SyMod,KRST,NrInw");
            this.tableAMNKaSTraLink0.CreateTable();
            // All five conditions must hold; DataInitialize fills each Min parameter before every
            // reload from AKT and tableAMSMOd.
            this.tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin)");
            this.tableAMNKaSTraLink0.SetOrder(this.tableAMNKaSTraLink0.GetKey(7, true));
            this.DataSource0tableAMNKaSTra = this.tableAMNKaSTraLink0.GetSource();
        }

        public virtual void Run()
        {
            // Uses its own ExecutionControl, pushed on FormStack.Stack above the parent's and
            // removed after Terminate.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            int i = 0;
            // Here i counts the months visited. RowLoadData stores it in CurrentDataRow, which
            // arms the stop test on the next pass.
            while (this.RowLoadData(i++))
            {
                this.RowFinalize();
                // Each mode flag that is set triggers its own Update of the loaded row.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMNKaSTraLink0.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMNKaSTraLink0.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMNKaSTraLink0.Update();
                }
                this.executionControl.ApplicationEvents();
            }

            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Executed when the task is terminated.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Reloads the data of the current data row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            {
                // With CurrentDataRow at -1 the first call always loads, even if AKT already lies
                // after STOP. Later calls stop when AKT has passed STOP or the month just loaded
                // set v_Sa_mat_odp. While the source exists, every load writes the flag, so it
                // reflects that month.
                bool _tmp = ((this.executionControl.CurrentDataRow != -1) && ((this.parent.v_data_AKT.Data > this.parent.v_data_STOP.Data) || (this.parent.parent.v_Sa_mat_odp)));
                if (_tmp)
                {
                    bool _tmp_1 = true;

                    if (_tmp_1)
                    {
                        this.executionControl.DisableKeys = false;
                        return false;
                    }
                }
            }

            // DataInitialize returns true on every path, so only the test above decides when the
            // loop ends.
            bool state = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (state)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            this.tableAMNKaSTraLink0.ResetIdentity();
            if (this.DataSource0tableAMNKaSTra != null)
            {
                // Year and month both come from AKT, so each pass queries exactly one calendar
                // month. For example, an AKT in April 2024 gives RokMin 2024 and MiesiacMin from
                // Dates.Month of that date.
                this.DataSource0tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink0.PrepareRok(this.parent.v_data_AKT.Data.Year));
                this.DataSource0tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink0.PrepareRok(this.parent.v_data_AKT.Data.Year));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink0.PrepareMiesiac(Dates.Month(this.parent.v_data_AKT.Data)));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink0.PrepareMiesiac(Dates.Month(this.parent.v_data_AKT.Data)));
                // These three values come from tableAMSMOd three parent levels up and stay the
                // same across months; SyMOd there feeds the SyMod parameter.
                this.DataSource0tableAMNKaSTra.AddQuery("SyZakMin", this.tableAMNKaSTraLink0.PrepareSyZak(this.parent.parent.parent.tableAMSMOd.SyZak));
                this.DataSource0tableAMNKaSTra.AddQuery("SyZakMax", this.tableAMNKaSTraLink0.PrepareSyZak(this.parent.parent.parent.tableAMSMOd.SyZak));
                this.DataSource0tableAMNKaSTra.AddQuery("SyStanMin", this.tableAMNKaSTraLink0.PrepareSyStan(this.parent.parent.parent.tableAMSMOd.SyStan));
                this.DataSource0tableAMNKaSTra.AddQuery("SyStanMax", this.tableAMNKaSTraLink0.PrepareSyStan(this.parent.parent.parent.tableAMSMOd.SyStan));
                this.DataSource0tableAMNKaSTra.AddQuery("SyModMin", this.tableAMNKaSTraLink0.PrepareSyMod(this.parent.parent.parent.tableAMSMOd.SyMOd));
                this.DataSource0tableAMNKaSTra.AddQuery("SyModMax", this.tableAMNKaSTraLink0.PrepareSyMod(this.parent.parent.parent.tableAMSMOd.SyMOd));
                this.DataSource0tableAMNKaSTra.ReinitSource();
            }

            System.Data.DataRowView DataSource0rowvar;
            if (this.DataSource0tableAMNKaSTra != null)
            {
                if (this.DataSource0tableAMNKaSTra.HasRow(0))
                {
                    // Only the first ordered row is read; finding any row is enough to set the
                    // flag.
                    DataSource0rowvar = this.DataSource0tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink0.ReadIdentity(DataSource0rowvar);
                    this.tableAMNKaSTraLink0.ReadRok(DataSource0rowvar);
                    this.tableAMNKaSTraLink0.ReadMiesiac(DataSource0rowvar);
                    this.tableAMNKaSTraLink0.ReadSyZak(DataSource0rowvar);
                    this.tableAMNKaSTraLink0.ReadSyStan(DataSource0rowvar);
                    this.tableAMNKaSTraLink0.ReadSyMod(DataSource0rowvar);
                    this.tableAMNKaSTraLink0.ReadKRST(DataSource0rowvar);
                    this.tableAMNKaSTraLink0.ReadNrInw(DataSource0rowvar);
                    // Written on the grandparent, where the stop test in RowLoadData reads it back
                    // to end the search at the first matching month.
                    this.parent.parent.v_Sa_mat_odp = true;
                }
                else
                {
                    // With no match, the fields are cleared and the flag becomes false, so the
                    // search moves on to the next month unless AKT has passed STOP.
                    this.tableAMNKaSTraLink0.ResetIdentity();
                    this.tableAMNKaSTraLink0.Rok = 0;
                    this.tableAMNKaSTraLink0.Miesiac = 0;
                    this.tableAMNKaSTraLink0.SyZak = 0;
                    this.tableAMNKaSTraLink0.SyStan = 0;
                    this.tableAMNKaSTraLink0.SyMod = 0;
                    this.tableAMNKaSTraLink0.KRST = 0;
                    this.tableAMNKaSTraLink0.NrInw = "";
                    this.parent.parent.v_Sa_mat_odp = false;
                }
            }

            return true;
        }

        /// <summary>
        /// Dispatches keystrokes to actions.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Does no key handling and returns false, a value Czy_sa_mat discards anyway.
            return false;
        }
    }
}
