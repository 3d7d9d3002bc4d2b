/*
 * Collects the parameters for creating a sheet in a modal form and passes them back to the parent
 * program. Initialization first runs the Dokumenty task; if `v_sa_dokumety` is set, it shows a
 * warning and queues Esc. Otherwise it runs NagInw, may ask a yes/no question about existing
 * headers, and copies the parent's `v0_*` values into local working fields. `TaskFinalize` copies
 * those fields back and asks whether to create the sheet, but only when the OK handler has set
 * `vOK`. `DataInitialize` reads the first matching row of two tables, filtered by the parent's
 * year and month and the local selections.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.Windows.Forms;
using RalsaDex;
using SortParms = System.String[,];
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
	public partial class OnLine : Form
	{
		/// <summary>
		/// Initiates this task.
		/// </summary>
		
		private void TaskInitialize()
		{
			// Binding stays off for the whole initialization and is switched back on at the end.
			// The many field copies below therefore all happen while it is off.
			executionControl.BindControls = false;
			// Any earlier Dokumenty task is terminated before a new one is provided, so running
			// initialization again does not leave two instances alive.
			if ((TaskDokumenty != null))
				TaskDokumenty.Terminate();
			TaskDokumenty = Dokumenty.Provide(this);
			TaskDokumenty.Run();
			ProcessKeys(true);
			// The method does not return here after queuing Esc. The complementary test below
			// skips the parameter copy, and binding is still restored at the end.
			if ((v_sa_dokumety == true))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("W tym miesiącu występują dokumenty&nieprzekazane na kartoteki.&Nie można tworzyć arkusza.");
				ProcessKeys(true);
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			if (!(v_sa_dokumety))
			{
				TaskNagInw = ZenteNor.P_Tworzenie_arkusza_MENU.NagInw.Provide(this);
				TaskNagInw.Run();
				ProcessKeys(true);
				// The question starts from the parent's current `v0_Tworzyc_NastRek` answer, and
				// the reply is written back into that same field.
				if ((v_sa_naglowki == true))
				{
					ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
					ProgiTN_decyzja.Run("W tym miesiącu jest już utorzony akrusz.&Do nowego pobrane tylko obiekty&nie występujące w pozostałych arkuszach.", (bool?)(parent.v0_Tworzyc_NastRek.Tak_Nie_P));
					parent.v0_Tworzyc_NastRek.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
					ProcessKeys(true);
				}
				// A "no" answer only queues Esc. The copy below still runs in that case, because
				// this branch does not return.
				if ((v_sa_naglowki == true && parent.v0_Tworzyc_NastRek.Tak_Nie_P == false))
				{
					Keyboard.KeyPut(EventDefs.KeyEsc);
				}
				// These copies mirror the ones in `TaskFinalize` field for field. If a parameter
				// is added or removed here, change the reverse copy too, or the parent will lose
				// or keep stale values.
				v_spis_na_dzien.Data = parent.v0_Spis_na_Dzien.Data;
				v_rodzaj_inw.SySlownik = parent.v0_RodzInw.SySlownik;
				v_SyPoSpis.SySlownik = parent.v0_SyPolSpis.SySlownik;
				v_NaPoSpis.Nazwa = parent.v0_NaPolSpis.Nazwa;
				v_ST.Tak_Nie_P = parent.v0_ST.Tak_Nie_P;
				v_WNP.Tak_Nie_P = parent.v0_WNP.Tak_Nie_P;
				v_Klucz = parent.v0_Klucz;
				v_jedenwiele_dalrafen_ = parent.v0_JedenWiele_Arkus;
				v_Poz_na_arkusz = parent.v0_Poz_na_arkusz;
				v_Podmiotarkusz.Tak_Nie_P = parent.v0_PodmArkusz.Tak_Nie_P;
				v_Numer_nar_od_1 = parent.v0_Numer_narastod_1;
				v_Bez_rozchodow_.Tak_Nie_P = parent.v0_Bez_rozchodow_.Tak_Nie_P;
				qZakOD.SY_zakladu_Z = parent.v0_Zak_Od.SY_zakladu_Z;
				qZakDO.SY_zakladu_Z = parent.v0_Zak_Do.SY_zakladu_Z;
				qKRSTOD.KRST = parent.v0_KRST_Od.KRST;
				qKRSTDO.KRST = parent.v0_KRST_DO.KRST;
				qGrupaMajOD.SySlownik = parent.v0_GrRoMaj_Od.SySlownik;
				qGrupaMajDO.SySlownik = parent.v0_GrRoMaj_Do.SySlownik;
				qRodzMajOD.SySlownik = parent.v0_RoMaj_Od.SySlownik;
				qRodzMajDO.SySlownik = parent.v0_RoMaj_Do.SySlownik;
				qSGWOD.SySlownik = parent.v0_SSGW_Od.SySlownik;
				qSGWDO.SySlownik = parent.v0_SSGW_Do.SySlownik;
				qRodzDzOD.SySlownik = parent.v0_RodzDz_Od.SySlownik;
				qRodzDzDO.SySlownik = parent.v0_RodzDz_Do.SySlownik;
				qTypOD.SySlownik = parent.v0_Typ_Od.SySlownik;
				qTypDO.SySlownik = parent.v0_Typ_Do.SySlownik;
				qRodzWNPOD.SySlownik = parent.v0_RodzWNP_Od.SySlownik;
				qRodzWNPDO.SySlownik = parent.v0_RodzWNP_do.SySlownik;
				// The material bounds are copied as whole values, not through a member as the
				// other range fields are.
				qMatOD = parent.v0_Mat_Od.Konto_anal_;
				qMatDO = parent.v0_Mat_Do.Konto_anal_;
			}
			executionControl.BindControls = true;
		}
		
		public virtual void TaskFinalize()
		{
			// `IsActive` is cleared at the end of this method, so a second call (for example,
			// through `Terminate`) does nothing.
			if (!(executionControl.IsActive))
				return;
			// Values reach the parent only when the OK handler has set `vOK`. Otherwise the parent
			// keeps its earlier parameters and `v0_Tworzyc_Arkusz` is left as it was.
			if (vOK.Tak_Nie_P == true)
			{
				parent.v0_Spis_na_Dzien.Data = v_spis_na_dzien.Data;
				parent.v0_RodzInw.SySlownik = v_rodzaj_inw.SySlownik;
				parent.v0_SyPolSpis.SySlownik = v_SyPoSpis.SySlownik;
				parent.v0_NaPolSpis.Nazwa = v_NaPoSpis.Nazwa;
				parent.v0_ST.Tak_Nie_P = v_ST.Tak_Nie_P;
				parent.v0_WNP.Tak_Nie_P = v_WNP.Tak_Nie_P;
				parent.v0_Klucz = v_Klucz;
				parent.v0_JedenWiele_Arkus = v_jedenwiele_dalrafen_;
				parent.v0_Poz_na_arkusz = v_Poz_na_arkusz;
				parent.v0_PodmArkusz.Tak_Nie_P = v_Podmiotarkusz.Tak_Nie_P;
				parent.v0_Numer_narastod_1 = v_Numer_nar_od_1;
				parent.v0_Bez_rozchodow_.Tak_Nie_P = v_Bez_rozchodow_.Tak_Nie_P;
				parent.v0_Zak_Od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.v0_Zak_Do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.v0_KRST_Od.KRST = qKRSTOD.KRST;
				parent.v0_KRST_DO.KRST = qKRSTDO.KRST;
				parent.v0_GrRoMaj_Od.SySlownik = qGrupaMajOD.SySlownik;
				parent.v0_GrRoMaj_Do.SySlownik = qGrupaMajDO.SySlownik;
				parent.v0_RoMaj_Od.SySlownik = qRodzMajOD.SySlownik;
				parent.v0_RoMaj_Do.SySlownik = qRodzMajDO.SySlownik;
				parent.v0_SSGW_Od.SySlownik = qSGWOD.SySlownik;
				parent.v0_SSGW_Do.SySlownik = qSGWDO.SySlownik;
				parent.v0_RodzDz_Od.SySlownik = qRodzDzOD.SySlownik;
				parent.v0_RodzDz_Do.SySlownik = qRodzDzDO.SySlownik;
				parent.v0_Typ_Od.SySlownik = qTypOD.SySlownik;
				parent.v0_Typ_Do.SySlownik = qTypDO.SySlownik;
				parent.v0_RodzWNP_Od.SySlownik = qRodzWNPOD.SySlownik;
				parent.v0_RodzWNP_do.SySlownik = qRodzWNPDO.SySlownik;
				parent.v0_Mat_Od.Konto_anal_ = qMatOD;
				parent.v0_Mat_Do.Konto_anal_ = qMatDO;
				// The decision dialog is primed with the parent's current `v0_Tworzyc_Arkusz`
				// value, and its answer replaces that value.
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy tworzyć akrusz?", (bool?)(parent.v0_Tworzyc_Arkusz.Tak_Nie_P));
				parent.v0_Tworzyc_Arkusz.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			executionControl.IsActive = false;
		}
		
		public virtual void RowInitialize()
		{
			// Clearing `FinalizeRecord` re-arms the once-per-record guard that `RowFinalize`
			// checks.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		public virtual void RowFinalize()
		{
			// The flag is set before any work, so a nested or repeated call for the same record
			// returns at once.
			if (executionControl.FinalizeRecord == true)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// Update mode and create mode perform the same two updates, always `RodzInw` first and
			// then `NagInw`.
			if (executionControl.IsUpdateMode == true)
			{
				tableRodzInwLink32.Update();
				tableNagInwLink39.Update();
			}
			if (executionControl.IsCreateMode == true)
			{
				tableRodzInwLink32.Update();
				tableNagInwLink39.Update();
			}
		}
		
		public virtual void EventCustomActivationUser_Action_20()
		{
			// The OK program receives the current `vOK` value, and its `RET_BylOK` result becomes
			// the new `vOK`. `TaskFinalize` later tests that flag.
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run((bool?)(vOK.Tak_Nie_P));
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		// not ok
		public virtual void EventCustomActivationUser_Action_19()
		{
			// This handler leaves `vOK` unchanged. Closing this way copies values back only if OK
			// had already been accepted earlier.
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		private void InitDatabase()
		{
			// The `@...Min` parameters in these filters are filled by `DataInitialize` through
			// `AddQuery` before each `ReinitSource`.
			tableRodzInwLink32.SetFields("Rok,SyRoInw,NaRoInw");
			tableRodzInwLink32.CreateTable();
			tableRodzInwLink32.SetWhereFilter("(Rok = @RokMin) AND (SyRoInw = @SyRoInwMin)");
			// Each link is ordered by its first key. Only row 0 is read later, so this ordering
			// decides which row is used when several match.
			tableRodzInwLink32.SetOrder(tableRodzInwLink32.GetKey(1, true));
			DataSource32tableRodzInw = tableRodzInwLink32.GetSource();
			tableNagInwLink39.SetFields("Rok,Mies,SyPoSpis");
			tableNagInwLink39.CreateTable();
			tableNagInwLink39.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
			tableNagInwLink39.SetOrder(tableNagInwLink39.GetKey(1, true));
			DataSource39tableNagInw = tableNagInwLink39.GetSource();
		}
		
		public virtual void Run()
		{
			// `ShowDialog` comes last so that the flow, form-init and terminate delegates and the
			// update handlers are all in place before the form runs.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// workflow link
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// Terminates this program.
		/// </summary>
		/// <remarks>
		/// Normally it is not necessary to call this method; it is called when the program is closed.
		/// </remarks>
		public virtual void Terminate()
		{
			// This guard handles re-entry. `Terminate` calls `CloseForm`, which may call `Close`;
			// that raises `OnClosed`, which calls `Terminate` again and returns here.
			if (executionControl.IsTerminating == true)
				return;
			executionControl.IsTerminating = true;
			// Unsaved edits are finalized, writing both tables, before `TaskFinalize` copies
			// results to the parent and before any child task is torn down.
			if (executionControl.IsEditing == true && IsDirty() == true)
				RowFinalize();
			TaskFinalize();
			if ((TaskDokumenty != null))
				TaskDokumenty.Terminate();
			if ((TaskNagInw != null))
				TaskNagInw.Terminate();
			if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if ((ProgiTN_decyzja != null))
				ProgiTN_decyzja.Terminate();
			if ((ProgPlusSRodzInw_SL != null))
				ProgPlusSRodzInw_SL.Terminate();
			if ((ProgPlusPola_Spisowe_F5_SL != null))
				ProgPlusPola_Spisowe_F5_SL.Terminate();
			if ((ProgP_Zaklady != null))
				ProgP_Zaklady.Terminate();
			if ((ProgPlusSKRST != null))
				ProgPlusSKRST.Terminate();
			if ((ProgP_SGrup != null))
				ProgP_SGrup.Terminate();
			if ((ProgP_SRoMaj != null))
				ProgP_SRoMaj.Terminate();
			if ((ProgP_SSGW != null))
				ProgP_SSGW.Terminate();
			if ((ProgP_Rodzaje_dzialalnosci != null))
				ProgP_Rodzaje_dzialalnosci.Terminate();
			if ((ProgP_STyp != null))
				ProgP_STyp.Terminate();
			if ((ProgPlusSRodzWNP != null))
				ProgPlusSRodzWNP.Terminate();
			if ((ProgP_Mater_odpowiedzialni != null))
				ProgP_Mater_odpowiedzialni.Terminate();
			if ((ProgNacisnietoButtonOK != null))
				ProgNacisnietoButtonOK.Terminate();
			if ((ProgPlusiNacisnij_klawisz != null))
				ProgPlusiNacisnij_klawisz.Terminate();
			// Once all child programs have been terminated, the handlers are removed, the form is
			// closed, and both data sources are dropped with their identities reset.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// close links to data sources
			DataSource32tableRodzInw = null;
			tableRodzInwLink32.ResetIdentity();
			DataSource39tableNagInw = null;
			tableNagInwLink39.ResetIdentity();
		}
		protected override void OnClosed(System.EventArgs e)
		{
			// The flag is set before `Terminate` so that `CloseForm` does not call `Close` on a
			// form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Actually closes this program's form.
		/// </summary>
		public virtual void CloseForm()
		{
			if ((TaskDokumenty != null))
				TaskDokumenty.CloseForm();
			if ((TaskNagInw != null))
				TaskNagInw.CloseForm();
			if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if ((ProgiTN_decyzja != null))
				ProgiTN_decyzja.CloseForm();
			if ((ProgPlusSRodzInw_SL != null))
				ProgPlusSRodzInw_SL.CloseForm();
			if ((ProgPlusPola_Spisowe_F5_SL != null))
				ProgPlusPola_Spisowe_F5_SL.CloseForm();
			if ((ProgP_Zaklady != null))
				ProgP_Zaklady.CloseForm();
			if ((ProgPlusSKRST != null))
				ProgPlusSKRST.CloseForm();
			if ((ProgP_SGrup != null))
				ProgP_SGrup.CloseForm();
			if ((ProgP_SRoMaj != null))
				ProgP_SRoMaj.CloseForm();
			if ((ProgP_SSGW != null))
				ProgP_SSGW.CloseForm();
			if ((ProgP_Rodzaje_dzialalnosci != null))
				ProgP_Rodzaje_dzialalnosci.CloseForm();
			if ((ProgP_STyp != null))
				ProgP_STyp.CloseForm();
			if ((ProgPlusSRodzWNP != null))
				ProgPlusSRodzWNP.CloseForm();
			if ((ProgP_Mater_odpowiedzialni != null))
				ProgP_Mater_odpowiedzialni.CloseForm();
			if ((ProgNacisnietoButtonOK != null))
				ProgNacisnietoButtonOK.CloseForm();
			if ((ProgPlusiNacisnij_klawisz != null))
				ProgPlusiNacisnij_klawisz.CloseForm();
			// The form is closed here only when it is still visible and was not reached from
			// `OnClosed`.
			if (Visible == true && executionControl.IsOnClosed == false)
				Close();
		}
		private void OnLine_Click(object sender, System.EventArgs e)
		{
			// Clicks on the form return focus to the current control only while the task is
			// active.
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while loading and are re-enabled on every return path below.
			executionControl.DisableKeys = true;
			// Dirty edits on an already loaded row are written before any reload is considered.
			if (executionControl.IsEditing == true && IsDirty() == true && executionControl.CurrentDataRow != -1)
				RowFinalize();
			bool RET = false;
			bool GotLocks = true;
			// `GotLocks` is always true here. With a row already loaded (`CurrentDataRow` not -1),
			// the method returns false without reloading; only the first load from -1 proceeds.
			if (executionControl.CurrentDataRow != -1)
			{
				if (GotLocks == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;
			RET = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// `DataInitialize` as shown always returns true, so the success branch runs. Controls
			// are bound both before and after `RowInitialize`, so values set there are shown as
			// well.
			if (RET == true)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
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
			// Update handlers are removed while the two links are re-queried and refilled, and are
			// registered again at the end.
			UnregisterUpdateHandlers();
			tableRodzInwLink32.ResetIdentity();
			tableNagInwLink39.ResetIdentity();
			if ((DataSource32tableRodzInw != null))
			{
				// The `RodzInw` query uses the parent's `v0_Rok_S` year, while the `NagInw` query
				// below uses `v0_Rok`. These are two distinct year sources.
				DataSource32tableRodzInw.AddQuery("RokMin", tableRodzInwLink32.PrepareRok((decimal)(parent.v0_Rok_S.Rok)));
				DataSource32tableRodzInw.AddQuery("RokMax", tableRodzInwLink32.PrepareRok((decimal)(parent.v0_Rok_S.Rok)));
				DataSource32tableRodzInw.AddQuery("SyRoInwMin", tableRodzInwLink32.PrepareSyRoInw((v_rodzaj_inw.SySlownik)));
				DataSource32tableRodzInw.AddQuery("SyRoInwMax", tableRodzInwLink32.PrepareSyRoInw((v_rodzaj_inw.SySlownik)));
				DataSource32tableRodzInw.ReinitSource();
			}
			if ((DataSource32tableRodzInw != null))
			{
				// Only the first row is read. With no match, the link fields are cleared (`Rok` =
				// 0 and empty strings) and `v_jest_SyRoInw` becomes false.
				if (DataSource32tableRodzInw.HasRow(0))
				{
					DataRowView currentRow = DataSource32tableRodzInw.ReadRow(0);
					tableRodzInwLink32.ReadIdentity(currentRow);
					tableRodzInwLink32.ReadRok(currentRow);
					tableRodzInwLink32.ReadSyRoInw(currentRow);
					tableRodzInwLink32.ReadNaRoInw(currentRow);
					v_jest_SyRoInw = true;
				}
				else
				{
					tableRodzInwLink32.ResetIdentity();
					tableRodzInwLink32.Rok.Rok = 0;
					tableRodzInwLink32.SyRoInw.SySlownik = "";
					tableRodzInwLink32.NaRoInw.Nazwa = "";
					v_jest_SyRoInw = false;
				}
			}
			if ((DataSource39tableNagInw != null))
			{
				// `NagInw` is looked up by the parent's year and month together with the locally
				// chosen `v_SyPoSpis`, which initialization copied from the parent.
				DataSource39tableNagInw.AddQuery("RokMin", tableNagInwLink39.PrepareRok((decimal)(parent.v0_Rok.Rok)));
				DataSource39tableNagInw.AddQuery("RokMax", tableNagInwLink39.PrepareRok((decimal)(parent.v0_Rok.Rok)));
				DataSource39tableNagInw.AddQuery("MiesMin", tableNagInwLink39.PrepareMies((decimal)(parent.v0_Mc.Miesiac)));
				DataSource39tableNagInw.AddQuery("MiesMax", tableNagInwLink39.PrepareMies((decimal)(parent.v0_Mc.Miesiac)));
				DataSource39tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink39.PrepareSyPoSpis((v_SyPoSpis.SySlownik)));
				DataSource39tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink39.PrepareSyPoSpis((v_SyPoSpis.SySlownik)));
				DataSource39tableNagInw.ReinitSource();
			}
			if ((DataSource39tableNagInw != null))
			{
				// As with the first table, a match sets `v_jest_NagInw` to true and loads row 0.
				// No match zeroes `Rok` and `Mies`, clears `SyPoSpis`, and sets the flag to false.
				if (DataSource39tableNagInw.HasRow(0))
				{
					DataRowView currentRow = DataSource39tableNagInw.ReadRow(0);
					tableNagInwLink39.ReadIdentity(currentRow);
					tableNagInwLink39.ReadRok(currentRow);
					tableNagInwLink39.ReadMies(currentRow);
					tableNagInwLink39.ReadSyPoSpis(currentRow);
					v_jest_NagInw = true;
				}
				else
				{
					tableNagInwLink39.ResetIdentity();
					tableNagInwLink39.Rok.Rok = 0;
					tableNagInwLink39.Mies.Miesiac = 0;
					tableNagInwLink39.SyPoSpis.SySlownik = "";
					v_jest_NagInw = false;
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
	}
}
