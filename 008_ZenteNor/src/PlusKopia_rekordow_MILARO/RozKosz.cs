/*
 * Copies rows of tableAMRozKosz into TableRozKosz_KOP, producing one copy row for each source row
 * that matches the year, month and KRST chosen in the parent program, and optionally one NrInw.
 * RozKosz opens a filtered, sorted source and walks it by row index. For each loaded row it
 * creates a Link_Write_Kopia_2, which looks up the copy row with the same five key values, reads
 * it or builds a new key, overwrites the other columns from the parent's current row, and writes
 * it. RozKosz then applies Insert, Update or Delete to the source row according to its mode. In
 * create mode a single zeroed row takes the place of the read rows.
 */
using System.Collections;

using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

using RalsaDex;

namespace ZenteNor.PlusKopia_rekordow_MILARO
{
    /// <summary>
    /// Drives the pass over the source table and owns the row that each link copies from.
    /// </summary>
    public class RozKosz
    {

        /// <summary>
        /// Created anew in each Run. Its mode flags pick the table operation, and RowLoadData keeps
        /// its CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields with the same 23 row columns that InitDatabase passes to
        /// SetFields.
        /// </summary>
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public PlusKopia_rekordow_MILARO parent;

        /// <summary>
        /// Stays null until InitDatabase. If GetSource gives null, DataInitialize returns false, so
        /// outside create mode no row is processed.
        /// </summary>
        public DataEngine DataSourcetableAMRozKosz;

        /// <summary>
        /// Replaced by a new link for every row in RowInitialize, so Terminate, CloseForm and
        /// ProcessKeys reach only the most recent link, or none before the first row.
        /// </summary>
        public Link_Write_Kopia_2 TaskLink_Write_Kopia_2;

        /// <summary>
        /// Holds the current source row. Link_Write_Kopia_2 reads its values through
        /// parent.tableAMRozKosz, so it must hold the loaded row whenever a link runs.
        /// </summary>
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

		/// <summary>
		/// Leaves parent null, while InitDatabase dereferences parent, so parent must be set before
		/// Run is called.
		/// </summary>
		public RozKosz()
		{
            RegisterFields();
		}

		/// <summary>
		/// Provide uses this constructor; the parent supplies the v_rok, v_mc, v_KRST and v_NrInw
		/// values that InitDatabase filters on.
		/// </summary>
		public RozKosz(PlusKopia_rekordow_MILARO parentControl)
		{
			parent = parentControl;
            RegisterFields();
		}

        private void  RegisterFields()
		{
            // REFLECT: Register object fields
            reflect = new FieldStack(this, false);

            // REFLECT: Register buffer fields
            // nothing to register

            // REFLECT: Register row variables
            tableAMRozKosz.RegisterRok(reflect);
            tableAMRozKosz.RegisterMiesiac(reflect);
            tableAMRozKosz.RegisterKRST(reflect);
            tableAMRozKosz.RegisterNrInw(reflect);
            tableAMRozKosz.RegisterNrKol(reflect);
            tableAMRozKosz.RegisterSyZak(reflect);
            tableAMRozKosz.RegisterSyStan(reflect);
            tableAMRozKosz.RegisterAmBil(reflect);
            tableAMRozKosz.RegisterAmPod(reflect);
            tableAMRozKosz.RegisterAmNKUP(reflect);
            tableAMRozKosz.RegisterFKAmPod(reflect);
            tableAMRozKosz.RegisterFKAmNKUP(reflect);
            tableAMRozKosz.RegisterKOPFKAmPod(reflect);
            tableAMRozKosz.RegisterKOPFKAmNKUP(reflect);
            tableAMRozKosz.RegisterWEdycji(reflect);
            tableAMRozKosz.RegisterMPKSKUP(reflect);
            tableAMRozKosz.RegisterGrZdSKUP(reflect);
            tableAMRozKosz.RegisterSyZdarzSKUP(reflect);
            tableAMRozKosz.RegisterMPKNSKUP(reflect);
            tableAMRozKosz.RegisterGrZdNSKUP(reflect);
            tableAMRozKosz.RegisterSyZdarzNSKUP(reflect);
            tableAMRozKosz.RegisterLiczFK(reflect);
            tableAMRozKosz.RegisterNrDowFK(reflect);
        }

