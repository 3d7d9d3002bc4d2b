/*
 * Handles shutdown and row loading for an amortization form. Terminate finalizes the current row
 * and task, shuts down every child task and program, deregisters handlers, closes child forms and
 * drops the parameter data source. OnClosed sets IsOnClosed before calling Terminate, so CloseForm
 * does not close the form a second time. RowLoadData finalizes any loaded row and calls
 * DataInitialize with control binding off. It then binds, clears dirty state, runs RowInitialize
 * and binds again. DataInitialize queries parameters for the year in v_Rok_S.Rok and copies row 0
 * into tableAMParAmorLink2, or zeroes its fields when there is no row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	public partial class PlusPlan_Amortyzacji_war_2_W: Form, ZenteNor.AllPrograms.IPlusPlan_Amortyzacji_war_2_W
	{
		public virtual void Terminate()
		{
			// The flag is set before any cleanup, so a nested call returns at once. One such call
			// comes from OnClosed when Close in CloseForm closes the form.
			if(executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			
			// The row and the task are finalized while the child tasks and programs are still
			// alive.
			RowFinalize();
			TaskFinalize();
			if(TaskPrzygotowanie!= null)
			{
				TaskPrzygotowanie.Terminate();
			}
			if(TaskF9!= null)
			{
				TaskF9.Terminate();
			}
			// The cast to object makes this a plain reference check that no overloaded != operator
			// on the program type can change.
			if((object)ProgPlusiZapisz_START_pozycja_menu_PR!= null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if((object)ProgPlusDaj_Rok_ZENREREX!= null)
			{
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if((object)ProgPlusCzy_1_zaklad_PROC!= null)
			{
				ProgPlusCzy_1_zaklad_PROC.Terminate();
			}
			if((object)ProgDajZakladDo!= null)
			{
				ProgDajZakladDo.Terminate();
			}
			if((object)ProgPlusCzy_1_stan_w_zakl_PROC!= null)
			{
				ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
			}
			if((object)ProgPlusCzy_Opcje_AutoOper_AktywPROC!= null)
			{
				ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
			}
			if((object)ProgPlusDaj_parametr_PnB_proc!= null)
			{
				ProgPlusDaj_parametr_PnB_proc.Terminate();
			}
			if((object)ProgPlusiZapisz_STOP_pozycja_menu_PR!= null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
			if((object)ProgPlusiNazwa_ROB_losowy!= null)
			{
				ProgPlusiNazwa_ROB_losowy.Terminate();
			}
			if((object)ProgPlusiDaj_nazwe_miesiaca_nr!= null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if((object)ProgP_Zaklady!= null)
			{
				ProgP_Zaklady.Terminate();
			}
			if((object)ProgP_Stanowiska_kosztow!= null)
			{
				ProgP_Stanowiska_kosztow.Terminate();
			}
			if((object)ProgPlusSKRST!= null)
			{
				ProgPlusSKRST.Terminate();
			}
			if((object)ProgP_Kartoteka_PRZEG!= null)
			{
				ProgP_Kartoteka_PRZEG.Terminate();
			}
			if((object)ProgP_SRoMaj!= null)
			{
				ProgP_SRoMaj.Terminate();
			}
			if((object)ProgP_SSGW!= null)
			{
				ProgP_SSGW.Terminate();
			}
			if((object)ProgPlusiKasuj_ROB!= null)
			{
				ProgPlusiKasuj_ROB.Terminate();
			}
			if((object)ProgNacisnietoButtonOK!= null)
			{
				ProgNacisnietoButtonOK.Terminate();
			}
			if((object)ProgPlusiNacisnij_klawisz!= null)
			{
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			if((object)ProgPlusWczytaj_Opcje_PROC!= null)
			{
				ProgPlusWczytaj_Opcje_PROC.Terminate();
			}
			
			
			// With IsActive false, the Click handler no longer moves focus back into the form.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			
			CloseForm();
			// Once this is null, the null checks in DataInitialize skip both querying and reading.
			DataSource2tableAMParAmor = null;
			
			// Identity is cleared last, after handlers are off and the source is gone.
			tableAMParAmorLink2.ResetIdentity();
			
		}
				
		protected override void OnClosed(EventArgs e)
		{
			// This must be set before Terminate. Otherwise CloseForm would call Close on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes to the parent before the base class finishes closing.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if(TaskPrzygotowanie!= null)
			{
				TaskPrzygotowanie.CloseForm();
			}
			if(TaskF9!= null)
			{
				TaskF9.CloseForm();
			}
			if((object)ProgPlusiZapisz_START_pozycja_menu_PR!= null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if((object)ProgPlusDaj_Rok_ZENREREX!= null)
			{
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if((object)ProgPlusCzy_1_zaklad_PROC!= null)
			{
				ProgPlusCzy_1_zaklad_PROC.CloseForm();
			}
			if((object)ProgDajZakladDo!= null)
			{
				ProgDajZakladDo.CloseForm();
			}
			if((object)ProgPlusCzy_1_stan_w_zakl_PROC!= null)
			{
				ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
			}
			if((object)ProgPlusCzy_Opcje_AutoOper_AktywPROC!= null)
			{
				ProgPlusCzy_Opcje_AutoOper_AktywPROC.CloseForm();
			}
			if((object)ProgPlusDaj_parametr_PnB_proc!= null)
			{
				ProgPlusDaj_parametr_PnB_proc.CloseForm();
			}
			if((object)ProgPlusiZapisz_STOP_pozycja_menu_PR!= null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
			if((object)ProgPlusiNazwa_ROB_losowy!= null)
			{
				ProgPlusiNazwa_ROB_losowy.CloseForm();
			}
			if((object)ProgPlusiDaj_nazwe_miesiaca_nr!= null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if((object)ProgP_Zaklady!= null)
			{
				ProgP_Zaklady.CloseForm();
			}
			if((object)ProgP_Stanowiska_kosztow!= null)
			{
				ProgP_Stanowiska_kosztow.CloseForm();
			}
			if((object)ProgPlusSKRST!= null)
			{
				ProgPlusSKRST.CloseForm();
			}
			if((object)ProgP_Kartoteka_PRZEG!= null)
			{
				ProgP_Kartoteka_PRZEG.CloseForm();
			}
			if((object)ProgP_SRoMaj!= null)
			{
				ProgP_SRoMaj.CloseForm();
			}
			if((object)ProgP_SSGW!= null)
			{
				ProgP_SSGW.CloseForm();
			}
			if((object)ProgPlusiKasuj_ROB!= null)
			{
				ProgPlusiKasuj_ROB.CloseForm();
			}
			if((object)ProgNacisnietoButtonOK!= null)
			{
				ProgNacisnietoButtonOK.CloseForm();
			}
			if((object)ProgPlusiNacisnij_klawisz!= null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			if((object)ProgPlusWczytaj_Opcje_PROC!= null)
			{
				ProgPlusWczytaj_Opcje_PROC.CloseForm();
			}
			
			// Close is called only when the form is shown and not already handling OnClosed.
			if(Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
	
	
		}
		private void PlusPlan_Amortyzacji_war_2_W_Click(object sender, EventArgs e)
		{
			// A click on the form's surface moves focus to the current control, but only while the
			// form is active.
			if(executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are blocked during loading and unblocked on both return paths.
			executionControl.DisableKeys = true;
		
			// A value of -1 means no row has been loaded yet, so the first load skips RowFinalize.
			if(executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			// Binding is off while DataInitialize overwrites the linked fields.
			executionControl.BindControls = false;
		
			bool dataLoadedOK = DataInitialize(RowNumber);
			// The row number is recorded whether or not loading succeeded.
			executionControl.CurrentDataRow = RowNumber;
		
			// cancel stays false in this method, so the branch depends on dataLoadedOK alone.
			bool cancel = false;
			executionControl.BindControls = true;
			
			if(dataLoadedOK && !cancel)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
		
				// RowInitialize may change values, so BindControls runs again to push them to the
				// controls.
				RowInitialize();
				BindControls();
		
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
			
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Update handlers are off while the fields are overwritten and come back at the end of
			// this method.
			UnregisterUpdateHandlers();
			tableAMParAmorLink2.ResetIdentity();
			
			if((object)DataSource2tableAMParAmor!= null)
			{
				// Min and Max get the same prepared value, so the query matches only the period
				// derived from v_Rok_S.Rok.
				DataSource2tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink2.PrepareOkres_obrot((decimal)v_Rok_S.Rok));
				DataSource2tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink2.PrepareOkres_obrot((decimal)v_Rok_S.Rok));
				DataSource2tableAMParAmor.ReinitSource();
			}
			
			if((object)DataSource2tableAMParAmor!= null)
			{
				// Only the first returned row is used, and any further rows are ignored.
				if(DataSource2tableAMParAmor.HasRow(0))
				{
					DataRowView DataSource2tableAMParAmor_current_row = DataSource2tableAMParAmor.ReadRow(0);
					tableAMParAmorLink2.ReadIdentity(DataSource2tableAMParAmor_current_row);
					tableAMParAmorLink2.ReadOkres_obrot(DataSource2tableAMParAmor_current_row);
					tableAMParAmorLink2.ReadROK(DataSource2tableAMParAmor_current_row);
					tableAMParAmorLink2.ReadMIES(DataSource2tableAMParAmor_current_row);
					tableAMParAmorLink2.ReadWzorNrInw(DataSource2tableAMParAmor_current_row);
					tableAMParAmorLink2.ReadWNP(DataSource2tableAMParAmor_current_row);
					tableAMParAmorLink2.ReadMaxNrInw(DataSource2tableAMParAmor_current_row);
				}
				else
				{
					// When there is no row, each field gets its empty value: zero for numbers, an
					// empty string for text and false for WNP.
					tableAMParAmorLink2.ResetIdentity();
					tableAMParAmorLink2.Okres_obrot = 0;
					tableAMParAmorLink2.ROK = 0;
					tableAMParAmorLink2.MIES = 0;
					tableAMParAmorLink2.WzorNrInw = "";
					tableAMParAmorLink2.WNP = false;
					tableAMParAmorLink2.MaxNrInw = "";
				}
			}
			
			v_F7_Opcje = "F7 Opcje";
			
			RegisterUpdateHandlers();
			return true;
		}
	}
}
