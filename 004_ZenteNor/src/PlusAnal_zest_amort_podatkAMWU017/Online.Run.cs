/*
 * Shows a modal form that looks up one WNP group record by the parent's year and the symbol in
 * VE_Grupa_WNP and sets v_jest_grupa_WNP to show whether it was found. Run builds the
 * ExecutionControl that drives the form; InitDatabase prepares the filtered table that
 * DataInitialize queries each time RowLoadData loads a row. Terminate can be reached from OnClosed
 * or directly, and then closes every subprogram that was created, including the options subprogram
 * started by F7.
 */
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	using System;
	using System.Windows.Forms;
	
	using KMPRuntime;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	
	using RalsaDex;
	
	/// <summary>
	/// Program Online.
	/// </summary>
	public partial class Online : Form
	{
		/// <summary>
		/// F7 Opcje
		/// </summary>
		public virtual bool EventCustomKeyF7_97()
		{
			// F7 only acts while the parent has options enabled; returning false leaves the key
			// unhandled.
			if (parent.v_opcja_Aktywna)
			{
				/// <include path="subproc[@name='PlusWczytaj_Opcje_PROC']/*" />
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				// The subprogram starts from the parent's current option values, and its results
				// are written back to the parent, so the change outlives this form.
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_czy_opcja, parent.v_opcja);
				parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			// Returning false tells the caller that F7 was not handled.
			return false;
		}
		
		private void InitDatabase()
		{
			tableAMSGrpWNPLink17.SetFields("Rok,SyGrWNP,NaGrWNP");
			tableAMSGrpWNPLink17.CreateTable();
			// The filter is bound to @RokMin and @SyGrWNPMin, which DataInitialize fills before
			// each reinit of the source.
			tableAMSGrpWNPLink17.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink17.SetOrder(tableAMSGrpWNPLink17.GetKey(1, true));
			DataSource17tableAMSGrpWNP = tableAMSGrpWNPLink17.GetSource();
		}
		
		/// <summary>
		/// Run
		/// </summary>
		public virtual void Run()
		{
			/// <include path="interface[@name='online']/init_decl/*" />
			executionControl = new ExecutionControl('M',true,true,true,true);
			// These hooks must be set before ShowDialog, since the control calls back into
			// InitializeForm, PerformGUI and Terminate while the dialog runs.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			
			// Handlers are registered before the dialog opens and are removed again in Terminate.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// Terminate
		/// </summary>
		public virtual void Terminate()
		{
			// OnClosed and CloseForm can both lead back here, so a second call returns at once
			// instead of finalizing and closing twice.
			if (executionControl.IsTerminating)
			{
				return;
			}
			
			/// <include path="interface[@name='online']/term_decl/*" />
			executionControl.IsTerminating = true;
			
			// An edited row with unsaved changes is finalized before the task ends, so its changes
			// are not dropped.
			if (executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}
			TaskFinalize();
			
			// A null reference means that subprogram was never provided, so there is nothing to
			// stop.
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if (ProgPlusSGrupWNP != null)
			{
				ProgPlusSGrupWNP.Terminate();
			}
			if (ProgP_Zaklady != null)
			{
				ProgP_Zaklady.Terminate();
			}
			if (ProgPlusSKRST != null)
			{
				ProgPlusSKRST.Terminate();
			}
			if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
			{
				ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
			}
			if (ProgP_SGrup != null)
			{
				ProgP_SGrup.Terminate();
			}
			if (ProgP_SRoMaj != null)
			{
				ProgP_SRoMaj.Terminate();
			}
			if (ProgP_SSGW != null)
			{
				ProgP_SSGW.Terminate();
			}
			if (ProgP_Rodzaje_dzialalnosci != null)
			{
				ProgP_Rodzaje_dzialalnosci.Terminate();
			}
			if (ProgP_STyp != null)
			{
				ProgP_STyp.Terminate();
			}
			if (ProgNacisnietoButtonOK != null)
			{
				ProgNacisnietoButtonOK.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			if (ProgPlusWczytaj_Opcje_PROC != null)
			{
				ProgPlusWczytaj_Opcje_PROC.Terminate();
			}
			
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			
			// CloseForm runs after IsTerminating is set, so if it closes the window, the OnClosed
			// that follows returns early from Terminate.
			CloseForm();
			DataSource17tableAMSGrpWNP = null;
			tableAMSGrpWNPLink17.ResetIdentity();
		}
		
		protected override void OnClosed(EventArgs e)
		{
			// Setting IsOnClosed before Terminate stops CloseForm from calling Close on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			
			base.OnClosed(e);
		}
		
		public virtual void CloseForm()
		{
			/// <include path="interface[@name='online']/close/*" />
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgPlusSGrupWNP != null)
			{
				ProgPlusSGrupWNP.CloseForm();
			}
			if (ProgP_Zaklady != null)
			{
				ProgP_Zaklady.CloseForm();
			}
			if (ProgPlusSKRST != null)
			{
				ProgPlusSKRST.CloseForm();
			}
			if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
			{
				ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
			}
			if (ProgP_SGrup != null)
			{
				ProgP_SGrup.CloseForm();
			}
			if (ProgP_SRoMaj != null)
			{
				ProgP_SRoMaj.CloseForm();
			}
			if (ProgP_SSGW != null)
			{
				ProgP_SSGW.CloseForm();
			}
			if (ProgP_Rodzaje_dzialalnosci != null)
			{
				ProgP_Rodzaje_dzialalnosci.CloseForm();
			}
			if (ProgP_STyp != null)
			{
				ProgP_STyp.CloseForm();
			}
			if (ProgNacisnietoButtonOK != null)
			{
				ProgNacisnietoButtonOK.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			if (ProgPlusWczytaj_Opcje_PROC != null)
			{
				ProgPlusWczytaj_Opcje_PROC.CloseForm();
			}
			
			if (this.Visible && !executionControl.IsOnClosed)  // ensures that the form is not already in closing proccess
			{                                                  // to prevent endless recursion
				Close();
			}
		}
		
		void Online_Click(object sender, EventArgs e)
		{
			// A click on the form returns focus to the current control only while execution is
			// active.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			bool wasLast;
			
			// Keys stay disabled until the load finishes, so no key can act on a row that is only
			// half loaded.
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			
			// Because wasLast is set true here, any call made while a current row exists
			// (CurrentDataRow not -1) returns false and loads nothing.
			wasLast = true;
			
			if (executionControl.CurrentDataRow != -1)
			{
				/// <include path="interface[@name='online']/chkrow/*" />
				if (wasLast)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			// Binding is off while DataInitialize assigns table fields, so controls do not pick up
			// values midway through the load.
			executionControl.BindControls = false;
			if (DataInitialize(RowNumber))
			{
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				
				RowInitialize();
				// A second BindControls shows values that RowInitialize may have changed after the
				// first binding.
				BindControls();
				return true;
			}
			else
			{
				// The row number is recorded even when loading fails.
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Update handlers are removed while fields are written, and added back before return,
			// so loading does not count as a user edit.
			UnregisterUpdateHandlers();
			tableAMSGrpWNPLink17.ResetIdentity();
			if (DataSource17tableAMSGrpWNP != null)
			{
				// Min and Max get the same values, so for year Rok and symbol S the query matches
				// exactly Rok and S.
				DataSource17tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
				DataSource17tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
				DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource17tableAMSGrpWNP.ReinitSource();
			}
			/// <include path="interface_C[@name='data']/init_var/*" />
		
			if (DataSource17tableAMSGrpWNP != null)
			{
				// Only the first matching row is read, which fits a lookup of one group by year
				// and symbol.
				if (DataSource17tableAMSGrpWNP.HasRow(0))
				{
					System.Data.DataRowView drv = DataSource17tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink17.ReadIdentity(drv);
					/// <include path="interface_C[@name='data']/update_table/*" />
					tableAMSGrpWNPLink17.ReadRok(drv);
					tableAMSGrpWNPLink17.ReadSyGrWNP(drv);
					tableAMSGrpWNPLink17.ReadNaGrWNP(drv);
					
					/// <include path="subproc_block[@name='PlusSGrupWNP']/computation[1]/*" />
					v_jest_grupa_WNP = true;
				}
				else
				{
					// When no group matches, the fields are cleared to 0 and empty strings, so
					// values from an earlier lookup do not remain.
					tableAMSGrpWNPLink17.ResetIdentity();
					tableAMSGrpWNPLink17.Rok = 0;
					tableAMSGrpWNPLink17.SyGrWNP = "";
					tableAMSGrpWNPLink17.NaGrWNP = "";
					/// <include path="subproc_block[@name='PlusSGrupWNP']/computation[2]/*" />
					v_jest_grupa_WNP = false;
				}
			}
			/// <include path="interface_C[@name='data']/update_var/*" />
			v_F7_Opcje = "F7 Opcje";
			
			RegisterUpdateHandlers();
			// As written, this method returns true on every path, so the failure branch in
			// RowLoadData is not taken from here.
			return true;
		}
	}
}
