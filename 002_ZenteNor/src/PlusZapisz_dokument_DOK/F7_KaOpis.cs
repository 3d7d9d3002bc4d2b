/*
 * Run opens KaOpis filtered by the document key from the grandparent program and loads each row's
 * identity and nine columns. It then clears the dirty flags, copies six values from the parent's
 * tableAMDokOperLink103 row and updates the row. The operation row must already hold the saved
 * asset, because every matching card description gets the same values. Only RokS, GrNum and NrDok
 * keep what was read.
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
	/// The card step of a full receipt: the card descriptions written under the document (year,
	/// group, number) take the saved asset's class, inventory number, plant and accounts from the
	/// register row.
	/// </summary>
	public class F7_KaOpis
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Import_Nowe_Dokumenty parent;
		public DataEngine DataSourcetableKaOpis;
		public TableKaOpis tableKaOpis = new TableKaOpis();

		public F7_KaOpis() { RegisterFields(); }
		public F7_KaOpis(Import_Nowe_Dokumenty parentControl) { parent = parentControl; RegisterFields(); }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableKaOpis.RegisterRokS(reflect);
			tableKaOpis.RegisterGrNum(reflect);
			tableKaOpis.RegisterNrDok(reflect);
			tableKaOpis.RegisterKRST(reflect);
			tableKaOpis.RegisterDSP(reflect);
			tableKaOpis.RegisterNrInw(reflect);
			tableKaOpis.RegisterSyZak(reflect);
			tableKaOpis.RegisterSyStan(reflect);
			tableKaOpis.RegisterSyMod(reflect);
		}
		public static F7_KaOpis Provide(Import_Nowe_Dokumenty parentControl)
		{
			return new F7_KaOpis(parentControl);
		}
		private void InitDatabase()
		{
			// The column list here, the Register calls and the Read calls in Run name the same
			// nine columns.
			tableKaOpis.SetFields("RokS,GrNum,NrDok,KRST,DSP,NrInw,SyZak,SyStan,SyMod");
			tableKaOpis.CreateTable();
			// Equality on the three key columns limits the update to card descriptions written
			// under this document.
			tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			DataSourcetableKaOpis = tableKaOpis.GetSource();
			DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSourcetableKaOpis.AddQuery("GrNumMin", tableKaOpis.PrepareGrNum(parent.parent.PAR_GrNum));
			DataSourcetableKaOpis.AddQuery("NrDokMin", tableKaOpis.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
			DataSourcetableKaOpis.InitSource();
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int row = 0; DataSourcetableKaOpis.HasRow(row); row++)
			{
				DataRowView drv = DataSourcetableKaOpis.ReadRow(row);
				tableKaOpis.ReadIdentity(drv);
				tableKaOpis.ReadRokS(drv);
				tableKaOpis.ReadGrNum(drv);
				tableKaOpis.ReadNrDok(drv);
				tableKaOpis.ReadKRST(drv);
				tableKaOpis.ReadDSP(drv);
				tableKaOpis.ReadNrInw(drv);
				tableKaOpis.ReadSyZak(drv);
				tableKaOpis.ReadSyStan(drv);
				tableKaOpis.ReadSyMod(drv);
				// Clearing the dirty flags here means only the six fields assigned after it count
				// as changed when Update runs.
				tableKaOpis.ResetDirty();
				// KRST, SyZak, SyStan and SyMod are cast to int from the operation row, while DSP
				// and NrInw are copied as they are.
				tableKaOpis.KRST.KRST = (int)parent.tableAMDokOperLink103.KRST;
				tableKaOpis.DSP.DSP = parent.tableAMDokOperLink103.DSP;
				tableKaOpis.NrInw.S_Indeks = parent.tableAMDokOperLink103.NrInw;
				tableKaOpis.SyZak.SY_zakladu_Z = (int)parent.tableAMDokOperLink103.SyZak;
				// SyStan and SyMod both go into Konto_anal_ members, so both are stored as
				// analytic account numbers.
				tableKaOpis.SyStan.Konto_anal_ = (int)parent.tableAMDokOperLink103.SyStan;
				tableKaOpis.SyMod.Konto_anal_ = (int)parent.tableAMDokOperLink103.SyMod;
				tableKaOpis.Update();
				// Events are processed once per updated row, between updates.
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
