using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Flow;

namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
	/// <summary>
	/// One-pass pick of a saved printout definition. The row found is copied into the grandparent's
	/// fields, then an Esc keystroke is queued.
	/// </summary>
	public class TAB
	{
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(parentIsForm: false, parentInLauncher: true)]
		public Browse parent;
		
		KMPRuntime.Database.DataEngine DataSource0tableWydrKart;
		
		public RalsaDex.TableWydrKart tableWydrKartLink0 = new RalsaDex.TableWydrKart();
		
		
		public TAB()
		{
			RegisterFields();
		}
		
		public TAB(Browse parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{	// Reflective open
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Fields registration
			tableWydrKartLink0.RegisterOperator(reflect);
			tableWydrKartLink0.RegisterSymbolWydr(reflect);
		}
		
		private void ResetDirty()
		{
			tableWydrKartLink0.ResetDirty();
		}
		
		public static TAB Provide(Browse parentControl)
		{
			return new TAB(parentControl);
		}
		
		private void RowInitialize()
		{
			// Writes into parent.parent, so this class only works under a Browse whose own parent
			// has these fields.
			parent.parent.v_operator.Operator = tableWydrKartLink0.Operator.Operator;
			parent.parent.v_nazwa.Operator = tableWydrKartLink0.SymbolWydr.Operator;
			// This toggles rather than sets. Running it twice restores the flag. DataInitialize
			// read the value before this flip.
			parent.parent.v_Pokaz_wszystkie = ! ( parent.parent.v_Pokaz_wszystkie);
			parent.parent.v_Modyfikacja = true;
			// Queues Esc so the surrounding form gets a key to leave on once the selection has
			// been copied.
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
		}
		
		private void InitDatabase()
		{
			// Hotlink - begin
				// List of fields processed by a Hotlink
				tableWydrKartLink0.SetFields("Operator,SymbolWydr");
				// Ascertain source DataEngine object identity
				tableWydrKartLink0.CreateTable();
				// Hotlink - single FORM
				tableWydrKartLink0.SetWhereFilter("(Operator = @OperatorMin) AND (SymbolWydr >= @SymbolWydrMin)");
				tableWydrKartLink0.SetOrder(tableWydrKartLink0.GetKey(1, true));
				DataSource0tableWydrKart = tableWydrKartLink0.GetSource();
			// Hotlink - end
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableWydrKartLink0.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableWydrKartLink0.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableWydrKartLink0.Update();
				}
				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}

		/* Loads data to data members.
		 * RowNumber is a zero-based current row number.
		 * Returns false if no record exists to load. */
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;// prohibitS all user user interaction
			bool result;
			bool readOnlyPreCondition = true;
			// CurrentDataRow is -1 only on the first call. readOnlyPreCondition is always true, so
			// the Run loop makes exactly one pass.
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
		
		/// <summary>
		/// Always returns true, so the single pass in Run always runs.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Hotlink - begin
				// Hotlink - reinit to actual query source - begin
				tableWydrKartLink0.ResetIdentity();
				if (DataSource0tableWydrKart!=null) {
					// When v_Pokaz_wszystkie is true, the operator key is the current user in
					// upper case. Otherwise it is an empty string.
					DataSource0tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink0.PrepareOperator((parent.parent.v_Pokaz_wszystkie?KMPRuntime.Auth.Users.User(0).ToUpper():"")));
					DataSource0tableWydrKart.AddQuery("OperatorMax", tableWydrKartLink0.PrepareOperator((parent.parent.v_Pokaz_wszystkie?KMPRuntime.Auth.Users.User(0).ToUpper():"")));
					// Rows start at the parent's current symbol, since the filter uses SymbolWydr
					// >= this value.
					DataSource0tableWydrKart.AddQuery("SymbolWydrMin", tableWydrKartLink0.PrepareSymbolWydr((parent.tableWydrKart.SymbolWydr.Operator)));
					DataSource0tableWydrKart.ReinitSource();
				}
				// Hotlink - reinit to actual query source - end
				if (DataSource0tableWydrKart!=null) {
					// Only row 0 is taken, under key 1 ascending order. That is the first
					// definition at or after the parent's symbol.
					if (DataSource0tableWydrKart.HasRow(0)) {
						DataRowView row = DataSource0tableWydrKart.ReadRow(0);
						tableWydrKartLink0.ReadIdentity(row);
						tableWydrKartLink0.ReadOperator(row);
						tableWydrKartLink0.ReadSymbolWydr(row);
					}
					else {
						// Hotlink has not found its data
						tableWydrKartLink0.ResetIdentity();
						// On no match, both fields become empty. RowInitialize then copies these
						// empty values upward.
						tableWydrKartLink0.Operator.Operator = "";
						tableWydrKartLink0.SymbolWydr.Operator = "";
					}
				}
			// Hotlink - end
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
