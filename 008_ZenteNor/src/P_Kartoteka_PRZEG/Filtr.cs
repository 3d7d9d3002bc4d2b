/*
 * Runs a one-pass task under the Bowse form. It pushes its own execution control onto the form
 * stack and lets one round of application events run. It then calls the name-filter program and
 * writes that program's results back into the grandparent's variables. When the program reports a
 * modification, the current row of the parent's table is copied into the grandparent's key
 * variables and an Esc key is queued. Terminate, CloseForm and ProcessKeys forward to the called
 * program only after TaskFinalize has created it.
 */
using System;
using System.Data.SqlTypes;

using dbExecutionControl = KMPRuntime.Flow.ExecutionControl;
using ProgramTypes = KMPRuntime.Flow.ClassRepository;
using Pr = ZenteNor.AllPrograms;

namespace ZenteNor.P_Kartoteka_PRZEG
{
	public class Filtr
	{
		// <summary>Execution control for this object</summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		// <summary>Field stack for field exchange with SQL.</summary>
		public KMPRuntime.Lang.FieldStack reflect;
		// <summary>Parent program or control of the form or control that this program is attached to.</summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Bowse parent;
		// <summary>Program Filtr Program PROC object</summary>
		public Pr.IPlusFiltr_na_nazwe_PROC ProgPlusFiltr_na_nazwe_PROC;
		
		/// <summary>
		/// This constructor leaves parent null, but TaskFinalize dereferences parent.parent, so Run
		/// depends on an instance built with a parent.
		/// </summary>
		public Filtr()
		{
			RegisterFields();
		}

		public Filtr(ZenteNor.P_Kartoteka_PRZEG.Bowse parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
		}
		
		public static ZenteNor.P_Kartoteka_PRZEG.Filtr Provide(ZenteNor.P_Kartoteka_PRZEG.Bowse parentControl)
		{
			return new ZenteNor.P_Kartoteka_PRZEG.Filtr(parentControl);
		}
		
		private void TaskFinalize()
		{
			// Create object for program call
			ProgPlusFiltr_na_nazwe_PROC = ProgramTypes.Repository.Provide<Pr.IPlusFiltr_na_nazwe_PROC>(this);
			// Calling program Filtr na nazwe_PROC
			ProgPlusFiltr_na_nazwe_PROC.Run(parent.parent.v_FILTR.NZ_asortymentu, parent.parent.v_modyfikacja);
			// <parameters>
			parent.parent.v_FILTR.NZ_asortymentu = ProgPlusFiltr_na_nazwe_PROC.RET_FILTR.NZ_asortymentu;
			parent.parent.v_modyfikacja = ProgPlusFiltr_na_nazwe_PROC.v_modyfikacja;
			
			if (parent.parent.v_modyfikacja) {
				// The casts narrow the table's row values to int for the grandparent's fields.
				parent.parent.v_Rok.Rok = (int) parent.tableAMNKaSTra.Rok;
				parent.parent.v_Mc.Miesiac = (int) parent.tableAMNKaSTra.Miesiac;
				parent.parent.v_KRST.KRST = (int) parent.tableAMNKaSTra.KRST;
				parent.parent.v_NrInw.S_Indeks = parent.tableAMNKaSTra.NrInw;
				parent.parent.v_Zakl.SY_zakladu_Z = (int) parent.tableAMNKaSTra.SyZak;
				parent.parent.v_Stan.Konto_anal_ = (int) parent.tableAMNKaSTra.SyStan;
				// Queues an Esc key press after all key values are copied, and leaves its handling
				// to the event loop.
				KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
			}
		}
		
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			
			// If CurrentDataRow starts at -1, row 0 loads and ApplicationEvents runs once; at row
			// 1 RowLoadData returns false, so the loop ends.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				executionControl.ApplicationEvents();
			}
			// TaskFinalize must come before Terminate, because Terminate acts only on the program
			// object that TaskFinalize creates.
			TaskFinalize();
			Terminate();
			
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (ProgPlusFiltr_na_nazwe_PROC != null) {
				ProgPlusFiltr_na_nazwe_PROC.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (ProgPlusFiltr_na_nazwe_PROC != null) {
				ProgPlusFiltr_na_nazwe_PROC.CloseForm();
			}
		}
		
		// Load data
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool fetchStatus;
			// forceFinalize is always true, so any call made after a row has been recorded ends
			// the loop.
			bool forceFinalize = true;
			// Exit loop if a row was already loaded
			if (executionControl.CurrentDataRow != -1) {
				if (forceFinalize) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			fetchStatus = this.DataInitialize(RowNumber);	// Load next row of database
			// The row is recorded even when the fetch fails, so the next call exits early.
			executionControl.CurrentDataRow = RowNumber;
			if (fetchStatus) {
				executionControl.DisableKeys = false;
				return true;				// SQL fetch status success
			} else {
				executionControl.DisableKeys = false;
				return false;				// SQL fetch status fail
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
				// Always reports success, so the loop ends only through the CurrentDataRow check.
				return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusFiltr_na_nazwe_PROC != null) {
				ProgPlusFiltr_na_nazwe_PROC.ProcessKeys(sendKeyBack);
			}
			// Returns false whether or not the program exists.
			return false;
		}
	}
}
