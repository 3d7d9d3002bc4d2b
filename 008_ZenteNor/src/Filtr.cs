/*
 * Runs one screen-mode step for a Browse parent. It passes the grandparent's assortment filter and
 * modification flag to the filter program, then writes the results back. Run pushes an execution
 * control onto the form stack, pumps events while RowLoadData allows, then calls TaskFinalize and
 * Terminate before removing the control. The filter program field is set only in TaskFinalize, so
 * before that Terminate, CloseForm and ProcessKeys do nothing.
 */
#pragma warning disable 0169, 0219, 0414
namespace ZenteNor
{
   namespace P_KaOpis_PRZEG
   {
      using System;
      using System.Collections;
      using System.Collections.Generic;
      using System.Data.SqlClient;
      using System.Windows.Forms;
      using KMPRuntime;
      using KMPRuntime.Flow;
      using KMPRuntime.Lang;
      
      using KMPRuntime.Attribute;
      
      using ZenteNor.AllPrograms;
      
      
      	public class Filtr
      	{
      		// Setting up Console Mode
      		public KMPRuntime.Flow.ExecutionControl executionControl;
      		public KMPRuntime.Lang.FieldStack reflect;
      
      		// Setting up Task Mode
      		[ParentProgram(false, true)]
      				public Browse parent; // relacja: parent
      		// End Task Mode
      
      		// Define all programs Used in the Run() method
      		public ZenteNor.AllPrograms.IPlusFiltr_na_nazwe_PROC ProgPlusFiltr_na_nazwe_PROC;
      
      
      public Filtr()
      {
      	RegisterFields();
      }
      
      /// <summary>
      /// Provide uses this constructor. TaskFinalize reads parent.parent, so the parent must be set
      /// before Run.
      /// </summary>
      public Filtr(Browse parentControl)
      {
      	parent = parentControl;
      	RegisterFields();
      }
      
      void RegisterFields()
      {
      	reflect = new KMPRuntime.Lang.FieldStack(this, false);
      }
      
      
      public static Filtr Provide(Browse parentControl)
      {
      	return new Filtr(parentControl);
      }
      
      void TaskFinalize()
      	{
      		// The program is fetched anew on each call and replaces any earlier instance held in
      		// the field.
      		ProgPlusFiltr_na_nazwe_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusFiltr_na_nazwe_PROC>(this);
      		ProgPlusFiltr_na_nazwe_PROC.Run(parent.parent.v_Filtr.NZ_asortymentu, parent.parent.v_modyfikacja);
      		// Both outputs are copied back, so the grandparent sees the filter and flag that the
      		// program left, even when they are unchanged.
      		parent.parent.v_Filtr.NZ_asortymentu = ProgPlusFiltr_na_nazwe_PROC.RET_FILTR.NZ_asortymentu;
      		parent.parent.v_modyfikacja = ProgPlusFiltr_na_nazwe_PROC.v_modyfikacja;
      		// When the program reports a modification, the current row of the parent's table is
      		// copied into the grandparent's key variables and an Esc key press is queued. Numeric
      		// columns are cast to int, and NrInw is converted to a string.
      		if (parent.parent.v_modyfikacja)
      		{
      			parent.parent.v_Rok.Rok = (int)(parent.tableAMNKaSTra.Rok);
      			parent.parent.v_Mc.Miesiac = (int)(parent.tableAMNKaSTra.Miesiac);
      			parent.parent.v_KRST.KRST = (int)(parent.tableAMNKaSTra.KRST);
      			parent.parent.v_NrInw.S_Indeks = System.Convert.ToString(parent.tableAMNKaSTra.NrInw);
      			parent.parent.v_Zakl.SY_zakladu_Z = (int)(parent.tableAMNKaSTra.SyZak);
      			parent.parent.v_Stan.Konto_anal_ = (int)(parent.tableAMNKaSTra.SyStan);
      			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
      		}
      	}
      
      
      // Mode: S - Screen
      		public virtual void Run()
      		{
      			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      
      			// Create and push console mode execution control
      			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      
      			// Run all Preview blocks
      
      			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
      			{
      				executionControl.ApplicationEvents();
      			}
      
      			// Clean used resources
      
      			TaskFinalize();
      			// Terminate comes after TaskFinalize, so the program that TaskFinalize just
      			// provided is the one terminated.
      			Terminate();
      
      			// Pops the control pushed at the start of Run.
      			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
      		}
      
      public virtual void Terminate()
      {
      	if (ProgPlusFiltr_na_nazwe_PROC != null)
      	{
      		ProgPlusFiltr_na_nazwe_PROC.Terminate();
      	}
      }
      
      public virtual void CloseForm()
      {
      	if (ProgPlusFiltr_na_nazwe_PROC != null)
      	{
      		ProgPlusFiltr_na_nazwe_PROC.CloseForm();
      	}
      }
      
      public virtual bool RowLoadData(int RowNumber) // this is the preview block
      {
      	// Keys stay disabled while the row loads and are re-enabled on every return path.
      	executionControl.DisableKeys = true;
      
      	bool bGlobalCondition;
      	bGlobalCondition = true;
      
      	// Once a row has been loaded, CurrentDataRow is no longer -1 and the next call returns
      	// false. The first pass stores RowNumber 0, so the loop in Run executes its body at most
      	// once.
      	if (executionControl.CurrentDataRow != -1)
      	{
      		if (bGlobalCondition)
      		{
      			executionControl.DisableKeys = false;
      			return false;
      		}
      	}
      
      	bool bSuccess;
      
      	bSuccess = DataInitialize(RowNumber);
      	executionControl.CurrentDataRow = RowNumber;
      
      	if (bSuccess)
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
      	// Always reports success, so the result of RowLoadData depends only on CurrentDataRow.
      	return true;
      }
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
      	if (ProgPlusFiltr_na_nazwe_PROC != null)
      	{
      		ProgPlusFiltr_na_nazwe_PROC.ProcessKeys(sendKeyBack);
      	}
      
      	// Returns false whatever the filter program does with the key.
      	return false;
      }
      	}
   }
}
