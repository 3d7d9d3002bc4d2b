/*
 * Pushes an ExecutionControl onto FormStack for the length of Run and starts the disposal child
 * first when the transfer document asks for it. It then opens a query on the component table,
 * keyed by the year, group and number of the grandparent's tablePrzekazywanie row. Rows are loaded
 * one at a time into the fields of tableCzSklaDok, and each loaded row starts a Przych_CACZE pass
 * that is given this instance. Children are terminated before the control is popped.
 */
using System;
using System.Data;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	/// <summary>
	/// Component step of a transfer: walks the component lines (CzSklaDok) of the document held in
	/// the procedure's tablePrzekazywanie. On a full disposal (WskRozchCa) it first runs Rozch_CA,
	/// which marks the asset's stored components as issued; then it runs Przych_CACZE for every
	/// line, which brings the stored component in step with it.
	/// </summary>
	public class Cz_sklad_
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Przekazywanie parent;

		/// <summary>
		/// Holds the current line's values; DataInitialize overwrites them for every row.
		/// </summary>
		public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();
		public DataEngine DataSourcetableCzSklaDok;

		/// <summary>
		/// Stays null unless WskRozchCa is set, which is why Terminate, CloseForm and ProcessKeys
		/// test both children for null.
		/// </summary>
		public Rozch_CA TaskRozch_CA;
		public Przych_CACZE TaskPrzych_CACZE;

		/// <summary>
		/// Leaves parent null, but TaskInitialize and InitDatabase dereference parent.parent, so
		/// Run needs an instance built with a parent.
		/// </summary>
		public Cz_sklad_()
		{
			RegisterFields();
		}

		public Cz_sklad_(Przekazywanie parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public static Cz_sklad_ Provide(Przekazywanie parentControl)
		{
			return new Cz_sklad_(parentControl);
		}

		/// <summary>
		/// Registers the same 26 columns, in the same order, as the SetFields list in InitDatabase
		/// and the Read calls in DataInitialize; a column added or dropped must change all three.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableCzSklaDok.RegisterRok(reflect);
			tableCzSklaDok.RegisterMiesiac(reflect);
			tableCzSklaDok.RegisterKRST(reflect);
			tableCzSklaDok.RegisterDSP(reflect);
			tableCzSklaDok.RegisterNrInw(reflect);
			tableCzSklaDok.RegisterSyDok(reflect);
			tableCzSklaDok.RegisterRokS(reflect);
			tableCzSklaDok.RegisterGrNum(reflect);
			tableCzSklaDok.RegisterNrDok(reflect);
			tableCzSklaDok.RegisterNrCzSkl(reflect);
			tableCzSklaDok.RegisterNazwa(reflect);
			tableCzSklaDok.RegisterIlo(reflect);
			tableCzSklaDok.RegisterCena(reflect);
			tableCzSklaDok.RegisterWPBrutto(reflect);
			tableCzSklaDok.RegisterUmNarast(reflect);
			tableCzSklaDok.RegisterSDostaw(reflect);
			tableCzSklaDok.RegisterWskRozchCalk(reflect);
			tableCzSklaDok.RegisterDzZakup(reflect);
			tableCzSklaDok.RegisterDzPrzych(reflect);
			tableCzSklaDok.RegisterDzRozch(reflect);
			tableCzSklaDok.RegisterDzEkspl(reflect);
			tableCzSklaDok.RegisterRokProd(reflect);
			tableCzSklaDok.RegisterMcProd(reflect);
			tableCzSklaDok.RegisterNrFabr(reflect);
			tableCzSklaDok.RegisterOpis1(reflect);
			tableCzSklaDok.RegisterOpis2(reflect);
		}

		private void ResetDirty()
		{
			tableCzSklaDok.ResetDirty();
		}

		private void TaskInitialize()
		{
			// Runs before InitDatabase, so the disposal happens even when the document has no
			// component lines.
			if (parent.parent.tablePrzekazywanie.WskRozchCa)
			{
				TaskRozch_CA = Rozch_CA.Provide(this);
				TaskRozch_CA.Run();
			}
		}

		private void RowInitialize()
		{
			// A new instance for every line replaces the previous one, so after the loop the field
			// holds only the last line's instance.
			TaskPrzych_CACZE = Przych_CACZE.Provide(this);
			TaskPrzych_CACZE.Run();
		}

		private void InitDatabase()
		{
			tableCzSklaDok.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklaDok.CreateTable();
			// The group test is skipped when @GrNumMinOption equals 1 (an empty group).
			tableCzSklaDok.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
			tableCzSklaDok.SetOrder(tableCzSklaDok.GetKey(1, true));
			DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
			// If GetSource yields null, no parameters are set and DataInitialize reports no rows,
			// so the loop body never runs.
			if (DataSourcetableCzSklaDok != null)
			{
				// The key parts come from the grandparent's transfer row; of these parameters,
				// only the Min ones appear in the filter.
				DataSourcetableCzSklaDok.AddQuery("RokSMin", tableCzSklaDok.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSourcetableCzSklaDok.AddQuery("RokSMax", tableCzSklaDok.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSourcetableCzSklaDok.AddOption("GrNumMin", tableCzSklaDok.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
				DataSourcetableCzSklaDok.AddOption("GrNumMax", tableCzSklaDok.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
				DataSourcetableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDok.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSourcetableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDok.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSourcetableCzSklaDok.InitSource();
			}
		}

		/// <summary>
		/// One pass per component line; the lines themselves are read, not written.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// With three matching lines, RowLoadData is called with 0, 1, 2 and 3; the call with 3
			// returns false, so Przych_CACZE runs three times.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskRozch_CA != null)
			{
				TaskRozch_CA.Terminate();
			}
			if (TaskPrzych_CACZE != null)
			{
				TaskPrzych_CACZE.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskRozch_CA != null)
			{
				TaskRozch_CA.CloseForm();
			}
			if (TaskPrzych_CACZE != null)
			{
				TaskPrzych_CACZE.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row is read; CurrentDataRow is set even on the final
			// call that finds no row.
			executionControl.DisableKeys = true;
			bool loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Dirty flags are cleared after the Read calls, so each line starts from the values
			// just loaded.
			ResetDirty();
			executionControl.DisableKeys = false;
			return loaded;
		}

		/// <summary>
		/// Reads the line at RowNumber; false when there is none, which ends Run's loop.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Identity is cleared before the existence check, so a false result leaves no identity
			// from the previous line behind.
			tableCzSklaDok.ResetIdentity();
			if (DataSourcetableCzSklaDok == null || !DataSourcetableCzSklaDok.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView row = DataSourcetableCzSklaDok.ReadRow(RowNumber);
			tableCzSklaDok.ReadIdentity(row);
			tableCzSklaDok.ReadRok(row);
			tableCzSklaDok.ReadMiesiac(row);
			tableCzSklaDok.ReadKRST(row);
			tableCzSklaDok.ReadDSP(row);
			tableCzSklaDok.ReadNrInw(row);
			tableCzSklaDok.ReadSyDok(row);
			tableCzSklaDok.ReadRokS(row);
			tableCzSklaDok.ReadGrNum(row);
			tableCzSklaDok.ReadNrDok(row);
			tableCzSklaDok.ReadNrCzSkl(row);
			tableCzSklaDok.ReadNazwa(row);
			tableCzSklaDok.ReadIlo(row);
			tableCzSklaDok.ReadCena(row);
			tableCzSklaDok.ReadWPBrutto(row);
			tableCzSklaDok.ReadUmNarast(row);
			tableCzSklaDok.ReadSDostaw(row);
			tableCzSklaDok.ReadWskRozchCalk(row);
			tableCzSklaDok.ReadDzZakup(row);
			tableCzSklaDok.ReadDzPrzych(row);
			tableCzSklaDok.ReadDzRozch(row);
			tableCzSklaDok.ReadDzEkspl(row);
			tableCzSklaDok.ReadRokProd(row);
			tableCzSklaDok.ReadMcProd(row);
			tableCzSklaDok.ReadNrFabr(row);
			tableCzSklaDok.ReadOpis1(row);
			tableCzSklaDok.ReadOpis2(row);
			return true;
		}

		/// <summary>
		/// Forwards the flag to each child that exists, ignores their results and always returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskRozch_CA != null)
			{
				TaskRozch_CA.ProcessKeys(sendKeyBack);
			}
			if (TaskPrzych_CACZE != null)
			{
				TaskPrzych_CACZE.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
