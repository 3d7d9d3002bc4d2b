/*
 * Runs a menu entry as a short program inside a new execution context. Run pushes that context
 * onto the shared FormStack, then starts a START child program and P_Start_Specjalne_DOK with "A",
 * pumps application events through a row loop, runs a STOP child program, ends every child and
 * pops the context. Children come from ClassRepository with this instance as parent and are kept
 * in public fields, so Terminate, CloseForm and ProcessKeys forward only to the ones created so
 * far. RowLoadData stops the loop once a row is recorded, so the loop cannot go past one loaded
 * row.
 */
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Automatyczne_przerzuty_MENU
{
	public class P_Automatyczne_przerzuty_MENU : ZenteNor.AllPrograms.IP_Automatyczne_przerzuty_MENU
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Set only through the parentControl constructor; the parameterless constructor leaves it
		/// null.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
    
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IP_Start_Specjalne_DOK ProgP_Start_Specjalne_DOK;
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    
		public P_Automatyczne_przerzuty_MENU()
		{
			RegisterFields();
		}
    
		public P_Automatyczne_przerzuty_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
    
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}
    

		/// <summary>
		/// Always uses the parentControl constructor, so calling it with no argument gives a null
		/// parent.
		/// </summary>
		public static P_Automatyczne_przerzuty_MENU Provide(object parentControl = null) { return new P_Automatyczne_przerzuty_MENU(parentControl); }

		private void TaskInitialize()
		{
			// The START program runs to the end of its Run before the DOK program is created.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// Ends a DOK program held from an earlier Run before its reference is overwritten.
			if (ProgP_Start_Specjalne_DOK != null) ProgP_Start_Specjalne_DOK.Terminate();
			ProgP_Start_Specjalne_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Start_Specjalne_DOK>(this);
			ProgP_Start_Specjalne_DOK.Run("A");
		}

		private void TaskFinalize()
		{
			// Created only here, after the row loop, so until then Terminate and CloseForm skip it
			// as null.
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
			// Terminate comes after TaskFinalize so it also reaches the STOP program, and the
			// context leaves FormStack last.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
    
		public virtual void Terminate()
		{
			// Ends each child only if it exists, in START, DOK, STOP order.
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
			// Keys stay disabled while a row loads, and each of the three return paths turns them
			// back on.
			executionControl.DisableKeys = true;
			bool ret;
      
			bool poolReturn = true;
      
			// poolReturn is true here, so any call made once CurrentDataRow is not -1 ends the
			// loop without loading.
			if (executionControl.CurrentDataRow != -1)
			{
				if (poolReturn)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
      
			ret = DataInitialize(RowNumber);
			// Recorded whether or not DataInitialize succeeded, which is what makes the next call
			// stop.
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
			// Loads nothing and always succeeds.
			return true;
		}
    
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go only to the START and STOP programs; their results are ignored and false is
			// always returned.
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
