/*
 * Reads the AMDokOper rows that match the parent program's current year and document number,
 * optionally narrowed by group and by the current user's upper-cased name in Koment, and applies
 * the insert, update or delete that the execution mode selects. Run creates the ExecutionControl
 * and registers it on FormStack, then has InitDatabase build the filtered and ordered source. It
 * then loops RowLoadData, which calls DataInitialize to fill tableAMDokOper from one row. Run
 * needs parent set, through Provide or the REZ constructor, because InitDatabase reads its values
 * through parent.parent.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusKawalek_startowego_TRANS
{
	public class Kasuj_Dokoper
	{
		/// <summary>
		/// Created anew by each Run; InitDatabase and RowLoadData read it, so they must not be
		/// called before Run has set it.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		[ParentProgram(false, true)]
		public REZ parent;

		/// <summary>
		/// Stays null until InitDatabase; if GetSource gives null, no query parameters are bound
		/// and DataInitialize returns false outside create mode.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();

		public Kasuj_Dokoper()
		{
			// Leaves parent null, so this instance can register fields but cannot complete Run.
			RegisterFields();
		}

		public Kasuj_Dokoper(REZ parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// The columns are registered on the new FieldStack in the same order as the field list
			// in InitDatabase and the reads in DataInitialize.
			this.reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterKoment(reflect);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
		}

		public static Kasuj_Dokoper Provide(REZ parentControl)
		{
			return new Kasuj_Dokoper(parentControl);
		}

		private void InitDatabase()
		{
			// Uses executionControl, which is why Run creates it before calling InitDatabase.
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("RokS,GrpNum,NR_dokumentu,Koment,Rok,Mies,SyDok,KRST,NrInw");
			tableAMDokOper.CreateTable();
			// RokS and NR_dokumentu must match exactly, while the GrpNum and Koment tests are
			// bypassed when their Option parameter equals 1.
			tableAMDokOper.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin) AND ((@KomentMinOption = 1) OR ((Koment = @KomentMin)))");
			// A custom sort from the execution control wins; otherwise the table's key number 4
			// gives the order.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort? executionControl.CustomSort : tableAMDokOper.GetKey(4, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				// Year and document number come from the grandparent program's variables, cast to
				// decimal before being prepared.
				DataSourcetableAMDokOper.AddQuery("RokSMin", tableAMDokOper.PrepareRokS((decimal)parent.parent.v_Rok_S.Rok));
				DataSourcetableAMDokOper.AddQuery("RokSMax", tableAMDokOper.PrepareRokS((decimal)parent.parent.v_Rok_S.Rok));
				// GrpNum and Koment are bound with AddOption rather than AddQuery, matching the
				// two filter terms that carry an Option switch.
				DataSourcetableAMDokOper.AddOption("GrpNumMin", tableAMDokOper.PrepareGrpNum(parent.parent.v_GrNum));
				DataSourcetableAMDokOper.AddOption("GrpNumMax", tableAMDokOper.PrepareGrpNum(parent.parent.v_GrNum));
				DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOper.PrepareNR_dokumentu((decimal)parent.parent.v_nr.NR_dokumentu));
				DataSourcetableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOper.PrepareNR_dokumentu((decimal)parent.parent.v_nr.NR_dokumentu));
				// Koment is compared with the upper-cased result of Users.User(0).
				DataSourcetableAMDokOper.AddOption("KomentMin", tableAMDokOper.PrepareKoment(Users.User(0).ToUpper()));
				DataSourcetableAMDokOper.AddOption("KomentMax", tableAMDokOper.PrepareKoment(Users.User(0).ToUpper()));
				// InitSource runs only after all parameters have been added.
				DataSourcetableAMDokOper.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			// RowLoadData returns false once CurrentDataRow is no longer -1; after the first pass
			// it holds 0, so the loop continues only if something during ApplicationEvents sets it
			// back to -1.
			while (RowLoadData(RowNumber))
			{
				// The three mode checks are independent ifs, so the mode flags alone decide which
				// of Insert, Update and Delete run for the loaded row.
				if (executionControl.IsCreateMode)
				{
					tableAMDokOper.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMDokOper.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMDokOper.Delete();
				}
				executionControl.ApplicationEvents();
                RowNumber++;
			}
			// Terminate runs before the execution control leaves FormStack.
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
			bool RowLoadData;
			// Keys stay disabled while a row loads; every return path enables them again.
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			RowLoadData = DataInitialize(RowNumber);
			// Recorded even when DataInitialize fails, so the next call stops at the -1 check.
			executionControl.CurrentDataRow = RowNumber;
			if (RowLoadData)
			{
				// The dirty state is reset on both outcomes, after DataInitialize has filled the
				// fields or left them as they were.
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
			// Outside create mode the row at RowNumber is read from the source; a null source or a
			// missing row returns false and ends Run's loop.
			if (!executionControl.IsCreateMode)
			{
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null)
				{
					return false;
				}
				if (!DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView drview = DataSourcetableAMDokOper.ReadRow(RowNumber);
				// Identity is read first, then each column in registration order.
				tableAMDokOper.ReadIdentity(drview);
				tableAMDokOper.ReadRokS(drview);
				tableAMDokOper.ReadGrpNum(drview);
				tableAMDokOper.ReadNR_dokumentu(drview);
				tableAMDokOper.ReadKoment(drview);
				tableAMDokOper.ReadRok(drview);
				tableAMDokOper.ReadMies(drview);
				tableAMDokOper.ReadSyDok(drview);
				tableAMDokOper.ReadKRST(drview);
				tableAMDokOper.ReadNrInw(drview);
			}
			else
			{
				// In create mode nothing is read: numeric fields become 0, text fields become
				// empty, and the method reports success so Insert can run.
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.RokS = 0;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.Koment = "";
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// No key handling: sendKeyBack is ignored and the result is always false.
			bool ProcessKeys = false;
			return ProcessKeys;
		}

	}

}
