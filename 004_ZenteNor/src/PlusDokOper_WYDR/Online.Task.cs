/*
 * Runs a modal dialog that edits the print parameters of the parent PlusDokOper_WYDR:
 * TaskInitialize copies the parent's values into the form's fields, the user edits them, and
 * TaskFinalize writes them back only when vOK is set. Run builds the ExecutionControl, hooks
 * PerformGUI, InitializeForm and Terminate into it, and subscribes BindControls to every field's
 * update event before showing the dialog. Terminate undoes that subscription and ends every helper
 * program the form has obtained. Terminate and OnClosed both lead into the same one-shot teardown,
 * guarded by the IsTerminating, IsActive and FinalizeRecord flags.
 */
using System;

using System.Windows.Forms;
using ZenteNor.AllPrograms;


using KMPRuntime.Flow;
using KMPRuntime.Lang;
                       
namespace ZenteNor.PlusDokOper_WYDR
{
	public partial class Online: Form
	{
		/* Procedura rejestrujaca handlery uaktualnien pol 
		 * 
		 */
		private void RegisterUpdateHandlers()
		{
			// Each subscription here has a matching removal in UnregisterUpdateHandlers, so a
			// field added to one list must be added to the other as well.
			VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			VE_Rok.eventUpdate_Rok += new EventHandler(BindControls);
			eventUpdate_VE_Porzadek += new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_MilaroCalk.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_MilaroCzesc.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_RozchCalk.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_RozchCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Przesuniecia.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_DoTekstu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			qMcOD.eventUpdate_Miesiac += new EventHandler(BindControls);
			qRokOD.eventUpdate_Rok += new EventHandler(BindControls);
			qMcDO.eventUpdate_Miesiac += new EventHandler(BindControls);
			qRokDO.eventUpdate_Rok += new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
			qNrInwOD.eventUpdate_S_Indeks += new EventHandler(BindControls);
			qNrInwDO.eventUpdate_S_Indeks += new EventHandler(BindControls);
			qRodzMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qDzOD.eventUpdate_Data += new EventHandler(BindControls);
			qDzDO.eventUpdate_Data += new EventHandler(BindControls);
			qSymbDokOD.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			qSymbDokDO.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			eventUpdate_qNrDokOD += new EventHandler(BindControls);
			eventUpdate_qNrDokDO += new EventHandler(BindControls);
			eventUpdate_v_F7_Opcje += new EventHandler(BindControls);
			eventUpdate_vButtonOK += new EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			// The parent's event holds a delegate that points at this form, so the parent keeps a
			// reference to the form until UnregisterUpdateHandlers removes it in Terminate.
			parent.eventUpdate_P_szerokosc_wydruku += new EventHandler(BindControls);
		}

