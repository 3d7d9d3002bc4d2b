/*
 * Iterates over the RozKoszDodZd_KOP rows that share the year, month and KRST of the parent's
 * tableAMDokOperLink11 record, and NrInw when that test is active, performing insert, update or
 * delete on each by execution mode. Run owns the ExecutionControl for the whole pass, registering
 * it on FormStack before InitDatabase and removing it after Terminate. Between those, RowLoadData
 * and DataInitialize load one row per index into tableRozKoszDodZd_KOP until the source runs out.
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
	public class RozKosz_dod_KOP
	{
		/// <summary>
		/// Created by Run; calling InitDatabase or RowLoadData earlier would dereference null.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram( false,  true)]
		public PlusKasowanie_kopii_MILARO parent;
		/// <summary>
		/// The per-row buffer; registered fields in RegisterFields and Read calls in DataInitialize
		/// must stay in step with it.
		/// </summary>
		public RalsaDex.TableRozKoszDodZd_KOP tableRozKoszDodZd_KOP = new RalsaDex.TableRozKoszDodZd_KOP();
		public DataEngine DataSourcetableRozKoszDodZd_KOP;
		public RozKosz_dod_KOP()
		{
			RegisterFields();
		}
		public RozKosz_dod_KOP(PlusKasowanie_kopii_MILARO parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect=new FieldStack(this, false);
			tableRozKoszDodZd_KOP.RegisterRok(reflect);
			tableRozKoszDodZd_KOP.RegisterMiesiac(reflect);
			tableRozKoszDodZd_KOP.RegisterKRST(reflect);
			tableRozKoszDodZd_KOP.RegisterNrInw(reflect);
			tableRozKoszDodZd_KOP.RegisterNrKol(reflect);
		}
		
		private void ResetDirty()
		{
			tableRozKoszDodZd_KOP.ResetDirty();
		}
		public static RozKosz_dod_KOP Provide(PlusKasowanie_kopii_MILARO parentControl)
		{
			return new RozKosz_dod_KOP(parentControl);
		}
		
		private void InitDatabase()
		{
		    // The mode is restored first so that Run's mode tests reflect it.
		    executionControl.RestoreCurrentMode();
			// id_num is selected along with the key columns, though DataInitialize reads only
			// identity and the five registered fields.
			tableRozKoszDodZd_KOP.SetFields("id_num,Rok,Miesiac,KRST,NrInw,NrKol");
			tableRozKoszDodZd_KOP.CreateTable();
			// Setting @NrInwMinOption to 1 drops the NrInw equality from the filter.
			tableRozKoszDodZd_KOP.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		    // Ordering uses the custom sort when IsCustomSort is true, otherwise GetKey(1, true).
		    tableRozKoszDodZd_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd_KOP.GetKey(1, true));
		
			DataSourcetableRozKoszDodZd_KOP=tableRozKoszDodZd_KOP.GetSource();
			if (DataSourcetableRozKoszDodZd_KOP!=null)
			{
			DataSourcetableRozKoszDodZd_KOP.AddQuery("RokMin", tableRozKoszDodZd_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableRozKoszDodZd_KOP.AddQuery("RokMax", tableRozKoszDodZd_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableRozKoszDodZd_KOP.AddQuery("MiesiacMin", tableRozKoszDodZd_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			DataSourcetableRozKoszDodZd_KOP.AddQuery("MiesiacMax", tableRozKoszDodZd_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			// PartKRST replaces KRST only when WskZmianyOdpisu and PrzeTran are both true.
			DataSourcetableRozKoszDodZd_KOP.AddQuery("KRSTMin", tableRozKoszDodZd_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			DataSourcetableRozKoszDodZd_KOP.AddQuery("KRSTMax", tableRozKoszDodZd_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			// NrInw goes in through AddOption, with PartNrInw or NrInw picked by the same
			// condition.
			DataSourcetableRozKoszDodZd_KOP.AddOption("NrInwMin", tableRozKoszDodZd_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			DataSourcetableRozKoszDodZd_KOP.AddOption("NrInwMax", tableRozKoszDodZd_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			// InitSource is called only after every parameter has been added.
			DataSourcetableRozKoszDodZd_KOP.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl=new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl); 
			
			InitDatabase();
			// The loop continues while RowLoadData succeeds; the first missing row ends it.
			for (int i=0; RowLoadData(i); i++)
			{
				// Modes are checked one after another, so several can act on the same row.
				if(executionControl.IsCreateMode)
				{
					tableRozKoszDodZd_KOP.Insert(); 
				}
				if(executionControl.IsUpdateMode)
				{
					tableRozKoszDodZd_KOP.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableRozKoszDodZd_KOP.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {}
		public virtual void CloseForm() {}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool success;
			// False here, so no limit applies and every row is visited.
			bool SingleRecord = false;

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
				// Clearing dirty state marks the loaded row as unmodified.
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
				// Identity is cleared before any early return, so no identity from the previous
				// row survives a failed read.
				tableRozKoszDodZd_KOP.ResetIdentity();
				if (DataSourcetableRozKoszDodZd_KOP == null)
				{
					return false;
				}
				if (!DataSourcetableRozKoszDodZd_KOP.HasRow(RowNumber))
				{
					return false;
				}
				var tableDataRow = DataSourcetableRozKoszDodZd_KOP.ReadRow(RowNumber);
				tableRozKoszDodZd_KOP.ReadIdentity(tableDataRow);
				tableRozKoszDodZd_KOP.ReadRok(tableDataRow);
				tableRozKoszDodZd_KOP.ReadMiesiac(tableDataRow);
				tableRozKoszDodZd_KOP.ReadKRST(tableDataRow);
				tableRozKoszDodZd_KOP.ReadNrInw(tableDataRow);
				tableRozKoszDodZd_KOP.ReadNrKol(tableDataRow);
			}
			else
			{
				// For create mode the buffer is reset to zero and empty values, and true is
				// returned for every index.
				tableRozKoszDodZd_KOP.ResetIdentity();
				tableRozKoszDodZd_KOP.Rok.Rok = 0;
				tableRozKoszDodZd_KOP.Miesiac.Miesiac = 0;
				tableRozKoszDodZd_KOP.KRST.KRST = 0;
				tableRozKoszDodZd_KOP.NrInw.S_Indeks = "";
				tableRozKoszDodZd_KOP.NrKol.Numer = 0;
			}
			return true;
		}
        public virtual bool ProcessKeys(bool sendKeyBack) {return false;}

	}
}
