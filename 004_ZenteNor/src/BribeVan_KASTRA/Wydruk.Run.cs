/*
 * Runs a print form as a modal dialog driven by an ExecutionControl and shuts it down once. Run
 * wires the flow, init and terminate callbacks, registers update handlers and creates the report
 * text objects before showing the dialog. Terminate finalizes the row and task, ends each child
 * task and program, unregisters handlers, closes forms, then clears data sources and report
 * objects. RowLoadData loads one row with keys and binding suspended, and binds controls only on
 * success.
 */
namespace BribeVan_KASTRA
{
		public partial class Wydruk: System.Windows.Forms.Form
		{
			public virtual void Run()
			{
				executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);

				executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
				executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
				executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
				// Paired with UnregisterUpdateHandlers in Terminate.
				RegisterUpdateHandlers();
				textDataWydruk_Naglowek_STR_pelny = new Report_Wydruk_Naglowek_STR_pelny(this);
				textDataWydruk_Koniec_STR_20 = new Report_Wydruk_Koniec_STR_20(this);
				textDataWydruk_Naglowek_STR_krot_ = new Report_Wydruk_Naglowek_STR_krot_(this);
				textDataWydruk_StanKosz = new Report_Wydruk_StanKosz(this);
				textDataWydruk_Rekordy_1 = new Report_Wydruk_Rekordy_1(this);

				// The report objects above are assigned before the dialog starts, so they already
				// exist when it does.
				executionControl.ShowDialog(this);
			}

			public virtual void Terminate()
			{
				// The flag is set before any other step, so a nested call returns at once:
				// Terminate calls CloseForm, whose Close() raises OnClosed, which calls Terminate
				// again.
				if (executionControl.IsTerminating) return;
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				if(TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
				if(TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
				if(TaskZERUJ != null) TaskZERUJ.Terminate();
				if(TaskOgolem != null) TaskOgolem.Terminate();
				if(TaskLinia_i_suma != null) TaskLinia_i_suma.Terminate();
				if(TaskLinia_i_sumaOK != null) TaskLinia_i_sumaOK.Terminate();
				if ((object)ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
				if ((object)ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
				if ((object)ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
				if ((object)ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
				// With IsActive false, Wydruk_Click no longer moves focus.
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				CloseForm();
				// Each table has its data source dropped and its link identity reset, in the same
				// pattern for all six.
				DataSourcetableAMNKaSTra = null; tableAMNKaSTra.ResetIdentity(); 
				DataSource0tableDokPrzerz = null; tableDokPrzerzLink0.ResetIdentity(); 
				DataSource125tableAMSZakl = null; tableAMSZaklLink125.ResetIdentity(); 
				DataSource131tableAMStanKosz = null; tableAMStanKoszLink131.ResetIdentity(); 
				DataSource139tableAMSezon = null; tableAMSezonLink139.ResetIdentity(); 
				DataSource153tableROB_Opcje = null; tableROB_OpcjeLink153.ResetIdentity(); 
				textDataWydruk_Naglowek_STR_pelny = null;
				textDataWydruk_Koniec_STR_20 = null;
				textDataWydruk_Naglowek_STR_krot_ = null;
				textDataWydruk_StanKosz = null;
				textDataWydruk_Rekordy_1 = null;

			}

			protected override void OnClosed(System.EventArgs e)
			{
				// Set before Terminate so CloseForm skips Close() on a form that is already
				// closing.
				executionControl.IsOnClosed = true;
				Terminate();
				KMPRuntime.Lang.Runtime.FocusParent(this);
				base.OnClosed(e);
			}

			public virtual void CloseForm()
			{
				if(TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
				if(TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
				if(TaskZERUJ != null) TaskZERUJ.CloseForm();
				if(TaskOgolem != null) TaskOgolem.CloseForm();
				if(TaskLinia_i_suma != null) TaskLinia_i_suma.CloseForm();
				if(TaskLinia_i_sumaOK != null) TaskLinia_i_sumaOK.CloseForm();
				if ((object)ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
				if ((object)ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
				if ((object)ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
				if ((object)ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
				// Close is called only for a visible form not already inside OnClosed, which
				// prevents closing twice.
				if (Visible && !executionControl.IsOnClosed) Close();
			}

			private void Wydruk_Click(object sender, System.EventArgs e)
			{
				if (executionControl.IsActive) executionControl.FocusCurrent();
			}

			public virtual bool RowLoadData(int RowNumber)
			{
				// Keys stay disabled and binding off while DataInitialize runs; CurrentDataRow is
				// recorded even when loading fails.
				executionControl.DisableKeys = true;
				executionControl.BindControls = false;
				bool result = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				// When this flag from the parent's parent is true, the row counts as not loaded
				// and false is returned.
				bool Para0 = parent.parent.v_Czy_nacis_ESC;
				executionControl.BindControls = true;
				if (result && !Para0)
				{
					BindControls();
					executionControl.DisableKeys = false;
					BindControls();
					
					return true;
				}
				else
				{
					// Keys are re-enabled on the failure path too, so a false result never leaves
					// them disabled.
					executionControl.DisableKeys = false;
					return false;
				}
			}
		}
}
