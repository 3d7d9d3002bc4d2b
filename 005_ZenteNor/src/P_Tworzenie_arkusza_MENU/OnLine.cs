/*
 * Keeps this form's controls in step with its data by routing change notifications to
 * BindControls. The sources are the form's own value fields, its range filters, two lookup links
 * and the parent's year, month and month-name fields. A change to either of two dictionary symbols
 * first reruns a one-row lookup: `v_rodzaj_inw` fills `tableRodzInwLink32` and `v_jest_SyRoInw`,
 * and `v_SyPoSpis` fills `tableNagInwLink39` and `v_jest_NagInw`. Every editable value is also
 * registered with a `FieldStack` under a display name, and its dirty flags can be cleared or
 * polled together. The handler registration and unregistration methods must stay paired with
 * identical handler targets.
 */
#pragma warning disable 109


using KMPRuntime.Lang;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
	public partial class OnLine : Form
	{
		/// <summary>
		/// BindControls is subscribed to each of these form-level events in RegisterUpdateHandlers,
		/// so raising any of them refreshes the form's controls.
		/// </summary>
		public event EventHandler eventUpdate_v_Poz_na_arkusz;
		public event EventHandler eventUpdate_v_Numer_nar_od_1;
		public event EventHandler eventUpdate_v_jest_SyRoInw;
		public event EventHandler eventUpdate_v_jest_NagInw;

		public event EventHandler eventUpdate_v_sa_dokumety;
		public event EventHandler eventUpdate_v_sa_naglowki;
		public event EventHandler eventUpdate_qMatOD;
		public event EventHandler eventUpdate_qMatDO;
		public event EventHandler eventUpdate_vButtonOK;

		/// <summary>
		/// Reloads the kind lookup before rebinding, so the controls read the link fields and flag
		/// as the new query left them.
		/// </summary>
		private void Update_v_rodzaj_inw(object sender, EventArgs e)
		{
			LoadTableRow32tableRodzInw();
			BindControls();
		}

		/// <summary>
		/// Same pattern as Update_v_rodzaj_inw, but for the header lookup driven by `v_SyPoSpis`.
		/// </summary>
		private void Update_v_SyPoSpis(object sender, EventArgs e)
		{
			LoadTableRow39tableNagInw();
			BindControls();
		}

		/// <summary>
		/// Only a change of `v_rodzaj_inw.SySlownik` reaches this method through the handlers
		/// below. Changes of the parent's year only rebind the controls and don't rerun the query.
		/// </summary>
		private void LoadTableRow32tableRodzInw()
		{
			if (DataSource32tableRodzInw != null)
			{
				// Each filter gets the same Min and Max value, so the range collapses to an exact
				// match. For example, year 2023 and a given symbol filter on year 2023 to 2023 and
				// that symbol to that symbol.
				DataSource32tableRodzInw.AddQuery("RokMin", tableRodzInwLink32.PrepareRok(parent.v0_Rok_S.Rok));
				DataSource32tableRodzInw.AddQuery("RokMax", tableRodzInwLink32.PrepareRok(parent.v0_Rok_S.Rok));
				DataSource32tableRodzInw.AddQuery("SyRoInwMin", tableRodzInwLink32.PrepareSyRoInw(v_rodzaj_inw.SySlownik));
				DataSource32tableRodzInw.AddQuery("SyRoInwMax", tableRodzInwLink32.PrepareSyRoInw(v_rodzaj_inw.SySlownik));
				// The source is reinitialised only after all four parameters are added, so the
				// query runs with the complete filter.
				DataSource32tableRodzInw.ReinitSource();
			}
			if (DataSource32tableRodzInw != null)
			{
				// Only row 0 is read; if several rows match, the others are ignored.
				if (DataSource32tableRodzInw.HasRow(0))
				{
					DataRowView row = DataSource32tableRodzInw.ReadRow(0);
					tableRodzInwLink32.ReadIdentity(row);
					tableRodzInwLink32.ReadRok(row);
					tableRodzInwLink32.ReadSyRoInw(row);
					tableRodzInwLink32.ReadNaRoInw(row);
					// The flag records whether a match was found, so code can test it instead of
					// inspecting the link's fields.
					v_jest_SyRoInw = true;
				}
				else
				{
					// With no match, the link is blanked (identity reset, year 0, empty symbol and
					// name) so values from an earlier match don't linger.
					tableRodzInwLink32.ResetIdentity();
					tableRodzInwLink32.Rok.Rok = 0;
					tableRodzInwLink32.SyRoInw.SySlownik = "";
					tableRodzInwLink32.NaRoInw.Nazwa = "";
					v_jest_SyRoInw = false;
				}
			}
		}

		/// <summary>
		/// Mirrors LoadTableRow32tableRodzInw but matches on year, month and symbol. Here the year
		/// comes from `parent.v0_Rok` and the month from `parent.v0_Mc`.
		/// </summary>
		private void LoadTableRow39tableNagInw()
		{
			if (DataSource39tableNagInw != null)
			{
				DataSource39tableNagInw.AddQuery("RokMin", tableNagInwLink39.PrepareRok(parent.v0_Rok.Rok));
				DataSource39tableNagInw.AddQuery("RokMax", tableNagInwLink39.PrepareRok(parent.v0_Rok.Rok));
				DataSource39tableNagInw.AddQuery("MiesMin", tableNagInwLink39.PrepareMies(parent.v0_Mc.Miesiac));
				DataSource39tableNagInw.AddQuery("MiesMax", tableNagInwLink39.PrepareMies(parent.v0_Mc.Miesiac));
				// As above, Min equals Max, giving an exact match on the `v_SyPoSpis` symbol.
				DataSource39tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink39.PrepareSyPoSpis(v_SyPoSpis.SySlownik));
				DataSource39tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink39.PrepareSyPoSpis(v_SyPoSpis.SySlownik));
				DataSource39tableNagInw.ReinitSource();
			}
			if (DataSource39tableNagInw != null)
			{
				if (DataSource39tableNagInw.HasRow(0))
				{
					DataRowView row = DataSource39tableNagInw.ReadRow(0);
					tableNagInwLink39.ReadIdentity(row);
					tableNagInwLink39.ReadRok(row);
					tableNagInwLink39.ReadMies(row);
					tableNagInwLink39.ReadSyPoSpis(row);
					v_jest_NagInw = true;
				}
				else
				{
					// With no header found, year and month drop to 0 and the symbol to an empty
					// string, and `v_jest_NagInw` becomes false.
					tableNagInwLink39.ResetIdentity();
					tableNagInwLink39.Rok.Rok = 0;
					tableNagInwLink39.Mies.Miesiac = 0;
					tableNagInwLink39.SyPoSpis.SySlownik = "";
					v_jest_NagInw = false;
				}
			}
		}

		/// <summary>
		/// Most sources go straight to BindControls. The two lookup symbols go to the Update_
		/// handlers instead, which reload the lookup and then rebind. Subscribing to the parent's
		/// objects makes them hold delegates that reference this form, so UnregisterUpdateHandlers
		/// must run before the form is dropped, or the parent keeps it reachable and keeps calling
		/// BindControls.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			v_spis_na_dzien.eventUpdate_Data += BindControls;
			v_rodzaj_inw.eventUpdate_SySlownik += Update_v_rodzaj_inw;
			v_SyPoSpis.eventUpdate_SySlownik += Update_v_SyPoSpis;
			v_NaPoSpis.eventUpdate_Nazwa += BindControls;
			v_ST.eventUpdate_Tak_Nie_P += BindControls;
			v_WNP.eventUpdate_Tak_Nie_P += BindControls;
			// These events belong to this form, yet they are still subscribed here, so raising
			// them also rebinds.
			eventUpdate_v_Klucz += BindControls;
			eventUpdate_v_jedenwiele_dalrafen_ += BindControls;
			eventUpdate_v_Poz_na_arkusz += BindControls;
			v_Podmiotarkusz.eventUpdate_Tak_Nie_P += BindControls;
			eventUpdate_v_Numer_nar_od_1 += BindControls;
			v_Bez_rozchodow_.eventUpdate_Tak_Nie_P += BindControls;
			eventUpdate_v_jest_SyRoInw += BindControls;
			// Binding to the link's own sub-fields means that changes written by the lookup
			// loaders also refresh the controls.
			tableRodzInwLink32.Rok.eventUpdate_Rok += BindControls;
			tableRodzInwLink32.SyRoInw.eventUpdate_SySlownik += BindControls;
			tableRodzInwLink32.NaRoInw.eventUpdate_Nazwa += BindControls;
			eventUpdate_v_jest_NagInw += BindControls;
			tableNagInwLink39.Rok.eventUpdate_Rok += BindControls;
			tableNagInwLink39.Mies.eventUpdate_Miesiac += BindControls;
			tableNagInwLink39.SyPoSpis.eventUpdate_SySlownik += BindControls;
			eventUpdate_v_sa_dokumety += BindControls;
			eventUpdate_v_sa_naglowki += BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
			qKRSTOD.eventUpdate_KRST += BindControls;
			qKRSTDO.eventUpdate_KRST += BindControls;
			qGrupaMajOD.eventUpdate_SySlownik += BindControls;
			qGrupaMajDO.eventUpdate_SySlownik += BindControls;
			qRodzMajOD.eventUpdate_SySlownik += BindControls;
			qRodzMajDO.eventUpdate_SySlownik += BindControls;
			qSGWOD.eventUpdate_SySlownik += BindControls;
			qSGWDO.eventUpdate_SySlownik += BindControls;
			qRodzDzOD.eventUpdate_SySlownik += BindControls;
			qRodzDzDO.eventUpdate_SySlownik += BindControls;
			qTypOD.eventUpdate_SySlownik += BindControls;
			qTypDO.eventUpdate_SySlownik += BindControls;
			qRodzWNPOD.eventUpdate_SySlownik += BindControls;
			qRodzWNPDO.eventUpdate_SySlownik += BindControls;
			eventUpdate_qMatOD += BindControls;
			eventUpdate_qMatDO += BindControls;
			eventUpdate_vButtonOK += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
			// Parent year, month and month-name changes only rebind. They don't rerun either
			// lookup.
			parent.v0_Rok.eventUpdate_Rok += BindControls;
			parent.v0_Mc.eventUpdate_Miesiac += BindControls;
			parent.v_nazwa.eventUpdate_Nazwa_miesiaca += BindControls;
		}

		/// <summary>
		/// Removes exactly the delegates added in RegisterUpdateHandlers. In C#, removing a
		/// delegate that was never added is a no-op, so a second call does no harm, but each line
		/// must name the same method its registration used.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			v_spis_na_dzien.eventUpdate_Data -= BindControls;
			v_rodzaj_inw.eventUpdate_SySlownik -= Update_v_rodzaj_inw;
			v_SyPoSpis.eventUpdate_SySlownik -= Update_v_SyPoSpis;
			v_NaPoSpis.eventUpdate_Nazwa -= BindControls;
			v_ST.eventUpdate_Tak_Nie_P -= BindControls;
			v_WNP.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_v_Klucz -= BindControls;
			eventUpdate_v_jedenwiele_dalrafen_ -= BindControls;
			eventUpdate_v_Poz_na_arkusz -= BindControls;
			v_Podmiotarkusz.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_v_Numer_nar_od_1 -= BindControls;
			v_Bez_rozchodow_.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_v_jest_SyRoInw -= BindControls;
			tableRodzInwLink32.Rok.eventUpdate_Rok -= BindControls;
			tableRodzInwLink32.SyRoInw.eventUpdate_SySlownik -= BindControls;
			tableRodzInwLink32.NaRoInw.eventUpdate_Nazwa -= BindControls;
			eventUpdate_v_jest_NagInw -= BindControls;
			tableNagInwLink39.Rok.eventUpdate_Rok -= BindControls;
			tableNagInwLink39.Mies.eventUpdate_Miesiac -= BindControls;
			tableNagInwLink39.SyPoSpis.eventUpdate_SySlownik -= BindControls;
			eventUpdate_v_sa_dokumety -= BindControls;
			eventUpdate_v_sa_naglowki -= BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
			qKRSTOD.eventUpdate_KRST -= BindControls;
			qKRSTDO.eventUpdate_KRST -= BindControls;
			qGrupaMajOD.eventUpdate_SySlownik -= BindControls;
			qGrupaMajDO.eventUpdate_SySlownik -= BindControls;
			qRodzMajOD.eventUpdate_SySlownik -= BindControls;
			qRodzMajDO.eventUpdate_SySlownik -= BindControls;
			qSGWOD.eventUpdate_SySlownik -= BindControls;
			qSGWDO.eventUpdate_SySlownik -= BindControls;
			qRodzDzOD.eventUpdate_SySlownik -= BindControls;
			qRodzDzDO.eventUpdate_SySlownik -= BindControls;
			qTypOD.eventUpdate_SySlownik -= BindControls;
			qTypDO.eventUpdate_SySlownik -= BindControls;
			qRodzWNPOD.eventUpdate_SySlownik -= BindControls;
			qRodzWNPDO.eventUpdate_SySlownik -= BindControls;
			eventUpdate_qMatOD -= BindControls;
			eventUpdate_qMatDO -= BindControls;
			eventUpdate_vButtonOK -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
			parent.v0_Rok.eventUpdate_Rok -= BindControls;
			parent.v0_Mc.eventUpdate_Miesiac -= BindControls;
			parent.v_nazwa.eventUpdate_Nazwa_miesiaca -= BindControls;
		}

		/// <summary>
		/// Builds a new `FieldStack` on each call, replacing any earlier one held in `reflect`.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Composite fields register themselves through their `data_` wrappers under the given
			// display name.
			data_v_spis_na_dzien.Register(reflect, "v-spis na dzien");
			data_v_rodzaj_inw.Register(reflect, "v-rodzaj inw");
			data_v_SyPoSpis.Register(reflect, "v-SyPoSpis");
			data_v_NaPoSpis.Register(reflect, "v-NaPoSpis");
			data_v_ST.Register(reflect, "v-ST");
			data_v_WNP.Register(reflect, "v-WNP");
			// The display names differ from the member names (`v-Klucz` for `v_Klucz`), so
			// renaming a member doesn't rename its key. Of the two setters, the first assigns
			// through the property and the second writes the backing field directly. The casts
			// unbox exactly: passing, say, a boxed `long` to an `int` field throws
			// `InvalidCastException`, while a null string passes through.
			reflect.Register("v-Klucz", null, typeof(string),
				new FieldStack.GetValue(() => v_Klucz),
				new FieldStack.SetValue((object val) => { v_Klucz = ((string)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_Klucz = ((string)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_Klucz));
			reflect.Register("v-jeden/wiele dalrafen.", null, typeof(string),
				new FieldStack.GetValue(() => v_jedenwiele_dalrafen_),
				new FieldStack.SetValue((object val) => { v_jedenwiele_dalrafen_ = ((string)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_jedenwiele_dalrafen_ = ((string)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_jedenwiele_dalrafen_));
			reflect.Register("v-Poz. na arkusz", null, typeof(int),
				new FieldStack.GetValue(() => v_Poz_na_arkusz),
				new FieldStack.SetValue((object val) => { v_Poz_na_arkusz = ((int)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_Poz_na_arkusz = ((int)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_Poz_na_arkusz));
			data_v_Podmiotarkusz.Register(reflect, "v-Podmiot=arkusz");
			reflect.Register("v-Numer.nar. od 1", null, typeof(string),
				new FieldStack.GetValue(() => v_Numer_nar_od_1),
				new FieldStack.SetValue((object val) => { v_Numer_nar_od_1 = ((string)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_Numer_nar_od_1 = ((string)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_Numer_nar_od_1));
			data_v_Bez_rozchodow_.Register(reflect, "v-Bez rozchodow.");
			reflect.Register("v-jest SyRoInw", null, typeof(bool),
				new FieldStack.GetValue(() => v_jest_SyRoInw),
				new FieldStack.SetValue((object val) => { v_jest_SyRoInw = ((bool)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_jest_SyRoInw = ((bool)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_jest_SyRoInw));
			// Link sub-fields are registered by the link itself, under names it chooses.
			tableRodzInwLink32.RegisterRok(reflect);
			tableRodzInwLink32.RegisterSyRoInw(reflect);
			tableRodzInwLink32.RegisterNaRoInw(reflect);
			reflect.Register("v-jest NagInw", null, typeof(bool),
				new FieldStack.GetValue(() => v_jest_NagInw),
				new FieldStack.SetValue((object val) => { v_jest_NagInw = ((bool)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_jest_NagInw = ((bool)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_jest_NagInw));
			tableNagInwLink39.RegisterRok(reflect);
			tableNagInwLink39.RegisterMies(reflect);
			tableNagInwLink39.RegisterSyPoSpis(reflect);
			reflect.Register("v-sa dokumety", null, typeof(bool),
				new FieldStack.GetValue(() => v_sa_dokumety),
				new FieldStack.SetValue((object val) => { v_sa_dokumety = ((bool)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_sa_dokumety = ((bool)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_sa_dokumety));
			reflect.Register("v-sa naglowki", null, typeof(bool),
				new FieldStack.GetValue(() => v_sa_naglowki),
				new FieldStack.SetValue((object val) => { v_sa_naglowki = ((bool)(val)); }),
				new FieldStack.SetValue((object val) => { field_v_sa_naglowki = ((bool)(val)); }),
				new FieldStack.IsDirty(() => isDirty_v_sa_naglowki));
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qGrupaMajOD.Register(reflect, "qGrupaMajOD");
			data_qGrupaMajDO.Register(reflect, "qGrupaMajDO");
			data_qRodzMajOD.Register(reflect, "qRodzMajOD");
			data_qRodzMajDO.Register(reflect, "qRodzMajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDO.Register(reflect, "qRodzDzDO");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qRodzWNPOD.Register(reflect, "qRodzWNPOD");
			data_qRodzWNPDO.Register(reflect, "qRodzWNPDO");
			// Unlike the other range filters, the qMat bounds are plain `int` values held on the
			// form rather than field objects.
			reflect.Register("qMatOD", null, typeof(int),
				new FieldStack.GetValue(() => qMatOD),
				new FieldStack.SetValue((object val) => { qMatOD = ((int)(val)); }),
				new FieldStack.SetValue((object val) => { field_qMatOD = ((int)(val)); }),
				new FieldStack.IsDirty(() => isDirty_qMatOD));
			reflect.Register("qMatDO", null, typeof(int),
				new FieldStack.GetValue(() => qMatDO),
				new FieldStack.SetValue((object val) => { qMatDO = ((int)(val)); }),
				new FieldStack.SetValue((object val) => { field_qMatDO = ((int)(val)); }),
				new FieldStack.IsDirty(() => isDirty_qMatDO));
			reflect.Register("vButtonOK", null, typeof(string),
				new FieldStack.GetValue(() => vButtonOK),
				new FieldStack.SetValue((object val) => { vButtonOK = ((string)(val)); }),
				new FieldStack.SetValue((object val) => { field_vButtonOK = ((string)(val)); }),
				new FieldStack.IsDirty(() => isDirty_vButtonOK));
			data_vOK.Register(reflect, "vOK");
		}

		/// <summary>
		/// Clears every flag that IsDirty reads. The two links clear their own state through their
		/// ResetDirty methods.
		/// </summary>
		private void ResetDirty()
		{
			v_spis_na_dzien.isDirty_Data = false;
			v_rodzaj_inw.isDirty_SySlownik = false;
			v_SyPoSpis.isDirty_SySlownik = false;
			v_NaPoSpis.isDirty_Nazwa = false;
			v_ST.isDirty_Tak_Nie_P = false;
			v_WNP.isDirty_Tak_Nie_P = false;
			isDirty_v_Klucz = false;
			isDirty_v_jedenwiele_dalrafen_ = false;
			isDirty_v_Poz_na_arkusz = false;
			v_Podmiotarkusz.isDirty_Tak_Nie_P = false;
			isDirty_v_Numer_nar_od_1 = false;
			v_Bez_rozchodow_.isDirty_Tak_Nie_P = false;
			isDirty_v_jest_SyRoInw = false;
			isDirty_v_jest_NagInw = false;
			isDirty_v_sa_dokumety = false;
			isDirty_v_sa_naglowki = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qGrupaMajOD.isDirty_SySlownik = false;
			qGrupaMajDO.isDirty_SySlownik = false;
			qRodzMajOD.isDirty_SySlownik = false;
			qRodzMajDO.isDirty_SySlownik = false;
			qSGWOD.isDirty_SySlownik = false;
			qSGWDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTypOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			qRodzWNPOD.isDirty_SySlownik = false;
			qRodzWNPDO.isDirty_SySlownik = false;
			isDirty_qMatOD = false;
			isDirty_qMatDO = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			tableRodzInwLink32.ResetDirty();
			tableNagInwLink39.ResetDirty();
		}

		/// <summary>
		/// True when any tracked value has changed since the last ResetDirty. For example, if only
		/// `isDirty_qMatDO` is set, the flag pass yields true.
		/// </summary>
		private bool IsDirty()
		{
			bool result = false;
			result |= v_spis_na_dzien.isDirty_Data;
			result |= v_rodzaj_inw.isDirty_SySlownik;
			result |= v_SyPoSpis.isDirty_SySlownik;
			result |= v_NaPoSpis.isDirty_Nazwa;
			result |= v_ST.isDirty_Tak_Nie_P;
			result |= v_WNP.isDirty_Tak_Nie_P;
			result |= isDirty_v_Klucz;
			result |= isDirty_v_jedenwiele_dalrafen_;
			result |= isDirty_v_Poz_na_arkusz;
			result |= v_Podmiotarkusz.isDirty_Tak_Nie_P;
			result |= isDirty_v_Numer_nar_od_1;
			result |= v_Bez_rozchodow_.isDirty_Tak_Nie_P;
			result |= isDirty_v_jest_SyRoInw;
			result |= isDirty_v_jest_NagInw;
			result |= isDirty_v_sa_dokumety;
			result |= isDirty_v_sa_naglowki;
			result |= qZakOD.isDirty_SY_zakladu_Z;
			result |= qZakDO.isDirty_SY_zakladu_Z;
			result |= qKRSTOD.isDirty_KRST;
			result |= qKRSTDO.isDirty_KRST;
			result |= qGrupaMajOD.isDirty_SySlownik;
			result |= qGrupaMajDO.isDirty_SySlownik;
			result |= qRodzMajOD.isDirty_SySlownik;
			result |= qRodzMajDO.isDirty_SySlownik;
			result |= qSGWOD.isDirty_SySlownik;
			result |= qSGWDO.isDirty_SySlownik;
			result |= qRodzDzOD.isDirty_SySlownik;
			result |= qRodzDzDO.isDirty_SySlownik;
			result |= qTypOD.isDirty_SySlownik;
			result |= qTypDO.isDirty_SySlownik;
			result |= qRodzWNPOD.isDirty_SySlownik;
			result |= qRodzWNPDO.isDirty_SySlownik;
			result |= isDirty_qMatOD;
			result |= isDirty_qMatDO;
			result |= isDirty_vButtonOK;
			result |= vOK.isDirty_Tak_Nie_P;
			// `||` short-circuits, so once any flag is true the links' IsDirty methods are not
			// called. With no flag set, both links are asked in order.
			result = result || tableRodzInwLink32.IsDirty();
			result = result || tableNagInwLink39.IsDirty();
			return result;
		}

		/// <summary>
		/// Factory that just constructs the form for the given parent menu, which the handlers and
		/// lookups read through `parent`.
		/// </summary>
		public static OnLine Provide(P_Tworzenie_arkusza_MENU parentControl)
		{
			return new OnLine(parentControl);
		}
	}
}

#pragma warning restore 109
