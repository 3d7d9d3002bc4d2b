/*
 * Run builds a filtered source over DefDodZdarzMPK from the document key held by the grandparent
 * program (PAR_Rok_S, PAR_GrNum, PAR_Nr). For each row it reads the identity and all eleven
 * columns, clears the dirty flags, overwrites KRST and NrInw from the parent's
 * tableAMDokOperLink103 row and calls Update. That parent row must already hold the saved asset
 * when Run is called, since its values are copied into every matching row. The other columns go
 * back as they were read.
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
	/// The cost-centre step of a full receipt: the additional MPK event definitions written under
	/// the document (year, group, number) take the saved asset's class and inventory number.
	/// </summary>
	public class DefDodZdMPK
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Import_Nowe_Dokumenty parent;
		public DataEngine DataSourcetableDefDodZdarzMPK;
		public TableDefDodZdarzMPK tableDefDodZdarzMPK = new TableDefDodZdarzMPK();

		public DefDodZdMPK() { RegisterFields(); }
		public DefDodZdMPK(Import_Nowe_Dokumenty parentControl) { parent = parentControl; RegisterFields(); }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefDodZdarzMPK.RegisterRokS(reflect);
			tableDefDodZdarzMPK.RegisterGrNum(reflect);
			tableDefDodZdarzMPK.RegisterNrDok(reflect);
			tableDefDodZdarzMPK.RegisterRok(reflect);
			tableDefDodZdarzMPK.RegisterMies(reflect);
			tableDefDodZdarzMPK.RegisterKRST(reflect);
			tableDefDodZdarzMPK.RegisterNrInw(reflect);
			tableDefDodZdarzMPK.RegisterNrKol(reflect);
			tableDefDodZdarzMPK.RegisterSKUPNKUP(reflect);
			tableDefDodZdarzMPK.RegisterGRZd(reflect);
			tableDefDodZdarzMPK.RegisterZd(reflect);
		}
		public static DefDodZdMPK Provide(Import_Nowe_Dokumenty parentControl)
		{
			return new DefDodZdMPK(parentControl);
		}
		private void InitDatabase()
		{
			// The column list here, the Register calls and the Read calls in Run all name the same
			// eleven columns.
			tableDefDodZdarzMPK.SetFields("RokS,GrNum,NrDok,Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,GRZd,Zd");
			tableDefDodZdarzMPK.CreateTable();
			// The filter is equality on year, group and number, so only rows written under this
			// document are matched.
			tableDefDodZdarzMPK.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
			// The key comes from parent.parent, the document-level program, while the replacement
			// values come from parent's operation row.
			DataSourcetableDefDodZdarzMPK.AddQuery("RokSMin", tableDefDodZdarzMPK.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSourcetableDefDodZdarzMPK.AddQuery("GrNumMin", tableDefDodZdarzMPK.PrepareGrNum(parent.parent.PAR_GrNum));
			DataSourcetableDefDodZdarzMPK.AddQuery("NrDokMin", tableDefDodZdarzMPK.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
			DataSourcetableDefDodZdarzMPK.InitSource();
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int row = 0; DataSourcetableDefDodZdarzMPK.HasRow(row); row++)
			{
				DataRowView drv = DataSourcetableDefDodZdarzMPK.ReadRow(row);
				tableDefDodZdarzMPK.ReadIdentity(drv);
				tableDefDodZdarzMPK.ReadRokS(drv);
				tableDefDodZdarzMPK.ReadGrNum(drv);
				tableDefDodZdarzMPK.ReadNrDok(drv);
				tableDefDodZdarzMPK.ReadRok(drv);
				tableDefDodZdarzMPK.ReadMies(drv);
				tableDefDodZdarzMPK.ReadKRST(drv);
				tableDefDodZdarzMPK.ReadNrInw(drv);
				tableDefDodZdarzMPK.ReadNrKol(drv);
				tableDefDodZdarzMPK.ReadSKUPNKUP(drv);
				tableDefDodZdarzMPK.ReadGRZd(drv);
				tableDefDodZdarzMPK.ReadZd(drv);
				// The dirty flags are cleared after the reads, so the values just loaded do not
				// count as changes; only KRST and NrInw, assigned after this, do.
				tableDefDodZdarzMPK.ResetDirty();
				// The operation row's KRST is cast to int to fit the column type.
				tableDefDodZdarzMPK.KRST.KRST = (int)parent.tableAMDokOperLink103.KRST;
				tableDefDodZdarzMPK.NrInw.S_Indeks = parent.tableAMDokOperLink103.NrInw;
				tableDefDodZdarzMPK.Update();
				// Events are processed once per updated row, so the application keeps responding
				// while many rows are rewritten.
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
