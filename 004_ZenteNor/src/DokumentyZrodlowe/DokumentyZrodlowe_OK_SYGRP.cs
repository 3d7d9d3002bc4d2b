/*
 * Runs one pass of a source-document check for its parent program. Run registers an execution
 * control on the form stack and loops over rows through RowLoadData. For each row, RowInitialize
 * sets the parent's v_mod_SyGrp flag, starts a progress program and then the DokOper task.
 * Teardown goes through Terminate, which then calls CloseForm.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
namespace ZenteNor.DokumentyZrodlowe
{
	public class DokumentyZrodlowe_OK_SYGRP
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public DokumentyZrodloweDM parent;
		public DokumentyZrodlowe_DokOper TaskDokumentyZrodlowe_DokOper;
		public IPlusiCentr ProgPlusiCentr;
		public DokumentyZrodlowe_OK_SYGRP()
		{
			RegisterFields();
		}
		public DokumentyZrodlowe_OK_SYGRP(DokumentyZrodloweDM parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		public static DokumentyZrodlowe_OK_SYGRP Provide(DokumentyZrodloweDM parentControl)
		{
			DokumentyZrodlowe_OK_SYGRP creator = new DokumentyZrodlowe_OK_SYGRP(parentControl);
			return creator;
		}
		private void RowInitialize() {
			parent.v_mod_SyGrp = true;
			
			// A progress program left from an earlier row is terminated before a new one is
			// provided, so only one stays alive.
			if ( ProgPlusiCentr != null ) { ProgPlusiCentr.Terminate(); }
			this.ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty");
			if ( TaskDokumentyZrodlowe_DokOper != null ) { TaskDokumentyZrodlowe_DokOper.Terminate(); }
			this.TaskDokumentyZrodlowe_DokOper = DokumentyZrodlowe_DokOper.Provide(this);
			TaskDokumentyZrodlowe_DokOper.Run();
			// Esc as the last key during DokOper clears the flag set at the start of this row.
			if (Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc) ) {
				parent.v_mod_SyGrp = false;
			}
		}
		public virtual void Run () {
			
			this.executionControl = new ExecutionControl(('M'),true,true,true,true);
			
			FormStack.Stack.Add(executionControl);
			// The body runs at most once: after the first load, CurrentDataRow is no longer -1,
			// and the next RowLoadData call returns false.
			for (int i=0; RowLoadData(i); i++) {
				RowInitialize();
			executionControl.ApplicationEvents();}
			this.Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate () {
			if ( this.TaskDokumentyZrodlowe_DokOper != null) { TaskDokumentyZrodlowe_DokOper.Terminate(); }
			if ( this.ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
			this.CloseForm();
		}
		public virtual void CloseForm () {
			if ( this.TaskDokumentyZrodlowe_DokOper != null) { TaskDokumentyZrodlowe_DokOper.CloseForm(); }
			if ( this.ProgPlusiCentr != null) { ProgPlusiCentr.CloseForm(); }
		}
		public virtual bool RowLoadData (int RowNumber) {
			executionControl.DisableKeys = true;
			bool ret;
			bool done = true;
			// Because done starts true, the || short-circuits, so PoolEscKey is not called here.
			done = done || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1) {
				if (done) {
					executionControl.DisableKeys = false;
					return false;
				}}
			ret = DataInitialize(RowNumber);
			// This row number makes the next call take the early false return.
			executionControl.CurrentDataRow = RowNumber;
			if (ret) {
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Reports that every row has data.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack) {
		 	return false;
		}
	}
}
