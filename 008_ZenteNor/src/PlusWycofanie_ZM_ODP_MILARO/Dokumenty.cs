/*
 * Scans TableAMDokOper for documents with PrzeTran true that match Rok, Mies, KRST and, depending
 * on the NrInw option, NrInw of the tableAMDokOperLink15 held three parent levels up. Range skips
 * the document identified in tablePrzekazywanie. Every other match sets WskDokOper on the
 * grandparent's tableAMNKaSTraLink0 to true, so a single other document is enough to raise the
 * flag. Run must create executionControl before InitDatabase, which reads its mode and sort
 * settings. RowLoadData then walks the rows by index until DataInitialize reports that none are
 * left.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
	public class Dokumenty
	{
		public ExecutionControl executionControl = null;
		public FieldStack reflect = null;
		[ParentProgram(false, true)]
		public Czy_byly_dok parent = null;
		public DataEngine DataSourcetableAMDokOper = null;
		public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
	
		public Dokumenty()
		{
			RegisterFields();
		}
	
		public Dokumenty(Czy_byly_dok parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
	
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
		}
	
		private void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
		}
	
		public static Dokumenty Provide(Czy_byly_dok parentControl)
		{
			Dokumenty instance = new Dokumenty(parentControl);
			return instance;
		}
	
		/// <summary>
		/// Inicjalizacja wiersza
		/// </summary>
		private void RowInitialize()
		{
			parent.parent.tableAMNKaSTraLink0.WskDokOper = true;
		}
	
		/// <summary>
		/// Inicjalizacja bazy danych
		/// </summary>
		private void InitDatabase()
		{
			// This dereferences executionControl, so InitDatabase can run only from Run, after
			// that object is created.
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,RokS,GrpNum,NR_dokumentu,SyDok");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (PrzeTran = @PrzeTranMin)");
			// When executionControl has a custom sort, it replaces the default key-1 order.
			tableAMDokOper.SetOrder(((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true)));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null) {
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.parent.parent.tableAMDokOperLink15.KRST));
				// NrInw goes through AddOption, not AddQuery. The filter skips its NrInw
				// comparison when @NrInwMinOption equals 1.
				DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				// Only documents whose PrzeTran is true can match.
				DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(true));
				DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(true));
				// The current document's RokS.Rok, GrNum and NrDok.NR_dokumentu are also added to
				// the source, under names built from their access paths. Range compares rows
				// against these same three values.
				DataSourcetableAMDokOper.Add("parent_parent_parent_tablePrzekazywanie_RokS_Rok", parent.parent.parent.tablePrzekazywanie.RokS.Rok);
				DataSourcetableAMDokOper.Add("parent_parent_parent_tablePrzekazywanie_GrNum", parent.parent.parent.tablePrzekazywanie.GrNum);
				DataSourcetableAMDokOper.Add("parent_parent_parent_tablePrzekazywanie_NrDok_NR_dokumentu", parent.parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu);
				DataSourcetableAMDokOper.InitSource();
			}
		}
	
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// In create mode the CurrentDataRow check ends the loop after the first row;
			// otherwise every matching document row is examined.
			for (int o = 0; RowLoadData(o); o++) {
				// Range leaves out the document being processed, so that document never raises the
				// flag on its own.
				if (Range()) {
					RowInitialize();
					if (executionControl.IsCreateMode) {
						// In create mode the blank row built by DataInitialize is inserted. In
						// delete mode each document Range accepts is removed.
						tableAMDokOper.Insert();
					}
					if (executionControl.IsUpdateMode) {
						tableAMDokOper.Update();
					}
					if (executionControl.IsDeleteMode) {
						tableAMDokOper.Delete();
					}
					executionControl.ApplicationEvents();
				}
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
	
		public virtual void Terminate()
		{
		}
	
		public virtual void CloseForm()
		{
		}
	
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			try {
				if (executionControl.IsCreateMode && executionControl.CurrentDataRow != -1) {
					return false;
				}
				bool loaded = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				if (loaded) {
					ResetDirty();
					return true;
				} else {
					ResetDirty();
					return false;
				}
			} finally {
				// This runs in finally, so keys are re-enabled even if reading a row throws.
				executionControl.DisableKeys = false;
			}
		}
	
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode this reads the row at RowNumber. It returns false when the
			// source is null or RowNumber is past the last row, and that ends Run's loop.
			if (!executionControl.IsCreateMode) {
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null) {
					return false;
				}
				if (!DataSourcetableAMDokOper.HasRow(RowNumber)) {
					return false;
				}
				System.Data.DataRowView R381 = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(R381);
				tableAMDokOper.ReadRok(R381);
				tableAMDokOper.ReadMies(R381);
				tableAMDokOper.ReadKRST(R381);
				tableAMDokOper.ReadNrInw(R381);
				tableAMDokOper.ReadPrzeTran(R381);
				tableAMDokOper.ReadRokS(R381);
				tableAMDokOper.ReadGrpNum(R381);
				tableAMDokOper.ReadNR_dokumentu(R381);
				tableAMDokOper.ReadSyDok(R381);
			} else {
				// Create mode starts from a blank row: numbers zero, strings empty, PrzeTran
				// false.
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.RokS = 0;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.SyDok = "";
			}
			return true;
		}
	
		private bool Range()
		{
			// Example: a row whose RokS, GrpNum and NR_dokumentu all equal tablePrzekazywanie's
			// RokS.Rok, GrNum and NrDok.NR_dokumentu returns false and is skipped. Change only
			// NR_dokumentu and it returns true. GrpNum is compared with Strings.StrEquals, not ==.
			if (tableAMDokOper.RokS == parent.parent.parent.tablePrzekazywanie.RokS.Rok && Strings.StrEquals(tableAMDokOper.GrpNum, parent.parent.parent.tablePrzekazywanie.GrNum) && tableAMDokOper.NR_dokumentu == parent.parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu) {
				return false;
			}
			return true;
		}
	
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// This task starts no child, so there is nothing to forward and the result is always
			// false.
			return false;
		}
	}
}
