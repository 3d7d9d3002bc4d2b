/*
 * Loads Kastra_KOP rows filtered by the year, month, KRST and optional NrInw taken from the
 * parent's tableAMDokOperLink11 record, and applies insert, update or delete to them by execution
 * mode. Run sets up the ExecutionControl and FormStack entry, calls InitDatabase to bind the
 * query, then drives RowLoadData and DataInitialize row by row. Unlike the sibling loaders,
 * RowLoadData here treats the data as a single record, so at most one row is handled per Run.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections;
using RalsaDex;
using KMPRuntime.Database;

namespace ZenteNor.PlusKasowanie_kopii_MILARO
{
	public class Kastra_KOP
	{
		/// <summary>
		/// Assigned only in Run; the other members assume it already exists.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram( false,  true)]
		public PlusKasowanie_kopii_MILARO parent;
		public RalsaDex.TableKastra_KOP tableKastra_KOP = new RalsaDex.TableKastra_KOP();
		public DataEngine DataSourcetableKastra_KOP;
		public Kastra_KOP()
		{
			RegisterFields();
		}
		public Kastra_KOP(PlusKasowanie_kopii_MILARO parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// Only Rok, Miesiac, KRST and NrInw are registered, matching the four columns passed
			// to SetFields.
			reflect=new FieldStack(this, false);
			tableKastra_KOP.RegisterRok(reflect);
			tableKastra_KOP.RegisterMiesiac(reflect);
			tableKastra_KOP.RegisterKRST(reflect);
			tableKastra_KOP.RegisterNrInw(reflect);
		}
		
		private void ResetDirty()
		{
			tableKastra_KOP.ResetDirty();
		}
		public static Kastra_KOP Provide(PlusKasowanie_kopii_MILARO parentControl)
		{
			return new Kastra_KOP(parentControl);
		}
		
		private void InitDatabase()
		{
		    executionControl.RestoreCurrentMode();
			tableKastra_KOP.SetFields("Rok,Miesiac,KRST,NrInw");
			tableKastra_KOP.CreateTable();
			// When @NrInwMinOption equals 1 the NrInw comparison is skipped, leaving year, month
			// and KRST as the only conditions.
			tableKastra_KOP.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		    // A custom sort on the ExecutionControl takes precedence over the order given by
		    // GetKey(1, true).
		    tableKastra_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKastra_KOP.GetKey(1, true));
		
			DataSourcetableKastra_KOP=tableKastra_KOP.GetSource();
			if (DataSourcetableKastra_KOP!=null)
			{
			DataSourcetableKastra_KOP.AddQuery("RokMin", tableKastra_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableKastra_KOP.AddQuery("RokMax", tableKastra_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			DataSourcetableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			// The Part values are chosen only if WskZmianyOdpisu and PrzeTran are both true; if
			// either is false, the plain KRST is bound.
			DataSourcetableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			DataSourcetableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			// NrInw uses AddOption, the same PartNrInw/NrInw selection as KRST.
			DataSourcetableKastra_KOP.AddOption("NrInwMin", tableKastra_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			DataSourcetableKastra_KOP.AddOption("NrInwMax", tableKastra_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			DataSourcetableKastra_KOP.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl=new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl); 
			
			InitDatabase();
			// Iteration ends when RowLoadData returns false, which here happens at the latest on
			// the second call.
			for (int i=0; RowLoadData(i); i++)
			{
				// Each mode is tested separately; when more than one is set, Insert, Update and
				// Delete all run in that order.
				if(executionControl.IsCreateMode)
				{
					tableKastra_KOP.Insert(); 
				}
				if(executionControl.IsUpdateMode)
				{
					tableKastra_KOP.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableKastra_KOP.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			// The ExecutionControl stays on FormStack until after Terminate.
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {}
		public virtual void CloseForm() {}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool success;
			// With SingleRecord true, any call made once CurrentDataRow is no longer -1 returns
			// false; because the first call sets it to 0, a second row is never loaded.
			bool SingleRecord = true;

			if(executionControl.CurrentDataRow != -1)
			{
				if (SingleRecord)
				{
					executionControl.DisableKeys=false;
					return false;
				}
			}
			success = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;
			if (success)
			{
				// Dirty flags are cleared so values just read are not seen as edits.
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}

			ResetDirty();
			executionControl.DisableKeys=false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			if(!executionControl.IsCreateMode)
			{
				// Resetting identity before the checks means a missing row leaves no stale
				// identity behind.
				tableKastra_KOP.ResetIdentity();
				if (DataSourcetableKastra_KOP == null)
				{
					return false;
				}
				if (!DataSourcetableKastra_KOP.HasRow(RowNumber))
				{
					return false;
				}
				var tableDataRow = DataSourcetableKastra_KOP.ReadRow(RowNumber);
				tableKastra_KOP.ReadIdentity(tableDataRow);
				tableKastra_KOP.ReadRok(tableDataRow);
				tableKastra_KOP.ReadMiesiac(tableDataRow);
				tableKastra_KOP.ReadKRST(tableDataRow);
				tableKastra_KOP.ReadNrInw(tableDataRow);
			}
			else
			{
				// In create mode the fields are cleared instead of read, and true is returned.
				tableKastra_KOP.ResetIdentity();
				tableKastra_KOP.Rok.Rok = 0;
				tableKastra_KOP.Miesiac.Miesiac = 0;
				tableKastra_KOP.KRST = 0;
				tableKastra_KOP.NrInw = "";
			}
			return true;
		}
        public virtual bool ProcessKeys(bool sendKeyBack) {return false;}

	}
}