        private void ResetDirty()
        {
            // REFLECT: Reset dirty fields to not-dirty state
            tableAMRozKosz.ResetDirty();
        }

        public static RozKosz Provide(PlusKopia_rekordow_MILARO parentControl)
		{ 
			return new RozKosz(parentControl);
		}

        /// <summary>
        /// Runs the copy for the current row before Run applies Insert, Update or Delete. In delete
        /// mode the copy is therefore written from the row's values before that row is deleted.
        /// </summary>
        private void RowInitialize()
        {
            // SEND KEYS
            TaskLink_Write_Kopia_2 = Link_Write_Kopia_2.Provide(this);
            TaskLink_Write_Kopia_2.Run();
        }

		/// <summary>
		/// Fields are set before CreateTable, and filter and sort before GetSource. The query
		/// values are added before InitSource. They are fixed for the whole pass because they come
		/// from the parent's chosen values, not from any row.
		/// </summary>
		private void InitDatabase()
		{
            executionControl.RestoreCurrentMode();
            tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
            tableAMRozKosz.CreateTable();
            // Rok, Miesiac and KRST always need an exact match. NrInw is the only optional
            // condition: when @NrInwMinOption is 1 the OR is true and every NrInw passes;
            // otherwise only rows whose NrInw equals @NrInwMin pass.
            tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort set on executionControl takes precedence; otherwise the table's key 1
            // orders the rows.
            tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true));
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
            if (DataSourcetableAMRozKosz != null)
            {
                // The parent's values are cast to decimal because each Prepare call here takes a
                // decimal.
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok((decimal) parent.v_rok.Rok));
                DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok((decimal) parent.v_rok.Rok));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac((decimal) parent.v_mc.Miesiac));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac((decimal) parent.v_mc.Miesiac));
                DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST((decimal) parent.v_KRST.KRST));
                DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST((decimal) parent.v_KRST.KRST));
                // NrInw goes in through AddOption rather than AddQuery, which pairs with the
                // @NrInwMinOption test in the filter.
                DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSourcetableAMRozKosz.InitSource();
            }
		}

		/// <summary>
		/// Loads rows by index from 0 until RowLoadData returns false. For each row the link runs
		/// first, then the mode's table operation, then ApplicationEvents. Terminate runs before
		/// executionControl leaves FormStack.Stack.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
            
			InitDatabase();

            // normal processing
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();

                // READ keys
                if (executionControl.IsCreateMode)
                {
                    // Each mode flag is tested on its own, so when several are set their
                    // operations follow in the order Insert, Update, Delete.
                    tableAMRozKosz.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMRozKosz.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMRozKosz.Delete();
                }

                executionControl.ApplicationEvents();
            }

			Terminate();

            FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Forwards termination to the last link created, and does nothing if no row was processed.
		/// </summary>
		public virtual void Terminate()
		{
            if (TaskLink_Write_Kopia_2 != null)
            {
                TaskLink_Write_Kopia_2.Terminate();
            }
		}

		/// <summary>
		/// Like Terminate, reaches only the most recent link.
		/// </summary>
		public virtual void CloseForm()
		{
            if (TaskLink_Write_Kopia_2 != null)
            {
                TaskLink_Write_Kopia_2.CloseForm();
            }
		}

		/// <summary>
		/// Outside create mode the early return never fires and the result comes from
		/// DataInitialize. Example: with three matching rows, calls with 0, 1 and 2 return true and
		/// the call with 3 returns false, which ends Run's loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
            bool result;
			bool rowInitializeSetGoTo = executionControl.IsCreateMode;

            // Keys stay disabled while a row loads; each return path sets DisableKeys back to
            // false.
            executionControl.DisableKeys = true;

			// rowInitializeSetGoTo is true only in create mode, where DataInitialize never runs out
			// of rows, so there a later call returns false without reading.
			if (executionControl.CurrentDataRow != -1)
            {
                if (rowInitializeSetGoTo)
				{
                    executionControl.DisableKeys = false;
					return false;
				}
            }

			// Data initialization
			result = DataInitialize(RowNumber);

			// REFLECT: Save current row
			executionControl.CurrentDataRow=RowNumber;

			// Dirty flags are cleared whether or not a row was found, so values just read or
			// defaulted are not left marked dirty.
			if (result)
			{
				ResetDirty();
			}
            else
            {
                ResetDirty();
            }

			executionControl.DisableKeys = false;
			
			return result;
		}

        /// <summary>
        /// Returns false only outside create mode, when there is no source or no row at RowNumber.
        /// In create mode it fills defaults and returns true. ResetIdentity runs before any column
        /// is set in both branches.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableAMRozKosz.ResetIdentity();

                // Table initialization
                if (DataSourcetableAMRozKosz == null)
                {
                    return false;
                }
                else
                {
                    if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
                    {
                        return false;
                    }
                    else
                    {
                        // Reads the identity, then all 23 columns in the same order as
                        // RegisterFields.
                        System.Data.DataRowView dataRowObject = DataSourcetableAMRozKosz.ReadRow(RowNumber);
                        tableAMRozKosz.ReadIdentity(dataRowObject);
                        tableAMRozKosz.ReadRok(dataRowObject);
                        tableAMRozKosz.ReadMiesiac(dataRowObject);
                        tableAMRozKosz.ReadKRST(dataRowObject);
                        tableAMRozKosz.ReadNrInw(dataRowObject);
                        tableAMRozKosz.ReadNrKol(dataRowObject);
                        tableAMRozKosz.ReadSyZak(dataRowObject);
                        tableAMRozKosz.ReadSyStan(dataRowObject);
                        tableAMRozKosz.ReadAmBil(dataRowObject);
                        tableAMRozKosz.ReadAmPod(dataRowObject);
                        tableAMRozKosz.ReadAmNKUP(dataRowObject);
                        tableAMRozKosz.ReadFKAmPod(dataRowObject);
                        tableAMRozKosz.ReadFKAmNKUP(dataRowObject);
                        tableAMRozKosz.ReadKOPFKAmPod(dataRowObject);
                        tableAMRozKosz.ReadKOPFKAmNKUP(dataRowObject);
                        tableAMRozKosz.ReadWEdycji(dataRowObject);
                        tableAMRozKosz.ReadMPKSKUP(dataRowObject);
                        tableAMRozKosz.ReadGrZdSKUP(dataRowObject);
                        tableAMRozKosz.ReadSyZdarzSKUP(dataRowObject);
                        tableAMRozKosz.ReadMPKNSKUP(dataRowObject);
                        tableAMRozKosz.ReadGrZdNSKUP(dataRowObject);
                        tableAMRozKosz.ReadSyZdarzNSKUP(dataRowObject);
                        tableAMRozKosz.ReadLiczFK(dataRowObject);
                        tableAMRozKosz.ReadNrDowFK(dataRowObject);
                    }
                }
            }
            else
            {
                // Every column gets zero, an empty string or false. Rok, Miesiac and KRST are
                // zeroed rather than taken from the chosen values. The link then looks up its copy
                // with NrInw "" and NrKol 0 from this row.
                tableAMRozKosz.ResetIdentity();
                tableAMRozKosz.Rok.Rok = 0; // Zer
                tableAMRozKosz.Miesiac.Miesiac = 0; // Zer
                tableAMRozKosz.KRST.KRST = 0;
                tableAMRozKosz.NrInw.S_Indeks = "";
                tableAMRozKosz.NrKol.Numer = 0;
                tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
                tableAMRozKosz.SyStan.Konto_anal_ = 0;
                tableAMRozKosz.AmBil.S_Kwota = (decimal) 0;
                tableAMRozKosz.AmPod.S_Kwota = (decimal) 0;
                tableAMRozKosz.AmNKUP.S_Kwota = (decimal) 0;
                tableAMRozKosz.FKAmPod.S_Kwota = (decimal) 0;
                tableAMRozKosz.FKAmNKUP.S_Kwota = (decimal) 0;
                tableAMRozKosz.KOPFKAmPod.S_Kwota = (decimal) 0;
                tableAMRozKosz.KOPFKAmNKUP.S_Kwota = (decimal) 0;
                tableAMRozKosz.WEdycji = false;
                tableAMRozKosz.MPKSKUP = "";
                tableAMRozKosz.GrZdSKUP.Symb_GRZ = "";
                tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
                tableAMRozKosz.MPKNSKUP = "";
                tableAMRozKosz.GrZdNSKUP.Symb_GRZ = "";
                tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                tableAMRozKosz.LiczFK = 0;
                tableAMRozKosz.NrDowFK.Nr_dokumentu_1 = "";
            }

            return true;
        }

        /// <summary>
        /// Forwards to the current link when there is one, and returns false whatever happens
        /// there.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
		{
            if (TaskLink_Write_Kopia_2 != null)
            {
                TaskLink_Write_Kopia_2.ProcessKeys(sendKeyBack);
            }

			return false;
		}

    }

    /// <summary>
    /// Writes one row in TableRozKosz_KOP for the parent's current source row and never loops past
    /// that row.
    /// </summary>
    public class Link_Write_Kopia_2
    {

        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public RozKosz parent;
        /// <summary>
        /// Opened once in InitDatabase, then given new query values in every DataInitialize call
        /// from the parent's current row.
        /// </summary>
        private DataEngine DataSource0tableRozKosz_KOP;
        /// <summary>
        /// In this table the column is spelled FKAmPOd with a capital O, unlike FKAmPod in the
        /// source. Registration, SetFields, the Read call and RowInitialize all use this spelling.
        /// </summary>
        public TableRozKosz_KOP tableRozKosz_KOPLink0 = new TableRozKosz_KOP();

		public Link_Write_Kopia_2()
		{
            RegisterFields();
		}

		/// <summary>
		/// Parent must be set, because DataInitialize reads parent.parent's chosen values and
		/// parent.tableAMRozKosz.
		/// </summary>
		public Link_Write_Kopia_2(RozKosz parentControl)
		{
			parent = parentControl;
            RegisterFields();
		}

        private void  RegisterFields()
		{
            // REFLECT: Register object fields
            reflect = new FieldStack(this, false);

            // REFLECT: Register buffer fields
            // nothing to register

            // REFLECT: Register row variables
            tableRozKosz_KOPLink0.RegisterRok(reflect);
            tableRozKosz_KOPLink0.RegisterMiesiac(reflect);
            tableRozKosz_KOPLink0.RegisterKRST(reflect);
            tableRozKosz_KOPLink0.RegisterNrInw(reflect);
            tableRozKosz_KOPLink0.RegisterNrKol(reflect);
            tableRozKosz_KOPLink0.RegisterSyZak(reflect);
            tableRozKosz_KOPLink0.RegisterSyStan(reflect);
            tableRozKosz_KOPLink0.RegisterAmBil(reflect);
            tableRozKosz_KOPLink0.RegisterAmPod(reflect);
            tableRozKosz_KOPLink0.RegisterAmNKUP(reflect);
            tableRozKosz_KOPLink0.RegisterFKAmPOd(reflect);
            tableRozKosz_KOPLink0.RegisterFKAmNKUP(reflect);
            tableRozKosz_KOPLink0.RegisterKOPFKAmPod(reflect);
            tableRozKosz_KOPLink0.RegisterKOPFKAmNKUP(reflect);
            tableRozKosz_KOPLink0.RegisterWEdycji(reflect);
            tableRozKosz_KOPLink0.RegisterMPKSKUP(reflect);
            tableRozKosz_KOPLink0.RegisterGrZdSKUP(reflect);
            tableRozKosz_KOPLink0.RegisterSyZdarzSKUP(reflect);
            tableRozKosz_KOPLink0.RegisterMPKNSKUP(reflect);
            tableRozKosz_KOPLink0.RegisterGrZdNSKUP(reflect);
            tableRozKosz_KOPLink0.RegisterSyZdarzNSKUP(reflect);
            tableRozKosz_KOPLink0.RegisterLiczFK(reflect);
            tableRozKosz_KOPLink0.RegisterNrDowFK(reflect);
        }

        private void ResetDirty()
        {
            // REFLECT: Reset dirty fields to not-dirty state
            tableRozKosz_KOPLink0.ResetDirty();
        }

        /// <summary>
        /// Called from RozKosz.RowInitialize, which makes a new link for every source row, so this
        /// class's InitDatabase runs once per source row.
        /// </summary>
        public static Link_Write_Kopia_2 Provide(RozKosz parentControl)
		{ 
			return new Link_Write_Kopia_2(parentControl);
		}

        /// <summary>
        /// Copies the source row's amounts, accounts, cost centres, event groups and symbols, flags
        /// and posting data over the matched or new copy. Key columns are not touched here: they
        /// come from DataInitialize.
        /// </summary>
        private void RowInitialize()
        {
            tableRozKosz_KOPLink0.SyZak.SY_zakladu_Z = parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
            tableRozKosz_KOPLink0.SyStan.Konto_anal_ = parent.tableAMRozKosz.SyStan.Konto_anal_;
            tableRozKosz_KOPLink0.AmBil.S_Kwota = parent.tableAMRozKosz.AmBil.S_Kwota;
            tableRozKosz_KOPLink0.AmPod.S_Kwota = parent.tableAMRozKosz.AmPod.S_Kwota;
            tableRozKosz_KOPLink0.AmNKUP.S_Kwota = parent.tableAMRozKosz.AmNKUP.S_Kwota;
            tableRozKosz_KOPLink0.FKAmPOd.S_Kwota = parent.tableAMRozKosz.FKAmPod.S_Kwota;
            tableRozKosz_KOPLink0.FKAmNKUP.S_Kwota = parent.tableAMRozKosz.FKAmNKUP.S_Kwota;
            tableRozKosz_KOPLink0.KOPFKAmPod.S_Kwota = parent.tableAMRozKosz.KOPFKAmPod.S_Kwota;
            tableRozKosz_KOPLink0.KOPFKAmNKUP.S_Kwota = parent.tableAMRozKosz.KOPFKAmNKUP.S_Kwota;
            tableRozKosz_KOPLink0.WEdycji = parent.tableAMRozKosz.WEdycji;
            tableRozKosz_KOPLink0.MPKSKUP = parent.tableAMRozKosz.MPKSKUP;
            tableRozKosz_KOPLink0.GrZdSKUP.Symb_GRZ = parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ;
            tableRozKosz_KOPLink0.SyZdarzSKUP.SYMB_Zdarzenia = parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia;
            tableRozKosz_KOPLink0.MPKNSKUP = parent.tableAMRozKosz.MPKNSKUP;
            tableRozKosz_KOPLink0.GrZdNSKUP.Symb_GRZ = parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ;
            tableRozKosz_KOPLink0.SyZdarzNSKUP.SYMB_Zdarzenia = parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia;
            tableRozKosz_KOPLink0.LiczFK = parent.tableAMRozKosz.LiczFK;
            tableRozKosz_KOPLink0.NrDowFK.Nr_dokumentu_1 = parent.tableAMRozKosz.NrDowFK.Nr_dokumentu_1;
        }

		/// <summary>
		/// Adds no query values, because NrInw and NrKol depend on the current source row.
		/// DataInitialize adds them and calls ReinitSource.
		/// </summary>
		private void InitDatabase()
		{
            tableRozKosz_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPOd,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
            tableRozKosz_KOPLink0.CreateTable();
            // NrInw and NrKol come from the current source row, so together with the three chosen
            // values they pick at most one copy row to overwrite.
            tableRozKosz_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableRozKosz_KOPLink0.SetOrder(tableRozKosz_KOPLink0.GetKey(1, true));
            DataSource0tableRozKosz_KOP = tableRozKosz_KOPLink0.GetSource();
		}

		/// <summary>
		/// Every mode tested below leads to Write, so the matched or newly built copy row is
		/// written under create, update, select or delete alike. Only the lookup in DataInitialize
		/// decides whether an existing row or a new key is written.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
            
			InitDatabase();

            // normal processing
            for (int i = 0; RowLoadData(i); i++)
            {
                // Must follow RowLoadData: DataInitialize first reads or defaults every column,
                // and only then are the non-key columns overwritten with the source values.
                RowInitialize();

                // READ keys
                if (executionControl.IsCreateMode)
                {
                    tableRozKosz_KOPLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableRozKosz_KOPLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableRozKosz_KOPLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableRozKosz_KOPLink0.Write();
                }

                executionControl.ApplicationEvents();
            }

			Terminate();

            FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
            // nothing to handle if no tasklinks
		}

		public virtual void CloseForm()
		{
            // nothing to handle if no tasklinks
		}

		/// <summary>
		/// rowInitializeSetGoTo is always true here, so once a call has stored RowNumber in
		/// CurrentDataRow the next call returns false. If CurrentDataRow starts at -1, call 0 loads
		/// the copy and returns true, call 1 returns false, and Run's loop body runs once.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
            bool result;
			bool rowInitializeSetGoTo = true;

            executionControl.DisableKeys = true;

			if (executionControl.CurrentDataRow != -1)
            {
                if (rowInitializeSetGoTo)
				{
                    executionControl.DisableKeys = false;
					return false;
				}
            }

			// Data initialization
			result = DataInitialize(RowNumber);

			// REFLECT: Save current row
			executionControl.CurrentDataRow=RowNumber;

			// As in RozKosz, the read or built row starts with no dirty flags before RowInitialize
			// changes it.
			if (result)
			{
				ResetDirty();
			}
            else
            {
                ResetDirty();
            }

			executionControl.DisableKeys = false;
			
			return result;
		}

        /// <summary>
        /// Always returns true. When GetSource gave null, nothing is queried or read, and only
        /// ResetIdentity has run.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableRozKosz_KOPLink0.ResetIdentity();

            if (DataSource0tableRozKosz_KOP != null) 
            {
                // Example: with Miesiac 3 and KRST 7 chosen and a source row with NrInw "A1" and
                // NrKol 2, the lookup asks for the copy row with the chosen Rok and exactly these
                // four values.
                DataSource0tableRozKosz_KOP.AddQuery("RokMin", tableRozKosz_KOPLink0.PrepareRok((decimal) parent.parent.v_rok.Rok));
                DataSource0tableRozKosz_KOP.AddQuery("RokMax", tableRozKosz_KOPLink0.PrepareRok((decimal) parent.parent.v_rok.Rok));
                DataSource0tableRozKosz_KOP.AddQuery("MiesiacMin", tableRozKosz_KOPLink0.PrepareMiesiac((decimal) parent.parent.v_mc.Miesiac));
                DataSource0tableRozKosz_KOP.AddQuery("MiesiacMax", tableRozKosz_KOPLink0.PrepareMiesiac((decimal) parent.parent.v_mc.Miesiac));
                DataSource0tableRozKosz_KOP.AddQuery("KRSTMin", tableRozKosz_KOPLink0.PrepareKRST((decimal) parent.parent.v_KRST.KRST));
                DataSource0tableRozKosz_KOP.AddQuery("KRSTMax", tableRozKosz_KOPLink0.PrepareKRST((decimal) parent.parent.v_KRST.KRST));
                // Here NrInw is a plain query value with no option flag. It is taken from the
                // current source row, so it also fits when the parent was run for all inventory
                // numbers.
                DataSource0tableRozKosz_KOP.AddQuery("NrInwMin", tableRozKosz_KOPLink0.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
                DataSource0tableRozKosz_KOP.AddQuery("NrInwMax", tableRozKosz_KOPLink0.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
                DataSource0tableRozKosz_KOP.AddQuery("NrKolMin", tableRozKosz_KOPLink0.PrepareNrKol((decimal) parent.tableAMRozKosz.NrKol.Numer));
                DataSource0tableRozKosz_KOP.AddQuery("NrKolMax", tableRozKosz_KOPLink0.PrepareNrKol((decimal) parent.tableAMRozKosz.NrKol.Numer));
                // ReinitSource is called only after all key values are added, and HasRow(0) below
                // then checks for a match.
                DataSource0tableRozKosz_KOP.ReinitSource();
            }

            if (DataSource0tableRozKosz_KOP != null)
            {
                // Only row 0 is checked. A match is read in full, and RowInitialize then
                // overwrites its non-key columns.
                if (DataSource0tableRozKosz_KOP.HasRow(0))
                {
                    System.Data.DataRowView dataRowObject = DataSource0tableRozKosz_KOP.ReadRow(0);
                    tableRozKosz_KOPLink0.ReadIdentity(dataRowObject);
                    tableRozKosz_KOPLink0.ReadRok(dataRowObject);
                    tableRozKosz_KOPLink0.ReadMiesiac(dataRowObject);
                    tableRozKosz_KOPLink0.ReadKRST(dataRowObject);
                    tableRozKosz_KOPLink0.ReadNrInw(dataRowObject);
                    tableRozKosz_KOPLink0.ReadNrKol(dataRowObject);
                    tableRozKosz_KOPLink0.ReadSyZak(dataRowObject);
                    tableRozKosz_KOPLink0.ReadSyStan(dataRowObject);
                    tableRozKosz_KOPLink0.ReadAmBil(dataRowObject);
                    tableRozKosz_KOPLink0.ReadAmPod(dataRowObject);
                    tableRozKosz_KOPLink0.ReadAmNKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadFKAmPOd(dataRowObject);
                    tableRozKosz_KOPLink0.ReadFKAmNKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadKOPFKAmPod(dataRowObject);
                    tableRozKosz_KOPLink0.ReadKOPFKAmNKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadWEdycji(dataRowObject);
                    tableRozKosz_KOPLink0.ReadMPKSKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadGrZdSKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadSyZdarzSKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadMPKNSKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadGrZdNSKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadSyZdarzNSKUP(dataRowObject);
                    tableRozKosz_KOPLink0.ReadLiczFK(dataRowObject);
                    tableRozKosz_KOPLink0.ReadNrDowFK(dataRowObject);
                }
                else
                {
                    // No copy exists yet. The key is built from the chosen year, month and KRST
                    // plus the source row's NrInw and NrKol, and RowInitialize then fills in the
                    // values.
                    tableRozKosz_KOPLink0.ResetIdentity();
                    // Rok, Miesiac and KRST come from parent.parent's chosen values, while NrInw
                    // and NrKol come from the current source row. Outside create mode these equal
                    // the source row's own Rok, Miesiac and KRST, because the source filter
                    // requires them to match the same chosen values.
                    tableRozKosz_KOPLink0.Rok.Rok = parent.parent.v_rok.Rok; // Skopiuj
                    tableRozKosz_KOPLink0.Miesiac.Miesiac = parent.parent.v_mc.Miesiac; // Skopiuj
                    tableRozKosz_KOPLink0.KRST.KRST = parent.parent.v_KRST.KRST; // Skopiuj
                    tableRozKosz_KOPLink0.NrInw.S_Indeks = parent.tableAMRozKosz.NrInw.S_Indeks; // Skopiuj
                    tableRozKosz_KOPLink0.NrKol.Numer = parent.tableAMRozKosz.NrKol.Numer; // Skopiuj
                    tableRozKosz_KOPLink0.SyZak.SY_zakladu_Z = 0;
                    tableRozKosz_KOPLink0.SyStan.Konto_anal_ = 0;
                    tableRozKosz_KOPLink0.AmBil.S_Kwota = (decimal) 0;
                    tableRozKosz_KOPLink0.AmPod.S_Kwota = (decimal) 0;
                    tableRozKosz_KOPLink0.AmNKUP.S_Kwota = (decimal) 0;
                    tableRozKosz_KOPLink0.FKAmPOd.S_Kwota = (decimal) 0;
                    tableRozKosz_KOPLink0.FKAmNKUP.S_Kwota = (decimal) 0;
                    tableRozKosz_KOPLink0.KOPFKAmPod.S_Kwota = (decimal) 0;
                    tableRozKosz_KOPLink0.KOPFKAmNKUP.S_Kwota = (decimal) 0;
                    tableRozKosz_KOPLink0.WEdycji = false;
                    tableRozKosz_KOPLink0.MPKSKUP = "";
                    tableRozKosz_KOPLink0.GrZdSKUP.Symb_GRZ = "";
                    tableRozKosz_KOPLink0.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableRozKosz_KOPLink0.MPKNSKUP = "";
                    tableRozKosz_KOPLink0.GrZdNSKUP.Symb_GRZ = "";
                    tableRozKosz_KOPLink0.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                    tableRozKosz_KOPLink0.LiczFK = 0;
                    tableRozKosz_KOPLink0.NrDowFK.Nr_dokumentu_1 = "";
                }
            }

            return true;
        }

        /// <summary>
        /// There is no nested link to forward to, so it only returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

    }

}
