/*
 * Run opens DokPrzerz filtered by the document key from the grandparent program and reads each
 * row's identity and eight columns. It then clears the dirty flags, copies KRST and NrInw from the
 * parent's tableAMDokOperLink103 row and updates the row. The parent's operation row must hold the
 * saved asset before Run, and the other six columns are written back unchanged.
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
	/// The transfer step (other document "A" with several transfers allowed): the transfer records
	/// written under the document (year, group, number) take the saved asset's class and inventory
	/// number.
	/// </summary>
	public class DokPrzerz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Import_Nowe_Dokumenty parent;
		public DataEngine DataSourcetableDokPrzerz;
		public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();

		public DokPrzerz() { RegisterFields(); }
		public DokPrzerz(Import_Nowe_Dokumenty parentControl) { parent = parentControl; RegisterFields(); }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDokPrzerz.RegisterRokS(reflect);
			// This table names its group column GrNr, and the registration, filter, Prepare call
			// and read all use that name.
			tableDokPrzerz.RegisterGrNr(reflect);
			tableDokPrzerz.RegisterNrDok(reflect);
			tableDokPrzerz.RegisterRok(reflect);
			tableDokPrzerz.RegisterMc(reflect);
			tableDokPrzerz.RegisterKRST(reflect);
			tableDokPrzerz.RegisterNrInw(reflect);
			tableDokPrzerz.RegisterNrKol(reflect);
		}
		public static DokPrzerz Provide(Import_Nowe_Dokumenty parentControl)
		{
			return new DokPrzerz(parentControl);
		}
		private void InitDatabase()
		{
			tableDokPrzerz.SetFields("RokS,GrNr,NrDok,Rok,Mc,KRST,NrInw,NrKol");
			tableDokPrzerz.CreateTable();
			// Equality on year, group and number limits the update to the transfers of this one
			// document.
			tableDokPrzerz.SetWhereFilter("(RokS = @RokSMin) AND (GrNr = @GrNrMin) AND (NrDok = @NrDokMin)");
			DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
			// PAR_GrNum is passed to PrepareGrNr; the column name differs from the program's field
			// name, but the value is the same group.
			DataSourcetableDokPrzerz.AddQuery("RokSMin", tableDokPrzerz.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSourcetableDokPrzerz.AddQuery("GrNrMin", tableDokPrzerz.PrepareGrNr(parent.parent.PAR_GrNum));
			DataSourcetableDokPrzerz.AddQuery("NrDokMin", tableDokPrzerz.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
			DataSourcetableDokPrzerz.InitSource();
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int row = 0; DataSourcetableDokPrzerz.HasRow(row); row++)
			{
				DataRowView drv = DataSourcetableDokPrzerz.ReadRow(row);
				tableDokPrzerz.ReadIdentity(drv);
				tableDokPrzerz.ReadRokS(drv);
				tableDokPrzerz.ReadGrNr(drv);
				tableDokPrzerz.ReadNrDok(drv);
				tableDokPrzerz.ReadRok(drv);
				tableDokPrzerz.ReadMc(drv);
				tableDokPrzerz.ReadKRST(drv);
				tableDokPrzerz.ReadNrInw(drv);
				tableDokPrzerz.ReadNrKol(drv);
				// Clearing the dirty flags after the reads leaves only the two fields assigned
				// below marked as changed for Update.
				tableDokPrzerz.ResetDirty();
				// The operation row's KRST is cast to int for the column; NrInw is copied as it
				// is.
				tableDokPrzerz.KRST.KRST = (int)parent.tableAMDokOperLink103.KRST;
				tableDokPrzerz.NrInw.S_Indeks = parent.tableAMDokOperLink103.NrInw;
				tableDokPrzerz.Update();
				// Events are processed after each updated row, so a long loop still lets the
				// application respond.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() { }
		public virtual void CloseForm() { }
		public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
	}
}
