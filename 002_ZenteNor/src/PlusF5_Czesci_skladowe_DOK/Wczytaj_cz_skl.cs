/*
 * Copies fields of the parent's tableAMCzSklLink17 record into the parent's v_ variables in a
 * single pass. Run puts an ExecutionControl on FormStack.Stack and calls RowLoadData for row 0,
 * then runs RowInitialize and events once. The next check stops the loop, after which Terminate
 * runs and the control is removed.
 */
namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	/// <exclude/>
	public class Wczytaj_cz_skl
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parent;
		
		public Wczytaj_cz_skl()
		{
			RegisterFields();
		}
		
		public Wczytaj_cz_skl(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
		}
		
		public static Wczytaj_cz_skl Provide(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			return new ZenteNor.PlusF5_Czesci_skladowe_DOK.Wczytaj_cz_skl(parentControl);
		}
		
		private void RowInitialize()
		{
			// Reads the current values of a table held by Edycja. This class loads nothing itself,
			// so the parent must have that record in place before Run.
			parent.v_cena.Cena = parent.tableAMCzSklLink17.Cena;
			// RokProd, McProd and SyDost are cast with (int) before assignment.
			parent.v_Rok.Rok = (int)parent.tableAMCzSklLink17.RokProd;
			parent.v_M_c.Miesiac = (int)parent.tableAMCzSklLink17.McProd;
			parent.v_dostawca.Konto_anal_ = (int)parent.tableAMCzSklLink17.SyDost;
			parent.v_nazwa.NZ_asortymentu = parent.tableAMCzSklLink17.Nazwa;
			parent.v_nr_fabr.NrFabr = parent.tableAMCzSklLink17.NrFabr;
			parent.v_opis_1.S_Opis = parent.tableAMCzSklLink17.Opis1;
			parent.v_opis_2.S_Opis = parent.tableAMCzSklLink17.Opis2;
			parent.v_DzZak.Data = parent.tableAMCzSklLink17.DzZakup;
			parent.v_DzPrzych.Data = parent.tableAMCzSklLink17.DzPrzych;
			parent.v_DzEkspl.Data = parent.tableAMCzSklLink17.DzRozch;
			
		}
		
		public virtual void Run()
		{
			
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			for (int recordIndex=0; RowLoadData(recordIndex); recordIndex++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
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
			bool dataResult;
			bool existNext = true;
			// If CurrentDataRow is still -1, the row loads and true is returned, and that call
			// stores 0 in CurrentDataRow. On the next call it is no longer -1, and because
			// existNext is true the method returns false, so the loop body runs at most once.
			if (executionControl.CurrentDataRow != -1)
			{
				if (existNext)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			
			if (dataResult)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			return false;
		}
	}
}
