/*
 * Runs the menu action that opens Kartoteka_Wybor with "V". Run registers a new ExecutionControl
 * on FormStack, then runs the start program from ClassRepository. It loops over rows through
 * RowLoadData, starting Kartoteka_Wybor in the loop body. Afterwards it runs the stop program,
 * terminates every child it holds and unregisters the ExecutionControl. The forwarding methods
 * Terminate, CloseForm and ProcessKeys skip any child field that is still null.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Kartoteka_VIEW_MENU
{
	public class P_Kartoteka_VIEW_MENU : IP_Kartoteka_VIEW_MENU
	{
		//----- Variables

		public ExecutionControl executionControl;
		/// <summary>
		/// Set by RegisterFields, which both constructors call, so it exists whichever constructor
		/// is used.
		/// </summary>
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// These stay null until Run reaches the step that fetches each one from ClassRepository.
		/// </summary>
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		public IKartoteka_Wybor ProgKartoteka_Wybor;

		//>>---- END of Variables

		public P_Kartoteka_VIEW_MENU()
		{
			RegisterFields();
		}

		public P_Kartoteka_VIEW_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}

		/// <summary>
		/// Each call returns a new instance whose parent is the given control.
		/// </summary>
		public static P_Kartoteka_VIEW_MENU Provide(object parentControl)
		{
			return new P_Kartoteka_VIEW_MENU(parentControl);
		}

		private void TaskInitialize()
		{
			// This runs once, before RowLoadData is first called.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
		}

		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		private void RowInitialize()
		{
			ProgKartoteka_Wybor = ClassRepository.Repository.Provide<IKartoteka_Wybor>(this);
			// "V" is the only difference in this call from the sibling menus that pass "B" or "Z".
			ProgKartoteka_Wybor.Run("V");
		}

		//----- Run

		public virtual void Run()
		{
			// The ExecutionControl stays on FormStack for the whole of Run and is removed after
			// Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();

			// With CurrentDataRow at -1 initially, RowLoadData(0) returns true and sets it to 0.
			// RowLoadData(1) then returns false, so RowInitialize runs once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}

			// The stop program runs before Terminate, so Terminate includes it.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Order: start program, stop program, then Kartoteka_Wybor, each only if non-null.
			if ((ProgPlusiZapisz_START_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if ((ProgPlusiZapisz_STOP_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
			if ((ProgKartoteka_Wybor != null ))
			{
				ProgKartoteka_Wybor.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if ((ProgPlusiZapisz_START_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if ((ProgPlusiZapisz_STOP_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
			if ((ProgKartoteka_Wybor != null ))
			{
				ProgKartoteka_Wybor.CloseForm();
			}
		}

		/// <summary>
		/// Keys are disabled while the method decides and re-enabled before each return. Because
		/// goTo is always true, any CurrentDataRow other than -1 ends the loop immediately.
		/// </summary>
		public virtual bool RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;

			bool loadData;
			bool goTo;

			goTo = true;

			if (executionControl.CurrentDataRow != -1)
			{
				if (goTo)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			loadData = DataInitialize(RowNumber);
			// Storing RowNumber here is what stops the loop on the following call.
			executionControl.CurrentDataRow = RowNumber;

			if (loadData)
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

		/// <summary>
		/// Returns true for any RowNumber.
		/// </summary>
		private bool DataInitialize(Int32 RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards the key flag to each non-null child, ignores their results and always reports
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if ((ProgPlusiZapisz_START_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if ((ProgPlusiZapisz_STOP_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if ((ProgKartoteka_Wybor != null ))
			{
				ProgKartoteka_Wybor.ProcessKeys(sendKeyBack);
			}

			return false;
		}
	}
}
