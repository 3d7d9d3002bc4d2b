/*
 * Loads the ZdarzMPK event records that match the parent Usuwanie_RM's current KontMPK record,
 * then inserts, updates or deletes each one according to the execution mode. Rok, Mies and NrKol
 * must equal the parent record's values. The RokS, GrpNum, NrDok, KRST and NrInw bounds are taken
 * or dropped by PAR_MilaroCalk five levels up, as in the parent. The task has no children, no
 * v_data and no update handlers, so its Terminate, CloseForm and ProcessKeys do no work. Because
 * the filter reads the parent's record fields in InitDatabase, it reflects them as they are when
 * Run is called.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK
{
	public class Zdarzenia
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Usuwanie_RM parent;
		/// <summary>
		/// Built by InitDatabase; null means no query was set up, and DataInitialize then reports
		/// no row.
		/// </summary>
		public DataEngine DataSourcetableDefZdarzMPK;
		/// <summary>
		/// Fields of the current event record; Run's Insert, Update or Delete writes them back.
		/// </summary>
		public TableDefZdarzMPK tableDefZdarzMPK = new TableDefZdarzMPK();

		public Zdarzenia()
		{
			RegisterFields();
		}

		public Zdarzenia(Usuwanie_RM parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefZdarzMPK.RegisterRok(reflect);
			tableDefZdarzMPK.RegisterRokS(reflect);
			tableDefZdarzMPK.RegisterGrpNum(reflect);
			tableDefZdarzMPK.RegisterNrDok(reflect);
			tableDefZdarzMPK.RegisterMies(reflect);
			tableDefZdarzMPK.RegisterNrKol(reflect);
			tableDefZdarzMPK.RegisterKRST(reflect);
			tableDefZdarzMPK.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableDefZdarzMPK.ResetDirty();
		}

		public static Zdarzenia Provide(Usuwanie_RM parentControl)
		{
			return new Zdarzenia(parentControl);
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDefZdarzMPK.SetFields("Rok,RokS,GrpNum,NrDok,Mies,NrKol,KRST,NrInw");
			tableDefZdarzMPK.CreateTable();
			// Same shape as the parent's filter: Rok, Mies and NrKol must match exactly, and each
			// other clause is satisfied outright when its Option parameter equals 1.
			tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND ((@RokSMinOption = 1) OR ((RokS >= @RokSMin))) AND ((@RokSMaxOption = 1) OR ((RokS <= @RokSMax))) AND ((@GrpNumMinOption = 1) OR ((GrpNum >= @GrpNumMin))) AND ((@GrpNumMaxOption = 1) OR ((GrpNum <= @GrpNumMax))) AND ((@NrDokMinOption = 1) OR ((NrDok >= @NrDokMin))) AND ((@NrDokMaxOption = 1) OR ((NrDok <= @NrDokMax))) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin) AND ((@KRSTMinOption = 1) OR ((KRST >= @KRSTMin))) AND ((@KRSTMaxOption = 1) OR ((KRST <= @KRSTMax))) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax)))");
			// Here PAR_MilaroCalk is five parent levels up, one more than in Usuwanie_RM, because
			// this task sits one level deeper.
			tableDefZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefZdarzMPK.GetKey(parent.parent.parent.parent.parent.PAR_MilaroCalk ? 2 : 1, true));
			DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
			if (DataSourcetableDefZdarzMPK != null)
			{
				// Rok, Mies, NrKol, GrpNum, NrDok, KRST and NrInw values come from the parent's
				// loaded record, while the RokS bounds come from v0_Rok in the top program.
				DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(parent.tableDefKontMPK.Rok.Rok));// LOCREF (DataSourcetableDefZdarzMPK.Rok)
				DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(parent.tableDefKontMPK.Rok.Rok));// LOCREF (DataSourcetableDefZdarzMPK.Rok)
				// RokS, GrpNum and NrDok are passed through CondValue with PAR_MilaroCalk, while KRST
				// and NrInw use its negation, matching the parent's filter.
				DataSourcetableDefZdarzMPK.AddOption("RokSMin", tableDefZdarzMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.v0_Rok.Rok)));// LOCREF (DataSourcetableDefZdarzMPK.RokS)
				DataSourcetableDefZdarzMPK.AddOption("RokSMax", tableDefZdarzMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.v0_Rok.Rok)));// LOCREF (DataSourcetableDefZdarzMPK.RokS)
				// The GrpNum bounds are fed from the parent's GrNum field.
				DataSourcetableDefZdarzMPK.AddOption("GrpNumMin", tableDefZdarzMPK.PrepareGrpNum(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.GrNum)));// LOCREF (DataSourcetableDefZdarzMPK.GrpNum)
				DataSourcetableDefZdarzMPK.AddOption("GrpNumMax", tableDefZdarzMPK.PrepareGrpNum(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.GrNum)));// LOCREF (DataSourcetableDefZdarzMPK.GrpNum)
				DataSourcetableDefZdarzMPK.AddOption("NrDokMin", tableDefZdarzMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.NrDok.NR_dokumentu)));// LOCREF (DataSourcetableDefZdarzMPK.NrDok)
				DataSourcetableDefZdarzMPK.AddOption("NrDokMax", tableDefZdarzMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.NrDok.NR_dokumentu)));// LOCREF (DataSourcetableDefZdarzMPK.NrDok)
				DataSourcetableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPK.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));// LOCREF (DataSourcetableDefZdarzMPK.Mies)
				DataSourcetableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPK.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));// LOCREF (DataSourcetableDefZdarzMPK.Mies)
				DataSourcetableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));// LOCREF (DataSourcetableDefZdarzMPK.NrKol)
				DataSourcetableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));// LOCREF (DataSourcetableDefZdarzMPK.NrKol)
				DataSourcetableDefZdarzMPK.AddOption("KRSTMin", tableDefZdarzMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.KRST.KRST)));// LOCREF (DataSourcetableDefZdarzMPK.KRST)
				DataSourcetableDefZdarzMPK.AddOption("KRSTMax", tableDefZdarzMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.KRST.KRST)));// LOCREF (DataSourcetableDefZdarzMPK.KRST)
				DataSourcetableDefZdarzMPK.AddOption("NrInwMin", tableDefZdarzMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.NrInw.S_Indeks)));// LOCREF (DataSourcetableDefZdarzMPK.NrInw)
				DataSourcetableDefZdarzMPK.AddOption("NrInwMax", tableDefZdarzMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.NrInw.S_Indeks)));// LOCREF (DataSourcetableDefZdarzMPK.NrInw)
				// Called only after every parameter and option has been bound.
				DataSourcetableDefZdarzMPK.InitSource();
			}
		}

		public virtual void Run()
		{
			// Mode 'D' control; there is no per-row initialization, so each loaded record goes
			// straight to the mode checks.
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			while (RowLoadData(RowNumber))
			{
				// Each mode flag is tested on its own; in create mode the record holds the zeroed
				// fields set in DataInitialize.
				if (executionControl.IsCreateMode)
				{
					tableDefZdarzMPK.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDefZdarzMPK.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDefZdarzMPK.Delete();
				}
				executionControl.ApplicationEvents();
				RowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Empty because this task starts no children and registers no handlers.
		/// </summary>
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool OutOfRange;
			// Constant true, so any call made once CurrentDataRow is not -1 ends the loop; as each
			// pass sets CurrentDataRow, at most one record is processed per Run.
			bool ExitCondition = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (ExitCondition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			OutOfRange = DataInitialize(RowNumber);
			// Set before returning, so the next call goes through the exit guard above.
			executionControl.CurrentDataRow = RowNumber;
			if (OutOfRange)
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

    ///////////////////////////////////////////////////////////////////////////////
    // subroutine which copies view of database record, and tests if we reach the end of dataset.
    private bool DataInitialize(int RowNumber)
    {
      // Unlike the parent, no handlers are detached here because this task registers none.
      if (!executionControl.IsCreateMode)
      {
        // Identity is reset before the checks, so a missing source or row leaves no identity from
        // an earlier record; returning false then ends Run's loop.
        tableDefZdarzMPK.ResetIdentity();
        if (DataSourcetableDefZdarzMPK == null) 
        {
          return false;
        }
        if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber))
        {
          return false;
        }
        DataRowView Row = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
        tableDefZdarzMPK.ReadIdentity(Row);
        tableDefZdarzMPK.ReadRok(Row);
        tableDefZdarzMPK.ReadRokS(Row);
        tableDefZdarzMPK.ReadGrpNum(Row);
        tableDefZdarzMPK.ReadNrDok(Row);
        tableDefZdarzMPK.ReadMies(Row);
        tableDefZdarzMPK.ReadNrKol(Row);
        tableDefZdarzMPK.ReadKRST(Row);
        tableDefZdarzMPK.ReadNrInw(Row);
      }
      else
      {
        // Create mode reads nothing; every field is cleared to 0 or "" before Run inserts the
        // record.
        tableDefZdarzMPK.ResetIdentity();
        tableDefZdarzMPK.Rok.Rok = 0;
        tableDefZdarzMPK.RokS.Rok = 0;
        tableDefZdarzMPK.GrpNum = "";
        tableDefZdarzMPK.NrDok.NR_dokumentu = 0;
        tableDefZdarzMPK.Mies.Miesiac = 0;
        tableDefZdarzMPK.NrKol.Numer = 0;
        tableDefZdarzMPK.KRST.KRST = 0;
        tableDefZdarzMPK.NrInw.S_Indeks = "";
      }
      return true;
    }

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// No children exist to forward keys to, so the result is false.
			bool combinationProcessed = false;
			return combinationProcessed;
		}
	}
}
