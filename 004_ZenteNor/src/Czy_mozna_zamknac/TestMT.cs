/*
 * Checks whether another document with WskPrzerzutu set, in the grandparent's year and month,
 * already uses the parent row's partner inventory number. It reports the result through the
 * parent's vBladKRST and vBladTxt. Run clears vBladKRST, filters out the parent's own document,
 * and reads matching rows in order. RowInitialize compares each row with the parent's current row.
 * RowLoadData stops the scan after a match, or, outside create mode, when the source runs out of
 * rows.
 */
#pragma warning disable 108 // new keyword hiding

using KMPRuntime.Lang;
using System;
using KMPRuntime.Flow;
using KMPRuntime.Database;

namespace ZenteNor.Czy_mozna_zamknac
{
	public class TestMT
	{
		public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.Czy_mozna_zamknac.DokOper parent;
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public DataEngine DataSourcetableAMDokOper;
		public KMPRuntime.Lang.FieldStack reflect;

		public TestMT()
		{
			RegisterFields();
		}

		public TestMT(ZenteNor.Czy_mozna_zamknac.DokOper parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterWskPrzerzutu(reflect);
			tableAMDokOper.RegisterPartKRST(reflect);
			tableAMDokOper.RegisterPartNrInw(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
		}

		public static TestMT Provide(ZenteNor.Czy_mozna_zamknac.DokOper parentControl)
		{
			return new ZenteNor.Czy_mozna_zamknac.TestMT(parentControl);
		}

		private void TaskInitialize()
		{
			// RowLoadData stops on this flag, so a value left over from an earlier run would end
			// the scan after its first row.
			parent.vBladKRST = false;
		}

		private void RowInitialize()
		{
			// When NrInwUniq is set, only PartNrInw must match. Otherwise PartKRST must match as
			// well. Each row overwrites vBladKRST, but the scan stops right after the first true,
			// so a match is kept.
			if(parent.parent.tableAMParAmorLink6.NrInwUniq) 
				parent.vBladKRST = Strings.StrEquals(parent.tableAMDokOper.PartNrInw, tableAMDokOper.PartNrInw);
			if(!parent.parent.tableAMParAmorLink6.NrInwUniq) 
				parent.vBladKRST = (parent.tableAMDokOper.PartKRST == tableAMDokOper.PartKRST) && (Strings.StrEquals(parent.tableAMDokOper.PartNrInw, tableAMDokOper.PartNrInw));
			// This class never clears vBladTxt, so read it only when vBladKRST is true.
			if(parent.vBladKRST) 
				parent.vBladTxt = "Partnerski KRST/Nr inw. używany w dok. MT: " + tableAMDokOper.SyDok + "/" + Language.Str(tableAMDokOper.NR_dokumentu, "#6P0Z0");
		}

		private void InitDatabase()
		{
			// The mode is restored first because the sort choice, DataInitialize and the write
			// branches all read it.
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,Mies,WskPrzerzutu,PartKRST,PartNrInw,RokS,GrpNum,NR_dokumentu,SyDok,KRST,NrInw");
			tableAMDokOper.CreateTable();
			// A row is excluded only when RokS, GrpNum and NR_dokumentu all equal the parent's
			// document. A document sharing just one or two of them still counts.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (WskPrzerzutu = @WskPrzerzutuMin) AND (((RokS <> @parent_parent_PAR_Rok_S) OR (GrpNum <> @parent_tableAMDokOper_GrpNum)) OR (NR_dokumentu <> @parent_tableAMDokOper_NR_dokumentu))");
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(3, true));
			this.DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			// The parameters are bound and InitSource is called once per Run, not once per row.
			if(DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.parent.PAR_M_c));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.parent.PAR_M_c));
				DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMin", tableAMDokOper.PrepareWskPrzerzutu(true));
				DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMax", tableAMDokOper.PrepareWskPrzerzutu(true));
				DataSourcetableAMDokOper.Add("parent_parent_PAR_Rok_S", parent.parent.PAR_Rok_S);
				DataSourcetableAMDokOper.Add("parent_tableAMDokOper_GrpNum", parent.tableAMDokOper.GrpNum);
				DataSourcetableAMDokOper.Add("parent_tableAMDokOper_NR_dokumentu", parent.tableAMDokOper.NR_dokumentu);
				DataSourcetableAMDokOper.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// Each row read is written back with Insert, Update or Delete according to the mode.
			// RowInitialize itself only reads tableAMDokOper.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if(executionControl.IsCreateMode) 
					tableAMDokOper.Insert();
				if(executionControl.IsUpdateMode) 
					tableAMDokOper.Update();
				if(executionControl.IsDeleteMode) 
					tableAMDokOper.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool result;
			executionControl.DisableKeys = true;
			// The flag is checked only once a row has been loaded, so the first row is always
			// read.
			if(executionControl.CurrentDataRow != -1)
				if(parent.vBladKRST)
				{
					executionControl.DisableKeys = false; return false;
				}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(result)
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

		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode this returns false with no source or past the last row. With 3
			// matching rows, rows 0 to 2 load and the call for row 3 ends the loop.
			if(!executionControl.IsCreateMode)
			{
				tableAMDokOper.ResetIdentity();
				if(this.DataSourcetableAMDokOper == null) 
					return false;
				if(!this.DataSourcetableAMDokOper.HasRow(RowNumber)) 
					return false;
				var DataRow = this.DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(DataRow);
				tableAMDokOper.ReadRok(DataRow);
				tableAMDokOper.ReadMies(DataRow);
				tableAMDokOper.ReadWskPrzerzutu(DataRow);
				tableAMDokOper.ReadPartKRST(DataRow);
				tableAMDokOper.ReadPartNrInw(DataRow);
				tableAMDokOper.ReadRokS(DataRow);
				tableAMDokOper.ReadGrpNum(DataRow);
				tableAMDokOper.ReadNR_dokumentu(DataRow);
				tableAMDokOper.ReadSyDok(DataRow);
				tableAMDokOper.ReadKRST(DataRow);
				tableAMDokOper.ReadNrInw(DataRow);
			}
			else
			{
				// In create mode the record is blanked and true is returned, so only a true
				// vBladKRST can end the loop.
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.WskPrzerzutu = false;
				tableAMDokOper.PartKRST = 0;
				tableAMDokOper.PartNrInw = "";
				tableAMDokOper.RokS = 0;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}

}
