/*
 * Runs the total-receipt menu action. The whole job happens during task setup: Run pushes an
 * ExecutionControl onto FormStack, and TaskInitialize runs the start program, then
 * Start_Milaro_Rozch_DOK with two true flags. The row loop only pumps ApplicationEvents.
 * Afterwards TaskFinalize runs the stop program, Terminate closes every child and the
 * ExecutionControl is popped. ProcessKeys forwards only to the start and stop programs, while
 * Terminate and CloseForm reach all three children.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Przychod_calkowity_MENU
{
	/// <summary>
	/// Menu entry for a total-receipt document: logs the start, runs Start_Milaro_Rozch_DOK during
	/// task setup rather than per row, then logs the end.
	/// </summary>
	public class P_Przychod_calkowity_MENU : IP_Przychod_calkowity_MENU
	{
		//----- Variables

		public ExecutionControl executionControl;
		/// <summary>
		/// Created in RegisterFields, which both constructors call.
		/// </summary>
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// The fields are listed in the order the children run; each stays null until its step in
		/// Run.
		/// </summary>
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IP_Start_Milaro_Rozch_DOK ProgP_Start_Milaro_Rozch_DOK;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;

		//>>---- END of Variables

		public P_Przychod_calkowity_MENU()
		{
			RegisterFields();
		}

		public P_Przychod_calkowity_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}

		/// <summary>
		/// parentControl defaults to null, so Provide() with no argument builds an instance with no
		/// parent.
		/// </summary>
		public static P_Przychod_calkowity_MENU Provide(object parentControl = null)
		{
			return new P_Przychod_calkowity_MENU(parentControl);
		}

		private void TaskInitialize()
		{
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// Any earlier Start_Milaro_Rozch_DOK instance is terminated before the field is
			// overwritten.
			if ((ProgP_Start_Milaro_Rozch_DOK != null ))
			{
				ProgP_Start_Milaro_Rozch_DOK.Terminate();
			}
			ProgP_Start_Milaro_Rozch_DOK = ClassRepository.Repository.Provide<IP_Start_Milaro_Rozch_DOK>(this);
			// This runs synchronously inside TaskInitialize, so it finishes before the row loop
			// starts.
			ProgP_Start_Milaro_Rozch_DOK.Run(true, true);
		}

		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		//----- Run

		public virtual void Run()
		{
			// The ExecutionControl is registered on FormStack for the whole of Run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();

			// No per-row program exists here. With CurrentDataRow starting at -1, RowLoadData(0)
			// returns true and ApplicationEvents runs once; RowLoadData(1) then returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}

			// The stop program runs after the loop and before Terminate.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Terminates the children in field order, skipping any that are null.
		/// </summary>
		public virtual void Terminate()
		{
			if ((ProgPlusiZapisz_START_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if ((ProgP_Start_Milaro_Rozch_DOK != null ))
			{
				ProgP_Start_Milaro_Rozch_DOK.Terminate();
			}
			if ((ProgPlusiZapisz_STOP_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
		}

		/// <summary>
		/// Closes forms in the same order as Terminate.
		/// </summary>
		public virtual void CloseForm()
		{
			if ((ProgPlusiZapisz_START_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if ((ProgP_Start_Milaro_Rozch_DOK != null ))
			{
				ProgP_Start_Milaro_Rozch_DOK.CloseForm();
			}
			if ((ProgPlusiZapisz_STOP_pozycja_menu_PR != null ))
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
		}

		/// <summary>
		/// Keys stay disabled only while this method runs. goTo is fixed at true, so any
		/// CurrentDataRow other than -1 returns false.
		/// </summary>
		public virtual bool RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;

			bool loadData;
			bool goTo;

			goTo = true;
			// The || short-circuits on a true goTo, so PoolEscKey is never evaluated here.
			goTo = goTo || Keyboard.PoolEscKey();

			if (executionControl.CurrentDataRow != -1)
			{
				if (goTo)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			loadData = DataInitialize(RowNumber);
			// Recording the row makes the next call take the early return.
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
		/// Always returns true.
		/// </summary>
		private bool DataInitialize(Int32 RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Start_Milaro_Rozch_DOK is not forwarded to, and the result is always false.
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

			return false;
		}
	}
}
