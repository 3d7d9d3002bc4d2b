using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK {
	/// <summary>
	/// Name:         F9
	/// </summary>
	public class F9 {
		/// <summary>
		/// Resources required for the form execution.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Edycja parent;

		public F9() {
			RegisterFields();
		}

		public F9(Edycja parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {
			reflect = new FieldStack(this);
		}

		public static F9 Provide(Edycja parentControl) {
			return new F9(parentControl);
		}

		private void RowInitialize() {
			// This overwrites any non-deductible code already entered.
			parent.v_MPK_NKUP = parent.v_MPK_SKUP;
		}

		/// <summary>
		/// Perform form/report/procedure execution.
		/// </summary>
		public virtual void Run() {
			// The control is pushed on the form stack for the whole run and removed after
			// Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			for (int rowNumber = 0 ; RowLoadData(rowNumber) ; rowNumber ++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			} // for
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// The program, form or report termination method.
		/// <p/>
		/// Called after exiting from the main events and processes loop and first
		/// performing disposal of all widgets resources allocated for the current window.
		/// </summary>
		public virtual void Terminate() { }

		/// <summary>
		/// Method called after exiting from window, before window gets disposed.
		/// </summary>
		public virtual void CloseForm() { }

		/// <summary>
		/// Method called before main events loop to read data from master and slave files (no projection is created).
		/// </summary>
		/// <remarks>
		/// If no slave file exists or no projection is created then <>RowNumber</> is always 0.
		/// If a slave file is assigned then <>RowNumber</> is the sequential number starting from 0.
		/// Procedure also assigns the value to the <special reference="gui::Progress">progress bar widget</special>,
		/// if <c>ProgressSlaveLabel</c> property was specified.<p/>
		/// <note><c>DataInitialize</c> and <c>ProcessDependencies</c> methods
		/// are called after <c>RowLoadData</c> in this order for master and each slave file projection.</note>
		/// </remarks>
		public virtual Boolean RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			Boolean initOk;
			// Once a row number has been recorded, the next call stops the loop, so RowInitialize
			// runs only once.
			if (executionControl.CurrentDataRow != -1 && true) {
				executionControl.DisableKeys = false;
				return(false);
			} // if
			initOk = DataInitialize(RowNumber);
			// Recording the row here is what makes the check above end the loop on the next call.
			executionControl.CurrentDataRow = RowNumber;
			if (initOk) {
				executionControl.DisableKeys = false;
				return(true);
			} // if
			executionControl.DisableKeys = false;
			return(false);
		}

		private bool DataInitialize(int RowNumber) {
			return(true);
		}

		/// <summary>
		/// Method for accepting and optionally forwarding key strokes in window current focus.
		/// </summary>
		/// <returns>Returns <c>true</c> if key is processed, otherwise returns <c>false</c>.</returns>
		/// <param name="sendKeyBack">Set it to true to forward the key to the underlying Windows object.</param>
		/// <remarks>
		/// Method should be overloaded in the program body to call an appropriate procedure for the key pressed.
		/// <note>Only function keys, cursor motion keys, Alt+x, Ctrl+x key combinations are intercepted.</note>
		/// </remarks>
		public virtual bool ProcessKeys(bool sendKeyBack) { return(false); }
	} // class
} // namespace
