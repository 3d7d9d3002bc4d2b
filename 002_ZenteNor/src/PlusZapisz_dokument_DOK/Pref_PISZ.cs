/*
 * Moves the preferential-rate rows filed under the document's year, group and number onto the
 * saved asset. Each row keeps its document key and gets the year, class and inventory number of
 * the register row the parent task holds in tableAMDokOperLink103, so that row must be current
 * before Run.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	/// <summary>
	/// The preferential-method write step: the preferential rates written under the document (year,
	/// group, number) are put on the saved asset (year, class, inventory number), where the
	/// depreciation of a partial document looks them up.
	/// </summary>
	public class Pref_PISZ
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Import_Nowe_Dokumenty parent;
		public DataEngine DataSourcetableKaPref;
		public TableKaPref tableKaPref = new TableKaPref();

		public Pref_PISZ() { RegisterFields(); }
		public Pref_PISZ(Import_Nowe_Dokumenty parentControl) { parent = parentControl; RegisterFields(); }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableKaPref.RegisterRokS(reflect);
			tableKaPref.RegisterGrNum(reflect);
			tableKaPref.RegisterNrDok(reflect);
			tableKaPref.RegisterRok(reflect);
			tableKaPref.RegisterKRST(reflect);
			tableKaPref.RegisterNrInw(reflect);
		}
		public static Pref_PISZ Provide(Import_Nowe_Dokumenty parentControl)
		{
			return new Pref_PISZ(parentControl);
		}
		private void InitDatabase()
		{
			tableKaPref.SetFields("RokS,GrNum,NrDok,Rok,KRST,NrInw");
			tableKaPref.CreateTable();
			// Same filter as the delete step: the key is taken from the top program through
			// parent.parent.
			tableKaPref.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			DataSourcetableKaPref = tableKaPref.GetSource();
			DataSourcetableKaPref.AddQuery("RokSMin", tableKaPref.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSourcetableKaPref.AddQuery("GrNumMin", tableKaPref.PrepareGrNum(parent.parent.PAR_GrNum));
			DataSourcetableKaPref.AddQuery("NrDokMin", tableKaPref.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
			DataSourcetableKaPref.InitSource();
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int row = 0; DataSourcetableKaPref.HasRow(row); row++)
			{
				DataRowView drv = DataSourcetableKaPref.ReadRow(row);
				tableKaPref.ReadIdentity(drv);
				tableKaPref.ReadRokS(drv);
				tableKaPref.ReadGrNum(drv);
				tableKaPref.ReadNrDok(drv);
				tableKaPref.ReadRok(drv);
				tableKaPref.ReadKRST(drv);
				tableKaPref.ReadNrInw(drv);
				// The dirty marks from reading are cleared, so only the three assignments below
				// leave the row changed for Update.
				tableKaPref.ResetDirty();
				// The year written is the document's year PAR_Rok_S, not the year of entry; KRST
				// comes from the register row cast to int.
				tableKaPref.Rok.Rok = parent.parent.PAR_Rok_S.Rok;
				tableKaPref.KRST.KRST = (int)parent.tableAMDokOperLink103.KRST;
				tableKaPref.NrInw.S_Indeks = parent.tableAMDokOperLink103.NrInw;
				tableKaPref.Update();
				// ApplicationEvents lets the runtime handle its events between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// No sub-tasks, so these have nothing to pass on.
		/// </summary>
		public virtual void Terminate() { }
		public virtual void CloseForm() { }
		public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
	}
}
