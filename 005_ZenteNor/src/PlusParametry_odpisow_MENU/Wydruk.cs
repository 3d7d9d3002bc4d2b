/*
 * Shows a small "Drukuję" progress form while it writes records of tableParPKOdpis to a text
 * report through IOWydruk. Run sets up the execution control and report sections, then shows the
 * dialog, and InitializeForm drives the whole print. It writes the header, opens the year-filtered
 * query, and loads rows one by one. Rows whose month and year fall outside the parent's range are
 * skipped, and each kept row passes through month-change, row-initialize and row-finalize steps.
 * Page and line counters, the header lines and the abort flag v_ESC.Tak_Nie_P live on the parent
 * F6_Wydruk and are shared by every step. Terminate writes the footer or the abort line and
 * generates the output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
namespace ZenteNor.PlusParametry_odpisow_MENU
{
	/// <summary>
	/// Print form run by F6_Wydruk; reads its settings from the parent and writes its counters back
	/// to it.
	/// </summary>
	public class Wydruk : Form
	{
		/// <summary>
		/// Format mask passed to Language.ValBool and Language.Str when v_nowa_strona is read or
		/// written as text.
		/// </summary>
		private const String format_v_nowa_strona = @"X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public KMPRuntime.Report.TextOutputEngine IOWydruk;
		/// <summary>
		/// Backing field of v_nowa_strona; the FieldStack raw setter writes it directly, without
		/// marking it dirty or raising the event.
		/// </summary>
		public bool field_v_nowa_strona;
		/// <summary>
		/// Set only by a real change through the v_nowa_strona setter and cleared by ResetDirty.
		/// </summary>
		public bool isDirty_v_nowa_strona;
		[ParentProgram(false, true)]public F6_Wydruk parent;
		public KMPRuntime.Database.DataEngine DataSourcetableParPKOdpis;
		/// <summary>
		/// Report section objects, created in Run and set back to null when printing ends;
		/// IOWydruk.Append refers to the sections by type.
		/// </summary>
		private Report_Wydruk_Naglowek_4_1 textDataWydruk_Naglowek_4_1;
		private Report_Wydruk_Naglowek_5_12 textDataWydruk_Naglowek_5_12;
		private Report_Wydruk_Naglowek_6_12 textDataWydruk_Naglowek_6_12;
		private Report_Wydruk_Str_1 textDataWydruk_Str_1;
		private Report_Wydruk_Str_2 textDataWydruk_Str_2;
		private Report_Wydruk_Rekord_1 textDataWydruk_Rekord_1;
		private Report_Wydruk_Linia_20 textDataWydruk_Linia_20;
		private Report_Wydruk_Koniec_8 textDataWydruk_Koniec_8;
		private Report_Wydruk_Przerwanie_5 textDataWydruk_Przerwanie_5;
		/// <summary>
		/// Current record buffer: DataInitialize fills it for each row and RowInitialize prints
		/// from it.
		/// </summary>
		public RalsaDex.TableParPKOdpis tableParPKOdpis = new RalsaDex.TableParPKOdpis();
		public ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		private EventHandler handlerUpdate_v_nowa_strona;
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.NumberEditor EdittableParPKOdpis_Rok_Rok;
		public KMPRuntime.UI.WideLabel Label_;
		public KMPRuntime.UI.NumberEditor EdittableParPKOdpis_Mies_Miesiac;
		/// <summary>
		/// Off-screen cursor-park controls that mark the start and end of a record in tab order;
		/// PerformGUI reacts when focus reaches recordFinalizeControl.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		public Wydruk()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// RegisterFields runs after parent is set, so the registration lambdas can rely on a fully
		/// built form.
		/// </summary>
		public Wydruk(F6_Wydruk parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Formatowanie v-nowa strona
		/// </summary>
		public virtual String Formatv_nowa_strona
		{
			get
			{
				return format_v_nowa_strona;
			}
		}
		/// <summary>
		/// v-nowa strona
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_nowa_strona
		{
			get
			{
				return field_v_nowa_strona;
			}
			set
			{
				// Only a real change marks the field dirty and raises handlerUpdate_v_nowa_strona,
				// so setting the same value again rebinds nothing.
				if (field_v_nowa_strona != value)
				{
					field_v_nowa_strona = value;
					isDirty_v_nowa_strona = true;
					if (handlerUpdate_v_nowa_strona != null)
					{
						handlerUpdate_v_nowa_strona(this, null);
					}
				}
			}
		}
		/// <summary>
		/// v-nowa strona
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String v_nowa_strona_String
		{
			set
			{
				// Text is parsed with the same mask used for output, with false as the fallback
				// argument.
				v_nowa_strona = Language.ValBool(value, format_v_nowa_strona, (String[]) null, false);
			}
			get
			{
				return Language.Str(v_nowa_strona, format_v_nowa_strona);
			}
		}
		/// <summary>
		/// v-nowa strona
		/// </summary>
		public event EventHandler eventUpdate_v_nowa_strona
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_nowa_strona += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_nowa_strona -= value;
			}
		}
		/// <summary>
		/// Hooks BindControls to every record field's update event and to v_nowa_strona, so the
		/// editors follow any change of the record. It must be paired with
		/// UnregisterUpdateHandlers, or each call adds one more subscription.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableParPKOdpis.Rok.eventUpdate_Rok += BindControls;
			tableParPKOdpis.Mies.eventUpdate_Miesiac += BindControls;
			tableParPKOdpis.eventUpdate_Przedmiot += BindControls;
			tableParPKOdpis.StrKonta.eventUpdate_Strona_Ksiegowa += BindControls;
			tableParPKOdpis.eventUpdate_Podmiot += BindControls;
			tableParPKOdpis.eventUpdate_Slownik += BindControls;
			tableParPKOdpis.NrInw.eventUpdate_S_Indeks += BindControls;
			tableParPKOdpis.Opis_1.eventUpdate_S_Opis += BindControls;
			tableParPKOdpis.Opis_2.eventUpdate_S_Opis += BindControls;
			tableParPKOdpis.DodKlucz.eventUpdate_NZ_Skrocona += BindControls;
			tableParPKOdpis.Rok_S.eventUpdate_Rok += BindControls;
			handlerUpdate_v_nowa_strona += BindControls;
		}
		private void UnregisterUpdateHandlers()
		{
			tableParPKOdpis.Rok.eventUpdate_Rok -= BindControls;
			tableParPKOdpis.Mies.eventUpdate_Miesiac -= BindControls;
			tableParPKOdpis.eventUpdate_Przedmiot -= BindControls;
			tableParPKOdpis.StrKonta.eventUpdate_Strona_Ksiegowa -= BindControls;
			tableParPKOdpis.eventUpdate_Podmiot -= BindControls;
			tableParPKOdpis.eventUpdate_Slownik -= BindControls;
			tableParPKOdpis.NrInw.eventUpdate_S_Indeks -= BindControls;
			tableParPKOdpis.Opis_1.eventUpdate_S_Opis -= BindControls;
			tableParPKOdpis.Opis_2.eventUpdate_S_Opis -= BindControls;
			tableParPKOdpis.DodKlucz.eventUpdate_NZ_Skrocona -= BindControls;
			tableParPKOdpis.Rok_S.eventUpdate_Rok -= BindControls;
			handlerUpdate_v_nowa_strona -= BindControls;
		}
		/// <summary>
		/// Builds the FieldStack used by UndoRecordData, RedoRecordData and MemorizeRecordData in
		/// InitializeForm. Each table field registers itself. v_nowa_strona registers a getter, an
		/// event-raising setter, a raw setter that bypasses the dirty flag, and a dirty-flag
		/// reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableParPKOdpis.RegisterRok(reflect);
			tableParPKOdpis.RegisterMies(reflect);
			tableParPKOdpis.RegisterPrzedmiot(reflect);
			tableParPKOdpis.RegisterStrKonta(reflect);
			tableParPKOdpis.RegisterPodmiot(reflect);
			tableParPKOdpis.RegisterSlownik(reflect);
			tableParPKOdpis.RegisterNrInw(reflect);
			tableParPKOdpis.RegisterOpis_1(reflect);
			tableParPKOdpis.RegisterOpis_2(reflect);
			tableParPKOdpis.RegisterDodKlucz(reflect);
			tableParPKOdpis.RegisterRok_S(reflect);
			reflect.Register(@"v-nowa strona", null, typeof(bool), delegate() { return v_nowa_strona; }, delegate(object val) { v_nowa_strona = (bool) val; }, delegate(object val) { field_v_nowa_strona = (bool) val; }, delegate() { return isDirty_v_nowa_strona; });
		}
		/// <summary>
		/// Clears the form's dirty flag and the table's, so the next row's isDirty_Miesiac shows
		/// only changes made since this point.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_nowa_strona = false;
			tableParPKOdpis.ResetDirty();
		}
		public static Wydruk Provide(F6_Wydruk parentControl)
		{
			return new Wydruk(parentControl);
		}
		/// <summary>
		/// Writes the report header once, before any row. Control binding is switched off while the
		/// parent's header values are rewritten and is switched back on at the end. Each helper
		/// program is run and then its results are copied back into the parent's fields, so later
		/// steps see the updated width, header length, date and lines.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC>(this);
			// The operator name is replaced by the helper's formatted line, which the Str_1
			// section later prints.
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
			parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			ProcessKeys(true);
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr, parent.v_kody.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czas_data.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.v_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czas_data.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			ProcessKeys(true);
			// The line counter starts past the header. For example, a header length of 6 gives
			// v_nr_linii 16 before the first record line.
			parent.v_nr_linii = ((parent.v_dl_nagl) + (10));
			parent.v_nr_str = 1;
			IOWydruk.Append(typeof(Report_Wydruk_Naglowek_4_1), new object[] {Language.Str(parent.v_N1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N2.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N3.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N4.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			// Header length picks the extra lines: with v_dl_nagl 5 only N5 is added, with 6 or
			// more both N5 and N6 are added, and with 4 or less neither is.
			if (((parent.v_dl_nagl) > (4))) {
				IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_12), new object[] {Language.Str(parent.v_N5.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			if (((parent.v_dl_nagl) > (5))) {
				IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_12), new object[] {Language.Str(parent.v_N6.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			// Each title is trimmed and prefixed with spaces. The count is Numbers.div applied to
			// the print width minus the trimmed title length, and 2. For example, width 80 and a
			// 20-character title leave 60 to split.
			IOWydruk.Append(typeof(Report_Wydruk_Str_1), new object[] {Language.Str(((Strings.Repeat(@" ", ((int) Numbers.div((parent.v_szer_wydr) - (Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku))), 2)))) + (Strings.STrim(parent.v_tytul.Linia_wydruku))), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.Repeat(@" ", ((int) Numbers.div((parent.v_szer_wydr) - (Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku))), 2)))) + (Strings.STrim(parent.v_tytul_2.Linia_wydruku))), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_symbol.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.v_operator, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			executionControl.BindControls = true;
		}
		/// <summary>
		/// Writes the report end once. The IsActive check makes a second call a no-op, because the
		/// method ends by clearing IsActive. The footer helper runs first. Then exactly one closing
		/// section follows: Koniec_8 when the print was not aborted, or Przerwanie_5 when it was,
		/// the latter being a line of "!" as wide as the print.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!(executionControl.IsActive)) {
				return;
			}
			ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			ProcessKeys(true);
			if (!parent.v_ESC.Tak_Nie_P) {
				IOWydruk.Append(typeof(Report_Wydruk_Koniec_8), new object[] {Language.Str(parent.v_N6.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			if (parent.v_ESC.Tak_Nie_P) {
				IOWydruk.Append(typeof(Report_Wydruk_Przerwanie_5), new object[] {Language.Str(Strings.Repeat(@"!", parent.v_szer_wydr), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			executionControl.IsActive = false;
		}
		/// <summary>
		/// Runs when the month group changes, before the row is printed. On iterations other than
		/// the one Runtime.IterCount reports as 1, it either starts a new page or writes a Linia_20
		/// separator and counts that line.
		/// </summary>
		public virtual void ChangeInitialize_field_MiesPREFIX()
		{
			if ((Runtime.IterCount(this, 0)) != 1) {
				// A page break fires when three more lines would reach the page length. For
				// example, with page length 60, v_nr_linii 57 breaks (57+3 >= 60) and 56 does not.
				if (((parent.v_nr_linii + 3) >= (parent.v_dl_str_.DL_strony_wydruku))) {
					parent.v_nr_str = parent.v_nr_str + 1;
					ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
					ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_str, parent.v_N6.Linia_wydruku);
					parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
					parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
					parent.v_nr_str = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
					parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
					ProcessKeys(true);
					IOWydruk.Append(typeof(Report_Wydruk_Str_2), new object[] {Language.Str(parent.v_nr_str, @"###"), Language.Str(Language.ToOldChar(12), @"X"), Language.Str(parent.v_czas_data.CzasData_wydruk, @"XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
					// After a page header the counter restarts at 6, matching the line count
					// RowInitialize uses after its own page break.
					parent.v_nr_linii = 6;
					// Suppresses the separator line right after a fresh page header and is cleared
					// again below. Changing this value raises handlerUpdate_v_nowa_strona, which
					// rebinds the controls.
					v_nowa_strona = true;
				}
				if (!(v_nowa_strona)) {
					IOWydruk.Append(typeof(Report_Wydruk_Linia_20), new object[0], new object[0], new object[0]);
					parent.v_nr_linii = parent.v_nr_linii + 1;
				}
				v_nowa_strona = false;
			}
			ProcessKeys(true);
		}
		public virtual void ChangeFinalize_field_MiesSUFIX()
		{
			ProcessKeys(true);
		}
		/// <summary>
		/// Prints one record line, first starting a new page with the same rule and header as the
		/// month-change step. FinalizeRecord is cleared here so that RowFinalize runs once for this
		/// row.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (((parent.v_nr_linii + 3) >= (parent.v_dl_str_.DL_strony_wydruku))) {
				parent.v_nr_str = parent.v_nr_str + 1;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_str, parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.v_nr_str = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				ProcessKeys(true);
				IOWydruk.Append(typeof(Report_Wydruk_Str_2), new object[] {Language.Str(parent.v_nr_str, @"###"), Language.Str(Language.ToOldChar(12), @"X"), Language.Str(parent.v_czas_data.CzasData_wydruk, @"XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				parent.v_nr_linii = 6;
			}
			// The running iteration count is printed first. The two Podmiot columns read "Tak" for
			// Z or S in the first and only for S in the second. For example, Z gives "Tak" and
			// blank, S gives "Tak" twice, and any other value leaves both blank.
			IOWydruk.Append(typeof(Report_Wydruk_Rekord_1), new object[] {Language.Str(Runtime.IterCount(this, 0), @"####"), Language.Str(tableParPKOdpis.Rok.Rok, @"####"), Language.Str(tableParPKOdpis.Mies.Miesiac, @"##"), Language.Str(tableParPKOdpis.Przedmiot, @"UUU", tableParPKOdpis.range_Przedmiot), Language.Str(tableParPKOdpis.StrKonta.Strona_Ksiegowa, @"UU", tableParPKOdpis.StrKonta.range_Strona_Ksiegowa), Language.Str(((Strings.StrEquals(tableParPKOdpis.Podmiot, @"Z"))|| (Strings.StrEquals(tableParPKOdpis.Podmiot, @"S"))) ? @"Tak" : "", @"XXX"), Language.Str((Strings.StrEquals(tableParPKOdpis.Podmiot, @"S")) ? @"Tak" : "", @"XXX"), Language.Str(tableParPKOdpis.Slownik, @"UUUUUUUUUU")}, new object[0], new object[0]);
			// Hides the record-start park control; PerformGUI shows it again when focus reaches
			// the end of the record.
			recordInitControl.Visible = false;
			parent.v_nr_linii = parent.v_nr_linii + 1;
			ProcessKeys(true);
		}
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		/// <summary>
		/// Runs once per row; the FinalizeRecord guard stops a second call from Terminate from
		/// repeating the work. If the last key was Esc, the user is asked whether to stop printing.
		/// The answer goes into the parent's abort flag, which RowLoadData and TaskFinalize then
		/// read.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				// The current flag value is passed in as the starting answer.
				ProgiTN_decyzja.Run(@"Przerwać wydruk?", parent.v_ESC.Tak_Nie_P, false, true);
				parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		/// <summary>
		/// Opens the record source for this print. It lists the fields, filters by year between
		/// RokMin and RokMax, and sorts by the custom sort when one is set, otherwise by key 1. The
		/// month bounds are not in the SQL filter; Range applies them per row. When GetSource
		/// returns null, no parameters are bound and DataSourcetableParPKOdpis stays null, so
		/// DataInitialize reports no rows.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableParPKOdpis.SetFields(@"Rok,Mies,Przedmiot,StrKonta,Podmiot,Słownik,NrInw,Opis_1,Opis_2,DodKlucz,Rok_S");
			tableParPKOdpis.CreateTable();
			tableParPKOdpis.SetWhereFilter(@"(Rok >= @RokMin) AND (Rok <= @RokMax)");
			tableParPKOdpis.SetOrder(((executionControl.IsCustomSort)) ? (executionControl.CustomSort) : (tableParPKOdpis.GetKey(1, true)));
			DataSourcetableParPKOdpis = tableParPKOdpis.GetSource();
			if (DataSourcetableParPKOdpis != null) {
				DataSourcetableParPKOdpis.AddQuery(@"RokMin", tableParPKOdpis.PrepareRok(parent.v_rok_od.Rok));
				DataSourcetableParPKOdpis.AddQuery(@"RokMax", tableParPKOdpis.PrepareRok(parent.v_rok_do.Rok));
				// The parent's month and year bounds are also stored on the source under fixed
				// names.
				DataSourcetableParPKOdpis.Add(@"parent_v_mc_od_Miesiac", parent.v_mc_od.Miesiac);
				DataSourcetableParPKOdpis.Add(@"parent_v_rok_od_Rok", parent.v_rok_od.Rok);
				DataSourcetableParPKOdpis.Add(@"parent_v_mc_do_Miesiac", parent.v_mc_do.Miesiac);
				DataSourcetableParPKOdpis.Add(@"parent_v_rok_do_Rok", parent.v_rok_do.Rok);
				DataSourcetableParPKOdpis.InitSource();
			}
		}
		/// <summary>
		/// Sets up everything needed before the dialog opens, in this order. First comes the
		/// execution control with its GUI flow, init and terminate callbacks, then the update
		/// handlers, then the output engine on the trimmed file path from the parent, then the
		/// report sections. InitializeForm is handed to the execution control as FormInitMethod and
		/// is not called directly here.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			IOWydruk = new TextOutputEngine(this, Strings.STrim(parent.v_plik_wydr_.Pelny_plik), true, true);
			textDataWydruk_Naglowek_4_1 = new Report_Wydruk_Naglowek_4_1(this);
			textDataWydruk_Naglowek_5_12 = new Report_Wydruk_Naglowek_5_12(this);
			textDataWydruk_Naglowek_6_12 = new Report_Wydruk_Naglowek_6_12(this);
			textDataWydruk_Str_1 = new Report_Wydruk_Str_1(this);
			textDataWydruk_Str_2 = new Report_Wydruk_Str_2(this);
			textDataWydruk_Rekord_1 = new Report_Wydruk_Rekord_1(this);
			textDataWydruk_Linia_20 = new Report_Wydruk_Linia_20(this);
			textDataWydruk_Koniec_8 = new Report_Wydruk_Koniec_8(this);
			textDataWydruk_Przerwanie_5 = new Report_Wydruk_Przerwanie_5(this);
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// Shuts the print down once; IsTerminating blocks re-entry when CloseForm leads to
		/// OnClosed, which calls Terminate again. The current row is finalized before the footer is
		/// written, so an Esc answer can still pick the abort line. Helper programs are terminated,
		/// handlers unhooked and the form closed. Then the output is generated and the sections
		/// released; because IOWydruk is nulled here, InitializeForm's later Generate call is
		/// skipped.
		/// </summary>
		public virtual void Terminate()
		{
			if ((executionControl.IsTerminating)) {
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableParPKOdpis = null;
			tableParPKOdpis.ResetIdentity();
			if (IOWydruk != null) {
				IOWydruk.Generate();
			}
			IOWydruk = null;
			textDataWydruk_Naglowek_4_1 = null;
			textDataWydruk_Naglowek_5_12 = null;
			textDataWydruk_Naglowek_6_12 = null;
			textDataWydruk_Str_1 = null;
			textDataWydruk_Str_2 = null;
			textDataWydruk_Rekord_1 = null;
			textDataWydruk_Linia_20 = null;
			textDataWydruk_Koniec_8 = null;
			textDataWydruk_Przerwanie_5 = null;
		}
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that
		/// is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		public virtual void CloseForm()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.CloseForm();
			}
			// Close is skipped when the form is hidden or already inside OnClosed, which avoids
			// closing twice.
			if ((Visible)&& (!(executionControl.IsOnClosed))) {
				Close();
			}
		}
		private void Wydruk_Click(object sender, EventArgs e)
		{
			if ((executionControl.IsActive)) {
				executionControl.FocusCurrent();
			}
		}
		/// <summary>
		/// Loads row RowNumber into tableParPKOdpis and returns whether it exists. Once any row has
		/// been loaded (CurrentDataRow other than -1), a set abort flag makes it return false
		/// without loading, which ends the InitializeForm loop. Binding is off while the fields are
		/// read and CurrentDataRow is updated, and keys are disabled until the load finishes; every
		/// return path enables them again.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool newActive;
			bool savedActive = parent.v_ESC.Tak_Nie_P;
			if (executionControl.CurrentDataRow != -1) {
				if ((savedActive)) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;
			newActive = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (newActive) {
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			} else {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Copies one row into the record buffer, with the update handlers unhooked so that each
		/// field read does not rebind the controls. Every exit path re-registers them. It returns
		/// false when there is no source or no such row. In create mode, nothing is read and the
		/// fields are reset to 0 or empty instead.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!(executionControl.IsCreateMode)) {
				tableParPKOdpis.ResetIdentity();
				if (DataSourcetableParPKOdpis == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!(DataSourcetableParPKOdpis.HasRow(RowNumber))) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableParPKOdpis.ReadRow(RowNumber);
				tableParPKOdpis.ReadIdentity(row);
				tableParPKOdpis.ReadRok(row);
				tableParPKOdpis.ReadMies(row);
				tableParPKOdpis.ReadPrzedmiot(row);
				tableParPKOdpis.ReadStrKonta(row);
				tableParPKOdpis.ReadPodmiot(row);
				tableParPKOdpis.ReadSlownik(row);
				tableParPKOdpis.ReadNrInw(row);
				tableParPKOdpis.ReadOpis_1(row);
				tableParPKOdpis.ReadOpis_2(row);
				tableParPKOdpis.ReadDodKlucz(row);
				tableParPKOdpis.ReadRok_S(row);
			} else {
				tableParPKOdpis.ResetIdentity();
				tableParPKOdpis.Rok.Rok = 0;
				tableParPKOdpis.Mies.Miesiac = 0;
				tableParPKOdpis.Przedmiot = "";
				tableParPKOdpis.StrKonta.Strona_Ksiegowa = "";
				tableParPKOdpis.Podmiot = "";
				tableParPKOdpis.Slownik = "";
				tableParPKOdpis.NrInw.S_Indeks = "";
				tableParPKOdpis.Opis_1.S_Opis = "";
				tableParPKOdpis.Opis_2.S_Opis = "";
				tableParPKOdpis.DodKlucz.NZ_Skrocona = "";
				tableParPKOdpis.Rok_S.Rok = 0;
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Keeps a row only if its month and year fall between the parent's bounds. All three
		/// values become the first day of their month in DD.MM.YYYY and are compared with
		/// Numbers.IsInRange. For example, record 03/2023 against bounds 01/2023 and 06/2023
		/// compares 01.03.2023 with 01.01.2023 and 01.06.2023.
		/// </summary>
		private bool Range()
		{
			if (!(Numbers.IsInRange(Language.DVal("01." + Language.Str(tableParPKOdpis.Mies.Miesiac, @"#2") + "." + Language.Str(tableParPKOdpis.Rok.Rok, @"#4"), @"DD.MM.YYYY"), Language.DVal("01." + Language.Str(parent.v_mc_od.Miesiac, @"#2") + "." + Language.Str(parent.v_rok_od.Rok, @"#4"), @"DD.MM.YYYY"), Language.DVal("01." + Language.Str(parent.v_mc_do.Miesiac, @"#2") + "." + Language.Str(parent.v_rok_do.Rok, @"#4"), @"DD.MM.YYYY")))) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Handles one buffered key and then calls itself to handle the next, returning false once
		/// the buffer is empty. Helper programs get the key first. If the form cannot accept keys,
		/// the buffer is cleared. Each event handled here sets key to null so that later checks and
		/// the global handler skip it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			string key;
			try {
				if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
					ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
					ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusStopka_wydruku_ZENREREX != null) {
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNagl_strony_linia_2_PROC != null) {
					ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null) {
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				if (!(executionControl.CanAcceptKeys(this, recordInitControl))) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				key = Keyboard.PeekKeyBuffer();
				if ((String.IsNullOrEmpty(key))) {
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// The main program may consume the key first; a null key then matches none of the
				// events below.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
					// Cancel and refresh both reopen the query and reload from row 0; when no row
					// is left, the print is terminated.
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
					if (!(Keyboard.AcceptsKey(key, ActiveControl))) {
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
					if (!(Keyboard.AcceptsKey(key, ActiveControl))) {
						// Returns true only when focus moved and the key is not to be sent back,
						// which lets ProcessCmdKey mark the key as handled.
						if ((SelectNextControl(ActiveControl, true, true, true, true))&& (!(sendKeyBack))) {
							return true;
						}
					}
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Unhandled keys go back to the keyboard queue only when sendKeyBack is set; the
				// KeyDown and ProcessCmdKey paths pass false.
				if ((sendKeyBack)&& (key != null)) {
					Keyboard.SendKeys(key);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// Runs the whole print. It writes the header, opens the query, and walks the rows until
		/// RowLoadData returns false, because rows run out or the print was aborted. For each row
		/// inside Range it runs the month-change steps, the row steps, and the mode-specific
		/// Insert, Update or Delete. Afterwards it closes the last month group, terminates, and
		/// removes itself from the form stack.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				if (Range()) {
					// The previous record's values are restored so that the month-suffix step sees
					// the group that is ending; RedoRecordData then brings back the current row.
					reflect.UndoRecordData();
					if (RowNumber != 0) {
						if (tableParPKOdpis.Mies.isDirty_Miesiac) {
							ChangeFinalize_field_MiesSUFIX();
						}
					}
					reflect.RedoRecordData();
					// The prefix runs on the first row even with no month change, so the first
					// group is opened.
					if ((RowNumber == 0)|| (tableParPKOdpis.Mies.isDirty_Miesiac)) {
						ChangeInitialize_field_MiesPREFIX();
					}
					ResetDirty();
					RowInitialize();
					RowContent();
					RowFinalize();
					// Saves this row's values so the next row's UndoRecordData can restore them.
					reflect.MemorizeRecordData();
					if (executionControl.IsCreateMode) {
						tableParPKOdpis.Insert();
					}
					if (executionControl.IsUpdateMode) {
						tableParPKOdpis.Update();
					}
					if (executionControl.IsDeleteMode) {
						tableParPKOdpis.Delete();
					}
					executionControl.ApplicationEvents();
				}
			}
			// Closes the last month group only when more than the first row was loaded.
			if ((executionControl.CurrentDataRow)> (0)) {
				ChangeFinalize_field_MiesSUFIX();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOWydruk != null) {
				IOWydruk.Generate();
			}
			IOWydruk = null;
			textDataWydruk_Naglowek_4_1 = null;
			textDataWydruk_Naglowek_5_12 = null;
			textDataWydruk_Naglowek_6_12 = null;
			textDataWydruk_Str_1 = null;
			textDataWydruk_Str_2 = null;
			textDataWydruk_Rekord_1 = null;
			textDataWydruk_Linia_20 = null;
			textDataWydruk_Koniec_8 = null;
			textDataWydruk_Przerwanie_5 = null;
			executionControl.IsActive = false;
			if (Visible) {
				Close();
			}
		}
		private void Wydruk_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Called by the GUI flow control when focus moves. When it reaches recordFinalizeControl,
		/// the record-start control is shown and focused and the next row is loaded. When none is
		/// left, the print terminates. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if ((tabIndex == recordFinalizeControl.TabIndex)) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!(RowLoadData((executionControl.CurrentDataRow + 1)))) {
					Terminate();
				}
			}
			return true;
		}
		/// <summary>
		/// KeyPreview is on, so keys reach this handler before the controls; they are queued and
		/// processed without being sent back.
		/// </summary>
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// Bind Record and Controls
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Bind Record and Controls
		/// </summary>
		private void BindControls()
		{
			if ((executionControl == null)|| (!(executionControl.BindControls))) {
				return;
			}
			ControlBox = false;
			EdittableParPKOdpis_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal Rok_Rok_Value = tableParPKOdpis.Rok.Rok;
			EdittableParPKOdpis_Rok_Rok.SetValueIfDifferent(Rok_Rok_Value);
			EdittableParPKOdpis_Mies_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal Mies_Miesiac_Value = tableParPKOdpis.Mies.Miesiac;
			EdittableParPKOdpis_Mies_Miesiac.SetValueIfDifferent(Mies_Miesiac_Value);
			Runtime.UpdateActiveControl(this);
		}
		
		private void EdittableParPKOdpis_Rok_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}
		
		private void EdittableParPKOdpis_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// Copies the editor value into the record only when binding is on, the editor is
			// enabled and writable, and the user changed it. Flow then runs either way.
			if ((executionControl.BindControls)&& (EdittableParPKOdpis_Rok_Rok.Enabled)&& (!(EdittableParPKOdpis_Rok_Rok.ReadOnly))&& (EdittableParPKOdpis_Rok_Rok.IsUserModified)) {
				tableParPKOdpis.Rok.Rok = (int) EdittableParPKOdpis_Rok_Rok.Value;
			}
			executionControl.PreviousControl = EdittableParPKOdpis_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		
		private void EdittableParPKOdpis_Mies_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}
		
		private void EdittableParPKOdpis_Mies_Miesiac_Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls)&& (EdittableParPKOdpis_Mies_Miesiac.Enabled)&& (!(EdittableParPKOdpis_Mies_Miesiac.ReadOnly))&& (EdittableParPKOdpis_Mies_Miesiac.IsUserModified)) {
				tableParPKOdpis.Mies.Miesiac = (int) EdittableParPKOdpis_Mies_Miesiac.Value;
			}
			executionControl.PreviousControl = EdittableParPKOdpis_Mies_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Flow runs only when focus arrives from another control, not on a repeat validation
			// from the same one.
			if ((executionControl.PreviousControl != sender)) {
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Keys marked by Keyboard.IgnoreNextKey go straight to the base handling. Other keys are
		/// queued and processed. A true result from ProcessKeys marks the key as handled, so
		/// WinForms does not act on it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		protected override void Dispose(bool disposing)
		{
			if ((disposing)&& (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Both editors start read-only. The park controls sit off-screen at -500,-500, so they can
		/// take focus without being seen. recordFinalizeControl has TabIndex 15, above the editors'
		/// 1 and 2, so tabbing reaches it after them.
		/// </summary>
		private void InitializeComponent()
		{
			EdittableParPKOdpis_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			Label_ = new KMPRuntime.UI.WideLabel();
			EdittableParPKOdpis_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			// 
			// EdittableParPKOdpis_Rok_Rok
			// 
			EdittableParPKOdpis_Rok_Rok.BackColor = SystemColors.ButtonFace;
			EdittableParPKOdpis_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
			EdittableParPKOdpis_Rok_Rok.Font = new Font(@"Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (177)));
			EdittableParPKOdpis_Rok_Rok.ForeColor = SystemColors.WindowText;
			EdittableParPKOdpis_Rok_Rok.Location = new Point(20, 13);
			EdittableParPKOdpis_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			EdittableParPKOdpis_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableParPKOdpis_Rok_Rok.Name = @"EdittableParPKOdpis_Rok_Rok";
			EdittableParPKOdpis_Rok_Rok.ReadOnly = true;
			EdittableParPKOdpis_Rok_Rok.Size = new Size(35, 15);
			EdittableParPKOdpis_Rok_Rok.TabIndex = 1;
			EdittableParPKOdpis_Rok_Rok.TabStop = true;
			EdittableParPKOdpis_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			EdittableParPKOdpis_Rok_Rok.Enter += new EventHandler(EdittableParPKOdpis_Rok_Rok_Enter);
			EdittableParPKOdpis_Rok_Rok.Validated += new EventHandler(EdittableParPKOdpis_Rok_Rok_Validated);
			// 
			// Label_
			// 
			Label_.AllowBreak = true;
			Label_.BackColor = SystemColors.ButtonFace;
			Label_.Font = new Font(@"Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (177)));
			Label_.ForeColor = SystemColors.WindowText;
			Label_.Location = new Point(75, 13);
			Label_.Name = @"Label_";
			Label_.Size = new Size(8, 13);
			Label_.TabIndex = 0;
			Label_.TabStop = false;
			Label_.Text = @"-";
			// 
			// EdittableParPKOdpis_Mies_Miesiac
			// 
			EdittableParPKOdpis_Mies_Miesiac.BackColor = SystemColors.ButtonFace;
			EdittableParPKOdpis_Mies_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			EdittableParPKOdpis_Mies_Miesiac.Font = new Font(@"Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (177)));
			EdittableParPKOdpis_Mies_Miesiac.ForeColor = SystemColors.WindowText;
			EdittableParPKOdpis_Mies_Miesiac.Location = new Point(95, 13);
			EdittableParPKOdpis_Mies_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
			EdittableParPKOdpis_Mies_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableParPKOdpis_Mies_Miesiac.Name = @"EdittableParPKOdpis_Mies_Miesiac";
			EdittableParPKOdpis_Mies_Miesiac.ReadOnly = true;
			EdittableParPKOdpis_Mies_Miesiac.Size = new Size(21, 15);
			EdittableParPKOdpis_Mies_Miesiac.TabIndex = 2;
			EdittableParPKOdpis_Mies_Miesiac.TabStop = true;
			EdittableParPKOdpis_Mies_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EdittableParPKOdpis_Mies_Miesiac.Enter += new EventHandler(EdittableParPKOdpis_Mies_Miesiac_Enter);
			EdittableParPKOdpis_Mies_Miesiac.Validated += new EventHandler(EdittableParPKOdpis_Mies_Miesiac_Validated);
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = @"recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 15;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = @"recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Wydruk
			// 
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(154, 37);
			Controls.Add(EdittableParPKOdpis_Mies_Miesiac);
			Controls.Add(Label_);
			Controls.Add(EdittableParPKOdpis_Rok_Rok);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(254, 275);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = @"Wydruk";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = @"Drukuję";
			Click += new EventHandler(Wydruk_Click);
			Shown += new EventHandler(Wydruk_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