		/* Procedura wyrejestrowujaca handlery uaktualnien pol 
		 * 
		 */
		private void UnregisterUpdateHandlers()
		{
			// Removing a freshly built delegate works because C# delegates compare equal when
			// their target and method match; if a handler had been added twice, each removal takes
			// out only one copy.
			VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler(BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			VE_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			eventUpdate_VE_Porzadek -= new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_MilaroCalk.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_MilaroCzesc.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_RozchCalk.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_RozchCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Przesuniecia.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_DoTekstu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			qMcOD.eventUpdate_Miesiac -= new EventHandler(BindControls);
			qRokOD.eventUpdate_Rok -= new EventHandler(BindControls);
			qMcDO.eventUpdate_Miesiac -= new EventHandler(BindControls);
			qRokDO.eventUpdate_Rok -= new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
			qNrInwOD.eventUpdate_S_Indeks -= new EventHandler(BindControls);
			qNrInwDO.eventUpdate_S_Indeks -= new EventHandler(BindControls);
			qRodzMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
			qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
			qSymbDokOD.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			qSymbDokDO.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			eventUpdate_qNrDokOD -= new EventHandler(BindControls);
			eventUpdate_qNrDokDO -= new EventHandler(BindControls);
			eventUpdate_v_F7_Opcje -= new EventHandler(BindControls);
			eventUpdate_vButtonOK -= new EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			parent.eventUpdate_P_szerokosc_wydruku -= new EventHandler(BindControls);
		}
		

		/* Procedura rejestrujaca pola.
		 * 
		 * Kolejnosc musi odpowiadac ekranowi
		 * 
		 */
		private void RegisterFields()
		{
			// The FieldStack is rebuilt from scratch on each call, and every field is registered
			// under its screen name in the same order as the Register calls below.
			reflect = new FieldStack(this, false);
			data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			data_VE_Rok.Register(reflect, "VE-Rok");
			// Fields without a data_ wrapper are registered by hand with four delegates: a
			// property getter, a property setter, a setter for the field_ backing member, and the
			// dirty-flag reader.
			reflect.Register("VE-Porzadek", null, typeof(string),
				delegate()
				{
					return VE_Porzadek;
				},
				delegate(Object val)
				{
					// The cast throws InvalidCastException when the value passed in is not a
					// string; a null value passes through unchanged.
					VE_Porzadek = (string)val;
				},
				delegate(Object val)
				{
					field_VE_Porzadek = (string)val;
				},
				delegate()
				{
					return isDirty_VE_Porzadek; 
				}
			);
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_MilaroCalk.Register(reflect, "VE-MilaroCalk");
			data_VE_MilaroCzesc.Register(reflect, "VE-MilaroCzesc");
			data_VE_RozchCalk.Register(reflect, "VE-RozchCalk");
			data_VE_RozchCz.Register(reflect, "VE-RozchCz");
			data_VE_Przesuniecia.Register(reflect, "VE-Przesuniecia");
			data_VE_DoTekstu.Register(reflect, "VE-DoTekstu");
			data_qMcOD.Register(reflect, "qMcOD");
			data_qRokOD.Register(reflect, "qRokOD");
			data_qMcDO.Register(reflect, "qMcDO");
			data_qRokDO.Register(reflect, "qRokDO");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qNrInwOD.Register(reflect, "qNrInwOD");
			data_qNrInwDO.Register(reflect, "qNrInwDO");
			data_qRodzMajOD.Register(reflect, "qRodzMajOD");
			data_qRodzMajDO.Register(reflect, "qRodzMajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDO.Register(reflect, "qRodzDzDO");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qDzOD.Register(reflect, "qDzOD");
			data_qDzDO.Register(reflect, "qDzDO");
			data_qSymbDokOD.Register(reflect, "qSymbDokOD");
			data_qSymbDokDO.Register(reflect, "qSymbDokDO");
			// The int fields unbox with (int)val, so only a boxed int is accepted: a boxed long or
			// short throws InvalidCastException, and null throws NullReferenceException.
			reflect.Register("qNrDokOD", null, typeof(int), 
				delegate()
				{
					return qNrDokOD;
				},
				delegate(Object val)
				{
					qNrDokOD = (int)val;
				},
				delegate(Object val)
				{
					field_qNrDokOD = (int)val;
				},
				delegate()
				{
					return isDirty_qNrDokOD; 
				}
			);
			reflect.Register("qNrDokDO", null, typeof(int), 
				delegate()
				{
					return qNrDokDO;
				},
				delegate(Object val)
				{
					qNrDokDO = (int)val;
				},
				delegate(Object val)
				{
					field_qNrDokDO = (int)val;
				},
				delegate()
				{
					return isDirty_qNrDokDO; 
				}
			);
			reflect.Register("v-F7 Opcje", null, typeof(string),
				delegate()
				{
					return v_F7_Opcje;
				},
				delegate(Object val)
				{
					v_F7_Opcje = (string)val;
				},
				delegate(Object val)
				{
					field_v_F7_Opcje = (string)val;
				},
				delegate()
				{
					return isDirty_v_F7_Opcje; 
				}
			);
			reflect.Register("vButtonOK", null, typeof(string),
				delegate()
				{
					return vButtonOK;
				},
				delegate(Object val)
				{
					vButtonOK = (string)val;
				},
				delegate(Object val)
				{
					field_vButtonOK = (string)val;
				},
				delegate()
				{
					return isDirty_vButtonOK; 
				}
			);
			// vOK is registered last, after the hand-registered fields, and it is also the flag
			// that TaskFinalize reads to decide whether to write back.
			data_vOK.Register(reflect, "vOK");
		}

		/* Procedura zerujaca flagi dirty pol 
		 * 
		 */
		private void ResetDirty()
		{
			// Clears the same set of flags that IsDirty reads; the parent's print-width event has
			// no flag of its own, so it appears in neither method.
			VE_M_c_obr.isDirty_Miesiac = false;
			VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
			VE_Rok.isDirty_Rok = false;
			isDirty_VE_Porzadek = false;
			VE_ST.isDirty_Tak_Nie_P = false;
			VE_WNP.isDirty_Tak_Nie_P = false;
			VE_Naglowki.isDirty_Tak_Nie_P = false;
			VE_MilaroCalk.isDirty_Tak_Nie_P = false;
			VE_MilaroCzesc.isDirty_Tak_Nie_P = false;
			VE_RozchCalk.isDirty_Tak_Nie_P = false;
			VE_RozchCz.isDirty_Tak_Nie_P = false;
			VE_Przesuniecia.isDirty_Tak_Nie_P = false;
			VE_DoTekstu.isDirty_Tak_Nie_P = false;
			qMcOD.isDirty_Miesiac = false;
			qRokOD.isDirty_Rok = false;
			qMcDO.isDirty_Miesiac = false;
			qRokDO.isDirty_Rok = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qNrInwOD.isDirty_S_Indeks = false;
			qNrInwDO.isDirty_S_Indeks = false;
			qRodzMajOD.isDirty_SySlownik = false;
			qRodzMajDO.isDirty_SySlownik = false;
			qSGWOD.isDirty_SySlownik = false;
			qSGWDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTypOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			qDzOD.isDirty_Data = false;
			qDzDO.isDirty_Data = false;
			qSymbDokOD.isDirty_SY_dokumentu_Z = false;
			qSymbDokDO.isDirty_SY_dokumentu_Z = false;
			isDirty_qNrDokOD = false;
			isDirty_qNrDokDO = false;
			isDirty_v_F7_Opcje = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}

		/* Procedura sprawdzajaca czy edytowano pola 
		 * 
		 */
		private bool IsDirty()
		{
			// The result starts false and is OR-ed with each flag, so it is true if at least one
			// field was edited; once it is true, || skips reading the remaining flags.
			bool result = false;
			result = result || VE_M_c_obr.isDirty_Miesiac;
			result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
			result = result || VE_Rok.isDirty_Rok;
			result = result || isDirty_VE_Porzadek;
			result = result || VE_ST.isDirty_Tak_Nie_P;
			result = result || VE_WNP.isDirty_Tak_Nie_P;
			result = result || VE_Naglowki.isDirty_Tak_Nie_P;
			result = result || VE_MilaroCalk.isDirty_Tak_Nie_P;
			result = result || VE_MilaroCzesc.isDirty_Tak_Nie_P;
			result = result || VE_RozchCalk.isDirty_Tak_Nie_P;
			result = result || VE_RozchCz.isDirty_Tak_Nie_P;
			result = result || VE_Przesuniecia.isDirty_Tak_Nie_P;
			result = result || VE_DoTekstu.isDirty_Tak_Nie_P;
			result = result || qMcOD.isDirty_Miesiac;
			result = result || qRokOD.isDirty_Rok;
			result = result || qMcDO.isDirty_Miesiac;
			result = result || qRokDO.isDirty_Rok;
			result = result || qZakOD.isDirty_SY_zakladu_Z;
			result = result || qZakDO.isDirty_SY_zakladu_Z;
			result = result || qKRSTOD.isDirty_KRST;
			result = result || qKRSTDO.isDirty_KRST;
			result = result || qNrInwOD.isDirty_S_Indeks;
			result = result || qNrInwDO.isDirty_S_Indeks;
			result = result || qRodzMajOD.isDirty_SySlownik;
			result = result || qRodzMajDO.isDirty_SySlownik;
			result = result || qSGWOD.isDirty_SySlownik;
			result = result || qSGWDO.isDirty_SySlownik;
			result = result || qRodzDzOD.isDirty_SySlownik;
			result = result || qRodzDzDO.isDirty_SySlownik;
			result = result || qTypOD.isDirty_SySlownik;
			result = result || qTypDO.isDirty_SySlownik;
			result = result || qDzOD.isDirty_Data;
			result = result || qDzDO.isDirty_Data;
			result = result || qSymbDokOD.isDirty_SY_dokumentu_Z;
			result = result || qSymbDokDO.isDirty_SY_dokumentu_Z;
			result = result || isDirty_qNrDokOD;
			result = result || isDirty_qNrDokDO;
			result = result || isDirty_v_F7_Opcje;
			result = result || isDirty_vButtonOK;
			result = result || vOK.isDirty_Tak_Nie_P;
			return result;
		}

	
		/*
		 * 			Fabryka klasy
		 * 
		 */
		public static Online Provide(PlusDokOper_WYDR parentControl)
		{
			// Each call creates a new form bound to parentControl; none is cached or reused.
			return new Online(parentControl);
		}

		/* Ponizej jest funkcja odpowiedzialna za zainicjalizowanie programu przed wyswietleniem okna dialogowego.
		 * 
		 */
		private void TaskInitialize()
		{
			// The BindControls flag is cleared while the fields are loaded from the parent and set
			// again at the end of this method.
			executionControl.BindControls = false;
			VE_M_c_obr.Miesiac = parent.P_mc_od.Miesiac;
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// The month-name program is given the parent's starting month, the current month name,
			// and true. Both the month number and the month name shown on screen are then taken
			// from the program's outputs rather than from what was passed in.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// ProcessKeys(true) follows each call to a helper program here and below, before any
			// more field work is done.
			ProcessKeys(true);
			// VE_M_c_obr, VE_Naz_m_ca and VE_Rok are only loaded here; TaskFinalize writes the q
			// range fields and the option flags back to the parent, but not these three.
			VE_Rok.Rok = parent.P_rok_od.Rok;
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			VE_Porzadek = parent.P_Klucz;
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			VE_MilaroCalk.Tak_Nie_P = parent.P_MilaroCalk.Tak_Nie_P;
			VE_MilaroCzesc.Tak_Nie_P = parent.P_MilaroCz.Tak_Nie_P;
			VE_RozchCalk.Tak_Nie_P = parent.P_RozCalk.Tak_Nie_P;
			VE_RozchCz.Tak_Nie_P = parent.P_RozCz.Tak_Nie_P;
			VE_Przesuniecia.Tak_Nie_P = parent.P_Przes.Tak_Nie_P;
			VE_DoTekstu.Tak_Nie_P = parent.P_DoTekstu.Tak_Nie_P;
			// A print width above 272 forces text export on, whatever the parent held; for
			// example, a width of 300 sets VE_DoTekstu to true, while 272 keeps the parent's
			// P_DoTekstu.
			if (parent.P_szerokosc_wydruku > 272)
			{
				VE_DoTekstu.Tak_Nie_P = true;
			}
			// Each filter is a pair of fields, OD for the start of the range and DO for the end,
			// copied from the matching _od and _do parameters of the parent.
			qMcOD.Miesiac = parent.P_mc_od.Miesiac;
			qRokOD.Rok = parent.P_rok_od.Rok;
			qMcDO.Miesiac = parent.P_mc_do.Miesiac;
			qRokDO.Rok = parent.P_rok_do.Rok;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
			qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
			qRodzMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
			qRodzMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
			qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
			qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
			qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
			qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
			qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
			qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
			qDzOD.Data = parent.P_DzEkspl_od.Data;
			qDzDO.Data = parent.P_DzEkspl_do.Data;
			qSymbDokOD.SY_dokumentu_Z = parent.P_SyDok_od.SY_dokumentu_Z;
			qSymbDokDO.SY_dokumentu_Z = parent.P_SyDok_do.SY_dokumentu_Z;
			// The document numbers are plain int fields on this form, read out of the NR_dokumentu
			// members of the parent.
			qNrDokOD = parent.P_NrDok_od.NR_dokumentu;
			qNrDokDO = parent.P_NrDok_do.NR_dokumentu;
			executionControl.BindControls = true;
		}

		/* Ponizej jest funkcja odpowiedzialna za "posprzatanie" po opuszczeniu dialogu.
		 * 
		 */
		public virtual void TaskFinalize()
		{
			// Returns at once when the task is no longer active; the last line clears IsActive, so
			// a second call does nothing.
			if (!executionControl.IsActive) return;
			// When vOK is false, nothing is copied back and the parent keeps the values it had
			// before the dialog opened.
			if (vOK.Tak_Nie_P)
			{
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_Klucz = VE_Porzadek;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_MilaroCalk.Tak_Nie_P = VE_MilaroCalk.Tak_Nie_P;
				parent.P_MilaroCz.Tak_Nie_P = VE_MilaroCzesc.Tak_Nie_P;
				parent.P_RozCalk.Tak_Nie_P = VE_RozchCalk.Tak_Nie_P;
				parent.P_RozCz.Tak_Nie_P = VE_RozchCz.Tak_Nie_P;
				parent.P_Przes.Tak_Nie_P = VE_Przesuniecia.Tak_Nie_P;
				parent.P_DoTekstu.Tak_Nie_P = VE_DoTekstu.Tak_Nie_P;
				// Choosing text export shows a message asking for file output to be selected, then
				// processes keys before the range fields are copied back.
				if (VE_DoTekstu.Tak_Nie_P)
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Wybrano EKSPORT DO TEKSTU!&Jako urządzenie wyjściowe&proszę wybrać \"plik\"&i określić jego nazwę");
					ProcessKeys(true);
				}
				// The range fields are copied back in the same OD/DO pairs in which TaskInitialize
				// loaded them.
				parent.P_mc_od.Miesiac = qMcOD.Miesiac;
				parent.P_rok_od.Rok = qRokOD.Rok;
				parent.P_mc_do.Miesiac = qMcDO.Miesiac;
				parent.P_rok_do.Rok = qRokDO.Rok;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
				parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
				parent.P_RoMaj_od.SySlownik = qRodzMajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRodzMajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data;
				parent.P_DzEkspl_do.Data = qDzDO.Data;
				parent.P_SyDok_od.SY_dokumentu_Z = qSymbDokOD.SY_dokumentu_Z;
				parent.P_SyDok_do.SY_dokumentu_Z = qSymbDokDO.SY_dokumentu_Z;
				parent.P_NrDok_od.NR_dokumentu = qNrDokOD;
				parent.P_NrDok_do.NR_dokumentu = qNrDokDO;
			}
			// If the last key was Esc, it is handed back to the keyboard with KeyPut, whether or
			// not vOK was set.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			executionControl.IsActive = false;
		}

