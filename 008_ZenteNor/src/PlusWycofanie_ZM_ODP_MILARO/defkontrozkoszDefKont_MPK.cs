/*
 * Rebuilds the cost-centre split of the former depreciation while a change is withdrawn. Run
 * zeroes the running sums and queries the definitions once for the operation's year, month, KRST
 * and NrInw. Then, row by row, it loads the matching event definition and runs the split tasks,
 * which are given this object and so reach its tables and sums. After the last row, TaskFinalize
 * compares the sums with the parent's v_AmBil, v_AmPod and v_AmNKUP and hands any difference to
 * the remainder task. The sums are the only state carried between rows, so TaskInitialize must
 * precede the loop and TaskFinalize must follow it.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
	/// <summary>
	/// Definicja kont MPK przy wycofaniu zmiany odpisu: walks the cost-centre definitions
	/// (DefKontMPK) of the operation's asset (its former key) for its year and month, in the shape
	/// of the transfer's split (P_DefKont_do_Rozkosz's DefKont). For each definition, with its event
	/// definition (DefZdarzMPK) at hand, its split entry becomes its share of the month's former
	/// depreciation (Rozdz_, and Rozdz_dod when several events are kept); what rounding leaves over goes to the
	/// last definition (Reszta_do_ostatniego_konta).
	/// </summary>
	public class defkontrozkoszDefKont_MPK
	{
		/// <summary>
		/// Created anew by each Run; InitDatabase takes its custom sort, if one is set, as the
		/// order of the definitions.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Supplies the target amounts v_AmBil, v_AmPod and v_AmNKUP; parent.parent supplies the
		/// operation row and v_wiele_zdarzen.
		/// </summary>
		[ParentProgram(false, true)]
		public Przekazywanie parent;

		/// <summary>
		/// Queried once in InitDatabase and then read by row number; null means no definition is
		/// processed.
		/// </summary>
		public DataEngine DataSourcetableDefKontMPK;
		/// <summary>
		/// Re-queried for each definition row by LoadTableRow9tableDefZdarzMPK.
		/// </summary>
		private DataEngine DataSource9tableDefZdarzMPK;
		/// <summary>
		/// Each definition row creates a fresh Rozdz_ (and Rozdz_dod). The field keeps only the
		/// latest instance, which is the one Terminate, CloseForm and ProcessKeys reach.
		/// </summary>
		public Rozdz_ TaskRozdz_;
		public Rozdz_dod TaskRozdz_dod;
		public Reszta_do_ostatniego_konta TaskReszta_do_ostatniego_konta;

		public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
		/// <summary>
		/// Holds the event definition of the current definition row, or blanked values when that
		/// row has none.
		/// </summary>
		public TableDefZdarzMPK tableDefZdarzMPKLink9 = new TableDefZdarzMPK();
		/// <summary>
		/// Running totals over all definition rows; TaskFinalize compares only the first three with
		/// the parent's amounts, and the _Dod totals are not checked here.
		/// </summary>
		private DataS_Kwota data_v_SUMA_AmBil = new DataS_Kwota();
		private DataS_Kwota data_v_SUMA_AmPod = new DataS_Kwota();
		private DataS_Kwota data_v_SUMA_AmNKUP = new DataS_Kwota();
		private DataS_Kwota data_v_SUMA_AmBil_Dod = new DataS_Kwota();
		private DataS_Kwota data_v_SUMA_AmPod_Dod = new DataS_Kwota();
		private DataS_Kwota data_v_SUMA_AmNKUP_Dod = new DataS_Kwota();

		/// <summary>
		/// Numery zestawów SKUP/NKUP wpisywane do dodatkowego rozdzielnika (Rozdz_dod); a withdrawn
		/// share belongs to no posting set yet.
		/// </summary>
		public long v_zestaw_SKUP;
		public long v_zestaw_NKUP;

		public defkontrozkoszDefKont_MPK()
		{
			RegisterFields();
		}

		public defkontrozkoszDefKont_MPK(Przekazywanie parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataS_Kwota v_SUMA_AmBil { get { return data_v_SUMA_AmBil; } }
		public virtual DataS_Kwota v_SUMA_AmPod { get { return data_v_SUMA_AmPod; } }
		public virtual DataS_Kwota v_SUMA_AmNKUP { get { return data_v_SUMA_AmNKUP; } }
		public virtual DataS_Kwota v_SUMA_AmBil_Dod { get { return data_v_SUMA_AmBil_Dod; } }
		public virtual DataS_Kwota v_SUMA_AmPod_Dod { get { return data_v_SUMA_AmPod_Dod; } }
		public virtual DataS_Kwota v_SUMA_AmNKUP_Dod { get { return data_v_SUMA_AmNKUP_Dod; } }

		private void RegisterFields()
		{
			// Registers the columns of both tables and the six totals in this task's FieldStack.
			reflect = new FieldStack(this, false);
			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterMies(reflect);
			tableDefKontMPK.RegisterKRST(reflect);
			tableDefKontMPK.RegisterNrInw(reflect);
			tableDefKontMPK.RegisterNrKol(reflect);
			tableDefKontMPK.RegisterMPKSKUP(reflect);
			tableDefKontMPK.RegisterMPKNSKUP(reflect);
			tableDefKontMPK.RegisterUdzialProcent(reflect);
			tableDefZdarzMPKLink9.RegisterRok(reflect);
			tableDefZdarzMPKLink9.RegisterMies(reflect);
			tableDefZdarzMPKLink9.RegisterKRST(reflect);
			tableDefZdarzMPKLink9.RegisterNrInw(reflect);
			tableDefZdarzMPKLink9.RegisterNrKol(reflect);
			tableDefZdarzMPKLink9.RegisterGrZSKUP(reflect);
			tableDefZdarzMPKLink9.RegisterSyZdarzSKUP(reflect);
			tableDefZdarzMPKLink9.RegisterGrZNKUP(reflect);
			tableDefZdarzMPKLink9.RegisterSyZdarzNKUP(reflect);
			data_v_SUMA_AmBil.Register(reflect, "v-SUMA AmBil");
			data_v_SUMA_AmPod.Register(reflect, "v-SUMA AmPod");
			data_v_SUMA_AmNKUP.Register(reflect, "v-SUMA AmNKUP");
			data_v_SUMA_AmBil_Dod.Register(reflect, "v-SUMA AmBil Dod");
			data_v_SUMA_AmPod_Dod.Register(reflect, "v-SUMA AmPod Dod");
			data_v_SUMA_AmNKUP_Dod.Register(reflect, "v-SUMA AmNKUP Dod");
		}

		private void ResetDirty()
		{
			tableDefKontMPK.ResetDirty();
			tableDefZdarzMPKLink9.ResetDirty();
		}

		public static defkontrozkoszDefKont_MPK Provide(Przekazywanie parentControl)
		{
			return new defkontrozkoszDefKont_MPK(parentControl);
		}

		private void TaskInitialize()
		{
			// Rozdz_ and Rozdz_dod add each definition's share to these.
			v_SUMA_AmBil.S_Kwota = 0;
			v_SUMA_AmPod.S_Kwota = 0;
			v_SUMA_AmNKUP.S_Kwota = 0;
			v_SUMA_AmBil_Dod.S_Kwota = 0;
			v_SUMA_AmPod_Dod.S_Kwota = 0;
			v_SUMA_AmNKUP_Dod.S_Kwota = 0;
		}

		private void TaskFinalize()
		{
			// Any mismatch on book, tax or NKUP triggers the remainder task, for example shares
			// adding up to 99.99 against a v_AmBil of 100.00. With no definition rows the totals
			// stay 0, so any non-zero parent amount also triggers it.
			if (v_SUMA_AmBil.S_Kwota != parent.v_AmBil.S_Kwota || v_SUMA_AmPod.S_Kwota != parent.v_AmPod.S_Kwota || v_SUMA_AmNKUP.S_Kwota != parent.v_AmNKUP.S_Kwota)
			{
				TaskReszta_do_ostatniego_konta = Reszta_do_ostatniego_konta.Provide(this);
				TaskReszta_do_ostatniego_konta.Run();
			}
		}

		/// <summary>
		/// Loads the event definition of the current cost-centre definition (same asset, month and
		/// column).
		/// </summary>
		private void LoadTableRow9tableDefZdarzMPK()
		{
			// With no source, the buffer is left as it was and still holds the previous row's
			// event definition.
			if (DataSource9tableDefZdarzMPK != null)
			{
				// Key values come from the current definition row, NrKol included, so each
				// cost-centre column finds its own event definition.
				DataSource9tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink9.PrepareRok(tableDefKontMPK.Rok.Rok));
				DataSource9tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink9.PrepareRok(tableDefKontMPK.Rok.Rok));
				DataSource9tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink9.PrepareMies(tableDefKontMPK.Mies.Miesiac));
				DataSource9tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink9.PrepareMies(tableDefKontMPK.Mies.Miesiac));
				DataSource9tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink9.PrepareKRST(tableDefKontMPK.KRST.KRST));
				DataSource9tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink9.PrepareKRST(tableDefKontMPK.KRST.KRST));
				DataSource9tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink9.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
				DataSource9tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink9.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
				DataSource9tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink9.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
				DataSource9tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink9.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
				DataSource9tableDefZdarzMPK.ReinitSource();
				if (DataSource9tableDefZdarzMPK.HasRow(0))
				{
					// Only the first match is read.
					System.Data.DataRowView row = DataSource9tableDefZdarzMPK.ReadRow(0);
					tableDefZdarzMPKLink9.ReadIdentity(row);
					tableDefZdarzMPKLink9.ReadRok(row);
					tableDefZdarzMPKLink9.ReadMies(row);
					tableDefZdarzMPKLink9.ReadKRST(row);
					tableDefZdarzMPKLink9.ReadNrInw(row);
					tableDefZdarzMPKLink9.ReadNrKol(row);
					tableDefZdarzMPKLink9.ReadGrZSKUP(row);
					tableDefZdarzMPKLink9.ReadSyZdarzSKUP(row);
					tableDefZdarzMPKLink9.ReadGrZNKUP(row);
					tableDefZdarzMPKLink9.ReadSyZdarzNKUP(row);
				}
				else
				{
					// No event definition exists: identity and fields are blanked, so nothing of
					// the previous definition's event carries over to the split tasks.
					tableDefZdarzMPKLink9.ResetIdentity();
					tableDefZdarzMPKLink9.Rok.Rok = 0;
					tableDefZdarzMPKLink9.Mies.Miesiac = 0;
					tableDefZdarzMPKLink9.KRST.KRST = 0;
					tableDefZdarzMPKLink9.NrInw.S_Indeks = "";
					tableDefZdarzMPKLink9.NrKol.Numer = 0;
					tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia = "";
					tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia = "";
				}
			}
		}

		private void RowInitialize()
		{
			// The event definition must be in place before the split tasks run for this row.
			LoadTableRow9tableDefZdarzMPK();
			TaskRozdz_ = Rozdz_.Provide(this);
			TaskRozdz_.Run();
			// v_wiele_zdarzen belongs to the top program, two parents up.
			if (parent.parent.v_wiele_zdarzen)
			{
				TaskRozdz_dod = Rozdz_dod.Provide(this);
				TaskRozdz_dod.Run();
			}
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
			tableDefKontMPK.CreateTable();
			tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// The order decides which definition is last, and so which one gets the remainder; a
			// custom sort on the control overrides the first key.
			tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true));
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			if (DataSourcetableDefKontMPK != null)
			{
				// The operation's year, month, KRST and NrInw, which become the card's key again
				// after the withdrawal; Min and Max get the same value.
				DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSourcetableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				DataSourcetableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				// InitSource runs once; DataInitialize then only reads rows by index.
				DataSourcetableDefKontMPK.InitSource();
			}
			tableDefZdarzMPKLink9.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
			tableDefZdarzMPKLink9.CreateTable();
			// NrKol is part of this filter; its parameters are filled for each row.
			tableDefZdarzMPKLink9.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableDefZdarzMPKLink9.SetOrder(tableDefZdarzMPKLink9.GetKey(1, true));
			DataSource9tableDefZdarzMPK = tableDefZdarzMPKLink9.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Totals are zeroed before the query and before the first row.
			TaskInitialize();
			InitDatabase();
			// The loop stops at the first row number the source does not have.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Runs after the loop even when no row was found.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskRozdz_ != null) TaskRozdz_.Terminate();
			if (TaskRozdz_dod != null) TaskRozdz_dod.Terminate();
			if (TaskReszta_do_ostatniego_konta != null) TaskReszta_do_ostatniego_konta.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskRozdz_ != null) TaskRozdz_.CloseForm();
			if (TaskRozdz_dod != null) TaskRozdz_dod.CloseForm();
			if (TaskReszta_do_ostatniego_konta != null) TaskReszta_do_ostatniego_konta.CloseForm();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			ResetDirty();
			executionControl.DisableKeys = false;
			return result;
		}

		private bool DataInitialize(int RowNumber)
		{
			tableDefKontMPK.ResetIdentity();
			// Past the last row, or without a source, false ends Run's loop.
			if (DataSourcetableDefKontMPK == null || !DataSourcetableDefKontMPK.HasRow(RowNumber))
			{
				return false;
			}
			System.Data.DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
			tableDefKontMPK.ReadIdentity(row);
			tableDefKontMPK.ReadRok(row);
			tableDefKontMPK.ReadMies(row);
			tableDefKontMPK.ReadKRST(row);
			tableDefKontMPK.ReadNrInw(row);
			tableDefKontMPK.ReadNrKol(row);
			tableDefKontMPK.ReadMPKSKUP(row);
			tableDefKontMPK.ReadMPKNSKUP(row);
			tableDefKontMPK.ReadUdzialProcent(row);
			return true;
		}

		/// <summary>
		/// Forwards the key to each child task that exists; always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskRozdz_ != null) TaskRozdz_.ProcessKeys(sendKeyBack);
			if (TaskRozdz_dod != null) TaskRozdz_dod.ProcessKeys(sendKeyBack);
			if (TaskReszta_do_ostatniego_konta != null) TaskReszta_do_ostatniego_konta.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
