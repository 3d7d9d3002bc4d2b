using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.iBrows {
	/**
	 * Manifest for iBrows.
	 */
	public class iBrows : IiBrows {
		/**
		 * The argument or execution controls for Run.
		 */
		public ExecutionControl executionControl;
		/**
		 * The field stack maintained for the class instance, includes database/entity table fields.
		 */
		public FieldStack reflect;
		private const string format_PAR_Nr = "###";
		/**
		 * Incoming parameter: PAR_Nr<br>
		 * Stored as dirty: isDirty_PAR_Nr
		 */
		public int field_PAR_Nr;
		/**
		 * Flag if the incoming parameter: PAR_Nr has been modified.
		 */
		public bool isDirty_PAR_Nr;
		/**
		 * Inlined Run parent/owner: object
		 */
		[ParentProgram(true, true)]
		public object parent;
		/**
		 * P_Nr_Bazy (child of iBrows) call instance. This program supervises all processing under the isolated context.
		 */
		public IiBrows_1_79 ProgiBrows_1_79;
		/**
		 * P_Nr_Bazy_import (child of iBrows) call instance. This program supervises all processing under the isolated context.
		 */
		public IiImport_1_79 ProgiImport_1_79;
		/**
		 * P_Nr_Bazy_INP_import (child of iBrows) call instance. This program supervises all processing under the isolated context.
		 */
		public IiBrows_150_211 ProgiBrows_150_211;
		/**
		 * P_Nr_Bazy_CONINP (child of iBrows) call instance. This program supervises all processing under the isolated context.
		 */
		public IiBrows_212_217 ProgiBrows_212_217;
		/**
		 * Change event for the incoming parameter: PAR_Nr.
		 */
		public event EventHandler eventUpdate_PAR_Nr;
		/**
		 * Format mask for the incoming parameter: PAR_Nr.
		 */
		public virtual string FormatPAR_Nr {
			get {
				return format_PAR_Nr;
			}
		}
		/**
		 * Class constructor.
		 */
		public iBrows() {
			RegisterFields();
		}
		/**
		 * Class constructor with a parent control.
		 */
		public iBrows(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		/**
		 * Incoming parameter: PAR_Nr getter/setter.
		 */
		public virtual int PAR_Nr {
			get {
				return field_PAR_Nr;
			}
			set {
				if (field_PAR_Nr != value) {
					field_PAR_Nr = value;
					isDirty_PAR_Nr = true;
					if (eventUpdate_PAR_Nr != null) eventUpdate_PAR_Nr(this, null);
				}
			}
		}
		/**
		 * Incoming parameter: PAR_Nr getter/setter converting to string.
		 */
		public virtual string PAR_Nr_String {
			get {
				return Language.Str(PAR_Nr, format_PAR_Nr);
			}
			set {
				PAR_Nr = Language.ValInt(value, format_PAR_Nr, null, 0);
			}
		}
		/**
		 * Registration of the all variables into the reflection stack.
		 */
		private void RegisterFields() {
			reflect = new FieldStack(this, true);
			reflect.Register("PAR Nr", null, typeof(int), delegate() {
				return this.PAR_Nr;
			}, delegate(object val) {
				this.PAR_Nr = (int) val;
			}, delegate(object val) {
				this.field_PAR_Nr = (int) val;
			}, delegate() {
				return isDirty_PAR_Nr;
			}
			);
		}
		/**
		 * Clear all dirty variables for the program class.
		 */
		private void ResetDirty() {
			isDirty_PAR_Nr = false;
		}
		/**
		 * Provides the iBrows instance.
		 */
		public static iBrows Provide(object parentControl) {
			return new iBrows(parentControl);
		}
		private void RowFinalize() { 
			{
				// Ranges are tested in sequence against the current PAR_Nr, and each browser
				// writes its chosen number back into PAR_Nr. A value returned by one browser can
				// therefore fall into a later range and open the next browser in the same pass.
				if (PAR_Nr < 62) {
					ProgiBrows_1_79 = ClassRepository.Repository.Provide<IiBrows_1_79>(this);
					ProgiBrows_1_79.Run(PAR_Nr);
					PAR_Nr = ProgiBrows_1_79.P_Nr_Bazy;
				}
			}
			{
				// 62 to 150 goes to the import browser.
				if (PAR_Nr > 61 && PAR_Nr < 151) {
					ProgiImport_1_79 = ClassRepository.Repository.Provide<IiImport_1_79>(this);
					ProgiImport_1_79.Run(PAR_Nr);
					PAR_Nr = ProgiImport_1_79.P_Nr_Bazy;
				}
			}
			{
				// 151 to 224.
				if (PAR_Nr > 150 && PAR_Nr < 225) {
					ProgiBrows_150_211 = ClassRepository.Repository.Provide<IiBrows_150_211>(this);
					ProgiBrows_150_211.Run(PAR_Nr);
					PAR_Nr = ProgiBrows_150_211.P_Nr_Bazy;
				}
			}
			{
				// Anything above 224; values below 62, including zero and negatives, are taken by
				// the first branch.
				if (PAR_Nr > 224) {
					ProgiBrows_212_217 = ClassRepository.Repository.Provide<IiBrows_212_217>(this);
					ProgiBrows_212_217.Run(PAR_Nr);
					PAR_Nr = ProgiBrows_212_217.P_Nr_Bazy;
				}
			}
		}
		/**
		 * Run was called in browse mode.
		 */
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for(int pos1143 = 0; RowLoadData(pos1143); pos1143++) {
				RowFinalize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/**
		 * Run was called in browse mode with parameters.
		 */
		public virtual void Run(int? ParamPAR_Nr) {
			// A null argument keeps the current PAR_Nr. The backing field is set directly, so no
			// dirty flag is set and no change event is raised.
			if (ParamPAR_Nr != null) field_PAR_Nr = (int) ParamPAR_Nr;
			Run();
		}
		/**
		 * Ending the instance.
		 */
		public virtual void Terminate() {
			// Only the child browsers actually created in this run are terminated.
			if (ProgiBrows_1_79 != null) {
				ProgiBrows_1_79.Terminate();
			}
			if (ProgiImport_1_79 != null) {
				ProgiImport_1_79.Terminate();
			}
			if (ProgiBrows_150_211 != null) {
				ProgiBrows_150_211.Terminate();
			}
			if (ProgiBrows_212_217 != null) {
				ProgiBrows_212_217.Terminate();
			}
		}
		/**
		 * Closes form handling for the class.
		 */
		public virtual void CloseForm() {
			if (ProgiBrows_1_79 != null) {
				ProgiBrows_1_79.CloseForm();
			}
			if (ProgiImport_1_79 != null) {
				ProgiImport_1_79.CloseForm();
			}
			if (ProgiBrows_150_211 != null) {
				ProgiBrows_150_211.CloseForm();
			}
			if (ProgiBrows_212_217 != null) {
				ProgiBrows_212_217.CloseForm();
			}
		}
		/**
		 * Data load abstraction for each row with instance initialization/reset.
		 */
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool RowLoadData_return; 
			// After the first row has been set, CurrentDataRow is no longer -1, so the loop in Run
			// performs exactly one pass.
			if (executionControl.CurrentDataRow != -1) {
				RowLoadData_return = false;
				executionControl.DisableKeys = false;
				return RowLoadData_return;
			}
			RowLoadData_return = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (RowLoadData_return) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/**
		 * Data initialize for each row; data sources on the stack for GUI elements.
		 */
		private bool DataInitialize(int RowNumber) {
			return true;
		}
		/**
		 * Key processing belonging to this class' form handler.
		 */
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Keys go to every child browser that has been created, and the result is always
			// false.
			if (ProgiBrows_1_79 != null) {
				ProgiBrows_1_79.ProcessKeys(sendKeyBack);
			}
			if (ProgiImport_1_79 != null) {
				ProgiImport_1_79.ProcessKeys(sendKeyBack);
			}
			if (ProgiBrows_150_211 != null) {
				ProgiBrows_150_211.ProcessKeys(sendKeyBack);
			}
			if (ProgiBrows_212_217 != null) {
				ProgiBrows_212_217.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
