/*
 * Loads KontMPK records matching the year and month of the parent's v_data_akt and the NrKol
 * number of the table three levels up. Further bounds on RokS, GrNum, NrDok, KRST and NrInw are
 * taken from the top program depending on PAR_MilaroCalk. For each loaded record, a Zdarzenia task
 * runs against that record's key fields. When v_wieleZdarzen is set, IPlusKasuj_konta_ZENREREX is
 * then called twice and may rewrite the parent's date and the record's NrKol. The record is then
 * inserted, updated or deleted according to the execution mode. v_data is kept as the first day of
 * the record's month by update handlers on Rok and Mies, which are detached while a record is
 * being loaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F8_Konta_MPK
{
	public class Usuwanie_RM
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Usuwanie parent;
		/// <summary>
		/// Built by InitDatabase; when GetSource yields null, no query parameters are bound and
		/// DataInitialize reports that no row exists.
		/// </summary>
		public DataEngine DataSourcetableDefKontMPK;
		public Zdarzenia TaskZdarzenia;
		public IPlusKasuj_konta_ZENREREX ProgPlusKasuj_konta_ZENREREX;
		/// <summary>
		/// Holds the current record's fields; Zdarzenia reads them as its filter values, and the
		/// Insert, Update or Delete in Run writes them back.
		/// </summary>
		public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
		/// <summary>
		/// Backing store of v_data, recomputed from the record's Mies and Rok whenever either
		/// changes or a record is loaded.
		/// </summary>
		private DataData data_v_data = new DataData();

		public Usuwanie_RM()
		{
			RegisterFields();
		}

		public Usuwanie_RM(Usuwanie parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataData v_data
		{
			get { return data_v_data; }
		}

		private void Update_RokTableDefKontMPK(object sender, EventArgs e)
		{
			// Builds a date string from "01.", the month formatted with "##", and the year
			// formatted with "####", and parses it as DD.MM.YYYY, so v_data becomes the first day
			// of the record's month.
			v_data.Data = Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, "##") + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
		}

		private void Update_MiesTableDefKontMPK(object sender, EventArgs e)
		{
			// Same expression as the Rok handler: both read Mies and Rok together, so a change to
			// either field leaves v_data consistent with both.
			v_data.Data = Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, "##") + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
		}

		private void RegisterUpdateHandlers()
		{
			// Attached in Run before any record is read; DataInitialize detaches and reattaches
			// them around each load, and Terminate removes them at the end.
			tableDefKontMPK.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableDefKontMPK);
			tableDefKontMPK.Mies.eventUpdate_Miesiac += new EventHandler(Update_MiesTableDefKontMPK);
		}

		private void UnregisterUpdateHandlers()
		{
			// Removing a newly built EventHandler works because C# delegates for the same method
			// and target compare equal, so the instance added earlier is detached.
			tableDefKontMPK.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableDefKontMPK);
			tableDefKontMPK.Mies.eventUpdate_Miesiac -= new EventHandler(Update_MiesTableDefKontMPK);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterRokS(reflect);
			tableDefKontMPK.RegisterGrNum(reflect);
			tableDefKontMPK.RegisterNrDok(reflect);
			tableDefKontMPK.RegisterMies(reflect);
			data_v_data.Register(reflect, "v-data");
			tableDefKontMPK.RegisterNrKol(reflect);
			tableDefKontMPK.RegisterKRST(reflect);
			tableDefKontMPK.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			v_data.isDirty_Data = false;
			// Called after each row load, so freshly loaded values are not seen as pending changes
			// in either v_data or the table.
			tableDefKontMPK.ResetDirty();
		}

		public static Usuwanie_RM Provide(Usuwanie parentControl)
		{
			return new Usuwanie_RM(parentControl);
		}

		private void RowInitialize()
		{
			// Zdarzenia is created and run first, so its filter is built from this record's NrKol
			// before the procedure calls below may overwrite tableDefKontMPK.NrKol.Numer.
			TaskZdarzenia = Zdarzenia.Provide(this);
			TaskZdarzenia.Run();
			// "S" pass: it receives the parent's v_data_akt and this record's NrKol, and writes
			// the returned date and number back; the parent's date stays changed after this task
			// ends.
			if (parent.parent.parent.parent.v_wieleZdarzen)
			{
				ProgPlusKasuj_konta_ZENREREX = ClassRepository.Repository.Provide<IPlusKasuj_konta_ZENREREX>(this);
				ProgPlusKasuj_konta_ZENREREX.Run(Strings.STrim(parent.parent.parent.parent.v_klucz) + "S","S",parent.v_data_akt.Data,tableDefKontMPK.NrKol.Numer);
				parent.v_data_akt.Data = ProgPlusKasuj_konta_ZENREREX.PAR_Data.Data;
				tableDefKontMPK.NrKol.Numer = ProgPlusKasuj_konta_ZENREREX.PAR_NrKol.Numer;
			}
			// "N" pass starts from the values the "S" pass returned, so the order of the two
			// blocks matters.
			if (parent.parent.parent.parent.v_wieleZdarzen)
			{
				ProgPlusKasuj_konta_ZENREREX = ClassRepository.Repository.Provide<IPlusKasuj_konta_ZENREREX>(this);
				ProgPlusKasuj_konta_ZENREREX.Run(Strings.STrim(parent.parent.parent.parent.v_klucz) + "N","N",parent.v_data_akt.Data,tableDefKontMPK.NrKol.Numer);
				parent.v_data_akt.Data = ProgPlusKasuj_konta_ZENREREX.PAR_Data.Data;
				tableDefKontMPK.NrKol.Numer = ProgPlusKasuj_konta_ZENREREX.PAR_NrKol.Numer;
			}
		}

		/// <summary>
		/// Selects the account entries for the parent's current year, month and NrKol number. The
		/// remaining bounds are optional and depend on PAR_MilaroCalk.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDefKontMPK.SetFields("Rok,RokS,GrNum,NrDok,Mies,NrKol,KRST,NrInw");
			tableDefKontMPK.CreateTable();
			// Rok, Mies and NrKol must equal their Min parameters; every other clause is satisfied
			// outright when its Option parameter equals 1, so an unset bound matches all rows.
			tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND ((@RokSMinOption = 1) OR ((RokS >= @RokSMin))) AND ((@RokSMaxOption = 1) OR ((RokS <= @RokSMax))) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND ((@NrDokMinOption = 1) OR ((NrDok >= @NrDokMin))) AND ((@NrDokMaxOption = 1) OR ((NrDok <= @NrDokMax))) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin) AND ((@KRSTMinOption = 1) OR ((KRST >= @KRSTMin))) AND ((@KRSTMaxOption = 1) OR ((KRST <= @KRSTMax))) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax)))");
			// A custom sort takes priority. Otherwise key 2 is used when PAR_MilaroCalk is set and
			// key 1 when it is not.
			tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(parent.parent.parent.parent.PAR_MilaroCalk ? 2 : 1, true));
			// If no source is returned, the block is skipped and the loop finds no rows.
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			if (DataSourcetableDefKontMPK != null)
			{
				// Year and month come from parent.v_data_akt as it is when InitDatabase runs, once
				// per Run, so later changes to that date by RowInitialize do not re-filter this
				// run.
				DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.v_data_akt.Data.Year));// LOCREF (DataSourcetableDefKontMPK.Rok)
				DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.v_data_akt.Data.Year));// LOCREF (DataSourcetableDefKontMPK.Rok)
				// The RokS, GrNum and NrDok bounds are passed through CondValue with PAR_MilaroCalk.
				DataSourcetableDefKontMPK.AddOption("RokSMin", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));// LOCREF (DataSourcetableDefKontMPK.RokS)
				DataSourcetableDefKontMPK.AddOption("RokSMax", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));// LOCREF (DataSourcetableDefKontMPK.RokS)
				DataSourcetableDefKontMPK.AddOption("GrNumMin", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));// LOCREF (DataSourcetableDefKontMPK.GrNum)
				DataSourcetableDefKontMPK.AddOption("GrNumMax", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));// LOCREF (DataSourcetableDefKontMPK.GrNum)
				DataSourcetableDefKontMPK.AddOption("NrDokMin", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));// LOCREF (DataSourcetableDefKontMPK.NrDok)
				DataSourcetableDefKontMPK.AddOption("NrDokMax", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));// LOCREF (DataSourcetableDefKontMPK.NrDok)
				DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data_akt.Data)));// LOCREF (DataSourcetableDefKontMPK.Mies)
				DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data_akt.Data)));// LOCREF (DataSourcetableDefKontMPK.Mies)
				// NrKol comes from the table of parent.parent.parent, not from this task's own
				// record.
				DataSourcetableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPK.PrepareNrKol(parent.parent.parent.tableDefKontMPK.NrKol.Numer));// LOCREF (DataSourcetableDefKontMPK.NrKol)
				DataSourcetableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPK.PrepareNrKol(parent.parent.parent.tableDefKontMPK.NrKol.Numer));// LOCREF (DataSourcetableDefKontMPK.NrKol)
				// KRST and NrInw are passed through CondValue with the negation of PAR_MilaroCalk,
				// the opposite condition to the bounds above.
				DataSourcetableDefKontMPK.AddOption("KRSTMin", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_KRST)));// LOCREF (DataSourcetableDefKontMPK.KRST)
				DataSourcetableDefKontMPK.AddOption("KRSTMax", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_KRST)));// LOCREF (DataSourcetableDefKontMPK.KRST)
				DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrInw.S_Indeks)));// LOCREF (DataSourcetableDefKontMPK.NrInw)
				DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrInw.S_Indeks)));// LOCREF (DataSourcetableDefKontMPK.NrInw)
				// Called only after every parameter and option has been bound.
				DataSourcetableDefKontMPK.InitSource();
			}
		}

		public virtual void Run()
		{
			// Mode 'D' control; handlers are registered before InitDatabase so that v_data follows
			// any Rok or Mies change from the first load on.
			executionControl = new ExecutionControl('D', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			while (RowLoadData(RowNumber))
			{
				// RowInitialize runs before the write, so a NrKol returned by the procedure is
				// part of the record that Insert or Update stores; each mode flag is tested on its
				// own.
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableDefKontMPK.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDefKontMPK.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDefKontMPK.Delete();
				}
				executionControl.ApplicationEvents();
				RowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Children are terminated first, then the handlers are detached so later field changes
			// no longer reach this instance.
			if (TaskZdarzenia != null)
			{
				TaskZdarzenia.Terminate();
			}
			if (ProgPlusKasuj_konta_ZENREREX != null)
			{
				ProgPlusKasuj_konta_ZENREREX.Terminate();
			}
			UnregisterUpdateHandlers();
		}

		public virtual void CloseForm()
		{
			if (TaskZdarzenia != null)
			{
				TaskZdarzenia.CloseForm();
			}
			if (ProgPlusKasuj_konta_ZENREREX != null)
			{
				ProgPlusKasuj_konta_ZENREREX.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool OutOfRange;
			// Because ExitCondition is constant true, any call made once CurrentDataRow is not -1
			// returns false; as each pass sets CurrentDataRow to its row number, the loop body
			// runs at most once per Run.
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
      // Detaching first stops update events raised by field writes from rebuilding v_data out of a
      // half-read record; v_data is set once after all fields are read, and every return path
      // reattaches the handlers.
      UnregisterUpdateHandlers();
      if (!executionControl.IsCreateMode)
      {
        // Identity is reset before the null and HasRow checks, so a failed read leaves no identity
        // from an earlier record.
        tableDefKontMPK.ResetIdentity();
        if (DataSourcetableDefKontMPK == null) 
        {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView Row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
        tableDefKontMPK.ReadIdentity(Row);
        tableDefKontMPK.ReadRok(Row);
        tableDefKontMPK.ReadRokS(Row);
        tableDefKontMPK.ReadGrNum(Row);
        tableDefKontMPK.ReadNrDok(Row);
        tableDefKontMPK.ReadMies(Row);
        tableDefKontMPK.ReadNrKol(Row);
        tableDefKontMPK.ReadKRST(Row);
        tableDefKontMPK.ReadNrInw(Row);
          // Same first-of-month rule as the handlers, applied explicitly because they were
          // detached during the reads.
          v_data.Data = Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, "##") + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
      }
      else
      {
        // In create mode no row is read; all fields are cleared to 0 or "", and v_data is rebuilt
        // from the zero month and year.
        tableDefKontMPK.ResetIdentity();
        tableDefKontMPK.Rok.Rok = 0;
        tableDefKontMPK.RokS.Rok = 0;
        tableDefKontMPK.GrNum = "";
        tableDefKontMPK.NrDok.NR_dokumentu = 0;
        tableDefKontMPK.Mies.Miesiac = 0;
        tableDefKontMPK.NrKol.Numer = 0;
        tableDefKontMPK.KRST.KRST = 0;
        tableDefKontMPK.NrInw.S_Indeks = "";
          v_data.Data = Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, "##") + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
      }
      RegisterUpdateHandlers();
      return true;
    }

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Never set, so the result is false after the keys are forwarded to whichever children
			// exist.
			bool combinationProcessed = false;
			if (TaskZdarzenia != null)
			{
				TaskZdarzenia.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusKasuj_konta_ZENREREX != null)
			{
				ProgPlusKasuj_konta_ZENREREX.ProcessKeys(sendKeyBack);
			}
			return combinationProcessed;
		}
	}
}
