/*
 * Runs a menu entry as a chain of child programs inside its own execution context. Run pushes that
 * context onto the shared FormStack, runs a START child program, then P_Start_Specjalne_DOK with
 * "Z", pumps application events through a row loop, runs a STOP child program, ends all children
 * and pops the context. Children come from ClassRepository with this instance as parent and sit in
 * public fields, so Terminate, CloseForm and ProcessKeys forward only to children that exist. The
 * loop ends once RowLoadData sees a row already recorded.
 */
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Zmiany_odpisu_MENU
{
	public class P_Zmiany_odpisu_MENU : ZenteNor.AllPrograms.IP_Zmiany_odpisu_MENU
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Only the parentControl constructor sets it; the parameterless constructor leaves it
		/// null.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
    
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IP_Start_Specjalne_DOK ProgP_Start_Specjalne_DOK;
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    
		public P_Zmiany_odpisu_MENU()
		{
			RegisterFields();
		}
    
		public P_Zmiany_odpisu_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
    
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}
    

		/// <summary>
		/// Uses the parentControl constructor, so a call with no argument yields a null parent.
		/// </summary>
		public static P_Zmiany_odpisu_MENU Provide(object parentControl = null) { return new P_Zmiany_odpisu_MENU(parentControl); }

		private void TaskInitialize()
		{
			// START runs fully before the DOK program is created.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// Ends a DOK program left from a previous Run before the reference is replaced.
			if (ProgP_Start_Specjalne_DOK != null) ProgP_Start_Specjalne_DOK.Terminate();
			ProgP_Start_Specjalne_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Start_Specjalne_DOK>(this);
			ProgP_Start_Specjalne_DOK.Run("Z");
		}

		private void TaskFinalize()
		{
			// Created only here, after the loop, so earlier null checks in Terminate and CloseForm
			// skip it.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
      
			// Trace with CurrentDataRow at -1: call 0 records row 0 and returns true,
			// ApplicationEvents runs once, and call 1 sees row 0 and returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			// Terminate follows TaskFinalize so the STOP program is ended as well; the context is
			// removed from FormStack last.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
    
		public virtual void Terminate()
		{
			// Ends only existing children, in START, DOK, STOP order.
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			if (ProgP_Start_Specjalne_DOK != null) ProgP_Start_Specjalne_DOK.Terminate();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
		}
    
		public virtual void CloseForm()
		{
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			if (ProgP_Start_Specjalne_DOK != null) ProgP_Start_Specjalne_DOK.CloseForm();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay off during the load; all three return paths turn them back on.
			executionControl.DisableKeys = true;
			bool ret;
      
			bool poolReturn = true;
      
			// poolReturn is true here, so a call made once CurrentDataRow is not -1 returns false
			// without loading.
			if (executionControl.CurrentDataRow != -1)
			{
				if (poolReturn)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
      
			ret = DataInitialize(RowNumber);
			// Recorded whatever DataInitialize returns, which makes the next call stop.
			executionControl.CurrentDataRow = RowNumber;
      
			if (ret == true)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
    
		private bool DataInitialize(int RowNumber)
		{
			// Loads nothing and always reports success.
			return true;
		}
    
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys reach the START and STOP programs only; their results are ignored and false is
			// always returned.
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
