// The procedure class of P_Kartoteka_Edycja_V, which no file holds: written from its contract
// IP_Kartoteka_Edycja_V, from what its tasks read through their parent (tableAMParAmorLink15, the
// update events of PAR_Tryb, v_1_zaklad and v_1_stanowisko) and from its sibling KartotekaEdycja (the
// same card edit): it reads the PnB parameter and the year's PODPOWIEDZ setting, in modes Z and B has
// Czytaj read the card into its working copy, and shows the window PlusEdycja, which writes the card
// itself. The sibling then saves its copy into the card; here Zapisz would, but its task Przepisz_1
// stands in no file (see excluded.txt), so Zapisz is not run. Its fields stand in the sibling's order
// (vs_zapisac in the place of its RETZapisac), 23 of them: the tasks copy by field number past them
// (MiesSez12 writes v_I as field 91, PlusEdycja's 68th).
using System;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// Run reads the settings row and the PnB and PODPOWIEDZ parameters. In modes Z and B it runs
	/// Czytaj. It then shows PlusEdycja again for as long as v_modyfikacja is set, and finally ends
	/// every sub-program it started.
	/// </summary>
	public class P_Kartoteka_Edycja_V : ZenteNor.AllPrograms.IP_Kartoteka_Edycja_V
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public Czytaj TaskCzytaj;
		public PlusEdycja TaskPlusEdycja;
		/// <summary>
		/// Filled by InitDatabase from the settings row of year PAR_Rok_S; its three fields are
		/// registered among the numbered fields.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink15 = new TableAMParAmor();
		private DataEngine DataSource15tableAMParAmor;

		/// <summary>
		/// Every stored mode passes through Language.ZeroStr with picture "X", both in the setter
		/// and in Run, so comparisons always see the same form.
		/// </summary>
		private string field_PAR_Tryb = Language.ZeroStr("", "X");
		private bool field_v_1_zaklad;
		private bool field_v_1_stanowisko;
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

		/// <summary>
		/// The three events are raised only from the property setters, and only when the value
		/// actually changes.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Tryb;
		public event EventHandler eventUpdate_v_1_zaklad;
		public event EventHandler eventUpdate_v_1_stanowisko;

		/// <summary>The mode (Z, B, V, ...).</summary>
		public virtual string PAR_Tryb
		{
			get { return field_PAR_Tryb; }
			set
			{
				// The incoming value is normalised before the comparison. Setting "Z" twice raises
				// the event once; setting the same value again does nothing.
				if (field_PAR_Tryb != Language.ZeroStr(value, "X"))
				{
					field_PAR_Tryb = Language.ZeroStr(value, "X");
					if (eventUpdate_PAR_Tryb != null) eventUpdate_PAR_Tryb(this, null);
				}
			}
		}
		public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		public virtual DataMiesiac PAR_Mc { get { return data_PAR_Mc; } }
		public virtual DataKRST PAR_KRST { get { return data_PAR_KRST; } }
		public virtual DataS_Indeks PAR_NrInw { get { return data_PAR_NrInw; } }
		public virtual bool v_modyfikacja { get; set; }
		/// <summary>
		/// Each _String property converts to and from its bool through Language.Str and
		/// Language.ValBool with picture "X".
		/// </summary>
		public virtual string v_modyfikacja_String { get { return Language.Str(v_modyfikacja, "X"); } set { v_modyfikacja = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_1_zaklad
		{
			get { return field_v_1_zaklad; }
			set
			{
				if (field_v_1_zaklad != value)
				{
					field_v_1_zaklad = value;
					if (eventUpdate_v_1_zaklad != null) eventUpdate_v_1_zaklad(this, null);
				}
			}
		}
		public virtual string v_1_zaklad_String { get { return Language.Str(v_1_zaklad, "X"); } set { v_1_zaklad = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_1_stanowisko
		{
			get { return field_v_1_stanowisko; }
			set
			{
				if (field_v_1_stanowisko != value)
				{
					field_v_1_stanowisko = value;
					if (eventUpdate_v_1_stanowisko != null) eventUpdate_v_1_stanowisko(this, null);
				}
			}
		}
		public virtual string v_1_stanowisko_String { get { return Language.Str(v_1_stanowisko, "X"); } set { v_1_stanowisko = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_podpowiadac { get; set; }
		public virtual string vs_podpowiadac_String { get { return Language.Str(vs_podpowiadac, "X"); } set { vs_podpowiadac = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_zapisac { get; set; }
		public virtual string vs_zapisac_String { get { return Language.Str(vs_zapisac, "X"); } set { vs_zapisac = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_usun { get; set; }
		public virtual string vs_usun_String { get { return Language.Str(vs_usun, "X"); } set { vs_usun = Language.ValBool(value, "X", null, false); } }
		public virtual DataTak_Nie_P V0_WskUzywania { get { return data_V0_WskUzywania; } }
		/// <summary>
		/// Starts as the zeroed form of a twelve-character picture.
		/// </summary>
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
			RegisterFields();
		}

		public P_Kartoteka_Edycja_V(object parentControl) : this()
		{
			parent = parentControl;
		}

		public static P_Kartoteka_Edycja_V Provide(object parentControl = null)
		{
			return new P_Kartoteka_Edycja_V(parentControl);
		}

		/// <summary>The program's fields in the order of its sibling KartotekaEdycja's.</summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			// Moving, adding or removing a registration changes the number of every field
			// registered after it.
			reflect.Register("PAR-Tryb", null, typeof(string), () => PAR_Tryb, (val) => { PAR_Tryb = (string)val; }, () => false);
			data_PAR_Rok_S.Register(reflect, "PAR-Rok S");
			data_PAR_Rok.Register(reflect, "PAR-Rok");
			data_PAR_Mc.Register(reflect, "PAR-Mc");
			data_PAR_KRST.Register(reflect, "PAR-KRST");
			data_PAR_NrInw.Register(reflect, "PAR-NrInw");
			reflect.Register("vs-zapisac", null, typeof(bool), () => vs_zapisac, (val) => { vs_zapisac = (bool)val; }, () => false);
			reflect.Register("v-modyfikacja", null, typeof(bool), () => v_modyfikacja, (val) => { v_modyfikacja = (bool)val; }, () => false);
			reflect.Register("v-1 zaklad", null, typeof(bool), () => v_1_zaklad, (val) => { v_1_zaklad = (bool)val; }, () => false);
			reflect.Register("v-1 stanowisko", null, typeof(bool), () => v_1_stanowisko, (val) => { v_1_stanowisko = (bool)val; }, () => false);
			reflect.Register("vs-podpowiadac", null, typeof(bool), () => vs_podpowiadac, (val) => { vs_podpowiadac = (bool)val; }, () => false);
			reflect.Register("vs-usun", null, typeof(bool), () => vs_usun, (val) => { vs_usun = (bool)val; }, () => false);
			// These three registrations sit between vs-usun and V0-WskUzywania, so the link
			// table's fields are numbered like the program's own.
			tableAMParAmorLink15.RegisterOkres_obrot(reflect);
			tableAMParAmorLink15.RegisterWzorNrInw(reflect);
			tableAMParAmorLink15.RegisterSezon(reflect);
			data_V0_WskUzywania.Register(reflect, "V0-WskUzywania");
			reflect.Register("v-mies sez 12", null, typeof(string), () => v_mies_sez_12, (val) => { v_mies_sez_12 = (string)val; }, () => false);
			data_V0_WarUlepsz.Register(reflect, "V0-WarUlepsz");
			data_V0_OdpisBil_BMC.Register(reflect, "V0-OdpisBil BMC");
			data_V0_OdpisPod_BMC.Register(reflect, "V0-OdpisPod BMC");
			data_V0_POM_LiczUmaAm.Register(reflect, "V0-POM-LiczUmaAm");
			data_V0_POM_RachBilPod.Register(reflect, "V0-POM-RachBilPod");
			reflect.Register("v-PnB", null, typeof(bool), () => v_PnB, (val) => { v_PnB = (bool)val; }, () => false);
		}

		private void TaskInitialize()
		{
			// The current v_PnB is passed in and the result is read back from RET_PnB, so the
			// sub-program decides the value.
			ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
			ProgPlusDaj_parametr_PnB_proc.Run(new bool?(v_PnB));
			v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			// The settings year is PAR_Rok_S, not PAR_Rok; the value read replaces vs_podpowiadac.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", new int?(PAR_Rok_S.Rok), "PODPOWIEDZ", new bool?(vs_podpowiadac));
			vs_podpowiadac = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			// Modes Z and B edit the working copy Czytaj makes of the card.
			if (Strings.StrEquals(PAR_Tryb, "Z") || Strings.StrEquals(PAR_Tryb, "B"))
			{
				// In other modes TaskCzytaj stays null, which Terminate and CloseForm test for.
				TaskCzytaj = Czytaj.Provide(this);
				TaskCzytaj.Run();
			}
		}

		/// <summary>The settings row of the year PAR_Rok_S (its season flag rules the month fields).</summary>
		private void InitDatabase()
		{
			tableAMParAmorLink15.SetFields("[Okres_obrot.],WzorNrInw,Sezon");
			tableAMParAmorLink15.CreateTable();
			tableAMParAmorLink15.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink15.SetOrder(tableAMParAmorLink15.GetKey(1, true));
			DataSource15tableAMParAmor = tableAMParAmorLink15.GetSource();
			// With no source the link table is left unread.
			if (DataSource15tableAMParAmor == null)
			{
				return;
			}
			DataSource15tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink15.PrepareOkres_obrot(PAR_Rok_S.Rok));
			DataSource15tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink15.PrepareOkres_obrot(PAR_Rok_S.Rok));
			DataSource15tableAMParAmor.ReinitSource();
			// Only the first row is read. If the year has no row, the link table keeps whatever it
			// held before.
			if (DataSource15tableAMParAmor.HasRow(0))
			{
				System.Data.DataRowView row = DataSource15tableAMParAmor.ReadRow(0);
				tableAMParAmorLink15.ReadIdentity(row);
				tableAMParAmorLink15.ReadOkres_obrot(row);
				tableAMParAmorLink15.ReadWzorNrInw(row);
				tableAMParAmorLink15.ReadSezon(row);
			}
		}

		/// <summary>The window once a pass, again while it leaves v_modyfikacja set.</summary>
		private void RowInitialize()
		{
			// Cleared before each window so the loop in Run ends unless PlusEdycja sets the flag
			// again.
			v_modyfikacja = false;
			if (TaskPlusEdycja != null)
			{
				// Any earlier window is ended before a new one is provided, so only one PlusEdycja
				// is open at a time.
				TaskPlusEdycja.Terminate();
			}
			TaskPlusEdycja = PlusEdycja.Provide(this);
			TaskPlusEdycja.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// InitDatabase must run before TaskInitialize, and both before the first window,
			// because the window reads the settings row and the parameters. If PlusEdycja sets
			// v_modyfikacja once, it is shown twice; the second pass clears the flag and the loop
			// ends.
			InitDatabase();
			TaskInitialize();
			do
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			while (v_modyfikacja);
			// Sub-programs are ended before the execution control leaves FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Null parameters leave the current values; the mode and inventory number are always set.
		/// </summary>
		public virtual void Run(string ParamPAR_Tryb, int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw)
		{
			// Writing the backing fields directly skips the property setters, so
			// eventUpdate_PAR_Tryb is not raised. For example, Run("B", null, null, null, null,
			// null) sets mode B, keeps both years, the month and KRST, and resets the inventory
			// number through ZeroStr.
			field_PAR_Tryb = Language.ZeroStr(ParamPAR_Tryb, "X");
			if (ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			if (ParamPAR_Rok.HasValue) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamPAR_Mc.HasValue) PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
			if (ParamPAR_KRST.HasValue) PAR_KRST.field_KRST = ParamPAR_KRST.Value;
			PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
			Run();
		}

		public virtual void Terminate()
		{
			// Only sub-programs that were actually created are ended; the rest are null and
			// skipped.
			if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if (TaskCzytaj != null) TaskCzytaj.Terminate();
			if (TaskPlusEdycja != null) TaskPlusEdycja.Terminate();
		}

		public virtual void CloseForm()
		{
			if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.CloseForm();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if (TaskCzytaj != null) TaskCzytaj.CloseForm();
			if (TaskPlusEdycja != null) TaskPlusEdycja.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// PlusEdycja's answer is ignored; this method always returns false.
			if (TaskPlusEdycja != null) TaskPlusEdycja.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
