/*
 * Runs a menu entry as a sequence of child programs inside its own execution context. Run adds
 * that context to the shared FormStack, runs a START child program, then P_Start_Milaro_Rozch_DOK
 * with false and true, handles application events in a row loop, runs a STOP child program, ends
 * every child and removes the context. Children are supplied by ClassRepository with this instance
 * as parent and kept in public fields, so Terminate, CloseForm and ProcessKeys reach only children
 * created so far. RowLoadData ends the loop as soon as a row has been recorded.
 */
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Rozchod_calkowity_MENU
{
	public class P_Rozchod_calkowity_MENU : ZenteNor.AllPrograms.IP_Rozchod_calkowity_MENU
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Assigned only by the parentControl constructor; otherwise it stays null.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
    
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IP_Start_Milaro_Rozch_DOK ProgP_Start_Milaro_Rozch_DOK;
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    
		public P_Rozchod_calkowity_MENU()
		{
			RegisterFields();
		}
    
		public P_Rozchod_calkowity_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
    
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}
    

		/// <summary>
		/// Routes through the parentControl constructor, so omitting the argument gives a null
		/// parent.
		/// </summary>
		public static P_Rozchod_calkowity_MENU Provide(object parentControl = null) { return new P_Rozchod_calkowity_MENU(parentControl); }

		private void TaskInitialize()
		{
			// START is run to completion before the DOK program is requested.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// Ends any DOK program kept from a previous Run before replacing the reference.
			if (ProgP_Start_Milaro_Rozch_DOK != null) ProgP_Start_Milaro_Rozch_DOK.Terminate();
			ProgP_Start_Milaro_Rozch_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Start_Milaro_Rozch_DOK>(this);
			ProgP_Start_Milaro_Rozch_DOK.Run(false, true);
		}

		private void TaskFinalize()
		{
			// The STOP program exists only from here on, so earlier Terminate or CloseForm calls
			// pass over it as null.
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
			// Terminate after TaskFinalize also covers the STOP program, and the context is popped
			// from FormStack at the very end.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
    
		public virtual void Terminate()
		{
			// Terminates only the children that exist, in START, DOK, STOP order.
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
			// Keys are off while the row loads; each return path switches them back on.
			executionControl.DisableKeys = true;
			bool ret;
      
			bool poolReturn = true;
      
			// With poolReturn true, any call once CurrentDataRow is not -1 returns false and loads
			// nothing.
			if (executionControl.CurrentDataRow != -1)
			{
				if (poolReturn)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
      
			ret = DataInitialize(RowNumber);
			// Stored regardless of the DataInitialize result, so the next call always stops.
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
			// Nothing is loaded and success is always reported.
			return true;
		}
    
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Passes keys to the START and STOP programs only, ignores what they return, and
			// always returns false.
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
