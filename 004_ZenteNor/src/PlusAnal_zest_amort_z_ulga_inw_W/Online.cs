/*
 * Runs a modal options dialog for the parent program. TaskInitialize copies the parent's P_
 * settings into the form's own fields and TaskFinalize copies them back, but only when vOK is set.
 * Each edited field raises an update event that is routed to BindControls. Each field is also
 * registered by name in a FieldStack and carries a dirty flag that ResetDirty clears and IsDirty
 * ORs together. One table link reads rows filtered by year and group, and RowFinalize writes them
 * back. Run builds the execution control and subscribes the handlers before it shows the dialog.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// Subscribes to the update event of every edited value, both events on child objects and
		/// the form's own eventUpdate_ events. All but one of them go to BindControls. Any value
		/// added to the form needs a line here, a matching line in UnregisterUpdateHandlers, and
		/// entries in RegisterFields, ResetDirty and IsDirty, or it will be missed by one of those
		/// passes.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new System.EventHandler(BindControls);
			VE_Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			eventUpdate_VE_Porzadek += new System.EventHandler(BindControls);
			VE_Miesiecznie.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Narastajaco.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			eventUpdate_VE_MiesNaraat += new System.EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			// The group dictionary field is the one value that is not routed to BindControls. It
			// goes to its own handler, Update_VE_Grupa_WNP, so the line that removes it must name
			// that same method.
			VE_Grupa_WNP.eventUpdate_SySlownik += new System.EventHandler(Update_VE_Grupa_WNP);
			eventUpdate_v_jest_grupa_WNP += new System.EventHandler(BindControls);
			// The table link raises a separate event for each of its three columns, matching the
			// three fields passed to SetFields in InitDatabase.
			tableAMSGrpWNPLink18.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMSGrpWNPLink18.eventUpdate_SyGrWNP += new System.EventHandler(BindControls);
			tableAMSGrpWNPLink18.eventUpdate_NaGrWNP += new System.EventHandler(BindControls);
			VE_S_Grupy.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Szeroki.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Tylko_ulgi.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Tylko_0_odpis.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Tylko_NKUP.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Calk_umorz.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			VE_Rozchodowane.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST += new System.EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST += new System.EventHandler(BindControls);
			qGrMajOd.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qGrMajDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRoMajOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRoMajDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qDzOD.eventUpdate_Data += new System.EventHandler(BindControls);
			qDzDO.eventUpdate_Data += new System.EventHandler(BindControls);
			eventUpdate_v_F7_Opcje += new System.EventHandler(BindControls);
			eventUpdate_vButtonOK += new System.EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			// This subscribes to an event on the parent object, so the parent holds a reference to
			// this form until the matching removal runs.
			parent.eventUpdate_v_Opcja_Aktywna += new System.EventHandler(BindControls);
		}
			
		/// <summary>
		/// Removing a handler with a freshly created delegate works because C# compares delegates
		/// by target and method, not by instance. Each line must name exactly the same event and
		/// method as its counterpart in RegisterUpdateHandlers; any mismatch leaves that handler
		/// attached.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new System.EventHandler(BindControls);
			VE_Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			eventUpdate_VE_Porzadek -= new System.EventHandler(BindControls);
			VE_Miesiecznie.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Narastajaco.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			eventUpdate_VE_MiesNaraat -= new System.EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Grupa_WNP.eventUpdate_SySlownik -= new System.EventHandler(Update_VE_Grupa_WNP);
			eventUpdate_v_jest_grupa_WNP -= new System.EventHandler(BindControls);
			tableAMSGrpWNPLink18.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSGrpWNPLink18.eventUpdate_SyGrWNP -= new System.EventHandler(BindControls);
			tableAMSGrpWNPLink18.eventUpdate_NaGrWNP -= new System.EventHandler(BindControls);
			VE_S_Grupy.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Szeroki.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Tylko_ulgi.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Tylko_0_odpis.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Tylko_NKUP.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Calk_umorz.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST -= new System.EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST -= new System.EventHandler(BindControls);
			qGrMajOd.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qGrMajDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRoMajOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRoMajDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qDzOD.eventUpdate_Data -= new System.EventHandler(BindControls);
			qDzDO.eventUpdate_Data -= new System.EventHandler(BindControls);
			eventUpdate_v_F7_Opcje -= new System.EventHandler(BindControls);
			eventUpdate_vButtonOK -= new System.EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			parent.eventUpdate_v_Opcja_Aktywna -= new System.EventHandler(BindControls);
		}
		
		/// <summary>
		/// Builds the name-based registry of the form's values. Each value is looked up by the
		/// display string given here, such as "VE-M-c obr", not by its C# name, so renaming a
		/// string changes how the value is found.
		/// </summary>
		private void RegisterFields()
		{
			// The registry is rebuilt from scratch on each call, replacing any earlier FieldStack
			// held in reflect.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			data_VE_Rok.Register(reflect, "VE-Rok");
			// Plain values on the form itself have no data_ wrapper, so they are registered by
			// hand. The call passes a getter, a setter that goes through the property, a second
			// setter that writes the field_ backing member directly and skips the property, and a
			// reader for the value's own dirty flag.
			reflect.Register("VE-Porzadek", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(() => {
				return VE_Porzadek;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				VE_Porzadek = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				field_VE_Porzadek = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
				return isDirty_VE_Porzadek;
			}));
			data_VE_Miesiecznie.Register(reflect, "VE-Miesiecznie");
			data_VE_Narastajaco.Register(reflect, "VE-Narastajaco");
			reflect.Register("VE-Mies/Naraat", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(() => {
				return VE_MiesNaraat;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				VE_MiesNaraat = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				field_VE_MiesNaraat = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
				return isDirty_VE_MiesNaraat;
			}));
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
			// This is the only hand-registered value typed as Boolean; the casts in its setters
			// must match that type, or an assignment of another type fails at runtime.
			reflect.Register("v-jest grupa WNP", null, typeof(System.Boolean), new KMPRuntime.Lang.FieldStack.GetValue(() => {
				return v_jest_grupa_WNP;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				v_jest_grupa_WNP = (System.Boolean) val;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				field_v_jest_grupa_WNP = (System.Boolean) val;
			}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
				return isDirty_v_jest_grupa_WNP;
			}));
			// The table columns register themselves through the link's own methods, so their names
			// come from the link rather than from strings written here.
			tableAMSGrpWNPLink18.RegisterRok(reflect);
			tableAMSGrpWNPLink18.RegisterSyGrWNP(reflect);
			tableAMSGrpWNPLink18.RegisterNaGrWNP(reflect);
			data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
			data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
			data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
			data_VE_Szeroki.Register(reflect, "VE-Szeroki");
			// The registered name contains non-ASCII letters, so any lookup must use the same
			// exact characters.
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_Tylko_ulgi.Register(reflect, "VE-Tylko ulgi");
			data_VE_Tylko_0_odpis.Register(reflect, "VE-Tylko 0 odpis");
			data_VE_Tylko_NKUP.Register(reflect, "VE-Tylko NKUP");
			data_VE_Calk_umorz.Register(reflect, "VE-Calk.umorz");
			data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qGrMajOd.Register(reflect, "qGrMajOd");
			data_qGrMajDO.Register(reflect, "qGrMajDO");
			data_qRoMajOD.Register(reflect, "qRoMajOD");
			data_qRoMajDO.Register(reflect, "qRoMajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDO.Register(reflect, "qRodzDzDO");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qDzOD.Register(reflect, "qDzOD");
			data_qDzDO.Register(reflect, "qDzDO");
			reflect.Register("v-F7 Opcje", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(() => {
				return v_F7_Opcje;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				v_F7_Opcje = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				field_v_F7_Opcje = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
				return isDirty_v_F7_Opcje;
			}));
			reflect.Register("vButtonOK", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(() => {
				return vButtonOK;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				vButtonOK = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.SetValue((val) => {
				field_vButtonOK = (System.String) val;
			}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
				return isDirty_vButtonOK;
			}));
			data_vOK.Register(reflect, "vOK");
		}
		
		/// <summary>
		/// Clears every dirty flag on the form, then asks the table link to clear its own flags.
		/// Without this, IsDirty would keep reporting edits that have already been handled.
		/// </summary>
		private void ResetDirty()
		{
			VE_M_c_obr.isDirty_Miesiac = false;
			VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
			VE_Rok.isDirty_Rok = false;
			isDirty_VE_Porzadek = false;
			VE_Miesiecznie.isDirty_Tak_Nie_P = false;
			VE_Narastajaco.isDirty_Tak_Nie_P = false;
			isDirty_VE_MiesNaraat = false;
			VE_ST.isDirty_Tak_Nie_P = false;
			VE_WNP.isDirty_Tak_Nie_P = false;
			VE_Grupa_WNP.isDirty_SySlownik = false;
			isDirty_v_jest_grupa_WNP = false;
			VE_S_Grupy.isDirty_Tak_Nie_P = false;
			VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
			VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
			VE_Szeroki.isDirty_Tak_Nie_P = false;
			VE_Naglowki.isDirty_Tak_Nie_P = false;
			VE_Tylko_ulgi.isDirty_Tak_Nie_P = false;
			VE_Tylko_0_odpis.isDirty_Tak_Nie_P = false;
			VE_Tylko_NKUP.isDirty_Tak_Nie_P = false;
			VE_Calk_umorz.isDirty_Tak_Nie_P = false;
			VE_Rozchodowane.isDirty_Tak_Nie_P = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qGrMajOd.isDirty_SySlownik = false;
			qGrMajDO.isDirty_SySlownik = false;
			qRoMajOD.isDirty_SySlownik = false;
			qRoMajDO.isDirty_SySlownik = false;
			qSGWOD.isDirty_SySlownik = false;
			qSGWDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTypOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			qDzOD.isDirty_Data = false;
			qDzDO.isDirty_Data = false;
			isDirty_v_F7_Opcje = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			tableAMSGrpWNPLink18.ResetDirty();
		}
		
		/// <summary>
		/// Returns true if any value or the table link has changed since the last ResetDirty.
		/// </summary>
		private bool IsDirty()
		{
			// Because of the || short-circuit, once one flag is true the rest are not read. In
			// particular, tableAMSGrpWNPLink18.IsDirty() is then never called. For example, if
			// only VE_Rok is dirty, ret becomes true on the third check and the table link is not
			// asked.
			bool ret = false;
			ret = ret || VE_M_c_obr.isDirty_Miesiac;
			ret = ret || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
			ret = ret || VE_Rok.isDirty_Rok;
			ret = ret || isDirty_VE_Porzadek;
			ret = ret || VE_Miesiecznie.isDirty_Tak_Nie_P;
			ret = ret || VE_Narastajaco.isDirty_Tak_Nie_P;
			ret = ret || isDirty_VE_MiesNaraat;
			ret = ret || VE_ST.isDirty_Tak_Nie_P;
			ret = ret || VE_WNP.isDirty_Tak_Nie_P;
			ret = ret || VE_Grupa_WNP.isDirty_SySlownik;
			ret = ret || isDirty_v_jest_grupa_WNP;
			ret = ret || VE_S_Grupy.isDirty_Tak_Nie_P;
			ret = ret || VE_S_PodGrupy.isDirty_Tak_Nie_P;
			ret = ret || VE_S_Rodzaj.isDirty_Tak_Nie_P;
			ret = ret || VE_Szeroki.isDirty_Tak_Nie_P;
			ret = ret || VE_Naglowki.isDirty_Tak_Nie_P;
			ret = ret || VE_Tylko_ulgi.isDirty_Tak_Nie_P;
			ret = ret || VE_Tylko_0_odpis.isDirty_Tak_Nie_P;
			ret = ret || VE_Tylko_NKUP.isDirty_Tak_Nie_P;
			ret = ret || VE_Calk_umorz.isDirty_Tak_Nie_P;
			ret = ret || VE_Rozchodowane.isDirty_Tak_Nie_P;
			ret = ret || qZakOD.isDirty_SY_zakladu_Z;
			ret = ret || qZakDO.isDirty_SY_zakladu_Z;
			ret = ret || qKRSTOD.isDirty_KRST;
			ret = ret || qKRSTDO.isDirty_KRST;
			ret = ret || qGrMajOd.isDirty_SySlownik;
			ret = ret || qGrMajDO.isDirty_SySlownik;
			ret = ret || qRoMajOD.isDirty_SySlownik;
			ret = ret || qRoMajDO.isDirty_SySlownik;
			ret = ret || qSGWOD.isDirty_SySlownik;
			ret = ret || qSGWDO.isDirty_SySlownik;
			ret = ret || qRodzDzOD.isDirty_SySlownik;
			ret = ret || qRodzDzDO.isDirty_SySlownik;
			ret = ret || qTypOD.isDirty_SySlownik;
			ret = ret || qTypDO.isDirty_SySlownik;
			ret = ret || qDzOD.isDirty_Data;
			ret = ret || qDzDO.isDirty_Data;
			ret = ret || isDirty_v_F7_Opcje;
			ret = ret || isDirty_vButtonOK;
			ret = ret || vOK.isDirty_Tak_Nie_P;
			ret = ret || tableAMSGrpWNPLink18.IsDirty();
			return ret;
		}
		
		/// <summary>
		/// Static factory that gives callers a new form bound to the given parent program instance.
		/// </summary>
		public static Online Provide(PlusAnal_zest_amort_z_ulga_inw_W parentControl)
		{
			return new Online(parentControl);
		}
	
		/// <summary>
		/// Fills the form from the parent's parameters when the task starts.
		/// </summary>
		private void TaskInitialize()
		{
			// The BindControls flag on the execution control stays off for the whole copy below
			// and is set back on only at the end of this method.
			executionControl.BindControls = false;
			// The month is seeded from the parent first, because the month-name program needs it
			// as input.
			VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			// The month-name program receives the current month, the current name and true. Its
			// outputs then replace both the month number and the name, so a month the program
			// changes on return is what the form shows.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			VE_Rok.Rok = parent.P_rok.Rok;
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			// The two parent flags are folded into a single code. For example, P_miesiecznie true
			// gives "M" and false gives "N". P_narast is not read here; TaskFinalize derives it
			// back from this code.
			VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
			VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
			VE_Porzadek = parent.P_Klucz;
			VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
			VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
			VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
			VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			VE_Tylko_ulgi.Tak_Nie_P = parent.P_Tylko_ulgi.Tak_Nie_P;
			VE_Tylko_0_odpis.Tak_Nie_P = parent.P_Tylko_0_odpis.Tak_Nie_P;
			VE_Tylko_NKUP.Tak_Nie_P = parent.P_Tylko_NKUP.Tak_Nie_P;
			VE_Calk_umorz.Tak_Nie_P = parent.P_Calk_umorz.Tak_Nie_P;
			VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			// The KRST bounds are assigned as whole values, unlike the neighbouring fields, which
			// copy a single member of a parent structure.
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qGrMajOd.SySlownik = parent.P_GrMaj_od.SySlownik;
			qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
			qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
			qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
			qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
			qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
			qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
			qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
			qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
			qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
			qDzOD.Data = parent.P_DzEkspl_od.Data;
			qDzDO.Data = parent.P_DzEkspl_do.Data;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Writes the edited values back to the parent and closes the task. It does nothing unless
		/// the task is still active.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive) {
 				
				// IsActive is cleared at the end of this method, so a second call returns here
				// without writing back again.
				return;
			}
			// The parent's parameters change only if vOK was set, as it is by the OK action.
			// Otherwise the parent keeps the values it had before the dialog, whatever the user
			// edited.
			if (vOK.Tak_Nie_P) {
 				
				// The month name is not copied back; only the month number returns to the parent.
				parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
				parent.P_rok.Rok = VE_Rok.Rok;
				// The single code is split back into two flags. For example, "M" gives
				// P_miesiecznie true and P_narast false, and "N" gives the reverse. Any other
				// value sets both to false.
				parent.P_miesiecznie.Tak_Nie_P = KMPRuntime.Lang.Strings.StrEquals(VE_MiesNaraat, "M");
				parent.P_narast.Tak_Nie_P = KMPRuntime.Lang.Strings.StrEquals(VE_MiesNaraat, "N");
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
				parent.P_Klucz = VE_Porzadek;
				parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
				parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
				parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
				parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_Tylko_ulgi.Tak_Nie_P = VE_Tylko_ulgi.Tak_Nie_P;
				parent.P_Tylko_0_odpis.Tak_Nie_P = VE_Tylko_0_odpis.Tak_Nie_P;
				parent.P_Tylko_NKUP.Tak_Nie_P = VE_Tylko_NKUP.Tak_Nie_P;
				parent.P_Calk_umorz.Tak_Nie_P = VE_Calk_umorz.Tak_Nie_P;
				parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_GrMaj_od.SySlownik = qGrMajOd.SySlownik;
				parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
				parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data;
				parent.P_DzEkspl_do.Data = qDzDO.Data;
			}
			// If the dialog ended with Esc, that key is put back with Keyboard.KeyPut. It is then
			// read again by whatever checks the keyboard next.
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)) {
				Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
			}
			// Clearing IsActive makes this method run only once per activation.
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Prepares a row. Clearing FinalizeRecord here lets RowFinalize do its work once for this
		/// row.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
			
		}

		/// <summary>
		/// Finishes the current row once. It writes the table link back when the execution control
		/// is in update or create mode.
		/// </summary>
		public virtual void RowFinalize()
		{
			// The flag is set before any work is done, so a call made again for the same row,
			// including one made from inside ProcessKeys, returns here.
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// The two checks are separate, not else-if. If both modes are reported at once, Update
			// runs twice.
			if (executionControl.IsUpdateMode) {
				tableAMSGrpWNPLink18.Update();
			}
			if (executionControl.IsCreateMode) {
				tableAMSGrpWNPLink18.Update();
			}
		}

		/// <summary>
		/// OK action: passes the current vOK to the OK program and stores the program's answer back
		/// in vOK. That answer decides whether TaskFinalize writes back to the parent.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			// Keys are processed twice after the program returns, as in the other actions in this
			// form.
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Cancel action: hands Esc to the key-press program instead of setting vOK, so
		/// TaskFinalize leaves the parent's values unchanged.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Reads options only while the parent reports an active option. It returns true when it
		/// handled the action and false otherwise, so the caller can fall back to other handling.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_7_98()
		{
			if (parent.v_Opcja_Aktywna) {
 				
				ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
				// The option program receives the parent's current flag and option number. Both
				// are then replaced with the program's outputs, so the results end up on the
				// parent, not on this form.
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
 				 
				return true;
			}
			return false;
		}

		/// <summary>
		/// F7 does the same as the action handler above: the same guard, the same program call and
		/// the same true or false result. A change to one must be made to both.
		/// </summary>
		public virtual bool EventCustomKeyF7_98()
		{
			if (parent.v_Opcja_Aktywna) {
 				
				ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
 				 
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets up the table link for WNP groups. This must run before DataSource18tableAMSGrpWNP
		/// is read.
		/// </summary>
		private void InitDatabase()
		{
			// The column list must match the three Register calls on the link in RegisterFields
			// and the three update events it raises.
			tableAMSGrpWNPLink18.SetFields("Rok,SyGrWNP,NaGrWNP");
			tableAMSGrpWNPLink18.CreateTable();
			// The filter restricts rows to one year and one group code through the @RokMin and
			// @SyGrWNPMin parameters. Both must be given values before the table is read.
			tableAMSGrpWNPLink18.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink18.SetOrder(tableAMSGrpWNPLink18.GetKey(1, true));
			// The data source is fetched only after the fields, filter and order are set, so it
			// reflects all of them.
			DataSource18tableAMSGrpWNP = tableAMSGrpWNPLink18.GetSource();
		}
	
		/// <summary>
		/// Entry point of the form.
		/// </summary>
		public virtual void Run()
		{
			// Creates a new execution control on every call. It replaces any control from an
			// earlier run, along with its IsActive and FinalizeRecord state.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
			// The handlers are attached before ShowDialog, so edits made while the dialog is open
			// reach BindControls.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
	}

}
