/*
 * Runs a short menu step that asks the year-lookup program for the working year, then either shows
 * a message (year before 2006) or starts the follow-up program (year 2006 or later). Run pushes an
 * ExecutionControl onto FormStack and calls TaskInitialize, where all the work happens. The
 * RowLoadData loop then lets at most one row through before stopping. Terminate and CloseForm are
 * forwarded to whichever child programs were actually created, and the control is then removed
 * from the stack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;

namespace ZenteNor.PlusF03_Wybor_do_MENU_PR
{
	public class PlusF03_Wybor_do_MENU_PR : ZenteNor.AllPrograms.IPlusF03_Wybor_do_MENU_PR
	{
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(parentIsForm: true, parentInLauncher: true)]
		public object parent;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IPlusF03_Nowy_AK_W ProgPlusF03_Nowy_AK_W;
		
		/// <summary>
		/// Holds the working year; RegisterFields exposes it in the FieldStack under the name
		/// "v-ROK".
		/// </summary>
		private RalsaDex.DataRok data_v_ROK = new RalsaDex.DataRok();
		
		public PlusF03_Wybor_do_MENU_PR()
		{
			RegisterFields();
		}
		
		public PlusF03_Wybor_do_MENU_PR(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// ROK
		/// </summary>
		public virtual RalsaDex.DataRok v_ROK {
			get {
				return data_v_ROK;
			}
		}
		
		private void RegisterFields()
		{	// Reflective open
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			// Fields registration
			data_v_ROK.Register(reflect, "v-ROK");
		}
		
		private void ResetDirty()
		{
			v_ROK.isDirty_Rok = false;
		}
		
		public static PlusF03_Wybor_do_MENU_PR Provide(object parentControl = null)
		{
			return new PlusF03_Wybor_do_MENU_PR(parentControl);
		}
		
		private void TaskInitialize()
		{
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			// The current year is passed in, and the value read back from RET_Rok.Rok replaces it,
			// so v_ROK holds the looked-up year from here on.
			ProgPlusDaj_Rok_ZENREREX.Run(v_ROK.Rok);
			v_ROK.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			// The two conditions are complementary, so exactly one branch runs: for example, Rok
			// 2005 shows the message and Rok 2006 starts the follow-up program.
			if (v_ROK.Rok < 2006) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Program działa na danych dotyczących roku 2006 lub lat późniejszych");
			}
			if (v_ROK.Rok >= 2006) {
				ProgPlusF03_Nowy_AK_W = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF03_Nowy_AK_W>(this);
				ProgPlusF03_Nowy_AK_W.Run();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// The loop body only pumps application events. RowLoadData ends the loop as soon as
			// CurrentDataRow has been set once.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			// Each child is checked for null because the message and follow-up programs are each
			// created on only one branch of TaskInitialize.
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgPlusF03_Nowy_AK_W != null) {
				ProgPlusF03_Nowy_AK_W.Terminate();
			}
			CloseForm();
		}
		
		public virtual void CloseForm()
		{
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgPlusF03_Nowy_AK_W != null) {
				ProgPlusF03_Nowy_AK_W.CloseForm();
			}
		}

		/* Loads data to data members.
		 * RowNumber is a zero-based current row number.
		 * Returns false if no record exists to load. */
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;// prohibitS all user user interaction
			bool result;
			bool readOnlyPreCondition = true;
			// Since the left operand is already true, the || short-circuits, the keyboard poll is
			// not evaluated and the flag stays true.
			readOnlyPreCondition = readOnlyPreCondition||KMPRuntime.Lang.Keyboard.PoolEscKey();
			// If CurrentDataRow is still -1, row 0 is loaded and CurrentDataRow becomes 0. Any
			// later call then takes this branch and returns false.
			if (executionControl.CurrentDataRow!=-1&&readOnlyPreCondition) {
				executionControl.DisableKeys = false;// goes back to GUI user interaction
				return false;
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;// goes back to GUI user interaction
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;// goes back to GUI user interaction
				return false;
			}
		}
		
		public virtual bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Forwards the key flag to every child program that exists and always returns false
		/// itself.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusF03_Nowy_AK_W != null) {
				ProgPlusF03_Nowy_AK_W.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
