/*
 * Part of a Windows Forms dialog that copies report options from its parent program into its own
 * editable fields and keeps the screen in step with them. TaskInitialize fills the fields from the
 * parent while executionControl.BindControls is false, then sets it back to true.
 * RegisterUpdateHandlers attaches BindControls to the change events of the fields, the group
 * lookup and the parent, so an edit in any of them redraws the form; UnregisterUpdateHandlers
 * detaches the same list. RegisterFields publishes the fields by display name through a
 * FieldStack, and ResetDirty and IsDirty clear and combine their dirty flags. Changing the
 * selected group runs a lookup whose first matching row fills tableAMSGrpWNPLink19 and sets
 * v_jest_grupa_WNP.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
#pragma warning disable 414, 0219


namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	public partial class Online : System.Windows.Forms.Form
	{
		public event global::System.EventHandler eventUpdate_v_kl_ok {
			// Synchronized on an instance accessor locks the form object, so concurrent add and
			// remove calls cannot interleave and drop a delegate from the combined list.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// The handlerUpdate_v_kl_ok delegate list also receives BindControls in
				// RegisterUpdateHandlers, so raising this event refreshes the screen as well as
				// notifying outside subscribers.
				handlerUpdate_v_kl_ok += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Removing a delegate that was never added leaves the list unchanged, so an
				// unbalanced remove does not throw.
				handlerUpdate_v_kl_ok -= value;
			}
		}

		/// <summary>
		/// Works like eventUpdate_v_kl_ok: subscribers share the same delegate list that
		/// BindControls is attached to.
		/// </summary>
		public event global::System.EventHandler eventUpdate_v_bylo_ok {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// The handlerUpdate_v_bylo_ok delegate list also receives BindControls in
				// RegisterUpdateHandlers, so raising this event refreshes the screen too.
				handlerUpdate_v_bylo_ok += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_bylo_ok -= value;
			}
		}

		/// <summary>
		/// Handles VE_Grupa_WNP changes in place of a plain BindControls call; the lookup must run
		/// first so that the redraw shows the new group name and the new v_jest_grupa_WNP value.
		/// </summary>
		private void Update_VE_Grupa_WNP(Object sender, EventArgs e)
		{
			LoadTableRow19tableAMSGrpWNP();
			BindControls();
		}

		/// <summary>
		/// Sets the Min and Max bounds of each query pair to the same value, so the range query
		/// becomes an exact match on year and group code. For example, with year 2020 and group
		/// code "A1", both RokMin and RokMax are 2020 and both SyGrWNPMin and SyGrWNPMax are "A1".
		/// The year comes from parent.v0_rok, not from VE_Rok.
		/// </summary>
		private void LoadTableRow19tableAMSGrpWNP()
		{
			if ((DataSource19tableAMSGrpWNP != null)) {
				DataSource19tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				// ReinitSource runs after all four AddQuery calls so that the source is rebuilt
				// once with the complete set of bounds.
				DataSource19tableAMSGrpWNP.ReinitSource();
			}
			// When the data source is null, the link values and v_jest_grupa_WNP keep whatever
			// they held before this call.
			if ((DataSource19tableAMSGrpWNP != null)) {
				// Only row 0 is read; any further matching rows are ignored.
				if (DataSource19tableAMSGrpWNP.HasRow(0)) {
					DataRowView row = DataSource19tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink19.ReadIdentity(row);
					tableAMSGrpWNPLink19.ReadRok(row);
					tableAMSGrpWNPLink19.ReadSyGrWNP(row);
					tableAMSGrpWNPLink19.ReadNaGrWNP(row);
					v_jest_grupa_WNP = true;
				} else {
					// When nothing matches, the identity is reset and the year and texts are set
					// to 0 and empty, so the previous group's name does not stay on screen, and
					// the flag is set to false.
					tableAMSGrpWNPLink19.ResetIdentity();
					tableAMSGrpWNPLink19.Rok = 0;
					tableAMSGrpWNPLink19.SyGrWNP = "";
					tableAMSGrpWNPLink19.NaGrWNP = "";
					v_jest_grupa_WNP = false;
				}
			}
		}

		/// <summary>
		/// Fields owned by the form, such as VE_Porzadek and VE_MiesNaraat, are attached through
		/// their handler delegate fields, while holder objects and the parent expose events. The
		/// subscriptions on parent keep a reference to this form until UnregisterUpdateHandlers
		/// removes them.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac += BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
			VE_Rok.eventUpdate_Rok += BindControls;
			handlerUpdate_VE_Porzadek += BindControls;
			VE_Miesiecznie.eventUpdate_Tak_Nie_P += BindControls;
			VE_Narastajaco.eventUpdate_Tak_Nie_P += BindControls;
			handlerUpdate_VE_MiesNaraat += BindControls;
			VE_ST.eventUpdate_Tak_Nie_P += BindControls;
			VE_WNP.eventUpdate_Tak_Nie_P += BindControls;
			// This field gets Update_VE_Grupa_WNP instead of BindControls, so a group change
			// reloads the lookup before redrawing.
			VE_Grupa_WNP.eventUpdate_SySlownik += Update_VE_Grupa_WNP;
			handlerUpdate_v_jest_grupa_WNP += BindControls;
			tableAMSGrpWNPLink19.eventUpdate_Rok += BindControls;
			tableAMSGrpWNPLink19.eventUpdate_SyGrWNP += BindControls;
			tableAMSGrpWNPLink19.eventUpdate_NaGrWNP += BindControls;
			VE_S_Grupy.eventUpdate_Tak_Nie_P += BindControls;
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P += BindControls;
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P += BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P += BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
			VE_Brutto.eventUpdate_Tak_Nie_P += BindControls;
			VE_Rozchodowane.eventUpdate_Tak_Nie_P += BindControls;
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += BindControls;
			VE_InfOPrzerz.eventUpdate_Tak_Nie_P += BindControls;
			VE_OgrWlasn.eventUpdate_Tak_Nie_P += BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
			qKRSTOD.eventUpdate_KRST += BindControls;
			qKRSTDO.eventUpdate_KRST += BindControls;
			qNrInwOD.eventUpdate_S_Indeks += BindControls;
			qNrInwDO.eventUpdate_S_Indeks += BindControls;
			qGrMajOD.eventUpdate_SySlownik += BindControls;
			qGrMajDO.eventUpdate_SySlownik += BindControls;
			qRoMajOD.eventUpdate_SySlownik += BindControls;
			qRoMajDO.eventUpdate_SySlownik += BindControls;
			qSGWOD.eventUpdate_SySlownik += BindControls;
			qSGWDO.eventUpdate_SySlownik += BindControls;
			qRodzDzOD.eventUpdate_SySlownik += BindControls;
			qRodzDzDO.eventUpdate_SySlownik += BindControls;
			qTypOD.eventUpdate_SySlownik += BindControls;
			qTypDO.eventUpdate_SySlownik += BindControls;
			qDzOD.eventUpdate_Data += BindControls;
			qDzDO.eventUpdate_Data += BindControls;
			handlerUpdate_v_F7_Opcje += BindControls;
			handlerUpdate_vButtonOK += BindControls;
			handlerUpdate_v_kl_ok += BindControls;
			handlerUpdate_v_bylo_ok += BindControls;
			parent.eventUpdate_v_opcja_Aktywna += BindControls;
			parent.eventUpdate_v_wiele_przerz += BindControls;
			parent.eventUpdate_v_UPR_OpcOgrPR += BindControls;
		}

		/// <summary>
		/// Must mirror RegisterUpdateHandlers entry by entry, including Update_VE_Grupa_WNP for
		/// VE_Grupa_WNP; any entry left out here stays attached and keeps calling into this form.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
			VE_Rok.eventUpdate_Rok -= BindControls;
			handlerUpdate_VE_Porzadek -= BindControls;
			VE_Miesiecznie.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Narastajaco.eventUpdate_Tak_Nie_P -= BindControls;
			handlerUpdate_VE_MiesNaraat -= BindControls;
			VE_ST.eventUpdate_Tak_Nie_P -= BindControls;
			VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Grupa_WNP.eventUpdate_SySlownik -= Update_VE_Grupa_WNP;
			handlerUpdate_v_jest_grupa_WNP -= BindControls;
			tableAMSGrpWNPLink19.eventUpdate_Rok -= BindControls;
			tableAMSGrpWNPLink19.eventUpdate_SyGrWNP -= BindControls;
			tableAMSGrpWNPLink19.eventUpdate_NaGrWNP -= BindControls;
			VE_S_Grupy.eventUpdate_Tak_Nie_P -= BindControls;
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= BindControls;
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Brutto.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Rozchodowane.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= BindControls;
			VE_InfOPrzerz.eventUpdate_Tak_Nie_P -= BindControls;
			VE_OgrWlasn.eventUpdate_Tak_Nie_P -= BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
			qKRSTOD.eventUpdate_KRST -= BindControls;
			qKRSTDO.eventUpdate_KRST -= BindControls;
			qNrInwOD.eventUpdate_S_Indeks -= BindControls;
			qNrInwDO.eventUpdate_S_Indeks -= BindControls;
			qGrMajOD.eventUpdate_SySlownik -= BindControls;
			qGrMajDO.eventUpdate_SySlownik -= BindControls;
			qRoMajOD.eventUpdate_SySlownik -= BindControls;
			qRoMajDO.eventUpdate_SySlownik -= BindControls;
			qSGWOD.eventUpdate_SySlownik -= BindControls;
			qSGWDO.eventUpdate_SySlownik -= BindControls;
			qRodzDzOD.eventUpdate_SySlownik -= BindControls;
			qRodzDzDO.eventUpdate_SySlownik -= BindControls;
			qTypOD.eventUpdate_SySlownik -= BindControls;
			qTypDO.eventUpdate_SySlownik -= BindControls;
			qDzOD.eventUpdate_Data -= BindControls;
			qDzDO.eventUpdate_Data -= BindControls;
			handlerUpdate_v_F7_Opcje -= BindControls;
			handlerUpdate_vButtonOK -= BindControls;
			handlerUpdate_v_kl_ok -= BindControls;
			handlerUpdate_v_bylo_ok -= BindControls;
			parent.eventUpdate_v_opcja_Aktywna -= BindControls;
			parent.eventUpdate_v_wiele_przerz -= BindControls;
			parent.eventUpdate_v_UPR_OpcOgrPR -= BindControls;
		}

		/// <summary>
		/// Each Register call passes a display name, null, a value type and four delegates: a
		/// getter, a setter that goes through the property, a setter that writes the field_ backing
		/// member directly, and a probe of the dirty flag. Holder objects register themselves
		/// through their data_ members, and the link registers its own columns.
		/// </summary>
		private void RegisterFields()
		{
			// A new FieldStack is created on every call, replacing any earlier one, so the
			// registrations below are not added twice.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			data_VE_Rok.Register(reflect, "VE-Rok");
			// The quoted strings are the lookup keys, and some of them contain spaces, slashes or
			// dots; changing one changes the key under which the field can be found.
			reflect.Register("VE-Porzadek", null, typeof(String), delegate() {
				return VE_Porzadek;
			}, delegate(object val) {
				VE_Porzadek = (string)val;
			}, delegate(object val) {
				field_VE_Porzadek = (string)val;
			}, delegate() {
				return isDirty_VE_Porzadek;
			});
			data_VE_Miesiecznie.Register(reflect, "VE-Miesiecznie");
			data_VE_Narastajaco.Register(reflect, "VE-Narastajaco");
			reflect.Register("VE-Mies/Naraat", null, typeof(String), delegate() {
				return VE_MiesNaraat;
			}, delegate(object val) {
				VE_MiesNaraat = (string)val;
			}, delegate(object val) {
				field_VE_MiesNaraat = (string)val;
			}, delegate() {
				return isDirty_VE_MiesNaraat;
			});
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
			reflect.Register("v-jest grupa WNP", null, typeof(bool), delegate() {
				return v_jest_grupa_WNP;
			}, delegate(object val) {
				v_jest_grupa_WNP = (bool)val;
			}, delegate(object val) {
				field_v_jest_grupa_WNP = (bool)val;
			}, delegate() {
				return isDirty_v_jest_grupa_WNP;
			});
			// The link object registers its Rok, SyGrWNP and NaGrWNP columns itself, so their keys
			// are chosen inside the link object.
			tableAMSGrpWNPLink19.RegisterRok(reflect);
			tableAMSGrpWNPLink19.RegisterSyGrWNP(reflect);
			tableAMSGrpWNPLink19.RegisterNaGrWNP(reflect);
			data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
			data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
			data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
			data_VE_Szeroki.Register(reflect, "VE-Szeroki");
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_Brutto.Register(reflect, "VE-Brutto");
			data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
			data_VE_Tylko_calk_umorz_.Register(reflect, "VE-Tylko calk umorz.");
			data_VE_InfOPrzerz.Register(reflect, "VE-InfOPrzerz");
			data_VE_OgrWlasn.Register(reflect, "VE-OgrWlasn");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qNrInwOD.Register(reflect, "qNrInwOD");
			data_qNrInwDO.Register(reflect, "qNrInwDO");
			data_qGrMajOD.Register(reflect, "qGrMajOD");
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
			reflect.Register("v-F7 Opcje", null, typeof(string), delegate() {
				return v_F7_Opcje;
			}, delegate(object val) {
				v_F7_Opcje = (string)val;
			}, delegate(object val) {
				field_v_F7_Opcje = (string)val;
			}, delegate() {
				return isDirty_v_F7_Opcje;
			});
			reflect.Register("vButtonOK", null, typeof(String), delegate() {
				return vButtonOK;
			}, delegate(object val) {
				vButtonOK = (string)val;
			}, delegate(object val) {
				field_vButtonOK = (string)val;
			}, delegate() {
				return isDirty_vButtonOK;
			});
			reflect.Register("v-kl ok", null, typeof(string), delegate() {
				return v_kl_ok;
			}, delegate(object val) {
				v_kl_ok = (string)val;
			}, delegate(object val) {
				field_v_kl_ok = (string)val;
			}, delegate() {
				return isDirty_v_kl_ok;
			});
			reflect.Register("v-bylo ok", null, typeof(bool), delegate() {
				return v_bylo_ok;
			}, delegate(object val) {
				v_bylo_ok = (bool)val;
			}, delegate(object val) {
				field_v_bylo_ok = (bool)val;
			}, delegate() {
				return isDirty_v_bylo_ok;
			});
		}

		/// <summary>
		/// Clears every flag that IsDirty reads, plus the link's own flags through its ResetDirty;
		/// a field added to one of these two methods has to be added to the other as well.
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
			VE_Brutto.isDirty_Tak_Nie_P = false;
			VE_Rozchodowane.isDirty_Tak_Nie_P = false;
			VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
			VE_InfOPrzerz.isDirty_Tak_Nie_P = false;
			VE_OgrWlasn.isDirty_Tak_Nie_P = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qNrInwOD.isDirty_S_Indeks = false;
			qNrInwDO.isDirty_S_Indeks = false;
			qGrMajOD.isDirty_SySlownik = false;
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
			isDirty_v_kl_ok = false;
			isDirty_v_bylo_ok = false;
			tableAMSGrpWNPLink19.ResetDirty();
		}

		/// <summary>
		/// Combines the flags with a short-circuit OR: once one flag is true, the remaining flags
		/// are not read, and tableAMSGrpWNPLink19.IsDirty() is called only when every earlier flag
		/// is false. It returns false only when no flag is set.
		/// </summary>
		private bool IsDirty()
		{
			bool result = false;
			result = result || VE_M_c_obr.isDirty_Miesiac;
			result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
			result = result || VE_Rok.isDirty_Rok;
			result = result || isDirty_VE_Porzadek;
			result = result || VE_Miesiecznie.isDirty_Tak_Nie_P;
			result = result || VE_Narastajaco.isDirty_Tak_Nie_P;
			result = result || isDirty_VE_MiesNaraat;
			result = result || VE_ST.isDirty_Tak_Nie_P;
			result = result || VE_WNP.isDirty_Tak_Nie_P;
			result = result || VE_Grupa_WNP.isDirty_SySlownik;
			result = result || isDirty_v_jest_grupa_WNP;
			result = result || VE_S_Grupy.isDirty_Tak_Nie_P;
			result = result || VE_S_PodGrupy.isDirty_Tak_Nie_P;
			result = result || VE_S_Rodzaj.isDirty_Tak_Nie_P;
			result = result || VE_Szeroki.isDirty_Tak_Nie_P;
			result = result || VE_Naglowki.isDirty_Tak_Nie_P;
			result = result || VE_Brutto.isDirty_Tak_Nie_P;
			result = result || VE_Rozchodowane.isDirty_Tak_Nie_P;
			result = result || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
			result = result || VE_InfOPrzerz.isDirty_Tak_Nie_P;
			result = result || VE_OgrWlasn.isDirty_Tak_Nie_P;
			result = result || qZakOD.isDirty_SY_zakladu_Z;
			result = result || qZakDO.isDirty_SY_zakladu_Z;
			result = result || qKRSTOD.isDirty_KRST;
			result = result || qKRSTDO.isDirty_KRST;
			result = result || qNrInwOD.isDirty_S_Indeks;
			result = result || qNrInwDO.isDirty_S_Indeks;
			result = result || qGrMajOD.isDirty_SySlownik;
			result = result || qGrMajDO.isDirty_SySlownik;
			result = result || qRoMajOD.isDirty_SySlownik;
			result = result || qRoMajDO.isDirty_SySlownik;
			result = result || qSGWOD.isDirty_SySlownik;
			result = result || qSGWDO.isDirty_SySlownik;
			result = result || qRodzDzOD.isDirty_SySlownik;
			result = result || qRodzDzDO.isDirty_SySlownik;
			result = result || qTypOD.isDirty_SySlownik;
			result = result || qTypDO.isDirty_SySlownik;
			result = result || qDzOD.isDirty_Data;
			result = result || qDzDO.isDirty_Data;
			result = result || isDirty_v_F7_Opcje;
			result = result || isDirty_vButtonOK;
			result = result || isDirty_v_kl_ok;
			result = result || isDirty_v_bylo_ok;
			result = result || tableAMSGrpWNPLink19.IsDirty();
			return result;
		}

		/// <summary>
		/// Factory that builds the dialog around the given parent program, which the handlers and
		/// TaskInitialize then read as parent.
		/// </summary>
		public static Online Provide(PlusAnalitytczn_zest_obr_i_stanW parentControl)
		{
			return new Online(parentControl);
		}

		/// <summary>
		/// Copies the parent's parameters into the dialog fields. BindControls is turned off during
		/// the copy and set back only after the last assignment, so the individual assignments are
		/// made with it disabled.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			// The parent's month number is written first because it is the input to the month-name
			// lookup below.
			VE_M_c_obr.Miesiac = (parent.P_mc.Miesiac);
			// The helper program is obtained from the repository with this form as its context and
			// run with the month number, the current name field and true. The dialog then reads
			// back both the month number and the name, so the helper's normalized values replace
			// the copied month.
			ProgPlusiDaj_nazwe_miesiaca_nr = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<global::ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = (ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca);
			VE_Naz_m_ca.Nazwa_miesiaca = (ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca);
			// Called once the month fields hold their final values and before the remaining
			// parameters are copied.
			ProcessKeys(true);
			VE_Rok.Rok = (parent.P_rok.Rok);
			VE_ST.Tak_Nie_P = (parent.P_ST.Tak_Nie_P);
			VE_WNP.Tak_Nie_P = (parent.P_WNP.Tak_Nie_P);
			// The parent stores this choice as a flag, while the dialog keeps a letter: true
			// becomes "M" and false becomes "N".
			VE_MiesNaraat = (parent.P_miesiecznie.Tak_Nie_P ? "M" : "N");
			VE_Grupa_WNP.SySlownik = (parent.P_GrWNP.SySlownik);
			// VE_Porzadek is a string on the dialog and receives parent.P_Klucz as a whole value
			// rather than a member of a holder object.
			VE_Porzadek = (parent.P_Klucz);
			VE_S_Grupy.Tak_Nie_P = (parent.P_Sum_grp_.Tak_Nie_P);
			VE_S_PodGrupy.Tak_Nie_P = (parent.P_Sum_podgr_.Tak_Nie_P);
			VE_S_Rodzaj.Tak_Nie_P = (parent.P_Sum_rodzaj.Tak_Nie_P);
			VE_Szeroki.Tak_Nie_P = (parent.P_Szeroki.Tak_Nie_P);
			VE_Naglowki.Tak_Nie_P = (parent.P_Nagl_na_stron_.Tak_Nie_P);
			VE_Brutto.Tak_Nie_P = (parent.P_Stan_brutto.Tak_Nie_P);
			VE_Rozchodowane.Tak_Nie_P = (parent.P_Rozchodow_.Tak_Nie_P);
			VE_Tylko_calk_umorz_.Tak_Nie_P = (parent.P_Tylko_calk_umorz_.Tak_Nie_P);
			VE_InfOPrzerz.Tak_Nie_P = (parent.v_InfoPrzerz.Tak_Nie_P);
			VE_OgrWlasn.Tak_Nie_P = (parent.v_ogr_wl_.Tak_Nie_P);
			// The range filters come in OD/DO pairs, and each bound is copied separately from the
			// matching _od or _do parameter of the parent.
			qZakOD.SY_zakladu_Z = (parent.P_zakl_od.SY_zakladu_Z);
			qZakDO.SY_zakladu_Z = (parent.P_zakl_do.SY_zakladu_Z);
			// The KRST bounds are copied as whole values from parent.P_KRST_od and P_KRST_do,
			// unlike the other pairs, which read a member of a holder.
			qKRSTOD.KRST = (parent.P_KRST_od);
			qKRSTDO.KRST = (parent.P_KRST_do);
			qNrInwOD.S_Indeks = (parent.P_NrInw_od.S_Indeks);
			qNrInwDO.S_Indeks = (parent.P_NrInw_do.S_Indeks);
			qGrMajOD.SySlownik = (parent.P_GrMaj_od.SySlownik);
			qGrMajDO.SySlownik = (parent.P_GrMaj_do.SySlownik);
			qRoMajOD.SySlownik = (parent.P_RoMaj_od.SySlownik);
			qRoMajDO.SySlownik = (parent.P_RoMaj_do.SySlownik);
			qSGWOD.SySlownik = (parent.P_SSGW_od.SySlownik);
			qSGWDO.SySlownik = (parent.P_SSGW_do.SySlownik);
			qRodzDzOD.SySlownik = (parent.P_RodzDz_od.SySlownik);
			qRodzDzDO.SySlownik = (parent.P_RodzDz_do.SySlownik);
			qTypOD.SySlownik = (parent.P_Typ_od.SySlownik);
			qTypDO.SySlownik = (parent.P_Typ_do.SySlownik);
			qDzOD.Data = (parent.P_DzEkspl_od.Data);
			qDzDO.Data = (parent.P_DzEkspl_do.Data);
			// BindControls is turned back on only here, after the last field has been copied.
			executionControl.BindControls = true;
		}
	}
}
