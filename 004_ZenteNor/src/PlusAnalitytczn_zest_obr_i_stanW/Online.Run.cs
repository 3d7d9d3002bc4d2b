/*
 * Runs a modal parameter dialog for a report and hands the chosen values back to its parent. Run
 * sets up an ExecutionControl and shows the form. RowLoadData loads the one row through
 * DataInitialize, which looks up the AMSGrpWNP table by the parent's year and the selected group.
 * On exit, Terminate flushes any dirty row, and TaskFinalize copies every field into the parent's
 * parameters when v_bylo_ok is set and posts Esc when it is not. Terminate then ends each
 * sub-program that was created and closes the forms; OnClosed marks the close so CloseForm does
 * not close the form a second time.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Database;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// The IsActive check makes a second call a no-op, because the flag is cleared at the end;
		/// Terminate is one caller.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			if (v_bylo_ok)
			{
				parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
				parent.P_rok.Rok = VE_Rok.Rok;
				// The one VE_MiesNaraat value sets two flags: "M" sets only P_miesiecznie and "N"
				// sets only P_narast, and any other value leaves both false.
				parent.P_miesiecznie.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "M"); parent.P_narast.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "N");
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
				parent.P_Klucz = VE_Porzadek;
				parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
				parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
				parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
				parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_Stan_brutto.Tak_Nie_P = VE_Brutto.Tak_Nie_P;
				parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
				parent.P_Tylko_calk_umorz_.Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
				parent.v_InfoPrzerz.Tak_Nie_P = VE_InfOPrzerz.Tak_Nie_P;
				parent.v_ogr_wl_.Tak_Nie_P = VE_OgrWlasn.Tak_Nie_P;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
				parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
				parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
				parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
				parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data; parent.P_DzEkspl_do.Data = qDzDO.Data;
			}
			// When the dialog did not end with v_bylo_ok, no values are copied and an Esc key
			// press is posted instead.
			if (!v_bylo_ok)
			{
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord re-arms RowFinalize for the newly loaded row.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// FinalizeRecord makes RowFinalize run once per row until RowInitialize clears it
			// again, so the flush from Terminate and the one from RowLoadData cannot both write.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// Update and create mode both write the linked group table through Update.
			if (executionControl.IsUpdateMode)
			{
				tableAMSGrpWNPLink19.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableAMSGrpWNPLink19.Update();
			}
		}

		public virtual bool EventCustomActivationUser_Action_7_101()
		{
			// Returns true only when the parent's option feature is active. The procedure gets the
			// current option flag and number, and its results are written back to the parent.
			// EventCustomKeyF7_101 has the same body for the F7 key.
			if (parent.v_opcja_Aktywna)
			{
				// The instance is kept in a field so Terminate and CloseForm can later end it.
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(new bool? (parent.v_czy_opcja), parent.v_opcja);
				parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}

		public virtual void EventCustomActivationUser_Action_1()
		{
			// Kept in TaskOK so that Terminate and CloseForm reach it.
			TaskOK = OK.Provide(this);
			TaskOK.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_2()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			// Hands Esc to the key-press program.
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual bool EventCustomKeyF7_101()
		{
			if (parent.v_opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(new bool? (parent.v_czy_opcja), parent.v_opcja);
				parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}

		private void InitDatabase()
		{
			tableAMSGrpWNPLink19.SetFields(@"Rok,SyGrWNP,NaGrWNP");
			tableAMSGrpWNPLink19.CreateTable();
			// The filter reads only the Min parameters. DataInitialize also adds RokMax and
			// SyGrWNPMax with equal values, so the lookup is an exact match on year and group.
			tableAMSGrpWNPLink19.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink19.SetOrder(tableAMSGrpWNPLink19.GetKey(1, true));
			DataSource19tableAMSGrpWNP = tableAMSGrpWNPLink19.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The GUI flow, init and terminate callbacks and the update handlers are all set
			// before ShowDialog, because the dialog drives them from then on.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Terminate can be reached again through CloseForm, then Close, then OnClosed;
			// IsTerminating stops this recursion.
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// Unsaved edits are written before TaskFinalize copies the values to the parent.
			if (executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}
			TaskFinalize();
			if (TaskOK != null)
			{
				TaskOK.Terminate();
			}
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
			if (ProgPlusWczytaj_Opcje_PROC != null)
			{
				ProgPlusWczytaj_Opcje_PROC.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			// These steps run after the sub-programs are terminated. DataInitialize skips its
			// query once the source is null, until InitDatabase runs again.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource19tableAMSGrpWNP = null;
			tableAMSGrpWNPLink19.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm does not call Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskOK != null)
			{
				TaskOK.CloseForm();
			}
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
			if (ProgPlusWczytaj_Opcje_PROC != null)
			{
				ProgPlusWczytaj_Opcje_PROC.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			// Close is called only for a visible form that is not already inside OnClosed.
			if (this.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void Online_Click(object sender, EventArgs e)
		{
			// A click refocuses the current control only while the task is active.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are re-enabled on every return path. Once
			// a row is current, a dirty edit is flushed and the call returns false without
			// reloading. For example, the first call with CurrentDataRow -1 and RowNumber 0 loads
			// row 0, and later calls return false.
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			// Binding is off while DataInitialize fills the fields and is turned back on before
			// BindControls runs.
			executionControl.BindControls = false;
			bool loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (loaded)
			{
				// BindControls runs both before and after RowInitialize, so the controls also show
				// any change made by RowInitialize's key processing.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// The update handlers are detached while the fields are reset and read, then attached
			// again at the end.
			UnregisterUpdateHandlers();
			tableAMSGrpWNPLink19.ResetIdentity();
			if (DataSource19tableAMSGrpWNP != null)
			{
				DataSource19tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.ReinitSource();
			}
			if (DataSource19tableAMSGrpWNP != null)
			{
				// Only the first matching row is read. With no match, for example when the
				// parent's year has no entry for the chosen group, Rok becomes 0, both strings
				// become empty and v_jest_grupa_WNP becomes false.
				if (DataSource19tableAMSGrpWNP.HasRow(0))
				{
					System.Data.DataRowView row = DataSource19tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink19.ReadIdentity(row);
					tableAMSGrpWNPLink19.ReadRok(row);
					tableAMSGrpWNPLink19.ReadSyGrWNP(row);
					tableAMSGrpWNPLink19.ReadNaGrWNP(row);
					v_jest_grupa_WNP = true;
				}
				else
				{
					tableAMSGrpWNPLink19.ResetIdentity();
					tableAMSGrpWNPLink19.Rok = 0L;
					tableAMSGrpWNPLink19.SyGrWNP = "";
					tableAMSGrpWNPLink19.NaGrWNP = "";
					v_jest_grupa_WNP = false;
				}
			}
			// The label text is set again on every load.
			v_F7_Opcje = "F7 Opcje";
			RegisterUpdateHandlers();
			return true;
		}
	}

}
