/*
 * Brackets a single run of a child program with a start program and a stop program, all supplied
 * by ClassRepository. Run registers a new ExecutionControl on FormStack and runs the start
 * program. While RowLoadData admits a row, it replaces the child, runs it with "O" and processes
 * application events. It then runs the stop program, terminates the remaining children and
 * unregisters the control. Terminate, CloseForm and ProcessKeys relay to each child field that is
 * not null.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections;
using System.Collections.Generic;


namespace ZenteNor.P_Wycof_dokumentow_ZM_ODPMEN
{
	///<summary>Program: P_Wycof_dokumentow_ZM_ODPMEN</summary>
	///<remarks>Potomek: P_Wycof_dokumentow_ZM_ODPMEN</remarks>
	public class P_Wycof_dokumentow_ZM_ODPMEN : ZenteNor.AllPrograms.IP_Wycof_dokumentow_ZM_ODPMEN
	{
				/// <summary>
				/// Set by Run. RowLoadData reads it without a null check, so Run must come first.
				/// </summary>
				public ExecutionControl  executionControl;
		public FieldStack  reflect;

		[ParentProgram(true, true)]
		public object parent;
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;   
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;   
		public ZenteNor.AllPrograms.IP_PrzekazanieWycofanie_MILARO ProgP_PrzekazanieWycofanie_MILARO;   
		public P_Wycof_dokumentow_ZM_ODPMEN()
		{
			RegisterFields();
		}

		public P_Wycof_dokumentow_ZM_ODPMEN(object  parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void  RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}

		public static P_Wycof_dokumentow_ZM_ODPMEN Provide(object  parentControl)
		{
			return new P_Wycof_dokumentow_ZM_ODPMEN(parentControl);
		}

		private void  TaskInitialize()
		{
			
			// Runs to completion before the loop, ahead of any row child.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
		}

		private void  TaskFinalize()
		{
			
			// This field stays null until Run leaves the loop, and the null checks in Terminate
			// and CloseForm rely on that.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		private void  RowInitialize()
		{
			
			// Shuts down the previous child before replacing it, so only one child instance is
			// referenced at once.
			if (! Equals(ProgP_PrzekazanieWycofanie_MILARO, null))
			{
				ProgP_PrzekazanieWycofanie_MILARO.Terminate();
			}
			ProgP_PrzekazanieWycofanie_MILARO = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_PrzekazanieWycofanie_MILARO>(this);
			ProgP_PrzekazanieWycofanie_MILARO.Run("O");
		}

		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			TaskInitialize();
			// The call with 0 stores 0 in CurrentDataRow. The call with 1 then finds a value other
			// than -1 and returns false, so the body executes at most once.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			// Placed after TaskFinalize so all three children are terminated before the control is
			// removed from FormStack.
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void  Terminate()
		{
			
			if (! Equals(ProgPlusiZapisz_START_pozycja_menu_PR, null))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if (! Equals(ProgPlusiZapisz_STOP_pozycja_menu_PR, null))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
			if (! Equals(ProgP_PrzekazanieWycofanie_MILARO, null))
			{
				ProgP_PrzekazanieWycofanie_MILARO.Terminate();
			}
		}

		public virtual void  CloseForm()
		{
			
			if (! Equals(ProgPlusiZapisz_START_pozycja_menu_PR, null))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if (! Equals(ProgPlusiZapisz_STOP_pozycja_menu_PR, null))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
			if (! Equals(ProgP_PrzekazanieWycofanie_MILARO, null))
			{
				ProgP_PrzekazanieWycofanie_MILARO.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool result;
			bool exitLoop;
			
			
			// Disabled for the duration of the check, then re-enabled before each return.
			executionControl.DisableKeys = true;
			
			{
				result = true;
				exitLoop = false;
				// result is true once this line has run.
				result = result || Keyboard.PoolEscKey();;
				// -1 marks that no row is loaded yet. Any stored row number makes this branch
				// return false.
				if(executionControl.CurrentDataRow != -1)
				{
					if (result)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				
				result = DataInitialize(RowNumber);
				if (result == false)
				{
					exitLoop = true;
				}
				
				// Written even when DataInitialize fails, so a further call exits early.
				executionControl.CurrentDataRow = RowNumber;
				if (exitLoop == false)
				{
					executionControl.DisableKeys = false;
					return true;
				}
			}
			
			// Only reached after DataInitialize returns false.
			executionControl.DisableKeys = false;
			return false;
		}

		private bool  DataInitialize(int RowNumber)
		{
			
			// Every row is accepted, so stopping depends only on CurrentDataRow.
			return true;
		}

		public virtual bool  ProcessKeys(bool sendKeyBack)
		{
			
			// Only the start and stop programs get keys. The row child receives none, and false is
			// returned in every case.
			if (! Equals(ProgPlusiZapisz_START_pozycja_menu_PR, null))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if (! Equals(ProgPlusiZapisz_STOP_pozycja_menu_PR, null))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}

}
