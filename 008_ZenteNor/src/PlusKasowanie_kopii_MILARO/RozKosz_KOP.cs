/*
 * Walks the RozKosz_KOP rows selected by the parent's tableAMDokOperLink11 year, month and KRST,
 * plus NrInw unless that test is switched off, and inserts, updates or deletes each one by
 * execution mode. Run builds an ExecutionControl, pushes it on FormStack, prepares the source in
 * InitDatabase, then repeatedly calls RowLoadData, which fills tableRozKosz_KOP through
 * DataInitialize and clears its dirty flags. The loop ends once no row exists at the next index.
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
	public class RozKosz_KOP
	{
		/// <summary>
		/// Only exists after Run starts; InitDatabase and the row methods depend on it.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram( false,  true)]
		public PlusKasowanie_kopii_MILARO parent;
		/// <summary>
		/// Holds the current row; DataInitialize overwrites it for each index.
		/// </summary>
		public RalsaDex.TableRozKosz_KOP tableRozKosz_KOP = new RalsaDex.TableRozKosz_KOP();
		public DataEngine DataSourcetableRozKosz_KOP;
		public RozKosz_KOP()
		{
			RegisterFields();
		}
		public RozKosz_KOP(PlusKasowanie_kopii_MILARO parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect=new FieldStack(this, false);
			tableRozKosz_KOP.RegisterRok(reflect);
			tableRozKosz_KOP.RegisterMiesiac(reflect);
			tableRozKosz_KOP.RegisterKRST(reflect);
			tableRozKosz_KOP.RegisterNrInw(reflect);
			tableRozKosz_KOP.RegisterNrKol(reflect);
		}
		
		private void ResetDirty()
		{
			tableRozKosz_KOP.ResetDirty();
		}
		public static RozKosz_KOP Provide(PlusKasowanie_kopii_MILARO parentControl)
		{
			return new RozKosz_KOP(parentControl);
		}
		
		private void InitDatabase()
		{
		    // RestoreCurrentMode runs before the table is configured, so the mode checks in Run
		    // see the restored mode.
		    executionControl.RestoreCurrentMode();
			tableRozKosz_KOP.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan");
			tableRozKosz_KOP.CreateTable();
			// A value of 1 for @NrInwMinOption disables the NrInw condition, widening the match to
			// all NrInw values.
			tableRozKosz_KOP.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		    tableRozKosz_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKosz_KOP.GetKey(1, true));
		
			DataSourcetableRozKosz_KOP=tableRozKosz_KOP.GetSource();
			if (DataSourcetableRozKosz_KOP!=null)
			{
			DataSourcetableRozKosz_KOP.AddQuery("RokMin", tableRozKosz_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableRozKosz_KOP.AddQuery("RokMax", tableRozKosz_KOP.PrepareRok(parent.tableAMDokOperLink11.Rok));
			DataSourcetableRozKosz_KOP.AddQuery("MiesiacMin", tableRozKosz_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			DataSourcetableRozKosz_KOP.AddQuery("MiesiacMax", tableRozKosz_KOP.PrepareMiesiac(parent.tableAMDokOperLink11.Mies));
			// If WskZmianyOdpisu and PrzeTran are both true, PartKRST is bound; otherwise KRST,
			// e.g. PrzeTran false always gives KRST.
			DataSourcetableRozKosz_KOP.AddQuery("KRSTMin", tableRozKosz_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			DataSourcetableRozKosz_KOP.AddQuery("KRSTMax", tableRozKosz_KOP.PrepareKRST(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartKRST : parent.tableAMDokOperLink11.KRST));
			// The NrInw parameter is registered through AddOption, with PartNrInw or NrInw picked
			// by the same condition.
			DataSourcetableRozKosz_KOP.AddOption("NrInwMin", tableRozKosz_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			DataSourcetableRozKosz_KOP.AddOption("NrInwMax", tableRozKosz_KOP.PrepareNrInw(parent.tablePrzekazywanieLink4.WskZmianyOdpisu && parent.tableAMDokOperLink11.PrzeTran ? parent.tableAMDokOperLink11.PartNrInw : parent.tableAMDokOperLink11.NrInw));
			DataSourcetableRozKosz_KOP.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl=new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl); 
			
			InitDatabase();
			// Runs until RowLoadData fails; with a source of three rows, indexes 0 to 2 are
			// processed and index 3 stops the loop.
			for (int i=0; RowLoadData(i); i++)
			{
				// Separate ifs mean a row can be inserted, updated and deleted in one pass if
				// several modes are on.
				if(executionControl.IsCreateMode)
				{
					tableRozKosz_KOP.Insert(); 
				}
				if(executionControl.IsUpdateMode)
				{
					tableRozKosz_KOP.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableRozKosz_KOP.Delete();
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
			// SingleRecord is false, so the CurrentDataRow check never cuts the loop short.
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

			// Set to the requested index whether or not the load succeeded.
			executionControl.CurrentDataRow = RowNumber;
			if (success)
			{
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
				// Identity is reset before the source and row checks, so a failed load leaves it
				// cleared.
				tableRozKosz_KOP.ResetIdentity();
				if (DataSourcetableRozKosz_KOP == null)
				{
					return false;
				}
				if (!DataSourcetableRozKosz_KOP.HasRow(RowNumber))
				{
					return false;
				}
				var tableDataRow = DataSourcetableRozKosz_KOP.ReadRow(RowNumber);
				tableRozKosz_KOP.ReadIdentity(tableDataRow);
				tableRozKosz_KOP.ReadRok(tableDataRow);
				tableRozKosz_KOP.ReadMiesiac(tableDataRow);
				tableRozKosz_KOP.ReadKRST(tableDataRow);
				tableRozKosz_KOP.ReadNrInw(tableDataRow);
				tableRozKosz_KOP.ReadNrKol(tableDataRow);
			}
			else
			{
				// Create mode reads nothing: each key field is zeroed or emptied, and the method
				// reports success.
				tableRozKosz_KOP.ResetIdentity();
				tableRozKosz_KOP.Rok.Rok = 0;
				tableRozKosz_KOP.Miesiac.Miesiac = 0;
				tableRozKosz_KOP.KRST.KRST = 0;
				tableRozKosz_KOP.NrInw.S_Indeks = "";
				tableRozKosz_KOP.NrKol.Numer = 0;
			}
			return true;
		}
        public virtual bool ProcessKeys(bool sendKeyBack) {return false;}

	}
}
