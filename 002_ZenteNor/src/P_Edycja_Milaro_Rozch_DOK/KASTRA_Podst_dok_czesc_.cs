using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.P_Edycja_Milaro_Rozch_DOK;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	public class KASTRA_Podst_dok_czesc_
	{
		#region Control record definition
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Edycja_Milaro_Rozch_DOK parent;
		public DOKOPER TaskDOKOPER;
		public Spr_dok TaskSpr_dok;
		public Kartoteka TaskKartoteka;
		public Czy_ma_cz_skl_ TaskCzy_ma_cz_skl_;
		public IPlusOstatni_dokument_PROC ProgPlusOstatni_dokument_PROC;
		#endregion
		#region Properties definition
		private DataData data_v_data_START = new DataData();
		/// <summary>
		/// The first day of the configured period, built from the configured month and year.
		/// </summary>
		public virtual DataData v_data_START
		{
			get
			{
				return data_v_data_START;
			}
		}
		private DataData data_v_data_STOP = new DataData();
		/// <summary>
		/// The date of the last document, returned by PlusOstatni_dokument.
		/// </summary>
		public virtual DataData v_data_STOP
		{
			get
			{
				return data_v_data_STOP;
			}
		}
		private DataData data_v_data_AKT = new DataData();
		/// <summary>
		/// The month being processed, which moves forward one month per row.
		/// </summary>
		public virtual DataData v_data_AKT
		{
			get
			{
				return data_v_data_AKT;
			}
		}
		#endregion
		public KASTRA_Podst_dok_czesc_()
		{
			RegisterFields();
		}
		public KASTRA_Podst_dok_czesc_(P_Edycja_Milaro_Rozch_DOK parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_data_START.Register(reflect, "v-data START");
			data_v_data_STOP.Register(reflect, "v-data STOP");
			data_v_data_AKT.Register(reflect, "v-data AKT");
		}
		private void ResetDirty()
		{
			v_data_START.isDirty_Data = false;
			v_data_STOP.isDirty_Data = false;
			v_data_AKT.isDirty_Data = false;
		}
		public static KASTRA_Podst_dok_czesc_ Provide(P_Edycja_Milaro_Rozch_DOK parentControl)
		{
			return new KASTRA_Podst_dok_czesc_(parentControl);
		}
		/// <summary>
		/// Performs task specific logic
		/// </summary>
		private void TaskInitialize()
		{
			//	v-data START := DVAL("01."+STR(AMor@169,"#2")+"."+STR(AMor@170,"#4"),"DD.MM.YYYY")
			v_data_START.Data = Language.DVal("01." + Language.Str(parent.tableAMParAmorLink411.MIES, "#2") + "." + Language.Str(parent.tableAMParAmorLink411.ROK, "#4"), "DD.MM.YYYY");
			//	ENTRY         IPlusOstatni_dokument_PROC;DATETIME;FORWARD
			ProgPlusOstatni_dokument_PROC = ClassRepository.Repository.Provide<IPlusOstatni_dokument_PROC>(this);
			//	CALL          PlusOstatni_dokument;(v-data STOP)
			ProgPlusOstatni_dokument_PROC.Run(v_data_STOP.Data);
			//	v-data STOP := PlusOstatni_dokument.RET-Data
			v_data_STOP.Data = ProgPlusOstatni_dokument_PROC.RET_Data.Data;
			//	v-data AKT := v-data START
			v_data_AKT.Data = v_data_START.Data;
			//	v-wzor_z_KASTRA := NO
			parent.v_wzor_z_KASTRA = false;
			//	v-rozch_w_KASTRA := 0D
			parent.v_rozch_w_KASTRA.Data = new DateTime();
			//	v-wzor_ROK := 0N
			parent.v_wzor_ROK.Rok = 0;
			//	v-wzor_M_c := 0N
			parent.v_wzor_M_c.Miesiac = 0;
			//	v-zwor_KRST := 0N
			parent.v_zwor_KRST = 0;
			//	v-wzor_NrInw := ""
			parent.v_wzor_NrInw.S_Indeks = "";
			//	v-wzor_z_DOKOPER := NO
			parent.v_wzor_z_DOKOPER = false;
			//	v-rozch_w_DOKOPER := 0D
			parent.v_rozch_w_DOKOPER.Data = new DateTime();
			//	v-przych_calk_DOKOPE := NO
			parent.v_przych_calk_DOKOPE = false;
			//	v-inne_dokumenty := NO
			parent.v_inne_dokumenty = false;
			//	v-wzor_GrNum := ""
			parent.v_wzor_GrNum = "";
			//	v-wzor_NrDok := 0N
			parent.v_wzor_NrDok.NR_dokumentu = 0;
			//	v-SUMA_WPBrutto := 0D
			parent.v_SUMA_WPBrutto.Cena = new decimal();
			//	v-SUMA_UmPrzych := 0D
			parent.v_SUMA_UmPrzych.Cena = new decimal();
		}
		/// <summary>
		/// Performs after database access logic
		/// </summary>
		private void TaskFinalize()
		{
			//	! ********Pierwsza wpr w KART *******
			//	IF !wzor_z_KASTRA AND PAR-Przychod THEN
			if (!parent.v_wzor_z_KASTRA && parent.PAR_Przychod) {
				//	DOKOPER
				TaskDOKOPER = DOKOPER.Provide(this);
				// DOKOPER runs only for a receipt whose template was not taken from KASTRA, which
				// fits the flag being cleared in TaskInitialize.
				TaskDOKOPER.Run();
				//	END
			}
			//	! **** Wybór opcji *****
			//	IF PAR-Przychod =NO THEN
			if (!parent.PAR_Przychod) {
				//	v-wzor_z_KASTRA := YES
				parent.v_wzor_z_KASTRA = true;
				//	v-wzor_ROK := Par_Rok_Wpr
				parent.v_wzor_ROK.Rok = parent.PAR_Rok_Wpr.Rok;
				//	v-wzor_M_c := Par_M_c_Wpr
				parent.v_wzor_M_c.Miesiac = parent.PAR_M_c_Wpr.Miesiac;
				//	v-zwor_KRST := KOPLink2.KRST
				parent.v_zwor_KRST = parent.tableDokOper_KOPLink12.KRST;
				//	v-wzor_NrInw := v-KOPLink2.NrInw
				parent.v_wzor_NrInw.S_Indeks = parent.tableDokOper_KOPLink12.NrInw;
				//	IF V-pam-KRST <> v-KOPLink2.KRST OR ~(v-pamNrInw = v-KOPLink2.NrInw) THEN
				if (parent.v_pam_KRST.KRST != parent.tableDokOper_KOPLink12.KRST || !Strings.StrEquals(parent.v_pamNrInw.S_Indeks, parent.tableDokOper_KOPLink12.NrInw)) {
					//	vs-bylo_czytanie := NO
					parent.vs_bylo_czytanie = false;
					//	END
				}
				//	END
			}
			//	! **** Tytuł DOKUMENTU ****
			//	Spr_dok
			TaskSpr_dok = Spr_dok.Provide(this);
			// The title is checked only after the receipt or disposal branch has set the template
			// fields it may depend on.
			TaskSpr_dok.Run();
			//	! **** Sprawd¿ czy ma sk³adniki amortyzacji w dowolnym miesi¹cu ****
			//	Czy_ma_cz_skl
			TaskCzy_ma_cz_skl_ = Czy_ma_cz_skl_.Provide(this);
			TaskCzy_ma_cz_skl_.Run();
		}
		/// <summary>
		/// Performs row initialization logic
		/// </summary>
		private void RowInitialize()
		{
			//	! *****PDOW czyta SKRYPTY po NrInw *******
			//	Kartoteka
			TaskKartoteka = Kartoteka.Provide(this);
			// The month step comes after Kartoteka runs, so each pass handles the current month
			// and then moves on. Moving it earlier would skip the start month and reach one month
			// past the stop date.
			TaskKartoteka.Run();
			//	v-data AKT +=1
			v_data_AKT.Data = Dates.Add(v_data_AKT.Data, 0, 1, 0);
		}
		/// <summary>
		/// Main program entry point
		/// </summary>
		public virtual void Run()
		{
			//	**************Odczyt pocz¹tkowy ***
			//	BEFORE START
			//	ENTRY         Podst_dok_czesc_
			//	ALLOWCONTINUE NO
			//	END
			//	! ******* Podstawoa na liœcie dokumentów *****
			//	v-data START := DVAL("01."+STR(AMor@169,"#2")+"."+STR(AMor@170,"#4"),"DD.MM.YYYY")
			//	! **** Szukaj ostatniego dokumentu
			//	PlusOstatni_dokument(v-data STOP) RETURNS (v-data STOP)
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control is on the form stack only while Run executes and is taken off after
			// Terminate. An exception thrown in between leaves it on the stack.
			FormStack.Stack.Add(executionControl);
			// TaskInitialize must run before the loop because RowLoadData compares v-data AKT
			// against v-data STOP.
			TaskInitialize();
			//	FOR EACH ROW
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				//	AktualizacjaPodstawyDlaRozchodu: Kartoteka
				RowInitialize();
				// Events are handled after every month, so the form stays responsive during long
				// ranges.
				executionControl.ApplicationEvents();
			}
			//	! **** Tytu³ DOKUMENTU ****
			//	Spr_dok
			//	! **** Sprawdü czy ma sk≥adniki amortyzacji w dowolnym miesiπcu ****
			//	Czy_ma_cz_skl
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Only child tasks that were actually created are terminated, because a null field means
		/// that step never ran in this pass.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskDOKOPER != null)
			{
				TaskDOKOPER.Terminate();
			}
			if (TaskSpr_dok != null)
			{
				TaskSpr_dok.Terminate();
			}
			if (TaskKartoteka != null)
			{
				TaskKartoteka.Terminate();
			}
			if (TaskCzy_ma_cz_skl_ != null)
			{
				TaskCzy_ma_cz_skl_.Terminate();
			}
			if (ProgPlusOstatni_dokument_PROC != null)
			{
				ProgPlusOstatni_dokument_PROC.Terminate();
			}
			CloseForm();
		}
		public virtual void CloseForm()
		{
			if (TaskDOKOPER != null)
			{
				TaskDOKOPER.CloseForm();
			}
			if (TaskSpr_dok != null)
			{
				TaskSpr_dok.CloseForm();
			}
			if (TaskKartoteka != null)
			{
				TaskKartoteka.CloseForm();
			}
			if (TaskCzy_ma_cz_skl_ != null)
			{
				TaskCzy_ma_cz_skl_.CloseForm();
			}
			if (ProgPlusOstatni_dokument_PROC != null)
			{
				ProgPlusOstatni_dokument_PROC.CloseForm();
			}
		}
		/// <summary>
		/// Keys are disabled while a row loads and enabled again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool returnValue;
			// Past the last document's date the loop stops, but only once a row is loaded: the
			// first call skips the test, so the body always runs once, even when the start month
			// already lies after the stop date.
			bool doLoad = v_data_AKT.Data > v_data_STOP.Data;
			if (executionControl.CurrentDataRow != -1)
			{
				if (doLoad)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so the date comparison is the only thing that
			// ends the row loop.
			returnValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (returnValue)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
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
			return true;
		}
		/// <summary>
		/// Keys are passed on to every child task that exists, and the method always reports false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			{
				if (TaskDOKOPER != null)
				{
					TaskDOKOPER.ProcessKeys(sendKeyBack);
				}
				if (TaskSpr_dok != null)
				{
					TaskSpr_dok.ProcessKeys(sendKeyBack);
				}
				if (TaskKartoteka != null)
				{
					TaskKartoteka.ProcessKeys(sendKeyBack);
				}
				if (TaskCzy_ma_cz_skl_ != null)
				{
					TaskCzy_ma_cz_skl_.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusOstatni_dokument_PROC != null)
				{
					ProgPlusOstatni_dokument_PROC.ProcessKeys(sendKeyBack);
				}
				return false;
			}
		}
	}
}
