/*
 * Runs the dialog in which the month, the year and the ranges for label printing are chosen, and
 * hands the choices back to the parent. Run sets up the execution control with its flow, form-init
 * and terminate callbacks and shows the form modally. RowLoadData loads the single period row,
 * RowInitialize copies its month and year into the form, and RowFinalize saves the row. The two
 * custom actions run the OK-button program to set the parent's show and print flags. Closing goes
 * through Terminate, which saves a dirty row, copies every range to the parent in TaskFinalize,
 * shuts the helper programs and releases the data source.
 */
#pragma warning disable
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
#pragma warning restore


    public partial class Wczytaj_mcRok : System.Windows.Forms.Form
    {
		public virtual void TaskFinalize()
		{
			// IsActive is cleared at the end, so TaskFinalize copies values to the parent only
			// once.
			if (!executionControl.IsActive)
			{
				return;
			}
			// An empty v1SyMod gives 0. Otherwise the text is converted with the seven-digit mask,
			// so "123" gives 123.
			v1SymodNum.Konto_anal_ = (((Strings.StrEquals(v1SyMod, "")) ? (0) : ((Int32)Language.Val(v1SyMod, "#######"))));
			parent.vZakOD.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
			parent.vZakDO.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			parent.vKRSTOD.KRST = qKRSTOD.KRST;
			parent.vKRSTDO.KRST = qKRSTDO.KRST;
			parent.vNrInwOD = qNrInwOD;
			parent.vNrInwDO = qNrInwDO;
			parent.vGrupaMajOD.SySlownik = qGrupaMajOD.SySlownik;
			parent.vGrupaMajDO.SySlownik = qGrupaMajDO.SySlownik;
			parent.vRodzMajOD.SySlownik = qRodzMajOD.SySlownik;
			parent.vRodzMajDO.SySlownik = qRodzMajDO.SySlownik;
			parent.vSGWOD.SySlownik = qSGWOD.SySlownik;
			parent.vSGWDO.SySlownik = qSGWDO.SySlownik;
			parent.vRodzDzOD.SySlownik = qRodzDzOD.SySlownik;
			parent.vRodzDzDO.SySlownik = qRodzDzDO.SySlownik;
			parent.vTypOD.SySlownik = qTyoOD.SySlownik;
			parent.vTyoDO.SySlownik = qTypDO.SySlownik;
			// vKoniec is true only when neither show nor print was chosen.
			parent.vKoniec.Tak_Nie_P = !parent.vPokaz.Tak_Nie_P &&
			 !parent.vDrukuj.Tak_Nie_P;
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord lets RowFinalize save this row once.
			executionControl.FinalizeRecord = false;
			v1Mies.Miesiac = ((Int32)tableAMParAmorLink5.MIES);
			recordInitControl.Visible = false;
			v1Rok.Rok = ((Int32)tableAMParAmorLink5.ROK);
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// Once the flag is set, later calls for the same row return at once, so the row is not
			// saved twice.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// Both update mode and create mode write the row back with Update.
			if (executionControl.IsUpdateMode)
			{
				tableAMParAmorLink5.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableAMParAmorLink5.Update();
			}
		}

		public virtual void EventCustomActivationUser_Action_12()
		{
			// The parent's print flag is passed in, and the program's RET_BylOK result replaces
			// it.
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(parent.vDrukuj.Tak_Nie_P);
			parent.vDrukuj.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_11()
		{
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			// Same as action 12, but for the show flag vPokaz.
			ProgNacisnietoButtonOK.Run(parent.vPokaz.Tak_Nie_P);
			parent.vPokaz.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		private void InitDatabase()
		{
			// Only the period, year and month columns are read. The filter is empty, so every row
			// is in the source, and DataInitialize uses the first one.
			tableAMParAmorLink5.SetFields("[Okres_obrot.],ROK,MIES");
			tableAMParAmorLink5.CreateTable();
			tableAMParAmorLink5.SetWhereFilter("");
			tableAMParAmorLink5.SetOrder(tableAMParAmorLink5.GetKey(1, false));
			DataSource5tableAMParAmor = tableAMParAmorLink5.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Run(int? Paramv1Mies, int? Paramv1Rok)
		{
			// A null parameter leaves the current month or year unchanged.
			if (Paramv1Mies.HasValue)
			{
				v1Mies.field_Miesiac = Paramv1Mies.Value;
			}
			if (Paramv1Rok.HasValue)
			{
				v1Rok.field_Rok = Paramv1Rok.Value;
			}
			Run();
		}

		public virtual void Terminate()
		{
			// The IsTerminating guard stops re-entry. CloseForm can call Close, and OnClosed then
			// calls Terminate again.
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// A row that is being edited and is dirty is saved before its values go to the parent.
			if ((executionControl.IsEditing && IsDirty()))
			{
				RowFinalize();
			}
			TaskFinalize();
			// Each helper program is terminated and later closed only if it was created.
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
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource5tableAMParAmor = null;
			tableAMParAmorLink5.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set first, so CloseForm, reached through Terminate, does not call
			// Close on a form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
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
			// Close is called only for a visible form that is not already inside OnClosed.
			if (Visible)
			{
				if (!executionControl.IsOnClosed)
				{
					Close();
				}
			}
		}

		private void Wczytaj_mcRok_Click(object sender, EventArgs e)
		{
			// Clicking the form background puts focus back on the current control while the dialog
			// is active.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if ((executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1))
			{
				RowFinalize();
			}
			bool RetVal;
			// Cancel is always true. Once a row has been loaded (CurrentDataRow is not -1), every
			// later call returns false without reloading, so only the first call loads data.
			bool Cancel = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (Cancel)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off while the row is read and is switched back on before BindControls
			// runs.
			executionControl.BindControls = false;
			RetVal = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (RetVal)
			{
				// Controls are bound both before and after RowInitialize, so the month and year it
				// sets appear on the form.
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
			// Update handlers are removed while fields are loaded and put back at the end. This
			// holds both when a row is read and when the fields are zeroed.
			UnregisterUpdateHandlers();
			tableAMParAmorLink5.ResetIdentity();
			if (DataSource5tableAMParAmor != null)
			{
				DataSource5tableAMParAmor.ReinitSource();
			}
			if (DataSource5tableAMParAmor != null)
			{
				// Only row 0 is read, whatever RowNumber is. With no row, the period, year and
				// month become 0, and the method still returns true.
				if (DataSource5tableAMParAmor.HasRow(0))
				{
					DataRowView QueryRow = DataSource5tableAMParAmor.ReadRow(0);
					tableAMParAmorLink5.ReadIdentity(QueryRow);
					tableAMParAmorLink5.ReadOkres_obrot(QueryRow);
					tableAMParAmorLink5.ReadROK(QueryRow);
					tableAMParAmorLink5.ReadMIES(QueryRow);
				}
				else
				{
					tableAMParAmorLink5.ResetIdentity();
					tableAMParAmorLink5.Okres_obrot = 0L;
					tableAMParAmorLink5.ROK = 0L;
					tableAMParAmorLink5.MIES = 0L;
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
    }


}
