/*
 * Loads every AMDokOper row whose Rok equals the parent's P_rok.Rok. Before each row is written
 * back in the current mode, WskUzywania is set to match UmPrzych. The loop pumps application
 * events between rows and stops when rows run out or Esc is pressed. Terminate then drops the data
 * source and resets the table identity.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows.Forms;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	public class DokOper {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusF03_Nowy_AK_W parent;
		public DataEngine DataSourcetableAMDokOper;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		
		public DokOper() {
			RegisterFields();
		}
		
		public DokOper(PlusF03_Nowy_AK_W parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.tableAMDokOper.RegisterRok(this.reflect);
			this.tableAMDokOper.RegisterUmPrzych(this.reflect);
			this.tableAMDokOper.RegisterWskUzywania(this.reflect);
			this.tableAMDokOper.RegisterMies(this.reflect);
			this.tableAMDokOper.RegisterSyDok(this.reflect);
			this.tableAMDokOper.RegisterNR_dokumentu(this.reflect);
			this.tableAMDokOper.RegisterKRST(this.reflect);
			this.tableAMDokOper.RegisterNrInw(this.reflect);
		}
		
		private void ResetDirty() {
			this.tableAMDokOper.ResetDirty();
		}
		
		public static DokOper Provide(PlusF03_Nowy_AK_W parentControl) {
			return new DokOper(parentControl);
		}
		
		/// <summary>
		/// This keeps the invariant that WskUzywania is true exactly when UmPrzych is non-zero. For
		/// example, with UmPrzych 5 and WskUzywania false, the flag becomes true and the Update
		/// that follows stores it. Assignment happens only on a mismatch, so rows that already
		/// agree are left untouched.
		/// </summary>
		private void RowInitialize() {
			// "WskUzywania = (UmPrzych <> 0)"
			if ((this.tableAMDokOper.WskUzywania != (this.tableAMDokOper.UmPrzych != 0))) {
				this.tableAMDokOper.WskUzywania = (this.tableAMDokOper.UmPrzych != 0);
			}
		}
		
		/// <summary>
		/// The filter parameter comes from parent.P_rok.Rok, so parent must be set: only the
		/// one-argument constructor or Provide set it.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,UmPrzych,WskUzywania,Mies,SyDok,NR_dokumentu,KRST,NrInw");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin)");
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null) {
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.P_rok.Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.P_rok.Rok));
				DataSourcetableAMDokOper.InitSource();
			}
		}
		
		/// <summary>
		/// RowInitialize runs after the row is loaded and before Insert, Update or Delete, so the
		/// derived WskUzywania is what gets written.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				if (executionControl.IsCreateMode) {
					this.tableAMDokOper.Insert();
				}
				if (executionControl.IsUpdateMode) {
					this.tableAMDokOper.Update();
				}
				if (executionControl.IsDeleteMode) {
					this.tableAMDokOper.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// The data source is released and the identity reset, so a later Run has to go through
		/// InitDatabase again.
		/// </summary>
		public virtual void Terminate() {
			CloseForm();
			DataSourcetableAMDokOper = null;
			this.tableAMDokOper.ResetIdentity();
		}
		
		public virtual void CloseForm() {
		}
		
		/// <summary>
		/// Pressing Esc, as seen by Keyboard.PoolEscKey, makes this return false and ends Run's
		/// loop early.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			Boolean noerrors = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			Boolean AccessDenied = false;
			AccessDenied = AccessDenied || Keyboard.PoolEscKey();
			if (noerrors && !AccessDenied) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// In create mode every column is set to zero, false or an empty string. RowInitialize then
		/// keeps WskUzywania false, because UmPrzych is 0.
		/// </summary>
		private Boolean DataInitialize(int RowNumber) {
			if (!executionControl.IsCreateMode) {
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null) {
					return false;
				}
				if (!DataSourcetableAMDokOper.HasRow(RowNumber)) {
					return false;
				}
				DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(row);
				tableAMDokOper.ReadRok(row);
				tableAMDokOper.ReadUmPrzych(row);
				tableAMDokOper.ReadWskUzywania(row);
				tableAMDokOper.ReadMies(row);
				tableAMDokOper.ReadSyDok(row);
				tableAMDokOper.ReadNR_dokumentu(row);
				tableAMDokOper.ReadKRST(row);
				tableAMDokOper.ReadNrInw(row);
			} else {
				tableAMDokOper.ResetIdentity();
				this.tableAMDokOper.Rok = 0;
				this.tableAMDokOper.UmPrzych = 0;
				this.tableAMDokOper.WskUzywania = false;
				this.tableAMDokOper.Mies = 0;
				this.tableAMDokOper.SyDok = "";
				this.tableAMDokOper.NR_dokumentu = 0;
				this.tableAMDokOper.KRST = 0;
				this.tableAMDokOper.NrInw = "";
			}
			return true;
		}
		
		public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
			return false;
		}
	}
}
