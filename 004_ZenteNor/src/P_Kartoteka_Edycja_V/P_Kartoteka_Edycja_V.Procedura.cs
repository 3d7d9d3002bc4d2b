// The procedure class of P_Kartoteka_Edycja_V, which no file holds: written from its contract
// IP_Kartoteka_Edycja_V and from its sibling KartotekaEdycja (the same card edit: its start reads the
// PnB parameter and the year's PODPOWIEDZ default). Its tasks Czytaj, PlusEdycja and Zapisz stay out
// (see excluded.txt: Przepisz's _103, Zapisz's Przepisz_1 and the removal's tasks stand in no file),
// so Run reads the card's settings and runs none of them.
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public class P_Kartoteka_Edycja_V : ZenteNor.AllPrograms.IP_Kartoteka_Edycja_V
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		private DataRok data_PAR_Rok_S = new DataRok();
		private DataRok data_PAR_Rok = new DataRok();
		private DataMiesiac data_PAR_Mc = new DataMiesiac();
		private DataKRST data_PAR_KRST = new DataKRST();
		private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
		private DataTak_Nie_P data_V0_WskUzywania = new DataTak_Nie_P();
		private DataS_Kwota data_V0_WarUlepsz = new DataS_Kwota();
		private DataTak_Nie_P data_V0_OdpisBil_BMC = new DataTak_Nie_P();
		private DataTak_Nie_P data_V0_OdpisPod_BMC = new DataTak_Nie_P();
		private DataS_Wsk_nalicz_amort_ data_V0_POM_LiczUmaAm = new DataS_Wsk_nalicz_amort_();
		private DataS_Amort_podat_bilan_ data_V0_POM_RachBilPod = new DataS_Amort_podat_bilan_();

		/// <summary>The mode (Z, B, V, ...).</summary>
		public virtual string PAR_Tryb { get; set; } = Language.ZeroStr("", "X");
		public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		public virtual DataMiesiac PAR_Mc { get { return data_PAR_Mc; } }
		public virtual DataKRST PAR_KRST { get { return data_PAR_KRST; } }
		public virtual DataS_Indeks PAR_NrInw { get { return data_PAR_NrInw; } }
		public virtual bool v_modyfikacja { get; set; }
		public virtual string v_modyfikacja_String { get { return Language.Str(v_modyfikacja, "X"); } set { v_modyfikacja = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_1_zaklad { get; set; }
		public virtual string v_1_zaklad_String { get { return Language.Str(v_1_zaklad, "X"); } set { v_1_zaklad = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_1_stanowisko { get; set; }
		public virtual string v_1_stanowisko_String { get { return Language.Str(v_1_stanowisko, "X"); } set { v_1_stanowisko = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_podpowiadac { get; set; }
		public virtual string vs_podpowiadac_String { get { return Language.Str(vs_podpowiadac, "X"); } set { vs_podpowiadac = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_zapisac { get; set; }
		public virtual string vs_zapisac_String { get { return Language.Str(vs_zapisac, "X"); } set { vs_zapisac = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_usun { get; set; }
		public virtual string vs_usun_String { get { return Language.Str(vs_usun, "X"); } set { vs_usun = Language.ValBool(value, "X", null, false); } }
		public virtual DataTak_Nie_P V0_WskUzywania { get { return data_V0_WskUzywania; } }
		public virtual string v_mies_sez_12 { get; set; } = Language.ZeroStr("", "XXXXXXXXXXXX");
		public virtual DataS_Kwota V0_WarUlepsz { get { return data_V0_WarUlepsz; } }
		public virtual DataTak_Nie_P V0_OdpisBil_BMC { get { return data_V0_OdpisBil_BMC; } }
		public virtual DataTak_Nie_P V0_OdpisPod_BMC { get { return data_V0_OdpisPod_BMC; } }
		public virtual DataS_Wsk_nalicz_amort_ V0_POM_LiczUmaAm { get { return data_V0_POM_LiczUmaAm; } }
		public virtual DataS_Amort_podat_bilan_ V0_POM_RachBilPod { get { return data_V0_POM_RachBilPod; } }
		public virtual bool v_PnB { get; set; }
		public virtual string v_PnB_String { get { return Language.Str(v_PnB, "X"); } set { v_PnB = Language.ValBool(value, "X", null, false); } }

		public P_Kartoteka_Edycja_V()
		{
			reflect = new FieldStack(this, true);
		}

		public P_Kartoteka_Edycja_V(object parentControl) : this()
		{
			parent = parentControl;
		}

		public static P_Kartoteka_Edycja_V Provide(object parentControl = null)
		{
			return new P_Kartoteka_Edycja_V(parentControl);
		}

		private void TaskInitialize()
		{
			ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
			ProgPlusDaj_parametr_PnB_proc.Run(new bool?(v_PnB));
			v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", new int?(PAR_Rok_S.Rok), "PODPOWIEDZ", new bool?(vs_podpowiadac));
			vs_podpowiadac = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Null parameters leave the current values; the mode and inventory number are always set.
		/// </summary>
		public virtual void Run(string ParamPAR_Tryb, int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw)
		{
			PAR_Tryb = Language.ZeroStr(ParamPAR_Tryb, "X");
			if (ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			if (ParamPAR_Rok.HasValue) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamPAR_Mc.HasValue) PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
			if (ParamPAR_KRST.HasValue) PAR_KRST.field_KRST = ParamPAR_KRST.Value;
			PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
			Run();
		}

		public virtual void Terminate()
		{
			if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
		}

		public virtual void CloseForm()
		{
			if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.CloseForm();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
