/*
 * Copies a set of parameters from the parent object into local fields when the task starts, lets
 * them be edited, and writes them back to the parent at the end only if vOK is set. Each local
 * field is wired three ways: its update event calls BindControls, it is registered by name in a
 * FieldStack, and its dirty flag is cleared by ResetDirty and read by IsDirty.
 * RegisterUpdateHandlers and UnregisterUpdateHandlers must list the same subscriptions.
 * RowInitialize and RowFinalize share the FinalizeRecord flag, so a record is finalized once per
 * initialization. The button and F7 handlers run helper programs taken from ClassRepository and
 * store their results in vOK or in the parent's option fields.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System.Windows.Forms;
namespace ZenteNor.PlusKaOpis_WYDR
{
	public partial class Online : Form
	{
		//##KMP##:region "Generated Code - do not change"
		//##KMP##:	#region "GUI to data binding"
		void  RegisterUpdateHandlers ()
		{
			// Every listed update event calls BindControls except the VE_Grupa_WNP dictionary
			// event, which has its own handler. Any name added or removed here must be changed in
			// UnregisterUpdateHandlers as well.
			VE_M_c_obr.eventUpdate_Miesiac += new EventHandler (BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler (BindControls);
			VE_Rok.eventUpdate_Rok += new EventHandler (BindControls);
			// Fields owned by the form itself (VE_Porzadek, v_jest_grupa_WNP, v_F7_Opcje,
			// vButtonOK) expose form-level handler events, so they are subscribed here with no
			// owning object.
			handlerUpdate_VE_Porzadek += new EventHandler (BindControls);
			VE_ST.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			// This is the only subscription with a handler other than BindControls, so a change to
			// the group value goes through Update_VE_Grupa_WNP.
			VE_Grupa_WNP.eventUpdate_SySlownik += new EventHandler (Update_VE_Grupa_WNP);
			handlerUpdate_v_jest_grupa_WNP += new EventHandler (BindControls);
			// The linked table raises a separate update event for each of its three columns, and
			// all three rebind the controls.
			tableAMSGrpWNPLink14.eventUpdate_Rok += new EventHandler (BindControls);
			tableAMSGrpWNPLink14.eventUpdate_SyGrWNP += new EventHandler (BindControls);
			tableAMSGrpWNPLink14.eventUpdate_NaGrWNP += new EventHandler (BindControls);
			VE_S_Zaklad.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_S_Stanowiska.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_S_Grupy.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_Rozchodowane.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_Tylko_calk_umorz.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			VE_DoTekstu.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler (BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler (BindControls);
			qStKoszOD.eventUpdate_Konto_anal_ += new EventHandler (BindControls);
			qStKoszDO.eventUpdate_Konto_anal_ += new EventHandler (BindControls);
			qMatOdpOD.eventUpdate_Konto_anal_ += new EventHandler (BindControls);
			qMatOdpDO.eventUpdate_Konto_anal_ += new EventHandler (BindControls);
			qKRSTOD.eventUpdate_KRST += new EventHandler (BindControls);
			qKRSTDO.eventUpdate_KRST += new EventHandler (BindControls);
			qNrInwOD.eventUpdate_S_Indeks += new EventHandler (BindControls);
			qNrInwDO.eventUpdate_S_Indeks += new EventHandler (BindControls);
			qGrMajOD.eventUpdate_SySlownik += new EventHandler (BindControls);
			qGrMajDO.eventUpdate_SySlownik += new EventHandler (BindControls);
			qRoMajOD.eventUpdate_SySlownik += new EventHandler (BindControls);
			qRoMajDO.eventUpdate_SySlownik += new EventHandler (BindControls);
			qSWGOD.eventUpdate_SySlownik += new EventHandler (BindControls);
			qSWGDO.eventUpdate_SySlownik += new EventHandler (BindControls);
			qRodzDzOD.eventUpdate_SySlownik += new EventHandler (BindControls);
			qRodzDzDO.eventUpdate_SySlownik += new EventHandler (BindControls);
			qTypOD.eventUpdate_SySlownik += new EventHandler (BindControls);
			qTypDO.eventUpdate_SySlownik += new EventHandler (BindControls);
			qDzOD.eventUpdate_Data += new EventHandler (BindControls);
			qDzDO.eventUpdate_Data += new EventHandler (BindControls);
			handlerUpdate_v_F7_Opcje += new EventHandler (BindControls);
			handlerUpdate_vButtonOK += new EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
			// While these two subscriptions exist, the parent holds a reference to this form
			// through its events.
			parent.eventUpdate_P_szerokosc_wydruku += new EventHandler (BindControls);
			parent.eventUpdate_v_Opcja_Aktywna += new EventHandler (BindControls);
		}
		void  UnregisterUpdateHandlers ()
		{
			// Mirrors RegisterUpdateHandlers line for line. Removing with a fresh EventHandler
			// works because delegates compare equal when target and method match. An entry missing
			// here leaves that handler attached.
			VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler (BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler (BindControls);
			VE_Rok.eventUpdate_Rok -= new EventHandler (BindControls);
			handlerUpdate_VE_Porzadek -= new EventHandler (BindControls);
			VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_Grupa_WNP.eventUpdate_SySlownik -= new EventHandler (Update_VE_Grupa_WNP);
			handlerUpdate_v_jest_grupa_WNP -= new EventHandler (BindControls);
			tableAMSGrpWNPLink14.eventUpdate_Rok -= new EventHandler (BindControls);
			tableAMSGrpWNPLink14.eventUpdate_SyGrWNP -= new EventHandler (BindControls);
			tableAMSGrpWNPLink14.eventUpdate_NaGrWNP -= new EventHandler (BindControls);
			VE_S_Zaklad.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_S_Stanowiska.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_S_Grupy.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_Tylko_calk_umorz.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			VE_DoTekstu.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler (BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler (BindControls);
			qStKoszOD.eventUpdate_Konto_anal_ -= new EventHandler (BindControls);
			qStKoszDO.eventUpdate_Konto_anal_ -= new EventHandler (BindControls);
			qMatOdpOD.eventUpdate_Konto_anal_ -= new EventHandler (BindControls);
			qMatOdpDO.eventUpdate_Konto_anal_ -= new EventHandler (BindControls);
			qKRSTOD.eventUpdate_KRST -= new EventHandler (BindControls);
			qKRSTDO.eventUpdate_KRST -= new EventHandler (BindControls);
			qNrInwOD.eventUpdate_S_Indeks -= new EventHandler (BindControls);
			qNrInwDO.eventUpdate_S_Indeks -= new EventHandler (BindControls);
			qGrMajOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qGrMajDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qRoMajOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qRoMajDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qSWGOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qSWGDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qRodzDzOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qRodzDzDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qTypOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qTypDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
			qDzOD.eventUpdate_Data -= new EventHandler (BindControls);
			qDzDO.eventUpdate_Data -= new EventHandler (BindControls);
			handlerUpdate_v_F7_Opcje -= new EventHandler (BindControls);
			handlerUpdate_vButtonOK -= new EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
			parent.eventUpdate_P_szerokosc_wydruku -= new EventHandler (BindControls);
			parent.eventUpdate_v_Opcja_Aktywna -= new EventHandler (BindControls);
		}
		//##KMP##:	#endregion
		//##KMP##:	#region "Data to FieldStack" 
		void  RegisterFields ()
		{
			// A new FieldStack replaces any previous one, so a second call starts from an empty
			// stack and does not add duplicate entries.
			reflect = new FieldStack (this, false);
			// Each field is registered under a text key that can contain spaces, hyphens or
			// accented letters, and lookups must use exactly these strings.
			data_VE_M_c_obr.Register (reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register (reflect, "VE-Naz m-ca");
			data_VE_Rok.Register (reflect, "VE-Rok");
			// Inline registration for a form-owned string. It takes a null second argument and the
			// declared type, then a getter, a setter through the property, a setter that writes
			// field_VE_Porzadek directly and skips the property, and a dirty-flag query.
			reflect.Register ("VE-Porzadek", (string) (null), typeof(string), () =>
			{ 
				return VE_Porzadek;
			}
			, (val) =>
			{ 
				VE_Porzadek = (string) val;
			}
			, (val) =>
			{ 
				field_VE_Porzadek = (string) val;
			}
			, () =>
			{ 
				return isDirty_VE_Porzadek;
			}
			);
			data_VE_ST.Register (reflect, "VE-ST");
			data_VE_WNP.Register (reflect, "VE-WNP");
			data_VE_Grupa_WNP.Register (reflect, "VE-Grupa WNP");
			// This registration has the same four-callback shape but declares bool. Both setters
			// unbox, so passing null or a value that is not a boxed bool makes the cast throw.
			reflect.Register ("v-jest grupa WNP", (string) (null), typeof(bool), () =>
			{ 
				return v_jest_grupa_WNP;
			}
			, (val) =>
			{ 
				v_jest_grupa_WNP = (bool) val;
			}
			, (val) =>
			{ 
				field_v_jest_grupa_WNP = (bool) val;
			}
			, () =>
			{ 
				return isDirty_v_jest_grupa_WNP;
			}
			);
			// The linked table registers its own three columns in the shared stack instead of
			// using a data_ wrapper.
			this.tableAMSGrpWNPLink14.RegisterRok (reflect);
			this.tableAMSGrpWNPLink14.RegisterSyGrWNP (reflect);
			this.tableAMSGrpWNPLink14.RegisterNaGrWNP (reflect);
			data_VE_S_Zaklad.Register (reflect, "VE-S-Zaklad");
			data_VE_S_Stanowiska.Register (reflect, "VE-S-Stanowiska");
			data_VE_S_Grupy.Register (reflect, "VE-S-Grupy");
			data_VE_S_PodGrupy.Register (reflect, "VE-S-PodGrupy");
			data_VE_S_Rodzaj.Register (reflect, "VE-S-Rodzaj");
			data_VE_Naglowki.Register (reflect, "VE-Nagłówki");
			data_VE_Rozchodowane.Register (reflect, "VE-Rozchodowane");
			data_VE_Tylko_calk_umorz.Register (reflect, "VE-Tylko calk.umorz");
			data_VE_DoTekstu.Register (reflect, "VE-DoTekstu");
			data_qZakOD.Register (reflect, "qZakOD");
			data_qZakDO.Register (reflect, "qZakDO");
			data_qStKoszOD.Register (reflect, "qStKoszOD");
			data_qStKoszDO.Register (reflect, "qStKoszDO");
			data_qMatOdpOD.Register (reflect, "qMatOdpOD");
			data_qMatOdpDO.Register (reflect, "qMatOdpDO");
			data_qKRSTOD.Register (reflect, "qKRSTOD");
			data_qKRSTDO.Register (reflect, "qKRSTDO");
			data_qNrInwOD.Register (reflect, "qNrInwOD");
			data_qNrInwDO.Register (reflect, "qNrInwDO");
			data_qGrMajOD.Register (reflect, "qGrMajOD");
			data_qGrMajDO.Register (reflect, "qGrMajDO");
			data_qRoMajOD.Register (reflect, "qRoMajOD");
			data_qRoMajDO.Register (reflect, "qRoMajDO");
			data_qSWGOD.Register (reflect, "qSWGOD");
			data_qSWGDO.Register (reflect, "qSWGDO");
			data_qRodzDzOD.Register (reflect, "qRodzDzOD");
			data_qRodzDzDO.Register (reflect, "qRodzDzDO");
			data_qTypOD.Register (reflect, "qTypOD");
			data_qTypDO.Register (reflect, "qTypDO");
			data_qDzOD.Register (reflect, "qDzOD");
			data_qDzDO.Register (reflect, "qDzDO");
			// These two string fields use the same inline pattern as VE_Porzadek: a property
			// setter, a direct field_ setter and a dirty query.
			reflect.Register ("v-F7 Opcje", (string) (null), typeof(string), () =>
			{ 
				return v_F7_Opcje;
			}
			, (val) =>
			{ 
				v_F7_Opcje = (string) val;
			}
			, (val) =>
			{ 
				field_v_F7_Opcje = (string) val;
			}
			, () =>
			{ 
				return isDirty_v_F7_Opcje;
			}
			);
			reflect.Register ("vButtonOK", (string) (null), typeof(string), () =>
			{ 
				return vButtonOK;
			}
			, (val) =>
			{ 
				vButtonOK = (string) val;
			}
			, (val) =>
			{ 
				field_vButtonOK = (string) val;
			}
			, () =>
			{ 
				return isDirty_vButtonOK;
			}
			);
			data_vOK.Register (reflect, "vOK");
		}
		//##KMP##:	#endregion
		//##KMP##:	#region "ResetDirty"
		void  ResetDirty ()
		{
			// Clears the same flags that IsDirty reads. The linked table clears its own flags
			// through its ResetDirty.
			VE_M_c_obr.isDirty_Miesiac = false;
			VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
			VE_Rok.isDirty_Rok = false;
			isDirty_VE_Porzadek = false;
			VE_ST.isDirty_Tak_Nie_P = false;
			VE_WNP.isDirty_Tak_Nie_P = false;
			VE_Grupa_WNP.isDirty_SySlownik = false;
			isDirty_v_jest_grupa_WNP = false;
			VE_S_Zaklad.isDirty_Tak_Nie_P = false;
			VE_S_Stanowiska.isDirty_Tak_Nie_P = false;
			VE_S_Grupy.isDirty_Tak_Nie_P = false;
			VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
			VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
			VE_Naglowki.isDirty_Tak_Nie_P = false;
			VE_Rozchodowane.isDirty_Tak_Nie_P = false;
			VE_Tylko_calk_umorz.isDirty_Tak_Nie_P = false;
			VE_DoTekstu.isDirty_Tak_Nie_P = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qStKoszOD.isDirty_Konto_anal_ = false;
			qStKoszDO.isDirty_Konto_anal_ = false;
			qMatOdpOD.isDirty_Konto_anal_ = false;
			qMatOdpDO.isDirty_Konto_anal_ = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qNrInwOD.isDirty_S_Indeks = false;
			qNrInwDO.isDirty_S_Indeks = false;
			qGrMajOD.isDirty_SySlownik = false;
			qGrMajDO.isDirty_SySlownik = false;
			qRoMajOD.isDirty_SySlownik = false;
			qRoMajDO.isDirty_SySlownik = false;
			qSWGOD.isDirty_SySlownik = false;
			qSWGDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTypOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			qDzOD.isDirty_Data = false;
			qDzDO.isDirty_Data = false;
			isDirty_v_F7_Opcje = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			// The table's flags are reset last, after every per-field flag.
			this.tableAMSGrpWNPLink14.ResetDirty ();
		}
		//##KMP##:	#endregion
		//##KMP##:	#region "IsDirty"
		bool  IsDirty ()
		{
			// Starts from false and ORs in each flag, so a single changed field is enough to
			// return true.
			bool dirty = false;
			dirty |= VE_M_c_obr.isDirty_Miesiac;
			dirty |= VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
			dirty |= VE_Rok.isDirty_Rok;
			dirty |= isDirty_VE_Porzadek;
			dirty |= VE_ST.isDirty_Tak_Nie_P;
			dirty |= VE_WNP.isDirty_Tak_Nie_P;
			dirty |= VE_Grupa_WNP.isDirty_SySlownik;
			dirty |= isDirty_v_jest_grupa_WNP;
			dirty |= VE_S_Zaklad.isDirty_Tak_Nie_P;
			dirty |= VE_S_Stanowiska.isDirty_Tak_Nie_P;
			dirty |= VE_S_Grupy.isDirty_Tak_Nie_P;
			dirty |= VE_S_PodGrupy.isDirty_Tak_Nie_P;
			dirty |= VE_S_Rodzaj.isDirty_Tak_Nie_P;
			dirty |= VE_Naglowki.isDirty_Tak_Nie_P;
			dirty |= VE_Rozchodowane.isDirty_Tak_Nie_P;
			dirty |= VE_Tylko_calk_umorz.isDirty_Tak_Nie_P;
			dirty |= VE_DoTekstu.isDirty_Tak_Nie_P;
			dirty |= qZakOD.isDirty_SY_zakladu_Z;
			dirty |= qZakDO.isDirty_SY_zakladu_Z;
			dirty |= qStKoszOD.isDirty_Konto_anal_;
			dirty |= qStKoszDO.isDirty_Konto_anal_;
			dirty |= qMatOdpOD.isDirty_Konto_anal_;
			dirty |= qMatOdpDO.isDirty_Konto_anal_;
			dirty |= qKRSTOD.isDirty_KRST;
			dirty |= qKRSTDO.isDirty_KRST;
			dirty |= qNrInwOD.isDirty_S_Indeks;
			dirty |= qNrInwDO.isDirty_S_Indeks;
			dirty |= qGrMajOD.isDirty_SySlownik;
			dirty |= qGrMajDO.isDirty_SySlownik;
			dirty |= qRoMajOD.isDirty_SySlownik;
			dirty |= qRoMajDO.isDirty_SySlownik;
			dirty |= qSWGOD.isDirty_SySlownik;
			dirty |= qSWGDO.isDirty_SySlownik;
			dirty |= qRodzDzOD.isDirty_SySlownik;
			dirty |= qRodzDzDO.isDirty_SySlownik;
			dirty |= qTypOD.isDirty_SySlownik;
			dirty |= qTypDO.isDirty_SySlownik;
			dirty |= qDzOD.isDirty_Data;
			dirty |= qDzDO.isDirty_Data;
			dirty |= isDirty_v_F7_Opcje;
			dirty |= isDirty_vButtonOK;
			dirty |= vOK.isDirty_Tak_Nie_P;
			// The || short-circuits, so tableAMSGrpWNPLink14.IsDirty() runs only when no field
			// flag is set.
			dirty = dirty || this.tableAMSGrpWNPLink14.IsDirty ();
			return dirty;
		}
		//##KMP##:	#endregion
		//##KMP##:		#region "Provide" 
		public static Online Provide (PlusKaOpis_WYDR parentControl)
		{
			// Creates a new form on each call, bound to the given parent. TaskInitialize reads
			// from that parent and TaskFinalize writes to it.
			return new Online (parentControl);
		}
		//##KMP##:	#region TaskInitialize
		void  TaskInitialize ()
		{
			// BindControls is off for the whole bulk copy and set back to true only on the last
			// line. Any early return or exception path added here would leave it off.
			executionControl.BindControls = false;
			VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			// The helper program is fetched from the repository on each call. It receives the
			// month number and the current name, and afterwards both fields are overwritten from
			// its outputs. The month stored is therefore P_Numer_miesiaca, not necessarily the
			// parent's value.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr> (this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run (VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys (true);
			// The remaining parameters are copied one by one from the parent. VE_Porzadek and the
			// KRST pair are plain values; the others go through a property of the wrapped object.
			VE_Rok.Rok = parent.P_rok.Rok;
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
			VE_Porzadek = parent.P_Klucz;
			VE_S_Zaklad.Tak_Nie_P = parent.P_Sum_Zakl_.Tak_Nie_P;
			VE_S_Stanowiska.Tak_Nie_P = parent.P_Sum_Stan_.Tak_Nie_P;
			VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
			VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
			VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
			VE_Tylko_calk_umorz.Tak_Nie_P = parent.P_Tylko_calk_umorz_.Tak_Nie_P;
			VE_DoTekstu.Tak_Nie_P = parent.P_DoTekstu.Tak_Nie_P;
			// A width above 272 turns text export on whatever the parent's flag says. For example,
			// a width of 300 gives true even when P_DoTekstu is false, while exactly 272 keeps the
			// parent's value.
			if (parent.P_szerokosc_wydruku > 272)
			{
				VE_DoTekstu.Tak_Nie_P = true;
			}
			// The range bounds come in OD/DO pairs. Each pair is copied as given, with no check
			// that the lower bound does not exceed the upper one.
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			qStKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
			qStKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
			qMatOdpOD.Konto_anal_ = parent.P_MatOdp_od.Konto_anal_;
			qMatOdpDO.Konto_anal_ = parent.P_MatOdp_do.Konto_anal_;
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
			qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
			qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
			qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
			qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
			qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
			qSWGOD.SySlownik = parent.P_SSGW_od.SySlownik;
			qSWGDO.SySlownik = parent.P_SSGW_do.SySlownik;
			qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
			qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
			qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
			qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
			qDzOD.Data = parent.P_DzEkspl_od.Data;
			qDzDO.Data = parent.P_DzEkspl_do.Data;
			executionControl.BindControls = true;
		}
		//##KMP##:	#endregion
		
		//##KMP##:	#region TaskFinalize
		public virtual void TaskFinalize ()
		{
			// IsActive is set false at the end of this method, so a repeated call returns at once
			// and writes nothing.
			if (! executionControl.IsActive)
			{
				return ;
			}
			// Values go back to the parent only when vOK is true; otherwise the parent keeps its
			// old values and the edits are dropped. Only the month number is copied back, not the
			// name in VE_Naz_m_ca, and v_jest_grupa_WNP is not copied.
			if (vOK.Tak_Nie_P)
			{
				parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
				parent.P_rok.Rok = VE_Rok.Rok;
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
				parent.P_Klucz = VE_Porzadek;
				parent.P_Sum_Zakl_.Tak_Nie_P = VE_S_Zaklad.Tak_Nie_P;
				parent.P_Sum_Stan_.Tak_Nie_P = VE_S_Stanowiska.Tak_Nie_P;
				parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
				parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
				parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
				parent.P_Tylko_calk_umorz_.Tak_Nie_P = VE_Tylko_calk_umorz.Tak_Nie_P;
				parent.P_DoTekstu.Tak_Nie_P = VE_DoTekstu.Tak_Nie_P;
				// When text export is chosen, the message program runs and keys are processed
				// before the range fields are copied, and the copy continues afterwards.
				if (VE_DoTekstu.Tak_Nie_P)
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_> (this);
					ProgPlusiKomunikat_Plus_zabezp_.Run ("Wybrano EKSPORT DO TEKSTU!&Jako urządzenie wyjściowe&proszę wybrać \"plik\"&i określić jego nazwę");
					ProcessKeys (true);
				}
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_StanKosz_od.Konto_anal_ = qStKoszOD.Konto_anal_;
				parent.P_StanKosz_do.Konto_anal_ = qStKoszDO.Konto_anal_;
				parent.P_MatOdp_od.Konto_anal_ = qMatOdpOD.Konto_anal_;
				parent.P_MatOdp_do.Konto_anal_ = qMatOdpDO.Konto_anal_;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
				parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
				parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
				parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
				parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSWGOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSWGDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data;
				parent.P_DzEkspl_do.Data = qDzDO.Data;
			}
			// Runs whether or not vOK was set. If the last key read was Esc, that key is posted
			// again through Keyboard.KeyPut.
			if (Strings.StrEquals (Keyboard.GetLastKey (), EventDefs.KeyEsc))
			{
				Keyboard.KeyPut (EventDefs.KeyEsc);
			}
			// Clearing the flag here is what makes the guard at the top stop later calls.
			executionControl.IsActive = false;
		}
		//##KMP##:	#endregion
		//##KMP##:	#region "RowInitialize"
		public virtual void RowInitialize ()
		{
			// Clearing FinalizeRecord lets the next RowFinalize call do its work for this record.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys (true);
		}
		//##KMP##:	#endregion
		
		//##KMP##:	#region "RowFinalize"
		public virtual void RowFinalize ()
		{
			// The flag is set before any work, so a nested or repeated call during ProcessKeys or
			// Update returns immediately.
			if (executionControl.FinalizeRecord)
			{
				return ;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys (true);
			// The linked table is written only in update or create mode. In any other mode
			// RowFinalize processes keys and stores nothing.
			if (executionControl.IsUpdateMode)
			{
				this.tableAMSGrpWNPLink14.Update ();
			}
			if (executionControl.IsCreateMode)
			{
				this.tableAMSGrpWNPLink14.Update ();
			}
		}
		//##KMP##:	#endregion
		
		//##KMP##: #region onActivate01 
		public virtual void EventCustomActivationUser_Action_20 ()
		{
			// The OK program receives the current vOK, and its RET_BylOK result replaces it.
			// TaskFinalize later reads vOK to decide whether to copy values back to the parent.
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK> (this);
			ProgNacisnietoButtonOK.Run (vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys (true);
			ProcessKeys (true);
		}
		//##KMP##: #endregion
		//##KMP##: #region onActivate01 
		public virtual void EventCustomActivationUser_Action_19 ()
		{
			// Passes the Esc key code to the key-press program and then processes keys twice, as
			// the OK handler does.
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz> (this);
			ProgPlusiNacisnij_klawisz.Run (EventDefs.KeyEsc);
			ProcessKeys (true);
			ProcessKeys (true);
		}
		//##KMP##: #endregion
		//##KMP##: #region onActivate01 
		public virtual bool EventCustomActivationUser_Action_7_116 ()
		{
			// Does nothing and returns false when the parent's option is inactive. Otherwise it
			// runs the options loader with the parent's current flag and option number, writes
			// both results back to the parent, and returns true.
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC> (this);
				ProgPlusWczytaj_Opcje_PROC.Run (parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys (true);
				ProcessKeys (true);
				return true;
			}
			return false;
		}
		//##KMP##: #endregion
		//##KMP##: #region onKeyDown01_1 
		public virtual bool EventCustomKeyF7_116 ()
		{
			// Same body as EventCustomActivationUser_Action_7_116, so a change to the option
			// handling must be made in both.
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC> (this);
				ProgPlusWczytaj_Opcje_PROC.Run (parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys (true);
				ProcessKeys (true);
				return true;
			}
			return false;
		}
		//##KMP##: #endregion
		//##KMP##:		#endregion
	}
}
