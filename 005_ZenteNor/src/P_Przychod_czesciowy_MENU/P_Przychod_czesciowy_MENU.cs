/*
 * Runs a menu entry by driving child programs inside its own execution context. Run puts that
 * context on the shared FormStack, starts a START child program, then P_Start_Milaro_Rozch_DOK
 * with the flags true and false, pumps application events in a row loop, runs a STOP child
 * program, ends all children and removes the context. Every child is got from ClassRepository with
 * this instance as its parent and held in a public field, so Terminate, CloseForm and ProcessKeys
 * act only on the children that already exist. The loop stops once RowLoadData finds a row already
 * recorded.
 */
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Przychod_czesciowy_MENU
{
	public class P_Przychod_czesciowy_MENU : ZenteNor.AllPrograms.IP_Przychod_czesciowy_MENU
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Filled only by the parentControl constructor; the parameterless constructor leaves it
		/// null.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
    
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IP_Start_Milaro_Rozch_DOK ProgP_Start_Milaro_Rozch_DOK;
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    
		public P_Przychod_czesciowy_MENU()
		{
			RegisterFields();
		}
    
		public P_Przychod_czesciowy_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
    
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}
    

		/// <summary>
		/// Goes through the parentControl constructor, so with no argument parent ends up null.
		/// </summary>
		public static P_Przychod_czesciowy_MENU Provide(object parentControl = null) { return new P_Przychod_czesciowy_MENU(parentControl); }

		private void TaskInitialize()
		{
			// START must finish its Run before the DOK program is obtained.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// An existing DOK program from an earlier Run is ended before the field is reassigned.
			if (ProgP_Start_Milaro_Rozch_DOK != null) ProgP_Start_Milaro_Rozch_DOK.Terminate();
			ProgP_Start_Milaro_Rozch_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Start_Milaro_Rozch_DOK>(this);
			ProgP_Start_Milaro_Rozch_DOK.Run(true, false);
		}

		private void TaskFinalize()
		{
			// Only assigned here, after the loop, so before this point the null checks elsewhere
			// skip it.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
      
			// Trace with CurrentDataRow at -1: call 0 records row 0 and returns true, one
			// ApplicationEvents pass runs, and call 1 finds row 0 and returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			// TaskFinalize precedes Terminate so the STOP program is ended too; the context is
			// removed from FormStack last.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
    
		public virtual void Terminate()
		{
			// Terminates each child that has been created, START first, STOP last.
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			if (ProgP_Start_Milaro_Rozch_DOK != null) ProgP_Start_Milaro_Rozch_DOK.Terminate();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
		}
    
		public virtual void CloseForm()
		{
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			if (ProgP_Start_Milaro_Rozch_DOK != null) ProgP_Start_Milaro_Rozch_DOK.CloseForm();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled during the load and re-enabled on all three return paths.
			executionControl.DisableKeys = true;
			bool ret;
      
			bool poolReturn = true;
			poolReturn = poolReturn || Keyboard.PoolEscKey();
      
			// poolReturn is true when this check runs, so any call after CurrentDataRow has left
			// -1 returns false without loading.
			if (executionControl.CurrentDataRow != -1)
			{
				if (poolReturn)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
      
			ret = DataInitialize(RowNumber);
			// Set even when DataInitialize fails; this value is what stops the following call.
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
			// No data is loaded; the result is always true.
			return true;
		}
    
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Only the START and STOP programs receive keys, their answers are dropped, and false
			// is always returned.
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