		/* Ponizej jest funkcja odpowiedzialna za inicjalizacje wiersza bazy danych
		 * 
		 */
		public virtual void RowInitialize()
		{
			// Clears FinalizeRecord, so the next RowFinalize call does its work again instead of
			// returning early.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/* Ponizej jest funkcja odpowiedzialna za finalizacje wiersza bazy danych
		 * 
		 */
		public virtual void RowFinalize()
		{
			// The flag makes RowFinalize do its work once per row; only RowInitialize clears it
			// again.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord=true;
			ProcessKeys(true);
		}
		/*
		 * 			PRZYCISKI:
		 */
	

		public virtual void EventCustomActivationUser_Action_20()
		{
			// The OK button hands the current vOK to the program and stores the program's
			// RET_BylOK in vOK; TaskFinalize later checks that value to decide whether to write
			// back.
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_19()
		{
			// The cancel action sends Esc through a helper program instead of closing the form
			// directly, and processes keys twice afterwards, as the OK action does.
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/*
		 * 			Obsluga klawiszy
		 */


		/* F7 - F7 Opcje 
		 * 
		 * Catch for custom action event: or custom user operating procedure
		 */
		public virtual bool EventCustomActivationUser_Action_7_96()
		{
			// Has the same body as EventCustomKeyF7_96. It reads the option state from the parent
			// and stores the program's results back into the parent's v_Czy_Opcja and
			// v_wybr_Opcja.
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			else
			return false;
		}
		
	

		/* F7 - v-F7 Opcje 
		 * 
		 * opis:
		 * Wyświetlenie opcji PROD
		 *
		 * Catch for custom event for field: v-F7 Opcje
		 */
		public virtual bool EventCustomKeyF7_96()
		{
			// The F7 key on the v-F7 Opcje field runs the same option-loading steps as the custom
			// action above, under the same v_Opcja_Aktywna condition.
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			else
			return false;
		}

		
	
		
		/* Procedura uruchomienia modulu
		 * 
		 */
		public virtual void Run()
		{
			// The control object is created fresh on each Run, and all the hooks are attached to
			// it before ShowDialog is called.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// Handlers are subscribed before the dialog is shown, so field updates made during the
			// dialog reach BindControls; Terminate removes them.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/* Procedura terminujaca modul
		 * 
		 */
		public virtual void Terminate()
		{
			// The IsTerminating guard makes teardown one-shot, so a call that comes back in
			// through OnClosed or CloseForm returns at once.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// A pending row is finalized only while editing and when at least one field is dirty,
			// and this happens before TaskFinalize copies the values to the parent.
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			TaskFinalize();
			// The helper programs are obtained only when an action needs them, so any that were
			// never used are still null and are skipped.
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if(ProgP_Zaklady != null) ProgP_Zaklady.Terminate();
			if(ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
			if(ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.Terminate();
			if(ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate();
			if(ProgP_SSGW != null) ProgP_SSGW.Terminate();
			if(ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.Terminate();
			if(ProgP_STyp != null) ProgP_STyp.Terminate();
			if(ProgDokumentyZrodlowe != null) ProgDokumentyZrodlowe.Terminate();
			if(ProgP_DokOper_PRZEG != null) ProgP_DokOper_PRZEG.Terminate();
			if(ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
			if(ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
			if(ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.Terminate();
			// IsActive is cleared again here because TaskFinalize may have returned early, before
			// reaching its own reset.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		
		/* Procedura obslugujaca zakonczenie dialogu okienkowego
		 * 
		 */
		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate runs, so the control object can see that the
			// close came from the form itself.
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes back to the parent before base.OnClosed raises the form's Closed event.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
	}
}
